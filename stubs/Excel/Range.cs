// Stand-in for Excel's Range (Microsoft.Office.Interop.Excel): a sheet's used range, or one cell of it. Find and
// FindNext look for a part (xlPart) of the cells' shown text, case-insensitively, row by row, wrapping around.
using System;
using OfficeStubs;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int cell;
        private string what;

        internal Range(Worksheet sheet, int cell)
        {
            this.sheet = sheet;
            this.cell = cell;
        }

        public Range Find(object What, object After = null, object LookIn = null, object LookAt = null)
        {
            what = (string)What;
            return FindNext(After);
        }

        public Range FindNext(object After = null)
        {
            int start = After == null ? -1 : ((Range)After).cell;
            for (int i = 1; i <= sheet.Cells.Count; i++)
            {
                int index = (start + i + sheet.Cells.Count) % sheet.Cells.Count;
                string text = sheet.Cells[index].Value;
                if (text.IndexOf(what, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return new Range(sheet, index);
                }
            }
            return null;
        }

        public string get_Address()
        {
            return sheet.Cells[cell].Key;
        }

        public void CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format)
        {
            OfficePackage.CopyPicture(sheet.Cells[cell].Value);
        }
    }
}
