// Stand-in for Outlook's MailItem (Microsoft.Office.Interop.Outlook). Send raises the application's ItemSend and,
// unless a handler cancelled it, "sends" the mail by printing it to standard output.
using System;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public class MailItem
    {
        private readonly Application application;

        internal MailItem(Application application)
        {
            this.application = application;
        }

        public Attachments Attachments { get; } = new Attachments();

        public Recipients Recipients { get; } = new Recipients();

        public PropertyAccessor PropertyAccessor { get; } = new PropertyAccessor();

        public string Subject { get; set; } = "";

        public string Body { get; set; } = "";

        public OlBodyFormat BodyFormat { get; set; }

        public string SenderEmailAddress { get; set; } = "";

        // An item held in memory keeps nothing open: discarding it leaves nothing to do.
        public void Close(OlInspectorClose SaveMode)
        {
        }

        public void Send()
        {
            bool cancel = false;
            application.OnItemSend(this, ref cancel);
            if (cancel)
            {
                return;
            }
            Console.WriteLine("=== 送信: " + Subject);
            Console.WriteLine("From: " + SenderEmailAddress);
            Console.WriteLine("To: " + string.Join(", ", Recipients.Select(r => r.Address)));
            Console.WriteLine("Attachments: " + string.Join(", ", Attachments.Cast<Attachment>().Select(a => a.FileName)));
            foreach (var property in PropertyAccessor.Properties)
            {
                Console.WriteLine("Property " + property.Key + ": " + property.Value);
            }
            Console.WriteLine(Body);
            Console.WriteLine("=== 送信終了");
        }
    }
}
