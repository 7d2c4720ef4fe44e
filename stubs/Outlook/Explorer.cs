// Stand-in for Outlook's Explorer window (Microsoft.Office.Interop.Outlook); the add-in only names the type.
namespace Microsoft.Office.Interop.Outlook
{
    public class Explorer
    {
    }
}
