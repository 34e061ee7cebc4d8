/*
 * Exercises the 过滤条件 pages and the 过滤>> button on a form opened at the tpFilter tab. The value
 * lists vwFilterSum, vwFilterOdd and vwFilterGroupOdd are rebuilt from the nuBox limits and the
 * chBox check boxes, and the tests read them back as item texts. Filtering works on the result
 * list that 缩水>> makes, here the 36 tickets of 7 from 1 to 9, and a filter takes part only when
 * its tree node is checked. The likeness test needs the draws from UI.DrawsServer, because that
 * filter compares each ticket with the latest draw.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using PELLATRA.Software.Entity;
using Xunit;

namespace EVNONOR.Tests
{
    /// <summary>The 过滤条件 pages and 过滤>> over the result list.</summary>
    public class FilterTests
    {
        private static void With(System.Action<Form1> test, IWebProxy draws = null)
        {
            UI.With(form =>
            {
                // Every test starts with the filter tab selected.
                UI.Get<TabControl>(form, "tbFilters").SelectedTab = UI.Get<TabPage>(form, "tpFilter");
                test(form);
            }, draws);
        }

        /// <summary>
        /// The node index picks both the filter and its page: node 8 shows page 8 of tabControl1.
        /// </summary>
        private static void Select(Form1 form, int node)
        {
            TreeView tree = UI.Get<TreeView>(form, "treeView1");
            tree.SelectedNode = tree.Nodes[node];
        }

        private static List<string> Values(Form1 form, string list)
        {
            return UI.Get<ListView>(form, list).Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
        }

        private static CheckBox Box(Form1 form, int page, int box)
        {
            // Indexed by page, then by box: chBox[0, 0] is 奇 on the 和值 page.
            return UI.Get<CheckBox[,]>(form, "chBox")[page, box];
        }

        private static List<string> Filter(Form1 form)
        {
            return UI.Answer(DialogResult.OK, UI.Get<Button>(form, "btFilting").PerformClick);
        }

        /// <summary>The 36 tickets of 7 from the numbers 1 to 9.</summary>
        private static List<string> Tickets(Form1 form)
        {
            UI.Balls(form, 1, 2, 3, 4, 5, 6, 7, 8, 9);
            UI.Answer(DialogResult.OK, UI.Get<Button>(form, "btExecute").PerformClick);
            return UI.Results(form);
        }

        [Fact]
        public void SelectingANodeShowsItsPageAndHelp()
        {
            With(form =>
            {
                // With the default limits the 和值 list holds 51 to 81, which is 31 values.
                Assert.Equal(Enumerable.Range(51, 31).Select(i => i.ToString()), Values(form, "vwFilterSum"));
                Select(form, 8);
                Assert.Equal(8, UI.Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal(XHelp.Memo("相似系数"), UI.Get<Label>(form, "lkHelp").Text);
                Assert.Contains("号码与上期开奖号码的相似程度之对等计算数值。", UI.Get<Label>(form, "lkHelp").Text);
            });
        }

        [Fact]
        public void ValuePageListsTheRangeLessWhatTheBoxesRuleOutAndDeleteRemoves()
        {
            With(form =>
            {
                NumericUpDown[,] limits = UI.Get<NumericUpDown[,]>(form, "nuBox");
                limits[0, 0].Value = 60;
                limits[0, 1].Value = 70;
                Assert.Equal(Enumerable.Range(60, 11).Select(i => i.ToString()), Values(form, "vwFilterSum"));
                Box(form, 0, 0).Checked = false;   // 奇
                Box(form, 0, 6).Checked = false;   // 余0
                Box(form, 0, 12).Checked = false;  // 尾数 3
                // From 60..70, unchecking 奇 keeps 60, 62, 64, 66, 68 and 70. 余0 then drops 60 and
                // 66, which divide by 3, and no even number ends in 3.
                Assert.Equal(new[] { "62", "64", "68", "70" }, Values(form, "vwFilterSum"));
                // The high limit set below the low one reads as the same range reversed.
                limits[0, 0].Value = 70;
                limits[0, 1].Value = 60;
                Assert.Equal(new[] { "62", "64", "68", "70" }, Values(form, "vwFilterSum"));

                ListView list = UI.Get<ListView>(form, "vwFilterSum");
                list.Items[1].Selected = true;
                list.Items[2].Selected = true;
                UI.Get<TabPage>(form, "tabPage2").Controls.OfType<Button>().Single(b => b.Text == "删除").PerformClick();
                // Selected rows 1 and 2 are 64 and 68.
                Assert.Equal(new[] { "62", "70" }, Values(form, "vwFilterSum"));
            });
        }

        [Fact]
        public void DeleteTakesTheSelectionWhenFocusMovesToItsButton()
        {
            With(form =>
            {
                ListView list = UI.Get<ListView>(form, "vwFilterSum");
                Button delete = UI.Get<TabPage>(form, "tabPage2").Controls.OfType<Button>().Single(b => b.Text == "删除");
                Assert.True(delete.Top >= list.Bottom, "删除 lies under the list");
                list.Focus();
                list.Items[0].Selected = true;
                list.Items[1].Selected = true;
                delete.Focus();
                delete.PerformClick();
                // 51 and 52 are gone, because focus passed from the list to the button on the same
                // page without the list being rebuilt.
                Assert.Equal(Enumerable.Range(53, 29).Select(i => i.ToString()), Values(form, "vwFilterSum"));

                // Focus coming in from outside the page fills it again.
                UI.Get<TreeView>(form, "treeView1").Focus();
                list.Focus();
                Assert.Equal(Enumerable.Range(51, 31).Select(i => i.ToString()), Values(form, "vwFilterSum"));
            });
        }

        [Fact]
        public void ATypedBoundIsReadBeforeTheListIsRebuilt()
        {
            With(form =>
            {
                // Typed into the box's text, as a key press does, and not yet committed.
                UI.Get<TextBox>(UI.Get<NumericUpDown[,]>(form, "nuBox")[0, 0], "txtView").Text = "75";
                Box(form, 0, 0).Checked = false;   // 奇
                // The list is rebuilt from 75 to 81 with the odd numbers removed, so the typed 75
                // was read although it was never committed.
                Assert.Equal(new[] { "76", "78", "80" }, Values(form, "vwFilterSum"));
            });
        }

        [Fact]
        public void RatioAndPatternPagesFollowTheirBoxes()
        {
            With(form =>
            {
                Select(form, 2);
                // Node 2 is the odd:even ratio, with one row for each count of 0 to 7 odd numbers.
                Assert.Equal(new[] { "0:7", "1:6", "2:5", "3:4", "4:3", "5:2", "6:1", "7:0" }, Values(form, "vwFilterOdd"));
                Box(form, 2, 0).Checked = false;
                Assert.Equal(new[] { "1:6", "2:5", "3:4", "4:3", "5:2", "6:1", "7:0" }, Values(form, "vwFilterOdd"));

                Select(form, 10);
                // Node 10 gives odd or even for each of 7 positions, so 2^7 = 128 patterns. Half
                // of them start with 偶 once 奇 is ruled out for the first position.
                Assert.Equal(128, Values(form, "vwFilterGroupOdd").Count);
                Box(form, 10, 0).Checked = false;  // 第1位 奇数
                List<string> patterns = Values(form, "vwFilterGroupOdd");
                Assert.Equal(64, patterns.Count);
                Assert.All(patterns, p => Assert.StartsWith("偶", p));
                Assert.Contains("偶奇偶奇偶奇偶", patterns);
            });
        }

        [Fact]
        public void FilteringRemovesTicketsOutsideTheCheckedSumRange()
        {
            With(form =>
            {
                List<string> tickets = Tickets(form);
                NumericUpDown[,] limits = UI.Get<NumericUpDown[,]>(form, "nuBox");
                limits[0, 0].Value = 30;
                limits[0, 1].Value = 35;
                UI.Get<TreeView>(form, "treeView1").Nodes[0].Checked = true;
                int outside = tickets.Count(t => UI.Numbers(t).Sum() < 30 || UI.Numbers(t).Sum() > 35);
                // Leaving two numbers out of 1..9 gives a sum of 45 less that pair. Sums of 30..35
                // need pairs summing to 10..15, and 4+4+3+3+2+2 = 18 of the 36 pairs do, so the
                // other 18 tickets are removed.
                Assert.Equal(new[] { "过滤结果|成功过滤掉 " + outside + " 注号码,0注未处理！" }, Filter(form));
                List<string> kept = UI.Results(form);
                Assert.Equal(36 - outside, kept.Count);
                Assert.All(kept, t => Assert.InRange(UI.Numbers(t).Sum(), 30, 35));
                // The last row's first column equals the count, so the rows are numbered from 1
                // again after filtering.
                Assert.Equal(kept.Count.ToString(), UI.Get<ListView>(form, "vwResults").Items[kept.Count - 1].Text);
            });
        }

        [Fact]
        public void LikenessIsMeasuredAgainstTheLatestDraw()
        {
            With(form =>
            {
                List<string> tickets = Tickets(form);
                NumericUpDown[,] limits = UI.Get<NumericUpDown[,]>(form, "nuBox");
                // Tick 1 loads the draws and tick 6 fits the ranges to their statistics.
                UI.WaitFor(() => UI.Get<int>(form, "TimerLoop") >= 6, 10);
                limits[8, 0].Value = 21;
                limits[8, 1].Value = 23;
                UI.Get<TreeView>(form, "treeView1").Nodes[8].Checked = true;
                Filter(form);

                Analyst a = new Analyst();
                a.Info = new Games(1177)[0].info;
                a.Code = Common.PureNumber(UI.Get<ListView>(form, "vwOpens").Items[0].SubItems[1].Text);
                // Push makes the latest draw the previous one, so each ticket's Like below is its
                // likeness to that draw.
                a.Push();
                List<string> kept = tickets.Where(t => { a.Code = Common.PureNumber(t); return a.Like >= 21 && a.Like <= 23; }).ToList();
                Assert.NotEmpty(kept);
                // Both sides are sorted, since only the set of kept tickets is compared.
                Assert.Equal(kept.OrderBy(t => t), UI.Results(form).OrderBy(t => t));
            }, UI.DrawsServer);
        }

        [Fact]
        public void FilteringWithNothingCheckedWarnsAndKeepsTheList()
        {
            With(form =>
            {
                Tickets(form);
                // No tree node is checked, so the filter warns and leaves every ticket in place.
                Assert.Equal(new[] { "设置错误|您或许设置了过滤条件，但是没有选中！\n请点击黑白框[X]以选中合适的过滤条件！" }, Filter(form));
                Assert.Equal(36, UI.Results(form).Count);
            });
        }

        [Fact]
        public void FilteringByRatioAndPatternKeepsWhatTheirListsAllow()
        {
            With(form =>
            {
                Tickets(form);
                TreeView tree = UI.Get<TreeView>(form, "treeView1");
                tree.Nodes[2].Checked = true;
                for (int i = 0; i <= 7; i++)
                {
                    if (i != 4) Box(form, 2, i).Checked = false;
                }
                // Unchecking every box except index 4 leaves only the 4:3 ratio.
                Assert.Equal(new[] { "4:3" }, Values(form, "vwFilterOdd"));
                Filter(form);
                Assert.All(UI.Results(form), t => Assert.Equal(4, UI.Numbers(t).Count(n => n % 2 == 1)));
                Assert.NotEmpty(UI.Results(form));

                // The second filter runs on what the first one kept, and each of those tickets
                // already has 4 odd numbers.
                tree.Nodes[2].Checked = false;
                tree.Nodes[10].Checked = true;
                Box(form, 10, 1).Checked = false;  // 第1位 偶数
                Filter(form);
                Assert.NotEmpty(UI.Results(form));
                // With even ruled out for the first position, every remaining ticket starts with
                // an odd number.
                Assert.All(UI.Results(form), t => Assert.Equal(1, UI.Numbers(t)[0] % 2));
            });
        }
    }
}
