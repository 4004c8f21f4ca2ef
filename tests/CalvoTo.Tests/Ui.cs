using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using CalvoTo.Entity;
using CalvoTo.Util.Entity;
using Xunit;

// The tests share the gateway, the registry and the program's settings: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalvoTo.Tests
{
    // Drives the program's windows as a user would.
    static class Ui
    {
        public const string User = "2020308010101";
        public const string Password = "cau2020";

        // Runs a test on a thread of its own, whose timers end with it, and closes the windows that it leaves open.
        public static void Run(Action test)
        {
            Exception failure = null;
            // WinForms needs an STA thread. Forms timers made on it stop ticking when it ends.
            Thread thread = new Thread(() =>
            {
                try
                {
                    test();
                }
                catch (Exception e)
                {
                    // Caught so the windows below are still disposed. It is rethrown on the
                    // caller's thread through ExceptionDispatchInfo, which keeps the original
                    // stack trace.
                    failure = e;
                }
                // Copied first, because disposing a form removes it from OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        // The program's settings as at a new start, the saved account in a file of the test's.
        public static void Fresh(string user = null, string password = null)
        {
            ConfigManager.configFilePath = Path.Combine(Path.GetTempPath(), "calvoto-tests-config.ini");
            // These flags are static and the constructor only sets them true, so each start must
            // clear them first.
            ConfigManager.savePassword = ConfigManager.startWithWindows = ConfigManager.autoConnect = ConfigManager.exitAfterConnect = false;
            // File.Delete does not throw for a missing file.
            File.Delete(ConfigManager.configFilePath);
            if (user != null)
            {
                ConfigManager.SaveAccount(new Account { User = user, Password = password });
            }
        }

        // Starts the main window as a new start of the program would.
        public static DALVOLORLogin Start(string user = null, string password = null)
        {
            Fresh(user, password);
            DALVOLORLogin login = new DALVOLORLogin();
            login.Show();
            // Lets the Load and Shown handlers, such as the automatic connect, run.
            Pump(300);
            return login;
        }

        // Types into the account and password fields.
        public static void Type(DALVOLORLogin login, string user, string password)
        {
            Get<TextBox>(login, "textBoxUserID").Text = user;
            Get<TextBox>(login, "textBoxPassword").Text = password;
        }

        public static T Get<T>(Form form, string name)
        {
            // Controls are private fields; a name with no such field gives null here and GetValue
            // then throws.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Clicks a button, box or menu item of the form; returns what the message boxes and dialogs that it opens say, answering each.
        public static List<string> Click(Form form, string name, DialogResult answer = DialogResult.OK)
        {
            object item = Get<object>(form, name);
            // OnClick is protected, so it is reached through reflection; it raises Click as a real
            // click does.
            MethodInfo onClick = item.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null);
            return Answer(() => onClick.Invoke(item, new object[] { EventArgs.Empty }), answer);
        }

        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> said = new List<string>();
            // A modal dialog blocks action, but this timer still ticks in the dialog's message
            // loop every 100 ms, recording the dialog and answering it. Setting DialogResult
            // closes a modal form.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Message boxes keep their text in a private msgbox_text field; other dialogs
                    // give their controls' texts joined by newlines.
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    said.Add(text != null ? (string)text.GetValue(dialog) : string.Join("\n", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                    dialog.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposed so it cannot answer dialogs opened after this call.
                timer.Dispose();
            }
            return said;
        }

        public static List<Form> Open<T>()
        {
            return Application.OpenForms.OfType<T>().Cast<Form>().ToList();
        }

        // Lets the windows work for a while, as the program's message loop would.
        public static void Pump(int milliseconds)
        {
            // The test thread runs no Application.Run loop, so timers and events fire only while
            // this calls DoEvents.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
