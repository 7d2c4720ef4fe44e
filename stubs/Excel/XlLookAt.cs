// Stand-in for Excel's XlLookAt (Microsoft.Office.Interop.Excel).
namespace Microsoft.Office.Interop.Excel
{
    public enum XlLookAt
    {
        xlPart = 2
    }
}
