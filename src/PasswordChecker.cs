/*
 * Runs a background scan over the files recorded in a ResultHandler. The scan first expands zip
 * archives and eml/msg mail files into folders beside them, adding each extracted file as a new
 * entry, and repeats until a pass adds nothing. It then hands each Office or PDF entry to a
 * per-format handler along with the stored password list. StartSearch shows a modal progress form
 * while a worker thread runs SearchTask, which reports through the four events and releases the
 * Office handlers at the end. The password list persists in user settings as one space-separated
 * string.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace PasswordCheck
{
    public class PasswordChecker
    {
        /// <summary>
        /// Candidate passwords, loaded from and saved to the "passwords" user setting; tried on
        /// encrypted zips in Unzip and passed to each format handler in SearchFiles.
        /// </summary>
        List<string> passwords;
        List<string> classificationWords;
        List<string> secretWords;
        /// <summary>
        /// Shared result store; Unzip and SearchFiles read its live list and change the entries in
        /// place.
        /// </summary>
        ResultHandler resultHundler;
        Keyword keywordHundler;
        /// <summary>
        /// Created on first need in SearchFiles and reused for later files of the same format;
        /// Close releases the Word, Excel and PowerPoint handlers.
        /// </summary>
        AppHdlWord wordHdl;
        AppHdlExcel excelHdl;
        AppHdlPowerPoint pptHdl;
        AppHdlPDF pdfHdl;
        Form_prog progressForm;

        public delegate void UpdateProgressDelegate(int percent);
        public delegate void UpdateSecondaryProgressDelegate(int percent);
        public delegate void UpdateStatusDelegate(string status);
        public delegate void CloseFormDelegate();

        /// <summary>
        /// Raised from the worker thread running SearchTask; StartSearch attaches them to the
        /// progress form only for the duration of one search.
        /// </summary>
        public event UpdateProgressDelegate UpdateProgressEvent;
        public event UpdateSecondaryProgressDelegate UpdateSecondaryProgressEvent;
        public event UpdateStatusDelegate UpdateStatusEvent;
        public event CloseFormDelegate CloseFormEvent;

        public PasswordChecker(ResultHandler resultHdl)
        {
            resultHundler = resultHdl;
            keywordHundler = new Keyword();
            string passwordStr;

            try
            {
                // A failure while reading the setting leaves the list empty rather than aborting
                // construction.
                passwordStr = PasswordCheck.Properties.Settings.Default.passwords;
            }
            catch
            {
                passwordStr = "";
            }
            // Split on single spaces, so "a  b" yields "a", "", "b" and the empty entry is
            // removed; a password containing a space would come back as two.
            passwords = new List<string>(passwordStr.Split(' '));
            passwords.RemoveAll(s => s == "");

            // These word lists are fixed here and handed to the Keyword object that every format
            // handler receives.
            classificationWords = new List<string>();
            classificationWords.Add("秘");
            classificationWords.Add("指定前秘");
            classificationWords.Add("特定秘密");
            classificationWords.Add("secret");

            secretWords = new List<string>();
            secretWords.Add("諸元");
            keywordHundler.SetWords(classificationWords, secretWords);
        }

        public void AddPassword(List<string> newPwd)
        {
            passwords.AddRange(newPwd);
            passwords.RemoveAll(s => s == "");
            // Distinct keeps the first occurrence of each password in order, e.g. [a, b, a]
            // becomes [a, b], and that list is saved back joined by spaces.
            var distinctPws = passwords.Distinct();
            passwords = distinctPws.ToList();
            PasswordCheck.Properties.Settings.Default.passwords = string.Join(" ", distinctPws);
            PasswordCheck.Properties.Settings.Default.Save();
        }

        public void ClearPassword()
        {
            passwords.Clear();
            PasswordCheck.Properties.Settings.Default.passwords = "";
            PasswordCheck.Properties.Settings.Default.Save();
        }

        public void StartSearch()
        {
            // A new form for each search; ShowDialog blocks this thread until the dialog is
            // closed, and only then are the handlers detached and the form disposed.
            progressForm = new Form_prog();
            UpdateProgressEvent += progressForm.UpdateProgress;
            UpdateSecondaryProgressEvent += progressForm.UpdateSecondaryProgress;
            UpdateStatusEvent += progressForm.UpdateStatus;
            CloseFormEvent += progressForm.CloseForm;
            // The worker runs in a single-threaded apartment, the apartment used by the CDO, ADODB
            // and Outlook COM objects that Unzip creates on it.
            Thread thread = new Thread(SearchTask);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            progressForm.ShowDialog();

            UpdateProgressEvent -= progressForm.UpdateProgress;
            UpdateSecondaryProgressEvent -= progressForm.UpdateSecondaryProgress;
            UpdateStatusEvent -= progressForm.UpdateStatus;
            CloseFormEvent -= progressForm.CloseForm;
            progressForm.Dispose();
        }

        private void SearchTask()
        {
            // 10 percent marks the expansion phase; SearchFiles spreads the remainder from 10 to
            // 100.
            UpdateProgressEvent?.Invoke(10);
            UpdateStatusEvent?.Invoke("ファイルを展開中...");
            // Each Unzip pass can find archives or mail files inside earlier ones; they are
            // appended with Undefined status, so the next pass expands them. The loop ends on the
            // first pass that adds nothing, e.g. a zip inside a zip takes three passes: outer,
            // inner, then an empty one.
            while (true)
            {
                List<PassResult> subUnziped = Unzip();

                if (subUnziped.Count > 0)
                {
                    resultHundler.AddPassResults(subUnziped);
                }
                else
                {
                    break;
                }
            }
            // Searches the full list, extracted files included; CloseFormEvent is raised before
            // Close releases the Office handlers.
            SearchFiles();
            CloseFormEvent?.Invoke();
            Close();
        }

        public List<PassResult> Unzip()
        {
            // Works on the live list: existing entries change in place, while newly extracted
            // files go into the returned list so the caller can add them with fresh indexes.
            List<PassResult> passResults = resultHundler.GetPassResults();
            List<PassResult> addPassResult = new List<PassResult>();

            for (int i = 0; i < passResults.Count(); i++)
            {
                // Only entries still Undefined or waiting on a zip password are handled; Unzipped,
                // NonePassword, Unknown and Object entries are skipped, so later passes do not
                // expand the same source again.
                if (passResults[i].passStatus != PassResultStatus.ProtecteZip && passResults[i].passStatus != PassResultStatus.Undefined)
                {
                    continue;
                }

                switch (passResults[i].fType)
                {
                    // Other and Unknown get a final status here so later passes skip them.
                    case FileType.Other:
                        passResults[i].pwd = "";
                        passResults[i].passStatus = PassResultStatus.NonePassword;
                        break;
                    case FileType.Unknown:
                        passResults[i].pwd = "";
                        passResults[i].passStatus = PassResultStatus.Unknown;
                        break;
                    // Office and PDF files stay Undefined; they are left for SearchFiles.
                    case FileType.Word:
                    case FileType.WordXML:
                    case FileType.Excel:
                    case FileType.ExcelXML:
                    case FileType.PowerPoint:
                    case FileType.PowerPointXML:
                    case FileType.Pdf:
                        break;
                    default:
                        // A zip marked ProtecteZip whose pwd has since been filled in
                        // (GridRowToResults writes it from the grid) is extracted with that
                        // password. A BadPasswordException leaves the status at ProtecteZip, so
                        // the same password is tried again on a later pass.
                        if (passResults[i].passStatus == PassResultStatus.ProtecteZip && passResults[i].pwd != "")
                        {
                            try
                            {
                                string path = ThisAddIn.WORK_FOLDER_PATH + passResults[i].fName;
                                // Extracts next to the source into a folder named after it without
                                // its extension: "a\b.zip" under the work folder goes into "a\b".
                                string dirPath = Path.GetDirectoryName(path) + "\\" + Path.GetFileNameWithoutExtension(path);
                                Directory.CreateDirectory(dirPath);

                                using (ZipFile zip1 = ZipFile.Read(path, new ReadOptions { Encoding = Encoding.GetEncoding("shift_jis") }))
                                {
                                    zip1.Password = passResults[i].pwd;
                                    zip1.ExtractAll(dirPath,ExtractExistingFileAction.OverwriteSilently);
                                }
                                // Lists every file under that folder, including any left from an
                                // earlier extraction, and strips the WORK_FOLDER_PATH prefix so
                                // each name has the same relative form as fName.
                                foreach (string file in Directory.GetFiles(dirPath, "*", SearchOption.AllDirectories))
                                {
                                    addPassResult.Add(new PassResult(file.Remove(0, ThisAddIn.WORK_FOLDER_PATH.Length), -1, "", PassResultStatus.Undefined, SeachResultStatus.Untouched, resultHundler.GetFileType(file)));
                                }
                                passResults[i].passStatus = PassResultStatus.Unzipped;
                            }
                            catch(Ionic.Zip.BadPasswordException ex)
                            {
                                Debug.WriteLine(ex.ToString());
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("パスワード付ZIP展開失敗File:" + passResults[i].fName + "\r\nサポートしない圧縮形式かファイルが破損しています。\r\n\r\n" + ex);
                                // Any other failure marks the entry Unknown so it is not attempted
                                // again.
                                passResults[i].passStatus = PassResultStatus.Unknown;
                            }
                        }                        
                        else if (passResults[i].fType == FileType.Zip)
                        {
                            try
                            {
                                string path = ThisAddIn.WORK_FOLDER_PATH + passResults[i].fName;
                                string dirPath = Path.GetDirectoryName(path) + "\\" + Path.GetFileNameWithoutExtension(path);
                                Directory.CreateDirectory(dirPath);

                                // Entry names are decoded as Shift_JIS.
                                using (Ionic.Zip.ZipFile zip1 = Ionic.Zip.ZipFile.Read(path, new ReadOptions { Encoding = Encoding.GetEncoding("shift_jis") }))
                                {
                                    // Throws before anything is written if an entry resolves
                                    // outside dirPath; the IOException is reported by the outer
                                    // catch.
                                    CheckEntryNames(zip1, dirPath);
                                    // A single encrypted entry is enough to treat the whole
                                    // archive as password-protected.
                                    bool isEncrypt = false;
                                    foreach(var item in zip1.Entries)
                                    {
                                        if (item.UsesEncryption)
                                        {
                                            isEncrypt = true;
                                            break;
                                        }

                                    }
                                    if (isEncrypt)
                                    {
                                        // Set before trying passwords, so if none of them works
                                        // the entry stays ProtecteZip with pwd empty until a
                                        // password arrives from the grid.
                                        passResults[i].passStatus = PassResultStatus.ProtecteZip;
                                        // Tries each stored password in turn; the first that
                                        // extracts without BadPasswordException is recorded in pwd
                                        // and ends the loop, and a wrong password is passed over
                                        // silently.
                                        foreach (string pw in passwords)
                                        {
                                            if (pw == "") continue;
                                            try
                                            {
                                                zip1.Password = pw;
                                                zip1.ExtractAll(dirPath, ExtractExistingFileAction.OverwriteSilently);
                                                foreach (string file in Directory.GetFiles(dirPath, "*", SearchOption.AllDirectories))
                                                {
                                                    addPassResult.Add(new PassResult(file.Remove(0, ThisAddIn.WORK_FOLDER_PATH.Length), -1, "", PassResultStatus.Undefined, SeachResultStatus.Untouched, resultHundler.GetFileType(file)));
                                                }
                                                passResults[i].pwd = pw;
                                                passResults[i].passStatus = PassResultStatus.Unzipped;
                                                break;
                                            }
                                            catch(BadPasswordException )
                                            {
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show("パスワード付ZIP展開失敗File:" + passResults[i].fName + "\r\nサポートしない圧縮形式かファイルが破損しています。\r\n\r\n" + ex);
                                                passResults[i].passStatus = PassResultStatus.Unknown;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        zip1.ExtractAll(dirPath, ExtractExistingFileAction.OverwriteSilently);
                                        foreach (string file in Directory.GetFiles(dirPath, "*", SearchOption.AllDirectories))
                                        {
                                            addPassResult.Add(new PassResult(file.Remove(0, ThisAddIn.WORK_FOLDER_PATH.Length), -1, "", PassResultStatus.Undefined, SeachResultStatus.Untouched, resultHundler.GetFileType(file)));
                                        }
                                        passResults[i].passStatus = PassResultStatus.Unzipped;
                                    }
                                    zip1.Password = passResults[i].pwd;
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Num:" + i + "\r\nFile:" + passResults[i].fName + "\r\n" + ex);
                            }
                        }
                        else if (passResults[i].fType == FileType.Eml)
                        {
                            try
                            {
                                string path = ThisAddIn.WORK_FOLDER_PATH + passResults[i].fName;
                                string dirPath = Path.GetDirectoryName(path) + "\\" + Path.GetFileNameWithoutExtension(path);
                                Directory.CreateDirectory(dirPath);

                                // The .eml file is loaded into an ADODB stream and opened as a CDO
                                // message through its "_Stream" data source, which gives access to
                                // the attachments.
                                var msg = new CDO.MessageClass();
                                ADODB.Stream stream = new ADODB.StreamClass();
                                stream.Open();
                                stream.LoadFromFile(path);
                                stream.Flush();

                                msg.DataSource.OpenObject(stream, "_Stream");
                                msg.DataSource.Save();

                                foreach (CDO.IBodyPart attachment in msg.Attachments)
                                {
                                    // Each attachment is saved into the message's folder under its
                                    // own name, with any path part removed.
                                    string savePath = AttachmentPath(dirPath, attachment.FileName);
                                    try
                                    {
                                        attachment.SaveToFile(savePath);
                                        addPassResult.Add(new PassResult(savePath.Remove(0, ThisAddIn.WORK_FOLDER_PATH.Length), -1, "",
                                            PassResultStatus.Undefined, SeachResultStatus.Untouched, resultHundler.GetFileType(savePath)));
                                    }
                                    catch (Exception)
                                    {
                                        // An attachment that cannot be saved is still listed, with
                                        // status Object, so it appears in the results but later
                                        // passes skip it.
                                        addPassResult.Add(new PassResult(savePath.Remove(0, ThisAddIn.WORK_FOLDER_PATH.Length), -1, "",
                                            PassResultStatus.Object, SeachResultStatus.Untouched, resultHundler.GetFileType(savePath)));
                                    }
                                }
                                stream.Close();
                                passResults[i].passStatus = PassResultStatus.Unzipped;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Num:" + i + "\r\nFile:" + passResults[i].fName + "\r\n" + ex);
                            }
                        }
                        else if (passResults[i].fType == FileType.Msg)
                        {
                            try
                            {
                                string path = ThisAddIn.WORK_FOLDER_PATH + passResults[i].fName;
                                string dirPath = Path.GetDirectoryName(path) + "\\" + Path.GetFileNameWithoutExtension(path);
                                Directory.CreateDirectory(dirPath);

                                // Opens the .msg or .oft file through the Outlook object model;
                                // the item is closed with olDiscard, so no changes to it are kept.
                                Outlook.Application app = new Outlook.Application();
                                Outlook.MailItem mailItem = app.CreateItemFromTemplate(path);

                                foreach (Outlook.Attachment attachment in mailItem.Attachments)
                                {
                                    string savePath = AttachmentPath(dirPath, attachment.FileName);
                                    try
                                    {
                                        attachment.SaveAsFile(savePath);
                                        addPassResult.Add(new PassResult(savePath.Remove(0, ThisAddIn.WORK_FOLDER_PATH.Length), -1, "",
                                            PassResultStatus.Undefined, SeachResultStatus.Untouched, resultHundler.GetFileType(savePath)));
                                    }
                                    catch (Exception)
                                    {
                                        addPassResult.Add(new PassResult(savePath.Remove(0, ThisAddIn.WORK_FOLDER_PATH.Length), -1, "",
                                            PassResultStatus.Object, SeachResultStatus.Untouched, resultHundler.GetFileType(savePath)));
                                    }
                                }
                                mailItem.Close(Outlook.OlInspectorClose.olDiscard);
                                passResults[i].passStatus = PassResultStatus.Unzipped;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Num:" + i + "\r\nFile:" + passResults[i].fName + "\r\n" + ex);
                            }
                        }
                        break;
                }
            }
            return addPassResult;
        }

        /// <summary>
        /// Keeps only the part of an attachment name after the last '\', '/' or ':', so the file
        /// lands directly in dirPath: "x/y\z.pdf" becomes dirPath + "\z.pdf", and a null name gives
        /// dirPath + "\".
        /// </summary>
        private static string AttachmentPath(string dirPath, string fileName)
        {
            string name = fileName ?? "";
            int sep = name.LastIndexOfAny(new[] { '\\', '/', ':' });
            if (sep >= 0)
            {
                name = name.Substring(sep + 1);
            }
            return dirPath + "\\" + name;
        }

        /// <summary>
        /// 展開先フォルダの外を指すファイル名があれば、展開する前に例外とする
        /// </summary>
        private static void CheckEntryNames(ZipFile zip, string dirPath)
        {
            // A separator is appended to the normalised root so that a sibling folder such as
            // "C:\w\ab" cannot pass the prefix test as if it were inside "C:\w\a".
            string root = Path.GetFullPath(dirPath.Replace('\\', '/')) + Path.DirectorySeparatorChar;
            foreach (ZipEntry entry in zip.Entries)
            {
                // For example, an entry named "..\x.txt" resolves to the parent of dirPath, fails
                // the ordinal prefix test and throws.
                if (!Path.GetFullPath(Path.Combine(root, entry.FileName.Replace('\\', '/'))).StartsWith(root, StringComparison.Ordinal))
                {
                    throw new IOException("展開先フォルダの外を指すファイル名が含まれています。\r\n" + entry.FileName);
                }
            }
        }

        public void SearchFiles()
        {
            List<PassResult> passResults = resultHundler.GetPassResults();
            for (int i = 0; i < passResults.Count(); i++)
            {
                // Integer progress from 10 toward 100, multiplying before dividing: with 4 files
                // and i = 2 this gives 10 + 180 / 4 = 55.
                UpdateProgressEvent?.Invoke(10 + 90 * i / passResults.Count());
                UpdateSecondaryProgressEvent?.Invoke(0);
                UpdateStatusEvent?.Invoke(i.ToString() + "/" + passResults.Count().ToString() + " " + passResults[i].fName + "を検索中...");
                // Types without a case here (Zip, Eml, Msg, Other, Unknown) are not searched; the
                // Office handlers receive the index into the shared list, and the PDF handler
                // receives the list itself.
                switch (passResults[i].fType)
                {
                    case FileType.Word:
                    case FileType.WordXML:
                        if (wordHdl == null)
                        { wordHdl = new AppHdlWord(resultHundler, keywordHundler, UpdateSecondaryProgressEvent); }
                        wordHdl.AnalyzeFile(i, passwords, true);
                        break;
                    case FileType.Excel:
                    case FileType.ExcelXML:
                        if (excelHdl == null)
                        { excelHdl = new AppHdlExcel(resultHundler, keywordHundler, UpdateSecondaryProgressEvent); }
                        excelHdl.AnalyzeFile(i, passwords, true);
                        break;
                    case FileType.PowerPoint:
                    case FileType.PowerPointXML:
                        if (pptHdl == null)
                        { pptHdl = new AppHdlPowerPoint(resultHundler, keywordHundler, UpdateSecondaryProgressEvent); }
                        pptHdl.AnalyzeFile(i, passwords, true);
                        break;
                    case FileType.Pdf:
                        if (pdfHdl == null)
                        { pdfHdl = new AppHdlPDF(); }
                        pdfHdl.AnalyzeFile(passResults, i, passwords, true);
                        break;
                }
            }
            // The final 100 is followed by a one-second pause, which keeps the finished status on
            // the form before SearchTask raises CloseFormEvent.
            UpdateProgressEvent?.Invoke(100);
            UpdateStatusEvent?.Invoke(passResults.Count().ToString() + "/" + passResults.Count().ToString() + " 検索終了");
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Releases the Word, Excel and PowerPoint handlers and drops their references so the next
        /// search creates new ones; GC.Collect forces collection of the dropped objects.
        /// </summary>
        public void Close()
        {
            if (wordHdl != null )
            {
                wordHdl.Close();
            }
            if (excelHdl != null)
            {
                excelHdl.Close();
            }
            if (pptHdl != null)
            {
                pptHdl.Close();
            }
            wordHdl = null; excelHdl = null; pptHdl = null;
            GC.Collect();
        }
    }
}
