using System;
using System.Collections.Generic;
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

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, Any).SetValue(owner, value);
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
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Close(Form1 form)
        {
            Get<Timer>(form, "timer1").Enabled = false;
            form.Dispose();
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
