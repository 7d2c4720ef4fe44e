/*
 * Runs PasswordChecker.StartSearch on the UI thread through AddInHost.Sta, over data files that
 * AddInHost.NewCheck copies into the work folder, then reads the ResultHandler back as one status
 * string or list. The tests rely on saved passwords outliving the checker that saved them, so a
 * test first clears or sets them through a throwaway checker. They also rely on the assembly
 * running tests one at a time, since saved passwords and the work folder are shared.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PasswordCheck.Tests
{
    /// <summary>
    /// The check as ResultForm runs it: PasswordChecker.StartSearch over the attachments saved in the work folder.
    /// </summary>
    public class PasswordCheckerTests
    {
        [Fact]
        public void DocumentsWithoutPasswordOrWithUnknownOneAndTypedPasswordsTriedAgain()
        {
            // Without this, passwords saved by another test (Pass1) would turn the protected files
            // Correct on the first pass.
            new PasswordChecker(new ResultHandler()).ClearPassword();
            ResultHandler results = AddInHost.NewCheck(out PasswordChecker checker,
                "plain.docx", "plain.xlsx", "plain.pptx", "plain.pdf", "word_pw.docx", "excel_pw.xlsx", "ppt_pw.pptx", "pdf_pw.pdf");
            // First pass with no passwords known: each protected file comes out Incorrect and has
            // no pwd.
            AddInHost.Sta(checker.StartSearch);
            Assert.Equal("plain.docx:NonePassword plain.xlsx:NonePassword plain.pptx:NonePassword plain.pdf:NonePassword " +
                "word_pw.docx:Incorrect excel_pw.xlsx:Incorrect ppt_pw.pptx:Incorrect pdf_pw.pdf:Incorrect", AddInHost.Statuses(results));

            // typed into the grid and handed on by ①パスワードを検証, then checked again by the same checker
            foreach (PassResult result in results.GetPassResults().Skip(4))
            {
                // ppt_pw.pptx gets a wrong password, to show that a wrong typed password stays
                // Incorrect but is kept in pwd.
                result.pwd = result.fName == "ppt_pw.pptx" ? "wrong" : "Pass1";
            }
            // The same checker runs again and tries each typed pwd, leaving the unprotected files
            // unchanged.
            AddInHost.Sta(checker.StartSearch);
            Assert.Equal("plain.docx:NonePassword plain.xlsx:NonePassword plain.pptx:NonePassword plain.pdf:NonePassword " +
                "word_pw.docx:Correct=Pass1 excel_pw.xlsx:Correct=Pass1 ppt_pw.pptx:Incorrect=wrong pdf_pw.pdf:Correct=Pass1", AddInHost.Statuses(results));
        }

        [Fact]
        public void SavedPasswordsOpenDocumentsAndZipsUntilCleared()
        {
            // The empty entry and the duplicate Pass1 leave the outcome below unchanged.
            new PasswordChecker(new ResultHandler()).AddPassword(new List<string> { "Pass1", "", "Zip1", "Pass1" });
            ResultHandler results = AddInHost.NewCheck(out PasswordChecker checker, "word_pw.docx", "ppt_pw.pptx", "zip_pw.zip");
            AddInHost.Sta(checker.StartSearch);
            // The zip opened with Zip1 is unpacked, and its content is added as a new row under a
            // folder named after the zip without its extension.
            Assert.Equal("word_pw.docx:Correct=Pass1 ppt_pw.pptx:Correct=Pass1 zip_pw.zip:Unzipped=Zip1 zip_pw/表.xlsx:NonePassword", AddInHost.Statuses(results));

            // Once the saved passwords are cleared, the same files fall back to Incorrect and
            // ProtecteZip.
            checker.ClearPassword();
            results = AddInHost.NewCheck(out checker, "word_pw.docx", "zip_pw.zip");
            AddInHost.Sta(checker.StartSearch);
            Assert.Equal("word_pw.docx:Incorrect zip_pw.zip:ProtecteZip", AddInHost.Statuses(results));
        }

        [Fact]
        public void KeywordsAreFoundOnceWithTheirPlace()
        {
            ResultHandler results = AddInHost.NewCheck(out PasswordChecker checker, "plain.docx", "plain.xlsx", "plain.pptx");
            AddInHost.Sta(checker.StartSearch);
            // The second run over the same results must not add the keywords a second time.
            AddInHost.Sta(checker.StartSearch);
            // The place reads as a page for Word, a sheet and cell for Excel, and a slide for
            // PowerPoint.
            Assert.Equal(new[] { "plain.docx 秘 1ページ", "plain.docx secret 1ページ", "plain.xlsx 諸元 Sheet1!$B$3", "plain.pptx 秘 スライド1", "plain.pptx 指定前秘 スライド1" },
                results.GetDetectResults().Select(d => d.fName + " " + d.kword + " " + d.pStr));

            // text but no picture on the clipboard: no picture is named
            AddInHost.Sta(() =>
            {
                Clipboard.SetText("秘");
                // Run through Sta because the clipboard needs an STA thread; with only text on it,
                // ClipbordToImg gives null.
                Assert.Null(results.ClipbordToImg());
            });
        }

        [Fact]
        public void ProgressDialogFollowsTheCheckAndClosesItself()
        {
            AddInHost.NewCheck(out PasswordChecker checker, "plain.docx");
            List<string> seen = new List<string>();
            PasswordChecker.UpdateStatusDelegate record = status =>
            {
                Form_prog form = AddInHost.Field<Form_prog>(checker, "progressForm");
                seen.Add(AddInHost.Field<Label>(form, "label1").Text + "|" + AddInHost.Field<ProgressBar>(form, "progressBar1").Value
                    + "|" + AddInHost.Field<ProgressBar>(form, "progressBar2").Value);
            };
            // subscribed once the check has started, so that it reads the dialog after the dialog's own update
            checker.UpdateProgressEvent += percent =>
            {
                // Removing before adding keeps record subscribed once, however many progress
                // events arrive.
                checker.UpdateStatusEvent -= record;
                checker.UpdateStatusEvent += record;
            };
            AddInHost.Sta(checker.StartSearch);
            // Three status updates are expected: unpacking at 10, searching file 0 of 1, and the
            // end with both bars at 100.
            Assert.Equal(new[] { "ファイルを展開中...|10|0", "0/1 plain.docxを検索中...|10|0", "1/1 検索終了|100|100" }, seen);
        }
    }
}
