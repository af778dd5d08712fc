using System;
using System.Reflection;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace SISTEMA_DE_VENTAS.Ayuda
{
    /// <summary>
    /// The program's name and the version of its assembly.
    /// </summary>
    public partial class FrmAcercaDe : MetroForm
    {
        public FrmAcercaDe()
        {
            InitializeComponent();
        }

        private void FrmAcercaDe_Load(object sender, EventArgs e)
        {
            // The program's own assembly, also when another executable hosts this form.
            Assembly programa = typeof(FrmAcercaDe).Assembly;
            lblNombre.Text = programa.GetCustomAttribute<AssemblyProductAttribute>().Product;
            lblVersion.Text = programa.GetName().Version.ToString();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
