/*
 * Drives a loaded Form1 through UI.With and checks the 付费软件 tab: the machine code and serial it
 * shows, the answers to wrong activation codes, and what a saved code file in the start folder
 * does at load. The machine code is filled either when the tab is entered or when timer tick 100
 * is reached, and the tests check both routes. Only the test that needs lorvitra1177.sn writes it,
 * and its finally block deletes it, so the other tests start without one.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EVNONOR.Tests
{
    /// <summary>
    /// The 付费软件 tab. No activation code is ever made here: every code tried is a wrong one.
    /// </summary>
    public class ActivationTests
    {
        private static void EnterTab(Form1 form)
        {
            TabControl tabs = UI.Get<TabControl>(form, "tbFilters");
            tabs.Focus();
            tabs.SelectedTab = UI.Get<TabPage>(form, "tabPage16");
            // Lets the tab's Enter handler run before the test reads the text boxes.
            Application.DoEvents();
        }

        [Fact]
        public void TabShowsMachineCodeAndSerialAndRefusesWrongCodes()
        {
            UI.With(form =>
            {
                EnterTab(form);
                Assert.Matches("^[0-9a-f]{32}$", UI.Get<TextBox>(form, "txtMachine").Text);
                Assert.StartsWith("lorvitra-", UI.Get<TextBox>(form, "txtSerial").Text);

                TextBox password = UI.Get<TextBox>(form, "txtPassword");
                Button certify = UI.Get<Button>(form, "btCertify");
                password.Text = "123";
                Assert.Equal(new[] { "错误|软件验证码错误!\n请联系星河获得正式版本的软件验证码。" },
                    UI.Answer(DialogResult.OK, certify.PerformClick));
                Assert.Equal("123", password.Text);
                // Text that was not verified shows none of the paid columns.
                foreach (string page in new[] { "tabPage2", "tabPage3", "tabPage5" })
                {
                    // Each Enter handler rebuilds its list, and a single subitem per row means
                    // only the value column was added.
                    UI.Call(form, page + "_Enter", form, System.EventArgs.Empty);
                }
                foreach (string list in new[] { "vwFilterSum", "vwFilterOdd", "vwFilterGroupOdd" })
                {
                    Assert.Single(UI.Get<ListView>(form, list).Items[0].SubItems);
                }

                password.Text = new string('0', 32);
                Assert.Equal(new[] { "错误|软件验证错误！" }, UI.Answer(DialogResult.OK, certify.PerformClick));
                // A 32-character code gets a different message from the short one and is cleared,
                // where the short one was kept.
                Assert.Equal("", password.Text);
                Assert.True(certify.Enabled);
                Assert.False(File.Exists(Path.Combine(Application.StartupPath, "lorvitra1177.sn")));
            });
        }

        [Fact]
        public void WrongSavedCodeLeavesTheFormUnactivatedAtStart()
        {
            string sn = Path.Combine(Application.StartupPath, "lorvitra1177.sn");
            File.WriteAllText(sn, new string('a', 32));
            try
            {
                UI.With(form =>
                {
                    Assert.Matches("^[0-9a-f]{32}$", UI.Get<TextBox>(form, "txtMachine").Text);
                    Assert.Equal("", UI.Get<TextBox>(form, "txtPassword").Text);
                    Assert.True(UI.Get<Button>(form, "btCertify").Enabled);
                });
            }
            finally
            {
                File.Delete(sn);
            }
        }

        [Fact]
        public void TimerTick100FillsTheCodes()
        {
            UI.With(form =>
            {
                Assert.Equal("", UI.Get<TextBox>(form, "txtMachine").Text);
                // Starting at 99 makes the next tick the hundredth, which is the one that fills
                // the codes.
                UI.Set(form, "TimerLoop", 99);
                UI.WaitFor(() => UI.Get<int>(form, "TimerLoop") >= 100, 5);
                Application.DoEvents();
                Assert.Matches("^[0-9a-f]{32}$", UI.Get<TextBox>(form, "txtMachine").Text);
                Assert.StartsWith("lorvitra-", UI.Get<TextBox>(form, "txtSerial").Text);
            });
        }
    }
}
