// Stand-in for Microsoft.Office.Interop.Outlook: Office is COM and is not on this machine, and no
// package registry here serves the interop assembly. Only the types and members this program uses;
// creating the Application throws the COMException a machine without Office gives.

using System;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlImportance
    {
        olImportanceLow = 0,
        olImportanceNormal = 1,
        olImportanceHigh = 2,
    }

    public enum OlAttachmentType
    {
        olByValue = 1,
    }

    public enum OlDefaultFolders
    {
        olFolderInbox = 6,
    }

    public enum OlItemType
    {
        olMailItem = 0,
    }

    public class Application
    {
        /// <summary>Always throws: Outlook is not installed here.</summary>
        public Application()
        {
            throw OfficeNotInstalled.Error("Microsoft Outlook (Outlook.Application)");
        }

        public NameSpace GetNamespace(string Type)
        {
            throw new NotSupportedException();
        }

        public object CreateItem(OlItemType ItemType)
        {
            throw new NotSupportedException();
        }
    }

    public class NameSpace
    {
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            throw new NotSupportedException();
        }
    }

    public class MAPIFolder
    {
    }

    public class Attachments
    {
        public object Add(object Source, object Type, object Position, object DisplayName)
        {
            throw new NotSupportedException();
        }
    }

    public class MailItem
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string HTMLBody { get; set; }
        public OlImportance Importance { get; set; } = OlImportance.olImportanceNormal;
        public Attachments Attachments { get; } = new Attachments();

        public void Display(object Modal)
        {
            throw new NotSupportedException();
        }

        public void Send()
        {
            throw new NotSupportedException();
        }
    }
}
