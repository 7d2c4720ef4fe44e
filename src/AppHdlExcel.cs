/*
 * Lazily starts one Excel instance and opens workbooks read-only. On each worksheet it finds every
 * cell containing the word and copies that cell as a bitmap before recording it.
 */
using Excel = Microsoft.Office.Interop.Excel;

namespace PasswordCheck
{
    /// <summary>
    /// Excelファイルの確認
    /// </summary>
    public class AppHdlExcel : AppHdlBase
    {
        Excel.Application app;

        public AppHdlExcel(ResultHandler resultHdl, Keyword keywordHdl, PasswordChecker.UpdateSecondaryProgressDelegate updateSecondaryProgressDelegate)
            : base(resultHdl, keywordHdl, updateSecondaryProgressDelegate)
        {
        }

        protected override object OpenDocument(string path, string password)
        {
            // The instance is reused across files until Close clears it, after which the next open
            // starts a new one.
            if (app == null)
            {
                app = new Excel.Application();
            }
            return app.Workbooks.Open(path, ReadOnly: true, Password: password);
        }

        protected override void SearchWord(object doc, string word, string fName)
        {
            foreach (Excel.Worksheet sheet in ((Excel.Workbook)doc).Worksheets)
            {
                Excel.Range usedRange = sheet.UsedRange;
                // xlPart matches the word anywhere inside a cell. When there is no hit, the result
                // is null and the sheet is skipped.
                Excel.Range found = usedRange.Find(word, LookAt: Excel.XlLookAt.xlPart);
                if (found == null) continue;
                string firstAddress = found.get_Address();
                do
                {
                    // The bitmap must be on the clipboard before AddDetectResult, which saves it
                    // as the image.
                    found.CopyPicture(Excel.XlPictureAppearance.xlScreen, Excel.XlCopyPictureFormat.xlBitmap);
                    AddDetectResult(fName, word, sheet.Name + "!" + found.get_Address());
                    // FindNext wraps back to the first hit, so the loop ends when the first
                    // address returns. Positions look like "Sheet1!$B$3".
                    found = usedRange.FindNext(found);
                } while (found != null && found.get_Address() != firstAddress);
            }
        }

        protected override void CloseDocument(object doc)
        {
            ((Excel.Workbook)doc).Close(SaveChanges: false);
        }

        public override void Close()
        {
            if (app != null)
            {
                app.Quit();
                app = null;
            }
        }
    }
}
