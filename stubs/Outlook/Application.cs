// Stand-in for Outlook's Application (Microsoft.Office.Interop.Outlook): raises ItemSend for the mails it sends,
// creates mail items and reads a real .msg file (through MsgReader) for CreateItemFromTemplate.
using MsgReader.Outlook;

namespace Microsoft.Office.Interop.Outlook
{
    public class Application
    {
        public event ApplicationEvents_11_ItemSendEventHandler ItemSend;

        public NameSpace Session { get; } = new NameSpace();

        public object CreateItem(OlItemType ItemType)
        {
            return new MailItem(this);
        }

        public MailItem CreateItemFromTemplate(string TemplatePath, object InFolder = null)
        {
            MailItem mail = new MailItem(this);
            using (Storage.Message message = new Storage.Message(TemplatePath))
            {
                mail.Subject = message.Subject ?? "";
                mail.Body = message.BodyText ?? "";
                foreach (object attachment in message.Attachments)
                {
                    if (attachment is Storage.Attachment file)
                    {
                        mail.Attachments.Add(file.FileName, file.Data);
                    }
                }
            }
            return mail;
        }

        internal void OnItemSend(object Item, ref bool Cancel)
        {
            ItemSend?.Invoke(Item, ref Cancel);
        }
    }
}
