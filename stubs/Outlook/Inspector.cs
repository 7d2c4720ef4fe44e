// Stand-in for Outlook's Inspector window (Microsoft.Office.Interop.Outlook); the add-in only names the type.
namespace Microsoft.Office.Interop.Outlook
{
    public class Inspector
    {
    }
}
