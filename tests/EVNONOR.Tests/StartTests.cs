/*
 * Opens Form1 and checks what its constructor and Load have built: the constructed flag, the
 * closed welcome dialog, the title, the ball panels, the two combo lists and the filter pages. A
 * second test closes the window itself and counts Closing events, to show the program ends with
 * the form disposed and no forms left open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EVNONOR.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsWithBallsListsAndFilterPages()
        {
            UI.With(form =>
            {
                // The flag is read by reflection under its own field name.
                Assert.True(UI.Get<bool>(form, "bContructed"));
                // The welcome dialog shown during Load must have closed before Open returned.
                foreach (Form f in Application.OpenForms)
                {
                    Assert.IsNotType<FrmWelcome>(f);
                }
                // The game's title and the version 1.0.0 as Form1_Load shortens it.
                Assert.StartsWith("新疆福彩18选7免费缩水软件1版", form.Text);

                // Both panels hold 18 controls, one per number of the 18.
                Assert.Equal(18, UI.Get<GroupBox>(form, "groupBox2").Controls.Count);
                Assert.Equal(18, UI.Get<GroupBox>(form, "groupBox4").Controls.Count);
                PictureBox[,] balls = UI.Get<PictureBox[,]>(form, "picBox");
                // picBox is indexed by row, then by number minus one, so [0, 17] is ball 18 of the
                // first row.
                Assert.Equal(25, balls[0, 17].Image.Width);

                Assert.Equal(new[] { "7单式号码", "8复式号码", "9复式号码", "10复式号码", "11复式号码", "12复式号码",
                    "13复式号码", "14复式号码", "15复式号码", "16复式号码", "17复式号码" }, UI.Items(UI.Get<ComboBox>(form, "cbCodeStyle")));
                Assert.Equal(new[] { "中7保7", "中7保6", "中7保5", "中7保4" }, UI.Items(UI.Get<ComboBox>(form, "cbMatrixStyle")));

                // Each of the 13 pages holds its built controls and its 删除 button.
                TabControl pages = UI.Get<TabControl>(form, "tabControl1");
                for (int i = 0; i < 13; i++)
                {
                    Assert.Contains(pages.TabPages[i].Controls.Cast<Control>(), c => c is Button && c.Text == "删除");
                }
                // Index 13 lies beyond the 13 pages checked above, so a further page is the one
                // selected after load.
                Assert.Equal(13, pages.SelectedIndex);
            });
        }

        [Fact]
        public void ClosingTheWindowEndsTheProgramWithoutClosingItAgainAndAgain()
        {
            // This test uses Open rather than With because closing the form is what is being
            // tested.
            Form1 form = UI.Open();
            // With timer1 off, no ticks run while the form closes.
            UI.Get<Timer>(form, "timer1").Enabled = false;
            int closings = 0;
            // Closing comes just ahead of FormClosing: once for the close, once for Exit.
            form.Closing += delegate { Assert.True(++closings <= 2, "closed again"); };
            form.Close();
            Application.DoEvents();
            Assert.True(form.IsDisposed);
            Assert.Empty(Application.OpenForms.Cast<Form>());
        }
    }
}
