/*
 * Opens documents read-only without adding them to recent files, then walks the body with Find,
 * copying each hit as a picture before recording it with its page number.
 */
using Word = Microsoft.Office.Interop.Word;

namespace PasswordCheck
{
    /// <summary>
    /// Wordファイルの確認
    /// </summary>
    public class AppHdlWord : AppHdlBase
    {
        Word.Application app;

        public AppHdlWord(ResultHandler resultHdl, Keyword keywordHdl, PasswordChecker.UpdateSecondaryProgressDelegate updateSecondaryProgressDelegate)
            : base(resultHdl, keywordHdl, updateSecondaryProgressDelegate)
        {
        }

        protected override object OpenDocument(string path, string password)
        {
            if (app == null)
            {
                app = new Word.Application();
            }
            return app.Documents.Open(path, ReadOnly: true, AddToRecentFiles: false, PasswordDocument: password);
        }

        protected override void SearchWord(object doc, string word, string fName)
        {
            Word.Range range = ((Word.Document)doc).Content;
            // A successful Execute narrows range to the found text, so the next call continues
            // after it and the loop ends after the last match.
            while (range.Find.Execute(word))
            {
                range.CopyAsPicture();
                // The position is the page where the hit ends, for example "3ページ".
                AddDetectResult(fName, word, range.get_Information(Word.WdInformation.wdActiveEndPageNumber) + "ページ");
            }
        }

        protected override void CloseDocument(object doc)
        {
            ((Word.Document)doc).Close(SaveChanges: false);
        }

        public override void Close()
        {
            if (app != null)
            {
                app.Quit(SaveChanges: false);
                app = null;
            }
        }
    }
}
