// Stand-in for Outlook's Attachment (Microsoft.Office.Interop.Outlook).
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public class Attachment
    {
        private readonly byte[] data;

        internal Attachment(string fileName, byte[] data)
        {
            FileName = fileName;
            this.data = data;
        }

        public string FileName { get; }

        public void SaveAsFile(string Path)
        {
            File.WriteAllBytes(Path, data);
        }
    }
}
