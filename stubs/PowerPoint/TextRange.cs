// Stand-in for PowerPoint's TextRange (Microsoft.Office.Interop.PowerPoint): a shape's text, paragraphs ending in "\r".
namespace Microsoft.Office.Interop.PowerPoint
{
    public class TextRange
    {
        internal TextRange(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}
