/*
 * Two plain record types: PassResult holds one file's state (index, name, password, password
 * status, search status, file type), and DetectResult holds one keyword hit with an optional image
 * name and position text. PasswordChecker updates PassResult entries in place as it expands and
 * searches files. Both constructors default the index to -1. ResultHandler.AddPassResults replaces
 * a PassResult's index with its own counter, and AddDetectResult passes its counter in.
 */
namespace PasswordCheck
{
    public class PassResult
    {
        public int indexNum;
        public string fName;
        public string pwd;
        public PassResultStatus passStatus;
        public FileType fType;
        public SeachResultStatus seachStatus;

        public PassResult(
            string fileName,
            int Num = -1,
            string password = "",
            PassResultStatus rStatus = PassResultStatus.Undefined,
            SeachResultStatus sStatus = SeachResultStatus.Untouched,
            FileType type = FileType.Unknown)
        {
            indexNum = Num;
            fName = fileName;
            pwd = password;
            passStatus = rStatus;
            seachStatus = sStatus;
            fType = type;
        }
    }

    public class DetectResult
    {
        public int indexNum;
        public string fName;
        public string kword;
        public string imgName;
        public string pStr;
        public bool imgEx;

        public DetectResult(
            string fileName = "",
            string keyword = "",
            int Num = -1,
            bool imgExist = false,
            string imageName = "",
            string positionStr = "")
        {
            indexNum = Num;
            fName = fileName;
            kword = keyword;
            imgName = imageName;
            pStr = positionStr;
            imgEx = imgExist;
        }
    }
}
