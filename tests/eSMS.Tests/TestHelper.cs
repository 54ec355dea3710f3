using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program keeps its data in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eSMS.Tests
{
    static class TestHelper
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Gives the test a new, empty application-data folder and the program's first-start data.
        /// </summary>
        public static string Reset()
        {
            string dir = Path.Combine(Path.GetTempPath(), "eSMS.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dir);
            eSMSData.smsList.Clear();
            eSMSData.routingList = new List<Route>();
            eSMSData.carrierList = new List<Carrier>();
            eSMSData.eSMSSettings.Clear();
            eSMSData.GeneralOptions = new GeneralOptions();
            return dir;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        /// <summary>
        /// Calls a menu handler of the form, as a click on the menu item does.
        /// </summary>
        public static void ClickMenu(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
            // A dialog that the handler did not open is not waited for by the next one.
            if (pending != null)
                pending.Dispose();
            pending = null;
            Exception E = dialogFailure;
            dialogFailure = null;
            if (E != null)
                throw new Exception("in the dialog: " + E.Message, E);
        }

        static Timer pending;
        static Exception dialogFailure;

        public static void Press(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Runs the action on the dialog that the caller's ShowDialog opens next, from a timer
        /// that ticks inside the dialog's own message loop.
        /// </summary>
        public static void WhenShown(Func<Form, bool> isDialog, Action<Form> action)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && isDialog(f));
                if (dialog == null)
                    return;
                timer.Stop();
                // A failure is kept for the test to throw, and the dialog closed, since an
                // exception inside the message loop would open Mono's error window instead.
                try
                {
                    action(dialog);
                }
                catch (Exception E)
                {
                    dialogFailure = E;
                    dialog.Close();
                }
            };
            timer.Start();
            pending = timer;
        }

        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            WhenShown(f => f is T, f => action((T)f));
        }

        /// <summary>
        /// Answers the next Mono file dialog with the path, as a user typing it and pressing the
        /// dialog's Open or Save button.
        /// </summary>
        public static void AnswerFileDialog(string path)
        {
            WhenShown(f => f.GetType().Name == "DialogForm", f =>
            {
                object dialog = f.GetType().GetField("owner", Any).GetValue(f);
                FieldInfo name = typeof(FileDialog).GetField("fileNameComboBox", Any);
                ((ComboBox)name.GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog)).PerformClick();
            });
        }

        /// <summary>
        /// Pumps the message loop until the condition holds, as the program's own loop would.
        /// </summary>
        public static void PumpUntil(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static smsObject Sms(int id, string phone, string sender, string message)
        {
            smsObject SO = new smsObject(id);
            SO.phone = phone;
            SO.sender = sender;
            SO.message = message;
            return SO;
        }
    }
}
