// Stand-in for Outlook's NameSpace (Microsoft.Office.Interop.Outlook): the signed-in user.
namespace Microsoft.Office.Interop.Outlook
{
    public class NameSpace
    {
        public Recipient CurrentUser { get; } = new Recipient();
    }
}
