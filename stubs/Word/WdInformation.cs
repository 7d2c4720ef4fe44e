// Stand-in for Word's WdInformation (Microsoft.Office.Interop.Word).
namespace Microsoft.Office.Interop.Word
{
    public enum WdInformation
    {
        wdActiveEndPageNumber = 3
    }
}
