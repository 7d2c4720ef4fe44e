// Stand-in for Excel's Workbook (Microsoft.Office.Interop.Excel).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        private readonly Workbooks workbooks;

        internal Workbook(Workbooks workbooks)
        {
            this.workbooks = workbooks;
        }

        public List<Worksheet> Worksheets { get; } = new List<Worksheet>();

        /// <summary>
        /// Ignores SaveChanges, which Excel uses to save changes.
        /// </summary>
        public void Close(object SaveChanges = null)
        {
            workbooks.Remove(this);
        }
    }
}
