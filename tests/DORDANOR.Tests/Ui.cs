using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DORDANOR.Public;
using DORDANOR.Server;
using DORDANOR.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DORDANOR.Tests
{
    /// <summary>
    /// Starts the server stand-in in-process on the address of the test App.config.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public ServerFixture()
        {
            ServerHost.Start(ConfigHelper.GetValue("ServerAddress"));
        }

        public void Dispose()
        {
            ServerHost.Stop();
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    /// <summary>
    /// Drives WinForms on the test thread: shows controls, pumps messages, raises events and
    /// closes the message boxes that open meanwhile.
    /// </summary>
    public static class Ui
    {
        public static bool Pump(Func<bool> until, int timeoutMs = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static Form Show(Control control)
        {
            Form form = new Form { Width = 1000, Height = 700 };
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).First();
        }

        /// <summary>
        /// Calls a protected On... method, as the control does when the user acts.
        /// </summary>
        public static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null)
                .Invoke(target, new object[] { e });
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        public static void Key(Control control, Keys key)
        {
            Raise(control, "OnKeyDown", new KeyEventArgs(key));
        }

        /// <summary>
        /// Runs the action and pumps until the expected number of message boxes have opened, each
        /// closed at once (a box with a Cancel button so answers Cancel). Returns their texts.
        /// </summary>
        public static List<string> Messages(Action action, int expected = 1, int timeoutMs = 10000)
        {
            List<string> messages = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (MessageBoxForm box in Application.OpenForms.OfType<MessageBoxForm>().ToList())
                {
                    messages.Add(box.Controls.OfType<Label>().First().Text);
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
                Pump(() => expected > 0 && messages.Count >= expected, timeoutMs);
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        /// <summary>
        /// Runs open, which shows a modal dialog of type T, and hands the dialog to act once it
        /// shows; act must close it.
        /// </summary>
        public static void Dialog<T>(Action open, Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    act(dialog);
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        public static bool WaitFormOpen()
        {
            return Application.OpenForms.Cast<Form>().Any(f => f.Controls.OfType<Label>().Any(l => l.Text == "正在处理，请稍候……"));
        }

        /// <summary>
        /// The number of lines of the error log beside the tests that match the pattern; by default
        /// the first line of each entry.
        /// </summary>
        public static int LogEntries(string pattern = @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d \[")
        {
            string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.log");
            if (!System.IO.File.Exists(path))
            {
                return 0;
            }
            // Shared for writing, so that a control logging meanwhile is not refused the file.
            using (var reader = new System.IO.StreamReader(new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite)))
            {
                return reader.ReadToEnd().Split('\n').Count(l => Regex.IsMatch(l, pattern));
            }
        }

        public static void Login(string loginName = "admin", string pwd = "admin123")
        {
            bool ok = false;
            List<string> messages = Messages(() => ok = UserLoginMsg.UserLogin(loginName, pwd), 0, 0);
            Assert.True(ok, "login refused: " + string.Join(" ", messages));
        }
    }
}
