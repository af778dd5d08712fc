// Stand-in for Microsoft.Office.Interop.Word: Office is COM and is not on this machine, and no
// package registry here serves the interop assembly. Only the types and members this program uses;
// creating the Application throws the COMException a machine without Office gives.

using System;

namespace Microsoft.Office.Interop.Word
{
    public enum WdReplace
    {
        wdReplaceAll = 2,
    }

    public enum WdSaveFormat
    {
        wdFormatPDF = 17,
    }

    public interface _Application
    {
        void Quit();
    }

    public interface _Document
    {
        void Close();
    }

    public class Application : _Application
    {
        /// <summary>Always throws: Word is not installed here.</summary>
        public Application()
        {
            throw OfficeNotInstalled.Error("Microsoft Word (Word.Application)");
        }

        public Documents Documents
        {
            get { throw new NotSupportedException(); }
        }

        void _Application.Quit()
        {
            throw new NotSupportedException();
        }
    }

    public class Documents
    {
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            throw new NotSupportedException();
        }
    }

    public class Document : _Document
    {
        public Range Content
        {
            get { throw new NotSupportedException(); }
        }

        public Tables Tables
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Saved is a plain stored flag in this stub; in Word it reports whether the document has
        /// unsaved changes, and setting it changes that state.
        /// </summary>
        public bool Saved { get; set; }

        public void SaveAs2(object FileName, object FileFormat)
        {
            throw new NotSupportedException();
        }

        void _Document.Close()
        {
            throw new NotSupportedException();
        }
    }

    public class Range
    {
        public Find Find
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Text only stores the string here; in Word, setting a range's Text replaces that part of
        /// the document.
        /// </summary>
        public string Text { get; set; }
    }

    public class Find
    {
        public bool Execute(object FindText = null, object ReplaceWith = null, object Replace = null)
        {
            throw new NotSupportedException();
        }
    }

    public class Tables
    {
        /// <summary>1-based, as in Word.</summary>
        public Table this[int Index]
        {
            get { throw new NotSupportedException(); }
        }
    }

    public class Table
    {
        public Rows Rows
        {
            get { throw new NotSupportedException(); }
        }
    }

    public class Rows
    {
        public Row Add()
        {
            throw new NotSupportedException();
        }
    }

    public class Row
    {
        public Cells Cells
        {
            get { throw new NotSupportedException(); }
        }
    }

    public class Cells
    {
        /// <summary>1-based, as in Word.</summary>
        public Cell this[int Index]
        {
            get { throw new NotSupportedException(); }
        }
    }

    public class Cell
    {
        public Range Range
        {
            get { throw new NotSupportedException(); }
        }
    }
}
