// Stand-in for Excel's Workbooks collection (Microsoft.Office.Interop.Excel). Workbooks are only read, never saved.
using System.Collections.Generic;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using OfficeStubs;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks : List<Workbook>
    {
        /// <summary>
        /// UpdateLinks, ReadOnly and Format are ignored here, unlike in Excel, which honours them.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null)
        {
            XSSFWorkbook book = new XSSFWorkbook(OfficePackage.Open(Filename, (string)Password));
            DataFormatter formatter = new DataFormatter();
            IFormulaEvaluator evaluator = book.GetCreationHelper().CreateFormulaEvaluator();
            Workbook workbook = new Workbook(this);
            foreach (ISheet sheet in book)
            {
                Worksheet worksheet = new Worksheet(sheet.SheetName);
                foreach (IRow row in sheet)
                {
                    foreach (ICell cell in row)
                    {
                        worksheet.Cells.Add(new KeyValuePair<string, string>(
                            new CellReference(cell.RowIndex, cell.ColumnIndex, true, true).FormatAsString(),
                            formatter.FormatCellValue(cell, evaluator)));
                    }
                }
                workbook.Worksheets.Add(worksheet);
            }
            Add(workbook);
            return workbook;
        }
    }
}
