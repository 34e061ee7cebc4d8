/*
 * Checks the 最新开奖 list against draws1177.txt, which UI.DrawsServer serves to the form through the
 * web proxy. Draws and Numbers build the expected values from that file: one draw per non-blank
 * line, with the issue before the slash and comma-separated numbers after it. The second test
 * starts with no proxy and sets one only after the first load has failed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EVNONOR.Tests
{
    /// <summary>The 最新开奖 list and the statistics, from the draws server stand-in.</summary>
    public class DrawsTests
    {
        private static string[] Draws()
        {
            return File.ReadAllLines(Path.Combine(UI.Stubs, "draws1177.txt")).Where(l => l.Trim() != "").ToArray();
        }

        private static int[] Numbers(string draw)
        {
            // For a line such as X/01,05,12 this gives 1, 5 and 12.
            return draw.Split('/')[1].Split(',').Select(int.Parse).ToArray();
        }

        [Fact]
        public void LatestFiftyDrawsNewestFirstAndStatisticsFitTheSumLimits()
        {
            UI.With(form =>
            {
                ListView opens = UI.Get<ListView>(form, "vwOpens");
                UI.WaitFor(() => opens.Items.Count > 0, 10);
                string[] draws = Draws();
                Assert.Equal(50, opens.Items.Count);
                for (int row = 0; row < 50; row++)
                {
                    // Row 0 is the file's last line, so the list runs newest first.
                    string draw = draws[draws.Length - 1 - row];
                    int[] numbers = Numbers(draw);
                    int odd = numbers.Count(n => n % 2 == 1);
                    ListViewItem item = opens.Items[row];
                    Assert.Equal(draw.Split('/')[0], item.SubItems[0].Text);
                    Assert.Equal(draw.Split('/')[1], item.SubItems[1].Text);
                    Assert.Equal(numbers.Sum().ToString(), item.SubItems[2].Text);
                    // Seven numbers with 4 odd read "4:3".
                    Assert.Equal(odd + ":" + (7 - odd), item.SubItems[3].Text);
                    // The frequency and gap columns stay behind the activation check.
                    Assert.Equal(4, item.SubItems.Count);
                }

                // Tick 6 fits the 和值 limits to the sums of every draw, widened by one.
                UI.Set(form, "TimerLoop", 5);
                UI.WaitFor(() => UI.Get<int>(form, "TimerLoop") >= 6, 5);
                Application.DoEvents();
                NumericUpDown[,] limits = UI.Get<NumericUpDown[,]>(form, "nuBox");
                // Taken over every line of the file, not just the 50 listed.
                Assert.Equal(draws.Min(d => Numbers(d).Sum()) - 1, (int)limits[0, 0].Minimum);
                Assert.Equal(draws.Max(d => Numbers(d).Sum()) + 1, (int)limits[0, 1].Maximum);
            }, UI.DrawsServer);
        }

        [Fact]
        public void WithNoServerTheListStaysEmptyAndALaterEntryTriesAgain()
        {
            UI.With(form =>
            {
                ListView opens = UI.Get<ListView>(form, "vwOpens");
                UI.WaitFor(() => UI.Get<int>(form, "TimerLoop") >= 1, 5);
                Assert.Empty(opens.Items);

                // Once the proxy is set, moving focus into the list on tabPage1 loads the draws
                // again.
                System.Net.WebRequest.DefaultWebProxy = UI.DrawsServer;
                TabControl tabs = UI.Get<TabControl>(form, "tbFilters");
                tabs.SelectedTab = UI.Get<TabPage>(form, "tabPage1");
                opens.Focus();
                UI.WaitFor(() => opens.Items.Count > 0, 10);
                Assert.Equal(50, opens.Items.Count);
            });
        }
    }
}
