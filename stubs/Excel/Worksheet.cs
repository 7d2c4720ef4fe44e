// Stand-in for Excel's Worksheet (Microsoft.Office.Interop.Excel): its name and its cells' addresses and shown text.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; }

        internal List<KeyValuePair<string, string>> Cells { get; } = new List<KeyValuePair<string, string>>();

        public Range UsedRange
        {
            get { return new Range(this, -1); }
        }
    }
}
