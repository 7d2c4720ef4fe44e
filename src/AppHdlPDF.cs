/*
 * Only settles a PDF's password status, using OpenWithPassword with PdfPig. The opened document is
 * disposed at once and no keyword search runs.
 */
using System.Collections.Generic;
using UglyToad.PdfPig;

namespace PasswordCheck
{
    /// <summary>
    /// PDFファイルの確認。PdfPigで開くため終了するアプリはない
    /// </summary>
    public class AppHdlPDF
    {
        public void AnalyzeFile(List<PassResult> passResults, int index, List<string> passwords, bool search)
        {
            PdfDocument doc = AppHdlBase.OpenWithPassword(passResults[index], passwords,
                (path, password) => PdfDocument.Open(path, new ParsingOptions { Password = password }));
            doc?.Dispose();
        }
    }
}
