using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Tools.MailboxRepository.MailItem;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public sealed class OutlookMailItemTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "p002-mail-" + Guid.NewGuid().ToString("N"));

        public OutlookMailItemTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SplitMailIsRecognisedAndItsAttachmentsAreSaved()
        {
            var context = Guid.NewGuid();
            var mail = new Mail { Subject = $"Export 01:02 ({context}:2/5)" };
            mail.Files.Add(new FileAttachment { FileName = "data.scdc", Content = "abc" });
            mail.Files.Add(new FileAttachment { FileName = "../outside.scts", Content = "x" });

            var item = new OutlookMailItem(mail);
            Assert.Equal("Export 01:02", item.Name);
            Assert.Equal(2, item.ContextIndex);
            Assert.Equal(5, item.ContextMaxIndex);
            Assert.Equal(context, item.ContextIdentifier);
            Assert.Equal(new[] { "data.scdc", "../outside.scts" }, item.AttachmentsNames);

            item.ExtractMailAttachments(folder);
            Assert.Equal("abc", File.ReadAllText(Path.Combine(folder, "data.scdc")));
            Assert.True(File.Exists(Path.Combine(folder, "outside.scts")));

            item.RemoveMail();
            Assert.True(mail.Deleted);
            item.Dispose();
        }

        [Theory]
        [InlineData("Status (01/05 12:30)")]
        [InlineData("Status (12:30) 01/05")]
        public void SubjectWithADateAndTimeInItsLastBracketIsNoSplitMail(string subject)
        {
            var item = new OutlookMailItem(new Mail { Subject = subject });
            Assert.Equal(subject, item.Name);
            Assert.Equal(0, item.ContextMaxIndex);
        }

        private sealed class Mail : MailItem
        {
            public List<Attachment> Files { get; } = new List<Attachment>();

            public bool Deleted { get; private set; }

            public string Subject { get; set; }

            public DateTime ReceivedTime => new DateTime(2024, 5, 1);

            public Attachments Attachments => new AttachmentList(Files);

            public void Delete() => Deleted = true;

            public object Move(MAPIFolder DestFldr) => this;
        }

        private sealed class AttachmentList : Attachments
        {
            private readonly List<Attachment> files;

            public AttachmentList(List<Attachment> files)
            {
                this.files = files;
            }

            public int Count => files.Count;

            public IEnumerator GetEnumerator() => files.GetEnumerator();
        }

        private sealed class FileAttachment : Attachment
        {
            public string Content { get; set; }

            public string FileName { get; set; }

            public void SaveAsFile(string Path) => File.WriteAllText(Path, Content);
        }
    }
}
