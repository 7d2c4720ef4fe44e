// Stand-in for Word's Find (Microsoft.Office.Interop.Word): finds text forward, case-insensitive (Word's default),
// redefining its range to what was found; the next Execute goes on after it.
using System;

namespace Microsoft.Office.Interop.Word
{
    public class Find
    {
        private readonly Range range;
        private bool found;

        internal Find(Range range)
        {
            this.range = range;
        }

        public bool Execute(object FindText)
        {
            string text = (string)FindText;
            int from = found ? range.End : range.Start;
            int index = range.Document.Text.IndexOf(text, from, StringComparison.OrdinalIgnoreCase);
            if (index < 0)
            {
                return false;
            }
            found = true;
            range.Start = index;
            range.End = index + text.Length;
            return true;
        }
    }
}
