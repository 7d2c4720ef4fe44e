// Stand-in for Outlook's OlInspectorClose (Microsoft.Office.Interop.Outlook).
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlInspectorClose
    {
        olDiscard = 1
    }
}
