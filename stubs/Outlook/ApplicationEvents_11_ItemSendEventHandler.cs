// Stand-in for Outlook's ItemSend event handler type (Microsoft.Office.Interop.Outlook).
namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ApplicationEvents_11_ItemSendEventHandler(object Item, ref bool Cancel);
}
