// Stand-in for PowerPoint's TextFrame (Microsoft.Office.Interop.PowerPoint).
namespace Microsoft.Office.Interop.PowerPoint
{
    public class TextFrame
    {
        internal TextFrame(string text)
        {
            TextRange = new TextRange(text);
        }

        public TextRange TextRange { get; }
    }
}
