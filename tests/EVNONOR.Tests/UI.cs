using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms are created and pumped on the test's own thread; one window at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVNONOR.Tests
{
    /// <summary>
    /// Drives Form1 as a user does: its private controls and handlers are reached by reflection,
    /// and message boxes are answered from a WinForms timer while they are open.
    /// </summary>
    internal static class UI
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>A proxy address where nothing listens: the draws download fails at once.</summary>
        public static readonly IWebProxy NoServer = new WebProxy("http://127.0.0.1:1/");

        /// <summary>The repository's stubs/ folder; the Windows folder setting points there.</summary>
        public static readonly string Stubs = FindStubs();

        private static Lazy<IWebProxy> drawsServer = new Lazy<IWebProxy>(StartDrawsServer);

        /// <summary>The draws server stand-in, started once for the test run, as a proxy.</summary>
        public static IWebProxy DrawsServer
        {
            get { return drawsServer.Value; }
        }

        private static string FindStubs()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "EVNONOR.sln")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            string stubs = Path.Combine(dir, "stubs");
            Environment.SetEnvironmentVariable("windir", stubs);
            return stubs;
        }

        private static IWebProxy StartDrawsServer()
        {
            ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs, "draws_server.py") + "\" 0");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            Process server = Process.Start(info);
            AppDomain.CurrentDomain.ProcessExit += delegate { server.Kill(); };
            return new WebProxy("http://127.0.0.1:" + server.StandardOutput.ReadLine().Trim() + "/");
        }

        private static FieldInfo Field(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, Any) == null)
            {
                type = type.BaseType;
            }
            return type.GetField(name, Any);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)Field(owner, name).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            Field(owner, name).SetValue(owner, value);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, Any).Invoke(owner, args);
        }

        /// <summary>
        /// Creates Form1 and shows it. Load runs inside Show, including the welcome dialog, which
        /// must close by itself. Draws come through the given proxy (none by default).
        /// </summary>
        public static Form1 Open(IWebProxy draws = null)
        {
            WebRequest.DefaultWebProxy = draws ?? NoServer;
            Environment.SetEnvironmentVariable("windir", Stubs);
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Pumps the message loop until done holds, for at most the given seconds.</summary>
        public static void WaitFor(Func<bool> done, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>Opens Form1, runs test on it and closes it again.</summary>
        public static void With(Action<Form1> test, IWebProxy draws = null)
        {
            Form1 form = Open(draws);
            try
            {
                test(form);
            }
            finally
            {
                Get<Timer>(form, "timer1").Enabled = false;
                form.Dispose();
            }
        }

        /// <summary>
        /// Runs action and answers every message box it opens with answer. Returns each box as
        /// "caption|text".
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            List<string> shown = new List<string>();
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
                    {
                        shown.Add(f.Text + "|" + Get<string>(f, "msgbox_text"));
                        f.DialogResult = answer;
                        break;
                    }
                }
            };
            t.Start();
            try
            {
                action();
            }
            finally
            {
                t.Dispose();
            }
            return shown;
        }

        /// <summary>Runs action and answers the file dialog it opens with path.</summary>
        public static void ChooseFile(FileDialog dialog, string path, Action action)
        {
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                Form shown = Get<Form>(dialog, "form");
                if (shown != null && shown.Visible)
                {
                    t.Stop();
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                    Get<Button>(dialog, "openSaveButton").PerformClick();
                }
            };
            t.Start();
            try
            {
                action();
            }
            finally
            {
                t.Dispose();
            }
        }

        /// <summary>Clicks ball number n (from 1) on the 备选号码 panel, or on the 定胆号码 panel.</summary>
        public static void Ball(Form1 form, int n, bool key = false)
        {
            PictureBox ball = Get<PictureBox[,]>(form, "picBox")[key ? 2 : 0, n - 1];
            typeof(Control).GetMethod("OnClick", Any).Invoke(ball, new object[] { EventArgs.Empty });
        }

        public static void Balls(Form1 form, params int[] numbers)
        {
            foreach (int n in numbers)
            {
                Ball(form, n);
            }
        }

        /// <summary>The tickets of the 计算结果 list, in its order.</summary>
        public static List<string> Results(Form1 form)
        {
            List<string> list = new List<string>();
            foreach (ListViewItem item in Get<ListView>(form, "vwResults").Items)
            {
                list.Add(item.SubItems[1].Text);
            }
            return list;
        }

        /// <summary>The numbers of a ticket such as "01,05,07,09,12,15,18".</summary>
        public static int[] Numbers(string ticket)
        {
            return Array.ConvertAll(ticket.Split(','), int.Parse);
        }

        public static List<string> Items(ComboBox box)
        {
            List<string> list = new List<string>();
            foreach (object o in box.Items)
            {
                list.Add(o.ToString());
            }
            return list;
        }
    }
}
