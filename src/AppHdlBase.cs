/*
 * Opens an Office document through a subclass, finds a password that opens it, and searches it for
 * every keyword, recording hits through the shared ResultHandler. AnalyzeFile drives the flow:
 * OpenWithPassword tries the candidates, SearchWord runs once per keyword, and CloseDocument
 * always follows. Subclasses copy each hit to the clipboard before calling AddDetectResult, which
 * saves that clipboard content as the result's image.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PasswordCheck
{
    /// <summary>
    /// Officeアプリで文書を開き、パスワードの確認とキーワード検索を行う共通処理
    /// </summary>
    public abstract class AppHdlBase
    {
        /// <summary>
        /// 正しいはずのないパスワード。これで開ければパスワードなし
        /// </summary>
        private static readonly string NO_PASSWORD = Guid.NewGuid().ToString();

        protected ResultHandler resultHundler;
        private Keyword keywordHundler;
        private PasswordChecker.UpdateSecondaryProgressDelegate updateSecondaryProgress;

        protected AppHdlBase(ResultHandler resultHdl, Keyword keywordHdl, PasswordChecker.UpdateSecondaryProgressDelegate updateSecondaryProgressDelegate)
        {
            resultHundler = resultHdl;
            keywordHundler = keywordHdl;
            updateSecondaryProgress = updateSecondaryProgressDelegate;
        }

        /// <summary>
        /// 未確認かパスワード不明のファイルを開いてパスワードを確認し、未検索ならキーワードを検索する
        /// </summary>
        public void AnalyzeFile(int index, List<string> passwords, bool search)
        {
            PassResult passResult = resultHundler.GetPassResults()[index];
            // Only files whose status is Undefined or Incorrect get a document here; for any other
            // status null comes back, so the file is neither reopened nor searched.
            object doc = OpenWithPassword(passResult, passwords, OpenDocument);
            if (doc == null)
            {
                return;
            }
            try
            {
                if (search && passResult.seachStatus == SeachResultStatus.Untouched)
                {
                    List<string> words = keywordHundler.GetWords();
                    for (int i = 0; i < words.Count; i++)
                    {
                        // Progress is reported before each word: with four words it goes 0, 25,
                        // 50, 75, then 100 after the loop. With no words, only 100 is reported.
                        updateSecondaryProgress?.Invoke(100 * i / words.Count);
                        SearchWord(doc, words[i], passResult.fName);
                    }
                    updateSecondaryProgress?.Invoke(100);
                    // Set only after every word is done. If SearchWord throws, the status stays
                    // Untouched, the finally block still closes the document, and the exception
                    // propagates.
                    passResult.seachStatus = SeachResultStatus.Searched;
                }
            }
            finally
            {
                CloseDocument(doc);
            }
        }

        /// <summary>
        /// クリップボードの画像を保存して検出結果に加える
        /// </summary>
        protected void AddDetectResult(string fName, string word, string position)
        {
            string imageName = resultHundler.ClipbordToImg();
            // The image flag is true only when ClipbordToImg returned a name.
            resultHundler.AddDetectResult(fName, word, -1, imageName != null, imageName, position);
        }

        /// <summary>
        /// パスワードなし、入力されたパスワード、保存済みパスワードの順に開く。開けなければnull
        /// </summary>
        internal static T OpenWithPassword<T>(PassResult passResult, List<string> passwords, Func<string, string, T> open) where T : class
        {
            if (passResult.passStatus != PassResultStatus.Undefined && passResult.passStatus != PassResultStatus.Incorrect)
            {
                return null;
            }
            string path = ThisAddIn.WORK_FOLDER_PATH + passResult.fName;
            // A freshly generated GUID is not a password any file will have, so success here means
            // the file opens without one.
            T doc = TryOpen(open, path, NO_PASSWORD);
            if (doc != null)
            {
                passResult.passStatus = PassResultStatus.NonePassword;
                return doc;
            }
            // The saved password is tried before the supplied list. Null or empty entries are
            // skipped, and the first one that opens the file is stored in pwd.
            foreach (string pw in new[] { passResult.pwd }.Concat(passwords))
            {
                if (string.IsNullOrEmpty(pw)) continue;
                doc = TryOpen(open, path, pw);
                if (doc != null)
                {
                    passResult.passStatus = PassResultStatus.Correct;
                    passResult.pwd = pw;
                    return doc;
                }
            }
            // Also reached when opening failed for any other reason, since TryOpen turns every
            // exception into null.
            passResult.passStatus = PassResultStatus.Incorrect;
            return null;
        }

        private static T TryOpen<T>(Func<string, string, T> open, string path, string password) where T : class
        {
            try
            {
                return open(path, password);
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected abstract object OpenDocument(string path, string password);

        protected abstract void SearchWord(object doc, string word, string fName);

        protected abstract void CloseDocument(object doc);

        /// <summary>
        /// アプリを終了する。次に開くときに再度起動する
        /// </summary>
        public abstract void Close();
    }
}
