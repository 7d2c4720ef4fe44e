// The host's part, as Outlook and the VSTO runtime play it: loads the add-in, sends one mail with the files
// given on the command line, keeps the message loop running a few seconds (for the audit notice sent in the
// background), then unloads the add-in.
// Usage: OutlookHost.exe SUBJECT [FILE ...]
using System;
using System.ComponentModel.Design;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Tools.Outlook;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            Outlook.Application app = new Outlook.Application();
            ServiceContainer services = new ServiceContainer();
            services.AddService(typeof(Outlook.Application), app);
            PasswordCheck.ThisAddIn addIn = new PasswordCheck.ThisAddIn(new Factory(), services);
            addIn.InitializeAddIn();

            Outlook.MailItem mail = (Outlook.MailItem)app.CreateItem(Outlook.OlItemType.olMailItem);
            mail.Subject = args.FirstOrDefault() ?? "";
            mail.SenderEmailAddress = "user@example.com";
            mail.Recipients.Add("partner@example.com");
            foreach (string file in args.Skip(1))
            {
                mail.Attachments.Add(file);
            }
            app.ItemSend += (object item, ref bool cancel) =>
            {
                if (cancel) Console.WriteLine("送信を取り消しました: " + ((Outlook.MailItem)item).Subject);
            };
            mail.Send();

            Timer timer = new Timer { Interval = 5000 };
            timer.Tick += (sender, e) => Application.ExitThread();
            timer.Start();
            Application.Run();
            addIn.ShutdownAddIn();
        }
    }
}
