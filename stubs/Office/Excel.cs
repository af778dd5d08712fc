// Stand-in for Microsoft.Office.Interop.Excel: Office is COM and is not on this machine, and no
// package registry here serves the interop assembly. Only the types and members this program uses.
// The program gets the Application through Activator.CreateInstance(Type.GetTypeFromCLSID(...)),
// which fails by itself where Excel is not installed, so these types only need to exist.

using System;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlOpenXMLWorkbook = 51,
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
    }

    public class Application
    {
        public Workbooks Workbooks
        {
            get { throw new NotSupportedException(); }
        }

        public void Quit()
        {
            throw new NotSupportedException();
        }
    }

    public class Workbooks
    {
        public Workbook Open(string Filename)
        {
            throw new NotSupportedException();
        }
    }

    public class Workbook
    {
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout,
            object Local)
        {
            throw new NotSupportedException();
        }

        public void Close()
        {
            throw new NotSupportedException();
        }
    }
}
