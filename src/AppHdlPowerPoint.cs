/*
 * Opens presentations read-only and without a window in a lazily started PowerPoint instance. It
 * scans the text of every shape on every slide, copying the shape to the clipboard once per match
 * before recording it with the slide number.
 */
using System;
using Microsoft.Office.Core;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace PasswordCheck
{
    /// <summary>
    /// PowerPointファイルの確認
    /// </summary>
    public class AppHdlPowerPoint : AppHdlBase
    {
        PowerPoint.Application app;

        public AppHdlPowerPoint(ResultHandler resultHdl, Keyword keywordHdl, PasswordChecker.UpdateSecondaryProgressDelegate updateSecondaryProgressDelegate)
            : base(resultHdl, keywordHdl, updateSecondaryProgressDelegate)
        {
        }

        protected override object OpenDocument(string path, string password)
        {
            if (app == null)
            {
                app = new PowerPoint.Application();
            }
            // PowerPointはファイル名の後ろの「::パスワード::」で読み取りパスワードを受け取る
            return app.Presentations.Open(path + "::" + password + "::", ReadOnly: MsoTriState.msoTrue, WithWindow: MsoTriState.msoFalse);
        }

        protected override void SearchWord(object doc, string word, string fName)
        {
            foreach (PowerPoint.Slide slide in ((PowerPoint.Presentation)doc).Slides)
            {
                foreach (PowerPoint.Shape shape in slide.Shapes)
                {
                    // Shapes without a text frame have no text to search.
                    if (shape.HasTextFrame != MsoTriState.msoTrue) continue;
                    string text = shape.TextFrame.TextRange.Text;
                    // Matches are case-insensitive and do not overlap, since each search restarts
                    // after the previous hit. For example, "abcabc" with "abc" gives positions 0
                    // and 3.
                    for (int pos = text.IndexOf(word, StringComparison.OrdinalIgnoreCase); pos >= 0; pos = text.IndexOf(word, pos + word.Length, StringComparison.OrdinalIgnoreCase))
                    {
                        // The whole shape is copied, so every match within one shape yields the
                        // same image.
                        shape.Copy();
                        AddDetectResult(fName, word, "スライド" + slide.SlideIndex);
                    }
                }
            }
        }

        protected override void CloseDocument(object doc)
        {
            ((PowerPoint.Presentation)doc).Close();
        }

        public override void Close()
        {
            // Quitting and clearing the field makes the next OpenDocument start a fresh instance.
            if (app != null)
            {
                app.Quit();
                app = null;
            }
        }
    }
}
