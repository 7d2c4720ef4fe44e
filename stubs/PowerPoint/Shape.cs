// Stand-in for PowerPoint's Shape (Microsoft.Office.Interop.PowerPoint): a shape with or without text. Copy puts a
// picture of the shape's text on the clipboard.
using Microsoft.Office.Core;
using OfficeStubs;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Shape
    {
        internal Shape(string text)
        {
            HasTextFrame = text == null ? MsoTriState.msoFalse : MsoTriState.msoTrue;
            TextFrame = new TextFrame(text ?? "");
        }

        public MsoTriState HasTextFrame { get; }

        public TextFrame TextFrame { get; }

        public void Copy()
        {
            OfficePackage.CopyPicture(TextFrame.TextRange.Text);
        }
    }
}
