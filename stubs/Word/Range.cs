// Stand-in for Word's Range (Microsoft.Office.Interop.Word): a stretch of the document's text, redefined by Find.
using System.Linq;
using OfficeStubs;

namespace Microsoft.Office.Interop.Word
{
    public class Range
    {
        internal Range(Document document)
        {
            Document = document;
            End = document.Text.Length;
            Find = new Find(this);
        }

        internal Document Document { get; }

        public int Start { get; internal set; }

        public int End { get; internal set; }

        public Find Find { get; }

        public object get_Information(WdInformation Type)
        {
            // wdActiveEndPageNumber: the page the range ends on
            return 1 + Document.Text.Take(End).Count(c => c == '\f');
        }

        public void CopyAsPicture()
        {
            OfficePackage.CopyPicture(Document.Text.Substring(Start, End - Start));
        }
    }
}
