// Stand-in for Outlook's Attachments collection (Microsoft.Office.Interop.Outlook): Add copies the file's contents, as Outlook does.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public class Attachments : IEnumerable
    {
        private readonly List<Attachment> items = new List<Attachment>();

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// Only a file path works as Source, while Outlook also accepts an Outlook item.
        /// </summary>
        public Attachment Add(object Source)
        {
            string path = (string)Source;
            return Add(Path.GetFileName(path), File.ReadAllBytes(path));
        }

        internal Attachment Add(string fileName, byte[] data)
        {
            Attachment attachment = new Attachment(fileName, data);
            items.Add(attachment);
            return attachment;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
