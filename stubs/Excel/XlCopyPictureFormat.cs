// Stand-in for Excel's XlCopyPictureFormat (Microsoft.Office.Interop.Excel).
namespace Microsoft.Office.Interop.Excel
{
    public enum XlCopyPictureFormat
    {
        xlBitmap = 2
    }
}
