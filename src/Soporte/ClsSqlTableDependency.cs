/*
 * Creating an instance runs ModuleInitializer.Instance.Initialize; the class holds no state of its
 * own.
 */
using System.Windows.Forms;
namespace SISTEMA_DE_VENTAS.Soporte
{
    class ClsSqlTableDependency
    {
        public ClsSqlTableDependency()
        {
            ModuleInitializer.Instance.Initialize();
        }
    }
}
