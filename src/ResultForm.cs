/*
 * Shows, for a mail item about to be sent, a grid of its attachments and whether each is
 * password-protected, and decides whether sending may go ahead. When the form is shown it empties
 * a work folder, saves each attachment there, registers each one with a ResultHandler, and lets a
 * PasswordChecker that shares that handler analyse them. CheckSendState and ViewResult then turn
 * the handler's list into the notice text, button visibility and grid rows. The user can type
 * passwords and verify again, or mark selected files with an exemption category; grid row i and
 * list item i are taken to be the same file. On send, files with a known password or exemption are
 * reported to a notice service, with mail as the fallback, and also stored encrypted in a custom
 * property of the mail.
 */
using Microsoft.Office.Interop.Outlook;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PasswordCheck
{
    /// <summary>
    /// メールチェック結果画面
    /// </summary>
    public partial class ResultForm : Form
    {
        /// <summary>
        /// Outlook.Applicationクラス
        /// </summary>
        private Microsoft.Office.Interop.Outlook.Application outlookApp;
        /// <summary>
        /// Outlook.MailItemクラス
        /// </summary>
        private MailItem mail;
        /// <summary>
        /// パスワードチェッカークラス
        /// </summary>
        private PasswordChecker checker;
        /// <summary>
        /// 検出結果を保持するハンドラクラス
        /// </summary>
        public ResultHandler resultHundler;
        /// <summary>
        /// 検出結果の警告画面
        /// </summary>
        private AlertForm aform;
        /// <summary>
        /// パスワード通知不要設定画面
        /// </summary>
        private ExclusionForm form_elearn;

        /// <summary>
        /// False while any result is Incorrect or ProtecteZip; SetSendBtn combines it with the
        /// sender fields to enable the send button.
        /// </summary>
        private bool sendCheck;

        /// <summary>
        /// The checker is given this same ResultHandler instance, so whatever it records is what
        /// GetPassResults returns here.
        /// </summary>
        public ResultForm(Microsoft.Office.Interop.Outlook.Application AppOutlook, MailItem mail)
        {
            InitializeComponent();
            this.mail = mail;
            outlookApp = AppOutlook;
            resultHundler = new ResultHandler();
            checker = new PasswordChecker(resultHundler);
            // Restores the saved sender details; the first phone part falls back to "8" when it is
            // empty. These assignments raise TextChanged, but the handler ignores them until
            // senderLoaded is set below.
            try
            {
                nameTextBox.Text = Properties.Settings.Default.senderName;
                telTextBox0.Text = Properties.Settings.Default.senderTle0;
                telTextBox1.Text = Properties.Settings.Default.senderTel;
                telTextBox2.Text = Properties.Settings.Default.senderTel2;
                if (telTextBox0.Text == "")
                {
                    telTextBox0.Text = "8";
                }
            }
            catch
            {
                MessageBox.Show("送信者情報の設定が取得できませんでした。");
                nameTextBox.Text = "";
                telTextBox1.Text = "";
                telTextBox2.Text = "";
            }
            // Only from here on do edits to the sender fields save settings and recompute the send
            // button.
            senderLoaded = true;
        }

        private void ResultForm_Shown(object sender, EventArgs e)
        {
            // Sending stays disabled until CheckSendState runs. Each label1.Update forces a
            // repaint, because the work below runs on the UI thread and the progress text would
            // otherwise not appear.
            sendBtn.Enabled = false;
            label1.Text = "一時ファイル削除中";
            label1.Update();
            ClearWorkDir();

            label1.Text = "添付ファイルを取得中";
            label1.Update();
            foreach (Attachment attachment in mail.Attachments)
            {
                try
                {
                    string fileName = attachment.FileName;
                    // Path.GetFileName differs from the name when it carries a directory part,
                    // e.g. "sub\a.zip" gives "a.zip", so such names, "." and "..", are refused
                    // before being joined to the work folder path.
                    if (Path.GetFileName(fileName) != fileName || fileName == "." || fileName == "..")
                    {
                        throw new IOException("添付ファイル名にフォルダ指定が含まれています。");
                    }
                    attachment.SaveAsFile(ThisAddIn.WORK_FOLDER_PATH + fileName);
                    // A saved attachment starts as Undefined and Untouched, with index -1 and no
                    // password; the checker fills these in.
                    resultHundler.AddPassResult(attachment.FileName, -1, "", PassResultStatus.Undefined, SeachResultStatus.Untouched, FileType.Unknown);
                }
                catch (System.Exception)
                {
                    // An attachment that cannot be saved, including a refused name, is recorded as
                    // Object, which ViewResult shows as an embedded object.
                    resultHundler.AddPassResult(attachment.FileName, -1, "", PassResultStatus.Object, SeachResultStatus.Untouched, FileType.Unknown);
                }
            }
            label1.Text = "添付ファイルを確認中";
            label1.Update();
            // The checker must finish before CheckSendState and ViewResult, because both read the
            // results it writes.
            checker.StartSearch();
            CheckSendState();
            ViewResult();
        }

        private void btn_PassCheck_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Column 4 holds the PassResultStatus value that ViewResult put there. Only rows
                // still Incorrect or ProtecteZip are copied back into the handler, carrying the
                // password typed in column 3, before the checker runs again.
                if ((PassResultStatus)dataGridView1.Rows[i].Cells[4].Value == PassResultStatus.Incorrect ||
                 (PassResultStatus)dataGridView1.Rows[i].Cells[4].Value == PassResultStatus.ProtecteZip)
                {
                    resultHundler.GridRowToResults(dataGridView1.Rows[i]);
                }
            }
            checker.StartSearch();
            CheckSendState();
            ViewResult();
        }

        private void btn_elearn_Click(object sender, EventArgs e)
        {
            bool selected = false;
            // Column 1 is the selection checkbox; ViewResult always fills it with false, so the
            // cast to bool holds for every row.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if ((bool)dataGridView1.Rows[i].Cells[1].Value == true)
                {
                    selected = true;
                    break;
                }
            }
            if (selected == false)
            {
                MessageBox.Show("設定対象のファイルを選択してください。");
            }
            else
            {
                // The dialog is created once and reused, so its last choice carries over between
                // clicks.
                if (form_elearn == null)
                {
                    form_elearn = new ExclusionForm();
                }

                if (form_elearn.ShowDialog() == DialogResult.OK)
                {
                    // Rows are matched to results by position, which assumes the grid is still in
                    // the order ViewResult built it from this list.
                    List<PassResult> passResults = resultHundler.GetPassResults();
                    {
                        for (int i = 0; i < dataGridView1.RowCount; i++)
                        {
                            if ((bool)dataGridView1.Rows[i].Cells[1].Value == false)
                                continue;

                            // An Undefined choice removes an exemption. Exempted files go back to
                            // Unknown when their type was not recognised, otherwise to Incorrect,
                            // and the stored option is cleared from pwd.
                            if (form_elearn.FileType == PassResultStatus.Undefined)
                            {
                                if (passResults[i].passStatus == PassResultStatus.Elearning || passResults[i].passStatus == PassResultStatus.Evaluation || passResults[i].passStatus == PassResultStatus.SurveyResult)
                                {
                                    if (passResults[i].fType == FileType.Unknown)
                                    {
                                        passResults[i].passStatus = PassResultStatus.Unknown;
                                        passResults[i].pwd = "";
                                    }
                                    else
                                    {
                                        passResults[i].passStatus = PassResultStatus.Incorrect;
                                        passResults[i].pwd = "";
                                    }
                                }
                                else
                                    continue;
                            }
                            else
                            {
                                // Any other choice sets the chosen status and stores
                                // SelectedOption in pwd, but only on files that are Incorrect,
                                // Unknown or already exempted; a Correct file, for example, keeps
                                // its verified password.
                                if (passResults[i].passStatus == PassResultStatus.Incorrect || passResults[i].passStatus == PassResultStatus.Unknown || passResults[i].passStatus == PassResultStatus.Elearning || passResults[i].passStatus == PassResultStatus.Evaluation || passResults[i].passStatus == PassResultStatus.SurveyResult)
                                {
                                    passResults[i].passStatus = form_elearn.FileType;
                                    passResults[i].pwd = form_elearn.SelectedOption;
                                }
                                else
                                    continue;
                            }

                        }
                        // Re-evaluates send state and redraws the grid, which also clears every
                        // selection checkbox.
                        CheckSendState();
                        ViewResult();
                        passResults = null;
                    }
                }
            }
        }
        /// <summary>
        /// 解析結果を評価し、メッセージ表示と送信可否判定を制御する
        /// </summary>
        private void CheckSendState()
        {
            // Starts from the "can send" state with the selection column and both action buttons
            // hidden; each result can only switch them on.
            List<PassResult> passResults = resultHundler.GetPassResults();
            label1.Text = "送信できます。\r\n送信者情報を確認し、送信してください。";
            sendCheck = true;
            dataGridView1.Columns[1].Visible = false;
            btn_PassCheck.Visible = false;
            btn_elearn.Visible = false;
            foreach (PassResult passResult in passResults)
            {
                // A file needs attention unless it has no password, or it is an unpacked container
                // with no password recorded.
                if (passResult.passStatus != PassResultStatus.NonePassword &&
                    (passResult.passStatus != PassResultStatus.Unzipped || passResult.pwd != ""))
                {
                    dataGridView1.Columns[1].Visible = true;
                    btn_elearn.Visible = true;
                    // Exempted files can still be re-categorised, but there is nothing left to
                    // verify for them, so only other statuses bring back the verify button.
                    if (passResult.passStatus != PassResultStatus.Elearning
                    && passResult.passStatus != PassResultStatus.Evaluation
                    && passResult.passStatus != PassResultStatus.SurveyResult)
                    {
                        btn_PassCheck.Visible = true;
                    }
                }
                // The first file whose password is still unknown replaces the notice with
                // instructions and blocks sending; the loop stops at that file.
                if (passResult.passStatus == PassResultStatus.Incorrect || passResult.passStatus == PassResultStatus.ProtecteZip)
                {
                    label1.Text = "パスワードを使用しているファイルがあります。監査隊へ通知が必要です。\n\n" +
                        "①　パスワード使用を自動で通知\n　　" +
                        "パスワード欄にパスワードを入力し、「パスワード検証」を押してください。" +
                        "問題なければ送信ボタンが表示され、送信ボタンを押すと監査隊へ自動でパスワードが通知されます。\n\n" +
                        "②　パスワード使用例外を自動で通知\n　　" +
                        "対象のファイルの選択欄をチェックし「パスワード通知不要設定」を押してください。" +
                        "次に表示される例外条件の項目から選択してください。選択すると送信ボタンが表示され、送信ボタンを押すと監査隊へ自動でパスワード使用の例外として通知されます。\n\n　" +
                        "不明な場合は監査隊通信班（０－０－０００００）へ連絡お願いします。";
                    sendCheck = false;
                    break;
                }

            }
            // When sending is allowed and the handler holds detection results, AlertForm is shown
            // modally before the send button is updated.
            if (sendCheck)
            {
                if (resultHundler.GetDetectResults().Count > 0)
                {
                    aform = new AlertForm(resultHundler.GetDetectResults());
                    aform.ShowDialog();
                }
            }
            SetSendBtn();
        }
        /// <summary>
        /// 送信条件を満たしていれば送信ボタンを有効にする
        /// </summary>
        private void SetSendBtn()
        {
            // The first phone part is not part of this test; the name and the other two phone
            // parts must be non-empty, and sendCheck must be true.
            if (nameTextBox.Text == "" || telTextBox1.Text == "" || telTextBox2.Text == "" || !sendCheck)
                sendBtn.Enabled = false;
            else
                sendBtn.Enabled = true;
        }
        /// <summary>
        /// 送信ボタンが押された場合
        /// </summary>
        private void sendBtn_Click(object sender, EventArgs e)
        {
            // Copies the password column of each row back into the result at the same index, so
            // values typed after the last verify are included.
            List<PassResult> passResults = resultHundler.GetPassResults();
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                passResults[i].pwd = (string)dataGridView1.Rows[i].Cells[3].Value;
            }
            string authData = "";
            foreach (PassResult passResult in passResults)
            {
                // A file is reported only with a non-empty pwd. Each one becomes a JSON pair, e.g.
                // a.zip with password abc gives "a.zip":"abc", and the pairs are joined with
                // commas.
                if ((passResult.passStatus == PassResultStatus.Correct || passResult.passStatus == PassResultStatus.Elearning || passResult.passStatus == PassResultStatus.Evaluation || passResult.passStatus == PassResultStatus.SurveyResult || passResult.passStatus == PassResultStatus.Unknown || passResult.passStatus == PassResultStatus.ProtecteZip || passResult.passStatus == PassResultStatus.Unzipped) && passResult.pwd != "")
                {
                    if (authData.Length > 0) authData += ",";
                    authData += ToJson(passResult.fName) + ":" + ToJson(passResult.pwd);
                }
            }
            // With nothing to report, the click does nothing here; the button's DialogResult of OK
            // still lets a modal dialog close.
            if (authData.Length > 0)
            {
                // Sender data comes from the saved settings, with the phone parts joined by
                // hyphens, e.g. "8-123-4567".
                NoticePost(authData, GetSenderSMTPAddress(), this.mail.Subject, Properties.Settings.Default.senderName, Properties.Settings.Default.senderTle0 + "-" + Properties.Settings.Default.senderTel + "-" + Properties.Settings.Default.senderTel2);
                // authData の前後にCustomPropertiesの前後キー文字列を挿入
                authData = "{\"Sender\":" + ToJson(Properties.Settings.Default.senderName + "(" + Properties.Settings.Default.senderTle0 + "-" + Properties.Settings.Default.senderTel + "-" + Properties.Settings.Default.senderTel2 + ")") + "," + authData + "}";
                // Before this line the pairs were wrapped in one JSON object with a Sender entry
                // first, so the property holds a complete object.
                PropertyAccessor pac = mail.PropertyAccessor;
                // CustomPropertiesを設定するための固定名
                string strMapi = "http://schemas.microsoft.com/mapi/string/{00020386-0000-0000-C000-000000000046}/x-auth";
                string passKey = "REPLACE_WITH_KEY";
                string passIV = "REPLACE_WITH_IV_";
                // The object is encrypted with CryptAES using the key and IV above, and the
                // literal marker AuthEnd is appended after the ciphertext.
                authData = CryptAES.Encrypt(authData, passKey, passIV) + "AuthEnd";
                // Stores the value as a named string property on the mail item being sent.
                pac.SetProperty(strMapi, authData);
                // Clears the work folder and closes the checker once the property is set.
                Finishu();
            }
        }
        /// <summary>
        /// JSONの文字列にする(引用符と円記号をエスケープする)
        /// </summary>
        private static string ToJson(string value)
        {
            // Null becomes an empty string. Backslashes are escaped before quotes so that the
            // backslashes added for quotes are not doubled, e.g. a"b\c becomes "a\"b\\c".
            return "\"" + (value ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
        /// <summary>
        /// メールで監査にメールを送る処理。
        /// 不推奨のため　NoticePost()　で失敗したときのみ使用される予定。
        /// </summary>
        private void SendMail(string headerStr, string senderSMTPAddress, string subject, string senderName, string senderTel)
        {
            // Builds a plain-text body of numbered headings, each followed by its value, and sends
            // a new mail to a fixed recipient; the subject argument appears only inside the body,
            // after the sender address.
            MailItem msg = (MailItem)outlookApp.CreateItem(OlItemType.olMailItem);

            // No message is sent if CreateItem does not return a mail item.
            if (msg != null)
            {
                string bodyStr = "";
                bodyStr = Extentions.StringExtentions.Append(bodyStr, new string[] { "①理由\n" });
                bodyStr = Extentions.StringExtentions.Append(bodyStr, new string[] { "AutoPost by tool\n\n" });
                bodyStr = Extentions.StringExtentions.Append(bodyStr, new string[] { "②あなたのアドレス(送信者)\n" });
                bodyStr = Extentions.StringExtentions.Append(bodyStr, new string[] { senderSMTPAddress + "\n" + "件名：" + subject + "\n\n" });
                bodyStr = Extentions.StringExtentions.Append(bodyStr, new string[] { "③あなたの所属及び氏階級\n" });
                bodyStr = Extentions.StringExtentions.Append(bodyStr, new string[] { senderName + "\n\n" });
                bodyStr = Extentions.StringExtentions.Append(bodyStr, new string[] { "⑥添付ファイルのパスワード\n" });
                bodyStr = Extentions.StringExtentions.Append(bodyStr, new string[] { headerStr + "\n\n" });
                bodyStr = Extentions.StringExtentions.Append(bodyStr, new string[] { "⑦内線番号\n" });
                bodyStr = Extentions.StringExtentions.Append(bodyStr, new string[] { senderTel + "\n\n" });

                Recipient recipient = msg.Recipients.Add("audit-notice@notice.example");
                recipient.Type = (int)OlMailRecipientType.olTo;
                msg.Subject = "パスワード事前通知";
                msg.BodyFormat = OlBodyFormat.olFormatPlain;
                msg.Body = bodyStr;
                msg.Send();
            }
        }
        /// <summary>
        /// 通知フォームへPOSTして監査にパスワードを通知する。失敗時はメールで送る。
        /// </summary>
        private async Task NoticePost(string headerStr, string senderSMTPAddress, string subject, string senderName, string senderTel)
        {
            // Form fields in posting order. Most keys appear twice, first with a heading and then
            // with its value, e.g. key "12" carries the password heading and then the JSON pairs.
            List<KeyValuePair<string, string>> paramaters = new List<KeyValuePair<string, string>>();
            try
            {
                paramaters.Add(new KeyValuePair<string, string>("sendmail", "audit-notice@notice.example"));
                paramaters.Add(new KeyValuePair<string, string>("subject", "パスワード事前通知"));
                paramaters.Add(new KeyValuePair<string, string>("re_message", "notice_pass.txt"));
                paramaters.Add(new KeyValuePair<string, string>("app_mail", ""));
                paramaters.Add(new KeyValuePair<string, string>("2", "①理由"));
                paramaters.Add(new KeyValuePair<string, string>("2", "AutoPost by tool"));
                paramaters.Add(new KeyValuePair<string, string>("4", "②あなたのアドレス(送信者)"));
                paramaters.Add(new KeyValuePair<string, string>("4", senderSMTPAddress));
                paramaters.Add(new KeyValuePair<string, string>("6", "③あなたの所属及び氏階級"));
                paramaters.Add(new KeyValuePair<string, string>("6", senderName));
                paramaters.Add(new KeyValuePair<string, string>("8", "④相手先(受信者)"));
                paramaters.Add(new KeyValuePair<string, string>("8", "NoData"));
                paramaters.Add(new KeyValuePair<string, string>("10", "⑤いつ、何回メールを送りますか"));
                paramaters.Add(new KeyValuePair<string, string>("10", "Nodata"));
                paramaters.Add(new KeyValuePair<string, string>("12", "⑥添付ファイルのパスワード"));
                paramaters.Add(new KeyValuePair<string, string>("12", headerStr));
                paramaters.Add(new KeyValuePair<string, string>("14", "⑦内線番号"));
                paramaters.Add(new KeyValuePair<string, string>("14", senderTel));
                paramaters.Add(new KeyValuePair<string, string>("16", "⑧部隊等情報保証責任者"));
                paramaters.Add(new KeyValuePair<string, string>("16", "Nodata"));

                string query_string = "";
                byte[] buf1 = null;
                byte[] buf2 = null;
                foreach (KeyValuePair<string, string> kvp in paramaters)
                {
                    if (query_string != "")
                    {
                        query_string += "&";
                    }
                    // Each value is converted to Shift-JIS bytes and then percent-encoded. The
                    // result is plain ASCII, so decoding it with Shift-JIS again leaves it
                    // unchanged; a space, for example, becomes "+". Keys are added without
                    // encoding.
                    buf1 = Encoding.GetEncoding("shift-jis").GetBytes(kvp.Value);
                    buf2 = WebUtility.UrlEncodeToBytes(buf1, 0, buf1.Length);

                    query_string += kvp.Key + "=" + Encoding.GetEncoding("shift-jis").GetString(buf2, 0, buf2.Length);
                }
                // The body is already form-encoded text, so the default content type of
                // StringContent is replaced with the form type.
                HttpContent content = new StringContent(query_string);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");

                string url = "https://notice.example/cgi-bin/post.cgi";
                using (HttpClient client = new HttpClient())
                {
                    // Sets the allowed TLS versions process-wide before the request is made.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                    HttpResponseMessage response = await client.PostAsync(url, content);
                    // A non-success status throws, so it falls into the catch below just like a
                    // network or encoding error, and the notice is sent by mail instead.
                    response.EnsureSuccessStatusCode();
                }
            }
            catch (System.Exception)
            {
                this.SendMail(headerStr, senderSMTPAddress, subject, senderName, senderTel);
            }
        }
        /// <summary>
        /// outlookのAddressEntryクラスから送信者のアドレスを取得する
        /// </summary>
        /// <returns>送信者のメールアドレスを返す。</returns>
        private string GetSenderSMTPAddress()
        {
            try
            {
                // An Exchange entry ("EX") holds an Exchange address rather than an SMTP one, so
                // the primary SMTP address is read from its Exchange user; other entry types use
                // the mail's sender address.
                AddressEntry addressEntry = outlookApp.Session.CurrentUser.AddressEntry;
                if (addressEntry.Type == "EX")
                {
                    ExchangeUser user = outlookApp.Session.CurrentUser.AddressEntry.GetExchangeUser();
                    if (user != null)
                        return user.PrimarySmtpAddress;
                    else return "Nodata";
                }
                else
                {
                    return mail.SenderEmailAddress;
                }
            }
            catch (System.Exception ex)
            {
                // Any failure is shown to the user and reported as "Nodata", so sending can still
                // go on.
                MessageBox.Show(ex.ToString());
                return "Nodata";
            }
        }
        /// <summary>
        /// 作業フォルダを削除して作り直す。
        /// </summary>
        private void ClearWorkDir()
        {
            // Read-only attributes are removed first, because a recursive delete fails on
            // read-only files. Delete errors are swallowed, and CreateDirectory then makes sure
            // the folder exists either way.
            if (Directory.Exists(ThisAddIn.WORK_FOLDER_PATH))
            {
                try
                {
                    DirectoryInfo dir = new DirectoryInfo(ThisAddIn.WORK_FOLDER_PATH);
                    RemoveReadOnlyAttribute(dir);
                    dir.Delete(true);
                }
                catch
                {
                }
            }
            Directory.CreateDirectory(ThisAddIn.WORK_FOLDER_PATH);
        }
        /// <summary>
        /// 読み取り専用属性を再帰的に解除するメソッド
        /// </summary>
        /// <param name="di">親ディレクトリ名を入れる</param>
        public void RemoveReadOnlyAttribute(DirectoryInfo di)
        {
            // Setting Normal also clears any other attributes the entry had, not only ReadOnly.
            if ((di.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                di.Attributes = FileAttributes.Normal;

            // Only the files directly in this folder are handled here; subfolders are handled by
            // the recursive call below.
            foreach (FileInfo fi in di.GetFiles())
                if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    fi.Attributes = FileAttributes.Normal;

            foreach (DirectoryInfo dirInfo in di.GetDirectories())
                RemoveReadOnlyAttribute(dirInfo);
        }

        private void Cancelbtn_Click(object sender, EventArgs e)
        {
            // Shared by the header close button and the lower cancel button; both have
            // DialogResult Cancel, so a modal dialog closes after cleanup.
            Finishu();
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        private void Finishu()
        {
            // Clears the work folder and closes the checker; called on both cancel and a completed
            // send.
            ClearWorkDir();
            checker.Close();
        }

        private void helpBtn_Click(object sender, EventArgs e)
        {
            // Opens the help page with whatever the system has registered for the address.
            System.Diagnostics.Process.Start("https://portal.example/Lists/質問掲示板/NewForm.aspx");
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Turns off the IME whenever a cell is entered, so typed passwords go in as direct
            // input rather than composed text.
            dataGridView1.ImeMode = ImeMode.Disable;
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on editable cells in the password column, which are the only cells
            // ViewResult makes editable; Delete or Backspace empties every selected one.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                foreach (DataGridViewCell cell in dataGridView1.SelectedCells)
                {
                    if (!cell.ReadOnly && cell.ColumnIndex == 3)
                    {
                        cell.Value = "";
                    }
                }
            }

            // Ctrl+V writes the clipboard text into every selected editable password cell at once.
            if (e.Control && e.KeyCode == Keys.V)
            {
                foreach (DataGridViewCell cell in dataGridView1.SelectedCells)
                {
                    if (!cell.ReadOnly && cell.ColumnIndex == 3)
                    {
                        cell.Value = Clipboard.GetText();
                    }
                }
            }
        }

        private void ResultForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Guards nameTextBox_TextChanged while the constructor fills the fields from saved
        /// settings.
        /// </summary>
        private bool senderLoaded = false;

        /// <summary>
        /// Shared by the name box and the second and third phone boxes. Each change saves all four
        /// sender values to settings at once and re-checks the send button.
        /// </summary>
        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (senderLoaded == true)
            {
                Properties.Settings.Default.senderName = nameTextBox.Text;
                Properties.Settings.Default.senderTle0 = telTextBox0.Text;
                Properties.Settings.Default.senderTel = telTextBox1.Text;
                Properties.Settings.Default.senderTel2 = telTextBox2.Text;
                Properties.Settings.Default.Save();
                SetSendBtn();
            }
        }

        /// <summary>
        /// Rebuilds the grid from the handler's list in list order, which is the order the other
        /// handlers rely on when they index results by row.
        /// </summary>
        public void ViewResult()
        {
            List<PassResult> passResults = resultHundler.GetPassResults();
            dataGridView1.Rows.Clear();
            DataGridViewRow[] Rows;
            Rows = new DataGridViewRow[passResults.Count()];
            for (int i = 0; i < passResults.Count(); i++)
            {
                string message = "";
                switch (passResults[i].passStatus)
                {
                    case PassResultStatus.NonePassword:
                        message = "パスワードはありません。"; break;
                    case PassResultStatus.Correct:
                        message = "【パスワード確認】監査隊へ使用通知をします。"; break;
                    case PassResultStatus.Incorrect:
                        message = "【パスワード不明】正しいパスワードを入れ再度検証してください。"; break;
                    case PassResultStatus.Unknown:
                        message = "【非対応ファイル形式】通知を行う必要がある場合は、パスワードを入力してから送信してください。"; break;
                    case PassResultStatus.Unzipped:
                        message = "ZIPファイルまたはMSGファイルです。"; break;
                    case PassResultStatus.Elearning:
                        message = "【人事評価記録】パスワード通知不要ファイルとして監査隊に通知します。"; break;
                    case PassResultStatus.Evaluation:
                        message = "【ｅラーニング等】パスワード通知不要ファイルとして監査隊に通知します。"; break;
                    case PassResultStatus.SurveyResult:
                        message = "【調査等のデータ】パスワード通知不要ファイルとして監査隊に通知します。"; break;
                    case PassResultStatus.ProtecteZip:
                        message = "【パスワード不明】正しいパスワードを入れ再度検証してください。"; break;
                    case PassResultStatus.Object:
                        message = "【埋め込みオブジェクト】本文埋め込みのオブジェクトです。対応しません。"; break;
                    default:
                        message = "result.statusが例外です。"; break;
                }

                // Values must follow the column order: index, selection, file name, password,
                // status, message.
                object[] objects1 = { passResults[i].indexNum, false, passResults[i].fName, passResults[i].pwd, passResults[i].passStatus, message };
                DataGridViewRow cRow = new DataGridViewRow();
                cRow.CreateCells(dataGridView1);
                cRow.SetValues(objects1);
                // The password cell is editable only for Unknown, Incorrect and ProtecteZip; every
                // other status gets a read-only cell.
                if (passResults[i].passStatus == PassResultStatus.Unknown)
                {
                    cRow.Cells[3].ReadOnly = false;
                }
                else if (passResults[i].passStatus == PassResultStatus.Incorrect)
                {
                    cRow.Cells[3].ReadOnly = false;
                }
                else if (passResults[i].passStatus == PassResultStatus.ProtecteZip)
                {
                    cRow.Cells[3].ReadOnly = false;
                }
                else cRow.Cells[3].ReadOnly = true;

                // Rows whose password is still unknown are drawn in red, matching the cases that
                // block sending.
                if (passResults[i].passStatus == PassResultStatus.Incorrect || passResults[i].passStatus == PassResultStatus.ProtecteZip)
                {
                    cRow.DefaultCellStyle.ForeColor = Color.Red;
                }
                else cRow.DefaultCellStyle.ForeColor = Color.Black;

                Rows[i] = cRow;
            }
            // Adding all rows in one call avoids adding them to the grid one by one.
            dataGridView1.Rows.AddRange(Rows);
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void pnl_body_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION tells Windows the left button went down on a
        /// title bar; the form has no border, so this lets the header drag the window.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImportAttribute("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        private void pnl_Header_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The control holds mouse capture after the button goes down; it is released first
                // so that the system can take over the drag.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, (IntPtr)HT_CAPTION, IntPtr.Zero);
            }
        }

        private void label_Header_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Same drag handling as the header panel, so dragging by the title text also moves
                // the window.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, (IntPtr)HT_CAPTION, IntPtr.Zero);
            }
        }
    }
}
