/*
 * Starts the stand-in QQ service once on a free port, points QQ_HOST at it before any address is
 * read, and runs every window on one UI thread that the tests share. Controls are reached and
 * clicked the way a user's clicks reach them: through their own handlers.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QQCollect.Tests
{
    /// <summary>Every test class shares the service, which stops when the last test ends.</summary>
    [CollectionDefinition("service")]
    public class Service : ICollectionFixture<Service>, IDisposable
    {
        public void Dispose()
        {
            Harness.Stop();
        }
    }

    static class Harness
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        private static Form1 form1;

        private static Process server;

        static Harness()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "qq_server.py")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "qq_server.py") + "\" --port 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            string line = server.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("QQ_HOST", line.Substring(line.IndexOf("http")));
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Runs a test body on the UI thread and rethrows what it throws.</summary>
        public static void Ui(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = e; }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static void Stop()
        {
            server.Kill();
        }

        public static void WaitFor(Func<bool> done, int seconds = 30)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>The start window, signed in and listing its groups.</summary>
        public static Form1 SignedIn()
        {
            if (form1 == null)
            {
                form1 = new Form1();
                form1.Show();
            }
            WaitFor(() => Get<ListView>(form1, "lv_quns").Items.Count > 0);
            return form1;
        }

        /// <summary>
        /// Opens a listed group as a user does, hands the window to loading while its members
        /// load, and waits for them.
        /// </summary>
        public static QQunForm Open(int index, Action<QQunForm> loading = null)
        {
            QQunForm form = Start(index);
            loading?.Invoke(form);
            WaitFor(() => !Get<Panel>(form, "pl_wait").Visible && Get<Label>(form, "lb_page").Text == "1");
            return form;
        }

        public static QQunForm Start(int index)
        {
            ListView list = Get<ListView>(SignedIn(), "lv_quns");
            list.Items[index].Selected = true;
            Raise(list, "OnItemActivate", EventArgs.Empty);
            return Application.OpenForms.OfType<QQunForm>().Last();
        }

        /// <summary>Closes each message box that opens until done holds; gives the last caption.</summary>
        public static string CloseMessages(Func<bool> done)
        {
            string caption = null;
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box != null)
                {
                    caption = box.Text;
                    box.Close();
                }
            };
            closer.Start();
            WaitFor(done);
            closer.Stop();
            return caption;
        }

        /// <summary>The member count, the current page and the page total, as shown.</summary>
        public static string[] Labels(QQunForm form)
        {
            return new[] { "lb_count", "lb_page", "lb_totalPage" }.Select(n => Get<Label>(form, n).Text).ToArray();
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object form, string control)
        {
            Raise(Get<Control>(form, control), "OnClick", EventArgs.Empty);
        }

        public static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }
    }
}
