/*
 * Sends mails through AddInHost.Send with the add-in loaded. Each step lambda acts on the screen
 * on top once the check has stopped, so the steps must be given in the order the check screen, the
 * exclusion dialogs and the alerts appear. An expected count of 0 means the mail was held back, 1
 * means it went out unchecked, and 2 adds the audit notice. The constants are the message-column
 * texts the rows are expected to show.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace PasswordCheck.Tests
{
    /// <summary>
    /// Mails sent through the Outlook stand-in with the add-in loaded: the check screen as a user works it.
    /// </summary>
    public class ThisAddInTests
    {
        /// <summary>
        /// Message shown for a protected file whose password is unknown.
        /// </summary>
        private const string UNKNOWN = "【パスワード不明】正しいパスワードを入れ再度検証してください。";
        private const string NONE = "パスワードはありません。";
        private const string UNZIPPED = "ZIPファイルまたはMSGファイルです。";

        /// <summary>
        /// The auth property later shows these three fields joined as "山田(8-123-4567)".
        /// </summary>
        private static void FillSender(Form form)
        {
            AddInHost.Field<TextBox>(form, "nameTextBox").Text = "山田";
            AddInHost.Field<TextBox>(form, "telTextBox1").Text = "123";
            AddInHost.Field<TextBox>(form, "telTextBox2").Text = "4567";
        }

        /// <summary>
        /// Ticks one reason on the exclusion dialog and confirms it with okBtn.
        /// </summary>
        private static void Choose(Form exclusionForm, string option)
        {
            AddInHost.Field<RadioButton>(exclusionForm, option).Checked = true;
            AddInHost.Click(exclusionForm, "okBtn");
        }

        [Fact]
        public void MailWithoutAttachmentsGoesOutUnchecked()
        {
            // No steps are given, so any screen that stayed open would make Send time out after 5
            // idle seconds.
            AddInHost.Send(1, new string[0]);
        }

        [Fact]
        public void ZipEmlAndMsgAttachmentsAreUnpackedAndListed()
        {
            List<string> rows = null;
            // cancelBtn2 closes the screen without sending, hence 0 mails.
            AddInHost.Send(0, new[] { "nested.zip", "mail.eml", "mail.msg" }, form =>
            {
                rows = AddInHost.Rows(form);
                AddInHost.Click(form, "cancelBtn2");
            });
            // Attachments come first, then their unpacked contents. An eml or msg unpacks into a
            // folder named after the file, and the nested zip unpacks again, down to
            // nested/plain/資料.
            Assert.Equal(new[] { "nested.zip||" + UNZIPPED, "mail.eml||" + UNZIPPED, "mail.msg||" + UNZIPPED, "nested/plain.zip||" + UNZIPPED,
                "mail/plain.pdf||" + NONE, "mail/excel_pw.xlsx||" + UNKNOWN, "mail/pdf_pw.pdf||" + UNKNOWN,
                "nested/plain/plain.pdf||" + NONE, "nested/plain/資料/plain.docx||" + NONE }, rows);

            // slip.zip holds "..\slip.txt": it is not unpacked, and a message box says so
            bool slipped = true;
            // The message box is on top first, so the first step closes it on its own thread
            // through Invoke.
            AddInHost.Send(0, new[] { "slip.zip" }, message => message.Invoke(new Action(message.Close)), form =>
            {
                rows = AddInHost.Rows(form);
                // Unpacked into slip/, "..\slip.txt" would land directly in the work folder, so
                // finding it there would mean the entry escaped.
                slipped = File.Exists(ThisAddIn.WORK_FOLDER_PATH + "slip.txt");
                AddInHost.Click(form, "cancelBtn2");
            });
            Assert.False(slipped);
            Assert.Equal(new[] { "slip.zip||result.statusが例外です。" }, rows);
        }

        [Fact]
        public void TypedPasswordsAreCheckedAgainAsOftenAsNeeded()
        {
            List<string> wrong = null, right = null;
            // The first step types passwords and rechecks twice on the same screen; the second
            // step confirms an alert raised during it.
            AddInHost.Send(0, new[] { "word_pw.docx", "zip_pw.zip" },
                form =>
                {
                    AddInHost.SetCell(form, "word_pw.docx", 3, "wrong");
                    AddInHost.SetCell(form, "zip_pw.zip", 3, "wrong");
                    AddInHost.Click(form, "btn_PassCheck");
                    wrong = AddInHost.Rows(form);
                    AddInHost.SetCell(form, "word_pw.docx", 3, "Pass1");
                    AddInHost.SetCell(form, "zip_pw.zip", 3, "Zip1");
                    AddInHost.Click(form, "btn_PassCheck");
                    right = AddInHost.Rows(form);
                    AddInHost.Click(form, "cancelBtn2");
                },
                alert => AddInHost.Click(alert, "okBtn"));
            Assert.Equal(new[] { "word_pw.docx|wrong|" + UNKNOWN, "zip_pw.zip|wrong|" + UNKNOWN }, wrong);
            // The right Word password brings up the audit-notice message, and the right zip
            // password adds the zip's content as a new row.
            Assert.Equal(new[] { "word_pw.docx|Pass1|【パスワード確認】監査隊へ使用通知をします。", "zip_pw.zip|Zip1|" + UNZIPPED, "zip_pw/表.xlsx||" + NONE }, right);
        }

        [Fact]
        public void ExceptionIsSetAndTakenOffAndSendNeedsTheSender()
        {
            List<string> states = new List<string>();
            void Record(Form form) => states.Add(string.Join(";", AddInHost.Rows(form)) + " " + AddInHost.Field<Button>(form, "sendBtn").Enabled);
            // Ticking column 1 and clicking btn_elearn opens the exclusion dialog. The first tick
            // answers with radioButton3 and sets the row as survey data; the second answers with
            // radioButton4 and takes the exclusion off again.
            AddInHost.Send(0, new[] { "word_pw.docx" },
                form =>
                {
                    FillSender(form);
                    Record(form);
                    AddInHost.SetCell(form, "word_pw.docx", 1, true);
                    AddInHost.Click(form, "btn_elearn");
                    Record(form);
                    AddInHost.Field<TextBox>(form, "nameTextBox").Text = "";
                    Record(form);
                    FillSender(form);
                    AddInHost.SetCell(form, "word_pw.docx", 1, true);
                    AddInHost.Click(form, "btn_elearn");
                    Record(form);
                    AddInHost.Click(form, "cancelBtn2");
                },
                exclusion => Choose(exclusion, "radioButton3"),
                exclusion => Choose(exclusion, "radioButton4"));
            const string SURVEY = "word_pw.docx|調査等のデータ|【調査等のデータ】パスワード通知不要ファイルとして監査隊に通知します。";
            // sendBtn is enabled only in the second state, where the sender is filled and no row
            // is left unknown. Emptying the name or restoring the unknown row disables it again.
            Assert.Equal(new[] { "word_pw.docx||" + UNKNOWN + " False", SURVEY + " True", SURVEY + " False", "word_pw.docx||" + UNKNOWN + " False" }, states);
        }

        [Fact]
        public void SendNotifiesTheAuditAndSetsTheAuthProperty()
        {
            // Two mails are expected: the original and the audit notice that is sent in the
            // background.
            List<Outlook.MailItem> sent = AddInHost.Send(2, new[] { "zip_pw.zip", "word_pw.docx", "pdf_pw.pdf" },
                form =>
                {
                    FillSender(form);
                    AddInHost.SetCell(form, "zip_pw.zip", 3, "Zip1");
                    AddInHost.Click(form, "btn_PassCheck");
                    AddInHost.SetCell(form, "word_pw.docx", 1, true);
                    AddInHost.Click(form, "btn_elearn");
                    AddInHost.SetCell(form, "pdf_pw.pdf", 1, true);
                    AddInHost.Click(form, "btn_elearn");
                    AddInHost.Click(form, "sendBtn");
                },
                exclusion => Choose(exclusion, "radioButton2"),
                exclusion => Choose(exclusion, "radioButton3"),
                alert => AddInHost.Click(alert, "okBtn"));
            // An excluded file carries its reason text where a password would be.
            const string PASSWORDS = "\"zip_pw.zip\":\"Zip1\",\"word_pw.docx\":\"ｅラーニング等\",\"pdf_pw.pdf\":\"調査等のデータ\"";
            Outlook.MailItem mail = sent.Single(m => m.Subject == "件名"), notice = sent.Single(m => m.Subject == "パスワード事前通知");
            // The auth value is the Base64 ciphertext followed by the marker AuthEnd, which is cut
            // off before decrypting.
            string auth = (string)mail.PropertyAccessor.Properties["http://schemas.microsoft.com/mapi/string/{00020386-0000-0000-C000-000000000046}/x-auth"];
            Assert.EndsWith("AuthEnd", auth);
            Assert.Equal("{\"Sender\":\"山田(8-123-4567)\"," + PASSWORDS + "}",
                CryptAESTests.Decrypt(auth.Substring(0, auth.Length - "AuthEnd".Length), "REPLACE_WITH_KEY", "REPLACE_WITH_IV_"));
            Assert.Equal("audit-notice@notice.example", notice.Recipients.Single().Address);
            Assert.Contains("⑥添付ファイルのパスワード\n" + PASSWORDS + "\n", notice.Body);
            // After sending, the work folder is left empty.
            Assert.Empty(Directory.GetFileSystemEntries(ThisAddIn.WORK_FOLDER_PATH));
        }

        [Fact]
        public void CancelHoldsTheMailBackAndClearsTheWorkFolder()
        {
            // cancelBtn holds the mail back and empties the work folder.
            AddInHost.Send(0, new[] { "plain.pdf" }, form => AddInHost.Click(form, "cancelBtn"));
            Assert.Empty(Directory.GetFileSystemEntries(ThisAddIn.WORK_FOLDER_PATH));
        }
    }
}
