// Stand-in for Microsoft.Office.Interop.Outlook: Microsoft Outlook is a host program that can't be had here.
// It gives the part of Outlook's object model the error report uses (Application.CreateItem, the mail item
// with Subject, HTMLBody, Recipients, Attachments and Display). The types the program's own Outlook.cs (MelteRio/UI/Microsoft/Office/Interop/Outlook)
// declares (_MailItem, Attachment(s), Recipient(s), OlItemType) are compiled into this project from that file;
// this file holds only what implements them: MailItem and Application with its mail item. A mail item
// keeps what is written to it (attachments are read when added, as Outlook copies them), and Display
// writes the draft as a MIME message (.eml, which any mail program opens) into the "Outlook Drafts"
// folder of the temp folder, which is how this stand-in shows a mail.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    public interface MailItem : _MailItem
    {
    }

    public class Application
    {
        private static string DraftsFolder => Path.Combine(Path.GetTempPath(), "Outlook Drafts");

        public object CreateItem(OlItemType ItemType)
        {
            if (ItemType != OlItemType.olMailItem)
                throw new NotSupportedException("Only mail items are kept by this stand-in: " + ItemType);
            return new Mail();
        }

        private sealed class Mail : MailItem
        {
            private readonly RecipientList recipients = new RecipientList();
            private readonly AttachmentList attachments = new AttachmentList();

            public string Subject { get; set; }
            public string HTMLBody { get; set; }
            public Recipients Recipients => recipients;
            public Attachments Attachments => attachments;

            public void Display(object Modal)
            {
                Directory.CreateDirectory(DraftsFolder);
                var path = Path.Combine(DraftsFolder, DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss-fff") + ".eml");
                const string boundary = "----=_StandInOutlookPart";
                var text = new StringBuilder();
                text.Append("X-Unsent: 1\r\n");
                text.Append("To: ").Append(string.Join(", ", recipients.Names)).Append("\r\n");
                text.Append("Subject: ").Append(Encoded(Subject ?? "")).Append("\r\n");
                text.Append("MIME-Version: 1.0\r\n");
                text.Append("Content-Type: multipart/mixed; boundary=\"").Append(boundary).Append("\"\r\n\r\n");
                text.Append("--").Append(boundary).Append("\r\n");
                text.Append("Content-Type: text/html; charset=utf-8\r\nContent-Transfer-Encoding: base64\r\n\r\n");
                text.Append(Base64(Encoding.UTF8.GetBytes(HTMLBody ?? ""))).Append("\r\n");
                foreach (var attachment in attachments.Items)
                {
                    var name = Encoded(attachment.FileName);
                    text.Append("--").Append(boundary).Append("\r\n");
                    text.Append("Content-Type: application/octet-stream; name=\"").Append(name).Append("\"\r\n");
                    text.Append("Content-Disposition: attachment; filename=\"").Append(name).Append("\"\r\n");
                    text.Append("Content-Transfer-Encoding: base64\r\n\r\n");
                    text.Append(Base64(attachment.Content)).Append("\r\n");
                }
                text.Append("--").Append(boundary).Append("--\r\n");
                File.WriteAllText(path, text.ToString(), Encoding.ASCII);
            }

            private static string Encoded(string text) => "=?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(text)) + "?=";

            private static string Base64(byte[] bytes) => Convert.ToBase64String(bytes, Base64FormattingOptions.InsertLineBreaks);
        }

        private sealed class FileAttachment : Attachment
        {
            public string FileName { get; set; }
            public byte[] Content { get; set; }
        }

        private sealed class AttachmentList : Attachments
        {
            public readonly List<FileAttachment> Items = new List<FileAttachment>();

            public Attachment Add(object Source, object Type, object Position, object DisplayName)
            {
                var path = (string)Source;
                var attachment = new FileAttachment
                {
                    FileName = DisplayName as string ?? Path.GetFileName(path),
                    Content = File.ReadAllBytes(path),
                };
                Items.Add(attachment);
                return attachment;
            }

            public IEnumerator GetEnumerator() => Items.GetEnumerator();
        }

        private sealed class Person : Recipient
        {
            public string Name { get; set; }
            // True when the name is a mail address (the stand-in has no address book).
            public bool Resolve() => Name != null && Name.Contains("@");
        }

        private sealed class RecipientList : Recipients
        {
            private readonly List<Person> items = new List<Person>();

            public IEnumerable<string> Names
            {
                get { foreach (var item in items) yield return item.Name; }
            }

            public Recipient Add(string Name)
            {
                var person = new Person { Name = Name };
                items.Add(person);
                return person;
            }

            public IEnumerator GetEnumerator() => items.GetEnumerator();
        }
    }
}
