/*
 * Holds the in-memory lists of per-file PassResults and keyword DetectResults, numbering each with
 * its own counter, and maps file extensions to FileType. GetPassResults returns the live list, so
 * the entries PasswordChecker edits and the ones AddPassResults appends are the same shared state.
 * GridRowToResults copies a password from a grid row back into the matching entry, and
 * ClipbordToImg saves clipboard images under numbered names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace PasswordCheck
{
    public class ResultHandler
    {
        int passIndexNum;
        int detectIndexNum;
        int imageNum;
        List<PassResult> passResults;
        List<DetectResult> detectResults;

        public ResultHandler()
        {
            passIndexNum = 0;
            detectIndexNum = 0;
            imageNum = 0;
            passResults = new List<PassResult>();
            detectResults = new List<DetectResult>();
        }

        public void AddPassResult(
            string fileName,
            int Num = -1,
            string password = "",
            PassResultStatus rStatus = PassResultStatus.Undefined,
            SeachResultStatus sStatus = SeachResultStatus.Untouched,
            FileType type = FileType.Unknown)
        {
            List<PassResult> addList = new List<PassResult>();
            // The stored type comes from GetFileType on the name, and the index is assigned in
            // AddPassResults.
            addList.Add(new PassResult(fileName, passIndexNum, password, rStatus, sStatus, GetFileType(fileName)));
            AddPassResults(addList);
        }

        public void AddPassResults(List<PassResult> addList)
        {
            foreach (PassResult item in addList)
            {
                // Numbering continues across calls and overwrites any index the item had: adding 2
                // items and then 3 gives 0, 1 and then 2, 3, 4.
                item.indexNum = passIndexNum;
                passResults.Add(item);
                passIndexNum++;
            }
        }

        public void AddDetectResult(string fileName="", string keyword="", int Num=-1, bool imgExist=false, string imageName="", string positionStr="")
        {
            try
            {
                detectResults.Add(new DetectResult(fileName, keyword, detectIndexNum, imgExist, imageName, positionStr));
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // The counter advances even when the add throws, so a failed add leaves a gap in the
            // numbering.
            detectIndexNum++;
        }

        public List<PassResult> GetPassResults()
        {
            return passResults;
        }

        public List<DetectResult> GetDetectResults()
        {
            return detectResults;
        }

        public void GridRowToResults(DataGridViewRow row)
        {
            for (int i = 0; i < passResults.Count; i++)
            {
                // Expects column 0 to hold the index as an Int32 and column 3 the password as a
                // string; a cell of another type makes the cast throw.
                if (passResults[i].indexNum == (Int32)row.Cells[0].Value)
                {
                    passResults[i].pwd = (string)row.Cells[3].Value;
                }
            }
        }

        public FileType GetFileType(string fName)
        {
            // Lowercased first, so ".DOCX" maps to WordXML; a name without an extension gives ""
            // and falls through to Unknown.
            string ext = System.IO.Path.GetExtension(fName).ToLower();
            switch (ext)
            {
                case ".doc":
                    return FileType.Word;
                case ".docx":
                case ".docm":
                    return FileType.WordXML;
                case ".xls":
                    return FileType.Excel;
                case ".xlsx":
                case ".xlsm":
                case ".xlsb":
                    return FileType.ExcelXML;
                case ".ppt":
                    return FileType.PowerPoint;
                case ".pptx":
                case ".pptm":
                    return FileType.PowerPointXML;
                case ".pdf":
                    return FileType.Pdf;
                case ".zip":
                    return FileType.Zip;
                case ".eml":
                    return FileType.Eml;
                case ".msg":
                case ".oft":
                    return FileType.Msg;
                case ".png":
                case ".jpeg":
                case ".jpg":
                case ".bmp":
                case ".txt":
                case ".vbs":
                case ".ps1":
                case ".exe":
                case ".com":
                case ".dll":
                case ".lnk":
                case ".rtf":
                case ".vsto":
                case ".xml":
                case ".config":
                case ".manifest":
                case ".pdb":
                    // Unzip gives Other entries the NonePassword status and Unknown entries the
                    // Unknown status, and SearchFiles has no handler for either.
                    return FileType.Other;
            }
            return FileType.Unknown;
        }

        public string ClipbordToImg()
        {
            // The counter advances only after a successful save, so a failed or empty attempt
            // reuses the same name next time.
            string imageName = "SaveImg" + imageNum.ToString() + ".png";

            try
            {
                IDataObject iData = Clipboard.GetDataObject();
                if (iData == null)
                {
                    return null;
                }
                // A clipboard holding no formats at all yields null without attempting to read an
                // image.
                if (iData.GetFormats().Length == 0)
                {
                    return null;
                }

                using (Image image = Clipboard.GetImage())
                {
                    if (image == null)
                    {
                        return null;
                    }
                    image.Save(ThisAddIn.WORK_FOLDER_PATH + imageName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }

            imageNum++;
            return imageName;
        }
    }
}
