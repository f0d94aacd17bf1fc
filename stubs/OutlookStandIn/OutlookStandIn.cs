// Stand-in for Outlook (a host program reached over COM): the Outlook interfaces the e-mail import
// uses, over a folder tree on this machine. The root folder is the environment variable
// OUTLOOK_STANDIN_ROOT; each folder in it is a store (an account), its sub folders are mail folders,
// and a folder named "<anything>.mail" is one mail: the first line of its subject.txt is the
// subject, the other files are the attachments, the time subject.txt was written is the time the
// mail was received. The program takes it instead of Outlook through its setting
// "outlookApplication" = "ElsaFen.Stubs.OutlookStandIn.StandInApplication, OutlookStandIn".
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Outlook;

namespace ElsaFen.Stubs.OutlookStandIn
{
    /// <summary>The Outlook application.</summary>
    public class StandInApplication : Application
    {
        /// <summary>The session over the folder tree named by OUTLOOK_STANDIN_ROOT.</summary>
        public NameSpace GetNamespace(string Type)
        {
            var root = Environment.GetEnvironmentVariable("OUTLOOK_STANDIN_ROOT");
            if (string.IsNullOrEmpty(root) || !Directory.Exists(root))
            {
                throw new COMException("Outlook stand-in: no folder tree in OUTLOOK_STANDIN_ROOT");
            }

            return new StandInNameSpace(root);
        }
    }

    /// <summary>The MAPI session: the stores.</summary>
    public class StandInNameSpace : NameSpace
    {
        private static readonly Dictionary<OlDefaultFolders, string> DefaultNames = new Dictionary<OlDefaultFolders, string>
        {
            { OlDefaultFolders.olFolderInbox, "Inbox" }, { OlDefaultFolders.olFolderOutbox, "Outbox" },
            { OlDefaultFolders.olFolderSentMail, "Sent Items" }, { OlDefaultFolders.olFolderDeletedItems, "Deleted Items" },
            { OlDefaultFolders.olFolderDrafts, "Drafts" }, { OlDefaultFolders.olFolderJunk, "Junk E-mail" },
            { OlDefaultFolders.olFolderCalendar, "Calendar" }, { OlDefaultFolders.olFolderContacts, "Contacts" },
            { OlDefaultFolders.olFolderJournal, "Journal" }, { OlDefaultFolders.olFolderNotes, "Notes" },
            { OlDefaultFolders.olFolderTasks, "Tasks" },
        };

        private readonly string root;

        public StandInNameSpace(string root)
        {
            this.root = root;
        }

        public Folders Folders => new StandInFolders(this.root, string.Empty);

        /// <summary>The folder of that kind in the first store; a COMException where there is none.</summary>
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            var store = Directory.GetDirectories(this.root).OrderBy(d => d, StringComparer.Ordinal).FirstOrDefault();
            if (store != null && DefaultNames.TryGetValue(FolderType, out var name) && Directory.Exists(Path.Combine(store, name)))
            {
                return new StandInFolder(Path.Combine(store, name), "\\\\" + Path.GetFileName(store) + "\\" + name);
            }

            throw new COMException("Outlook stand-in: no such default folder");
        }
    }

    /// <summary>The sub folders of a folder (mail folders are those not named *.mail).</summary>
    public class StandInFolders : Folders
    {
        private readonly List<StandInFolder> folders;

        public StandInFolders(string directory, string folderPath)
        {
            this.folders = Directory.GetDirectories(directory)
                .Where(d => !d.EndsWith(".mail", StringComparison.OrdinalIgnoreCase))
                .OrderBy(d => d, StringComparer.Ordinal)
                .Select(d => new StandInFolder(d, (folderPath.Length == 0 ? "\\\\" : folderPath + "\\") + Path.GetFileName(d)))
                .ToList();
        }

        public int Count => this.folders.Count;

        public IEnumerator GetEnumerator() => this.folders.GetEnumerator();
    }

    /// <summary>A mail folder.</summary>
    public class StandInFolder : MAPIFolder
    {
        public StandInFolder(string directory, string folderPath)
        {
            this.Directory = directory;
            this.FolderPath = folderPath;
        }

        public string Directory { get; private set; }

        public Folders Folders => new StandInFolders(this.Directory, this.FolderPath);

        public Items Items => new StandInItems(this.Directory);

        public string Name
        {
            get => Path.GetFileName(this.Directory);
            set
            {
                var target = Path.Combine(Path.GetDirectoryName(this.Directory), value);
                System.IO.Directory.Move(this.Directory, target);
                this.FolderPath = this.FolderPath.Substring(0, this.FolderPath.LastIndexOf('\\') + 1) + value;
                this.Directory = target;
            }
        }

        public string FolderPath { get; private set; }
    }

    /// <summary>The mails of a folder.</summary>
    public class StandInItems : Items
    {
        private readonly List<object> mails;

        public StandInItems(string directory)
        {
            this.mails = System.IO.Directory.GetDirectories(directory, "*.mail")
                .OrderBy(d => d, StringComparer.Ordinal)
                .Select(d => (object)new StandInMail(d))
                .ToList();
        }

        public int Count => this.mails.Count;

        public IEnumerator GetEnumerator() => this.mails.GetEnumerator();
    }

    /// <summary>A mail: a folder with subject.txt and the attachments.</summary>
    public class StandInMail : MailItem
    {
        private const string SubjectFile = "subject.txt";

        private string directory;

        public StandInMail(string directory)
        {
            this.directory = directory;
        }

        public string Subject
        {
            get => File.ReadLines(Path.Combine(this.directory, SubjectFile)).FirstOrDefault() ?? string.Empty;
            set => File.WriteAllText(Path.Combine(this.directory, SubjectFile), value);
        }

        public DateTime ReceivedTime => File.GetLastWriteTime(Path.Combine(this.directory, SubjectFile));

        public Attachments Attachments => new StandInAttachments(
            Directory.GetFiles(this.directory)
                .Where(f => !string.Equals(Path.GetFileName(f), SubjectFile, StringComparison.OrdinalIgnoreCase))
                .OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => (Attachment)new StandInAttachment(f))
                .ToList());

        public void Delete()
        {
            Directory.Delete(this.directory, true);
        }

        public object Move(MAPIFolder DestFldr)
        {
            var target = Path.Combine(((StandInFolder)DestFldr).Directory, Path.GetFileName(this.directory));
            Directory.Move(this.directory, target);
            this.directory = target;
            return this;
        }
    }

    /// <summary>The attachments of a mail.</summary>
    public class StandInAttachments : Attachments
    {
        private readonly List<Attachment> attachments;

        public StandInAttachments(List<Attachment> attachments)
        {
            this.attachments = attachments;
        }

        public int Count => this.attachments.Count;

        public IEnumerator GetEnumerator() => this.attachments.GetEnumerator();
    }

    /// <summary>An attachment: a file of the mail's folder.</summary>
    public class StandInAttachment : Attachment
    {
        private readonly string file;

        public StandInAttachment(string file)
        {
            this.file = file;
        }

        public string FileName => Path.GetFileName(this.file);

        public void SaveAsFile(string Path)
        {
            File.Copy(this.file, Path, true);
        }
    }
}
