// Stand-in for Outlook's OlBodyFormat (Microsoft.Office.Interop.Outlook).
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlBodyFormat
    {
        olFormatPlain = 1
    }
}
