// Stand-in for Outlook's object model (Microsoft.Office.Interop.Outlook), which can't be had here:
// only the members that the add-in calls, with the real names and signatures. Collections are 1-based,
// as in Outlook. The stand-in's Program makes one selected mail from its arguments.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public class Application
    {
        private readonly Explorer explorer;

        public Application(Explorer explorer)
        {
            this.explorer = explorer;
        }

        public Explorer ActiveExplorer()
        {
            return explorer;
        }
    }

    public class Explorer
    {
        public Explorer(Selection selection)
        {
            Selection = selection;
        }

        public Selection Selection { get; private set; }
    }

    public class Selection
    {
        private readonly List<object> items;

        public Selection(params object[] items)
        {
            this.items = items.ToList();
        }

        public int Count => items.Count;

        public object this[int index] => items[index - 1];
    }

    public class MailItem
    {
        public MailItem(string subject, string body, params Attachment[] attachments)
        {
            Subject = subject;
            Body = body;
            Attachments = new Attachments(attachments);
        }

        public string Subject { get; set; }
        public string Body { get; set; }
        public Attachments Attachments { get; private set; }
    }

    public class Attachments : IEnumerable
    {
        private readonly Attachment[] items;

        internal Attachments(Attachment[] items)
        {
            this.items = items;
        }

        public int Count => items.Length;

        public Attachment this[int index] => items[index - 1];

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class Attachment
    {
        private readonly byte[] content;

        /// <summary>The attached file's name and bytes, as the mail holds them.</summary>
        public Attachment(string fileName, byte[] content)
        {
            FileName = fileName;
            this.content = content;
        }

        public string FileName { get; private set; }

        public int Size => content.Length;

        public void SaveAsFile(string Path)
        {
            File.WriteAllBytes(Path, content);
        }
    }
}
