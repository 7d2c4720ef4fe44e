using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Tools.Outlook;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PasswordCheck.Tests
{
    /// <summary>
    /// Loads the add-in into the Outlook stand-in once, as the example host does, and drives its screens.
    /// </summary>
    internal static class AddInHost
    {
        internal static readonly Outlook.Application App = new Outlook.Application();
        private static readonly BlockingCollection<Action> UiWork = new BlockingCollection<Action>();

        static AddInHost()
        {
            ServiceContainer services = new ServiceContainer();
            services.AddService(typeof(Outlook.Application), App);
            new ThisAddIn(new Factory(), services).InitializeAddIn();
            Thread ui = new Thread(() =>
            {
                foreach (Action action in UiWork.GetConsumingEnumerable()) action();
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        internal static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        /// <summary>
        /// Runs on the one UI thread, as Outlook's (Mono posts the continuations of async code to the first thread that showed a form).
        /// </summary>
        internal static void Sta(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                UiWork.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                if (!done.Wait(TimeSpan.FromSeconds(90))) throw new TimeoutException("the screen did not close");
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Sends a mail with the given data files. Each step acts on the screen on top once the check has stopped;
        /// returns the mails that went out once the expected number did (the audit notice is sent in the background).
        /// </summary>
        internal static List<Outlook.MailItem> Send(int expectedMails, string[] files, params Action<Form>[] steps)
        {
            List<Outlook.MailItem> sent = new List<Outlook.MailItem>();
            Outlook.ApplicationEvents_11_ItemSendEventHandler record = (object item, ref bool cancel) =>
            {
                if (!cancel) sent.Add((Outlook.MailItem)item);
            };
            App.ItemSend += record;
            try
            {
                Sta(() =>
                {
                    Outlook.MailItem mail = (Outlook.MailItem)App.CreateItem(Outlook.OlItemType.olMailItem);
                    mail.Subject = "件名";
                    mail.SenderEmailAddress = "user@example.com";
                    foreach (string file in files) mail.Attachments.Add(Data(file));
                    int next = 0;
                    DateTime idleSince = DateTime.MaxValue;
                    Exception failure = null;
                    List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();
                    void Watch()
                    {
                        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                        timer.Tick += (sender, e) =>
                        {
                            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                            // a screen is idle once none of its own code runs, even where one of its dialogs has just closed
                            if (top == null || top is Form_prog || new StackTrace().GetFrames().Any(f => f.GetMethod().DeclaringType == top.GetType())) return;
                            try
                            {
                                if (next < steps.Length)
                                {
                                    Action<Form> step = steps[next++];
                                    // Mono does not tick a timer again while its Tick runs: a dialog the step opens needs a timer of its own
                                    Watch();
                                    step(top);
                                }
                                else if (idleSince == DateTime.MaxValue) idleSince = DateTime.Now;
                                else if (DateTime.Now - idleSince > TimeSpan.FromSeconds(5)) throw new TimeoutException(top.Name + " is still open");
                            }
                            catch (Exception ex)
                            {
                                failure = failure ?? ex;
                                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList()) form.Close();
                            }
                        };
                        timers.Add(timer);
                        timer.Start();
                    }
                    Watch();
                    mail.Send();
                    for (DateTime until = DateTime.Now.AddSeconds(20); sent.Count < expectedMails && DateTime.Now < until;)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    timers.ForEach(timer => timer.Dispose());
                    if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
                });
            }
            finally
            {
                App.ItemSend -= record;
            }
            Assert.Equal(expectedMails, sent.Count);
            return sent;
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        internal static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        /// <summary>The check screen's rows as "file|password|message", folders written with "/".</summary>
        internal static List<string> Rows(Form resultForm)
        {
            return Field<DataGridView>(resultForm, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(row => ((string)row.Cells[2].Value).Replace('\\', '/') + "|" + row.Cells[3].Value + "|" + row.Cells[5].Value).ToList();
        }

        /// <summary>Does in the check screen's grid what a user does: types into the password cell or ticks the row.</summary>
        internal static void SetCell(Form resultForm, string file, int column, object value)
        {
            Field<DataGridView>(resultForm, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .Single(row => (string)row.Cells[2].Value == file).Cells[column].Value = value;
        }

        /// <summary>A new check of the given data files, copied into the work folder as ResultForm saves attachments.</summary>
        internal static ResultHandler NewCheck(out PasswordChecker checker, params string[] files)
        {
            if (Directory.Exists(ThisAddIn.WORK_FOLDER_PATH)) Directory.Delete(ThisAddIn.WORK_FOLDER_PATH, true);
            Directory.CreateDirectory(ThisAddIn.WORK_FOLDER_PATH);
            ResultHandler results = new ResultHandler();
            foreach (string file in files)
            {
                File.Copy(Data(file), ThisAddIn.WORK_FOLDER_PATH + file);
                results.AddPassResult(file);
            }
            checker = new PasswordChecker(results);
            return results;
        }

        internal static string Statuses(ResultHandler results)
        {
            return string.Join(" ", results.GetPassResults().Select(r => r.fName.Replace('\\', '/') + ":" + r.passStatus + (r.pwd == "" ? "" : "=" + r.pwd)));
        }
    }
}
