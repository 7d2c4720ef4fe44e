// Stand-in for Outlook's OlMailRecipientType (Microsoft.Office.Interop.Outlook).
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlMailRecipientType
    {
        olTo = 1
    }
}
