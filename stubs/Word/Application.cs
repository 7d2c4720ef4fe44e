// Stand-in for Word's Application (Microsoft.Office.Interop.Word): opens .docx and .docm files, protected ones with
// their password. Legacy .doc files can't be read and fail to open.
namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public Documents Documents { get; } = new Documents();

        public void Quit(object SaveChanges = null)
        {
            Documents.Clear();
        }
    }
}
