// Stand-in for Excel's XlPictureAppearance (Microsoft.Office.Interop.Excel).
namespace Microsoft.Office.Interop.Excel
{
    public enum XlPictureAppearance
    {
        xlScreen = 1
    }
}
