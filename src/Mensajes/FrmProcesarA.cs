using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS.Mensajes
{
    /// <summary>
    /// Ventana de espera mientras corre un proceso en segundo plano. El que la abre pone el texto
    /// en lblMensaje y la cierra al terminar (Close); no tiene botones.
    /// </summary>
    public partial class FrmProcesarA : MetroForm
    {
        public FrmProcesarA()
        {
            InitializeComponent();
        }
    }
}
