/*
 * Checks outgoing mail that has attachments before Outlook sends it. Startup subscribes to the
 * application's ItemSend and Shutdown removes the handler. Each send of a mail item with
 * attachments opens ResultForm as a modal dialog, and the mail leaves only when the dialog returns
 * OK.
 */
using System.IO;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace PasswordCheck
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// 添付ファイルを保存する作業フォルダ(末尾に区切り文字を含む)
        /// </summary>
        public static readonly string WORK_FOLDER_PATH = Path.GetTempPath() + "PasswordCheck" + Path.DirectorySeparatorChar;

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            Application.ItemSend += Application_ItemSend;
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
            // Removing the handler on shutdown stops sends from reaching this add-in once it
            // unloads.
            Application.ItemSend -= Application_ItemSend;
        }

        /// <summary>
        /// 添付ファイルのあるメールは送信前にチェック画面を表示し、送信が押されたときだけ送信する
        /// </summary>
        private void Application_ItemSend(object Item, ref bool Cancel)
        {
            Outlook.MailItem mail = Item as Outlook.MailItem;
            if (mail == null || mail.Attachments.Count == 0)
            {
                return;
            }
            using (ResultForm form = new ResultForm(Application, mail))
            {
                // Cancel, closing the window or any result other than OK blocks the send, and the
                // form is disposed either way.
                Cancel = form.ShowDialog() != DialogResult.OK;
            }
        }

        #region VSTO で生成されたコード

        /// <summary>
        /// デザイナーのサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }

        #endregion
    }
}
