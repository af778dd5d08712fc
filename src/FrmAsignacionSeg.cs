/*
 * Supplies the constructor and the query helper used by the form's load, filter and assignment
 * handlers.
 */
using System.Windows.Forms;


namespace SISTEMA_DE_VENTAS
{
    public partial class FrmAsignacionSeg : Form
    {
        /// <summary>
        /// Its mensajeError is checked after each query to decide whether to show an error.
        /// </summary>
        private ClsMetodosAsignacionSeg MetodosAsignSeg = new ClsMetodosAsignacionSeg();

        public FrmAsignacionSeg()
        {
            InitializeComponent();
        }
    }
}
