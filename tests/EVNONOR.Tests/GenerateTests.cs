/*
 * Checks ball picking and the five 缩水>> modes on a fresh form: full combination, random, keys and
 * drags, rotating matrix and super matrix. Execute presses 缩水>>, gives a chosen answer to any
 * message box and returns the messages shown, so an empty list means the run finished without one.
 * The results are read back as tickets and checked by count and content. Two helpers do part of
 * the checking: PassesBasicRule tests 18-number tickets, and MostShared finds how many numbers any
 * two tickets have in common.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EVNONOR.Tests
{
    /// <summary>Picking balls (方案信息, 清空) and 缩水>> in its five modes, with its checks.</summary>
    public class GenerateTests
    {
        private static List<string> Execute(Form1 form, DialogResult answer = DialogResult.OK)
        {
            return UI.Answer(answer, UI.Get<Button>(form, "btExecute").PerformClick);
        }

        private static void Mode(Form1 form, string radio)
        {
            UI.Get<RadioButton>(form, radio).Checked = true;
        }

        /// <summary>The basic rule for 18 numbers: low start, high end, odd and even, big and small.</summary>
        private static bool PassesBasicRule(int[] numbers)
        {
            // The lowest number must be below 6 and the highest above 12. Big and small go by the
            // last digit, 5 to 9 against 0 to 4, so 07 counts as big and 11 as small.
            return numbers.Min() < 6 && numbers.Max() > 12
                && numbers.Any(n => n % 2 == 1) && numbers.Any(n => n % 2 == 0)
                && numbers.Any(n => n % 10 >= 5) && numbers.Any(n => n % 10 <= 4);
        }

        private static int MostShared(List<string> tickets)
        {
            // Compares every pair of tickets and keeps the largest overlap; 01..07 and 02..08
            // share 6.
            int most = 0;
            for (int i = 0; i < tickets.Count; i++)
                for (int j = i + 1; j < tickets.Count; j++)
                    most = System.Math.Max(most, UI.Numbers(tickets[i]).Intersect(UI.Numbers(tickets[j])).Count());
            return most;
        }

        [Fact]
        public void PickingCountsBallsOnEachPanelAndClearDropsThem()
        {
            UI.With(form =>
            {
                Label info = UI.Get<Label>(form, "txtBasic");
                UI.Balls(form, 1, 2, 3);
                UI.Ball(form, 5, key: true);
                Assert.Contains("备选号: 红球3个 蓝球0个;", info.Text);
                Assert.Contains("胆号码: 红球1个 蓝球0个;", info.Text);
                // Picking a ball that is already picked takes it off, so 3 becomes 2.
                UI.Ball(form, 2);
                Assert.Contains("备选号: 红球2个 蓝球0个;", info.Text);

                UI.Get<Button>(form, "btReset").PerformClick();
                // After 清空, the two code strings joined read "||", with no number left in either.
                Assert.Equal("||", (string)UI.Call(form, "CodeOfNormal") + (string)UI.Call(form, "CodeOfKey"));
            });
        }

        [Fact]
        public void FullCombinationGivesEverySingleAndCompoundTicket()
        {
            UI.With(form =>
            {
                UI.Balls(form, 1, 2, 3, 4, 5, 6, 7, 8, 9);
                Assert.Empty(Execute(form));
                List<string> tickets = UI.Results(form);
                // C(9,7) = 36 single tickets, each in ascending order.
                Assert.Equal(36, tickets.Count);
                Assert.Equal(36, tickets.Distinct().Count());
                Assert.All(tickets, t => Assert.Equal(UI.Numbers(t).OrderBy(n => n), UI.Numbers(t)));
                Assert.All(tickets, t => Assert.Equal(7, UI.Numbers(t).Length));
                Assert.Equal("1", UI.Get<ListView>(form, "vwResults").Items[0].Text);

                UI.Get<ListView>(form, "vwResults").Items.Clear();
                UI.Get<ComboBox>(form, "cbCodeStyle").SelectedIndex = 1;
                Execute(form);
                // Style 1 makes 8-number compound tickets: C(9,8) = 9.
                Assert.Equal(9, UI.Results(form).Count);
                Assert.All(UI.Results(form), t => Assert.Equal(8, UI.Numbers(t).Length));
            });
        }

        [Fact]
        public void RandomGivesTheChosenNumberOfTicketsPassingTheBasicRule()
        {
            UI.With(form =>
            {
                UI.Balls(form, 2, 9);
                Mode(form, "rdRand");
                Assert.Empty(Execute(form));
                List<string> tickets = UI.Results(form);
                // The two picked balls are in every ticket, and each ticket's other five numbers
                // lie within 1 to 18.
                Assert.Equal(5, tickets.Count);
                foreach (string t in tickets)
                {
                    int[] numbers = UI.Numbers(t);
                    Assert.Equal(7, numbers.Distinct().Count());
                    Assert.All(numbers, n => Assert.InRange(n, 1, 18));
                    Assert.Contains(2, numbers);
                    Assert.Contains(9, numbers);
                    Assert.True(PassesBasicRule(numbers), t);
                }
            });
        }

        [Fact]
        public void KeysAndDragsGiveEveryTicketHoldingTheKey()
        {
            UI.With(form =>
            {
                UI.Ball(form, 10, key: true);
                UI.Balls(form, 1, 2, 3, 4, 5, 6, 7, 8);
                Mode(form, "rdKey");
                Execute(form);
                List<string> tickets = UI.Results(form);
                // Key 10 plus six of the eight drags: C(8,6) = 28.
                Assert.Equal(28, tickets.Count);
                Assert.All(tickets, t => Assert.Contains(10, UI.Numbers(t)));
                Assert.All(tickets, t => Assert.Equal(7, UI.Numbers(t).Length));
            });
        }

        [Fact]
        public void RotatingMatrixKeepsTicketsSharingFewerThanItsGuarantee()
        {
            UI.With(form =>
            {
                UI.Balls(form, 1, 2, 3, 4, 5, 6, 7, 8, 9);
                Mode(form, "rdMatrix");
                UI.Get<ComboBox>(form, "cbMatrixStyle").SelectedIndex = 1;
                Assert.Equal("旋转矩阵(中7保6)", UI.Get<Label>(form, "lkMatrix").Text);
                Execute(form);
                List<string> tickets = UI.Results(form);
                // The matrix keeps fewer tickets than the full 36, and no two of them share 6
                // numbers.
                Assert.InRange(tickets.Count, 1, 35);
                Assert.True(MostShared(tickets) < 6);

                UI.Get<ListView>(form, "vwResults").Items.Clear();
                UI.Get<ComboBox>(form, "cbMatrixStyle").SelectedIndex = 0;
                Execute(form);
                // Style 0 gives the full 36 tickets.
                Assert.Equal(36, UI.Results(form).Count);
            });
        }

        [Fact]
        public void SuperMatrixTicketsPassTheBasicRuleAndShareFewerThanSix()
        {
            UI.With(form =>
            {
                // The picks include numbers below 6 and above 12, odd and even, and last digits on
                // both sides of 5, so tickets that pass the basic rule can be formed.
                UI.Balls(form, 1, 3, 4, 6, 8, 11, 13, 15, 17);
                Mode(form, "rdMatrix2");
                Execute(form);
                List<string> tickets = UI.Results(form);
                Assert.NotEmpty(tickets);
                Assert.All(tickets, t => Assert.True(PassesBasicRule(UI.Numbers(t)), t));
                Assert.True(MostShared(tickets) < 6);
            });
        }

        [Fact]
        public void ChecksRefuseBadPicksAndAskBeforeALongRun()
        {
            UI.With(form =>
            {
                for (int n = 1; n <= 7; n++) UI.Ball(form, n, key: true);
                // Seven keys would fill a whole ticket, so they are refused.
                Assert.Equal(new[] { "数据准备错误|胆号码数量太多了，不能达到或超过7个。" }, Execute(form));
                UI.Get<Button>(form, "btReset").PerformClick();

                UI.Balls(form, 1, 2, 3, 4, 5, 6);
                // Six picks cannot make a 7-number ticket.
                Assert.Equal(new[] { "数据准备错误|备选号＋胆号码数量不够7个，无法继续计算。" }, Execute(form));

                UI.Balls(form, 7, 8);
                Mode(form, "rdKey");
                // There are eight picks, but the keys mode needs at least one key.
                Assert.Equal(new[] { "数据准备错误|胆拖选号至少应该选择1个胆号码。" }, Execute(form));

                Mode(form, "rdCompressAll");
                UI.Balls(form, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18);
                Assert.Equal(new[] { "长时间计算提示|预计缩水结果数量将比较多，运行时间较长！\n继续执行吗？" },
                    Execute(form, DialogResult.No));
                Assert.Empty(UI.Results(form));
                // C(18,9) = 48620: its product of nine numbers is past the int range.
                UI.Get<ComboBox>(form, "cbCodeStyle").SelectedIndex = 2;
                Assert.Equal(new[] { "长时间计算提示|预计缩水结果数量将比较多，运行时间较长！\n继续执行吗？" },
                    Execute(form, DialogResult.No));
                Assert.Empty(UI.Results(form));
            });
        }
    }
}
