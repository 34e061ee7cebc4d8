/*
 * Checks the result list's menu commands by clicking them as a user would, reaching Form1's
 * private fields through the UI helpers. The first test builds tickets from eight balls, saves
 * them to a temporary file, clears the list and loads the file back. The second test puts four
 * tickets straight into the list, with one repeated, and then runs Sort, Remove duplicates and
 * Delete on it.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace EVNONOR.Tests
{
    /// <summary>The 计算结果 menu: Save, Load, Clear, Delete, Sort and Remove duplicates.</summary>
    public class ResultListTests
    {
        /// <summary>
        /// PerformClick runs the handler before it returns, so any dialog the handler opens must
        /// already be answered by a timer that UI.Answer or UI.ChooseFile has started.
        /// </summary>
        private static void Menu(Form1 form, string item)
        {
            UI.Get<ToolStripMenuItem>(form, item).PerformClick();
        }

        [Fact]
        public void SaveWritesOneLinePerTicketAndLoadReadsThemBack()
        {
            // The random name keeps runs from sharing a file, and the finally block deletes it.
            string path = Path.Combine(Path.GetTempPath(), "evnonor-save-" + System.Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                UI.With(form =>
                {
                    UI.Balls(form, 1, 2, 3, 4, 5, 6, 7, 8);
                    // Each ticket holds seven numbers, so choosing 7 of the 8 balls gives the 8
                    // tickets counted below.
                    UI.Answer(DialogResult.OK, UI.Get<Button>(form, "btExecute").PerformClick);
                    string[] tickets = UI.Results(form).ToArray();
                    Assert.Equal(8, tickets.Length);

                    UI.ChooseFile(UI.Get<SaveFileDialog>(form, "saveFileDialog1"), path, () => Menu(form, "toolStripMenuItem5"));
                    // Every saved line is the ticket plus one trailing space, written in GB2312.
                    Assert.Equal(tickets.Select(t => t + " "), File.ReadAllLines(path, Encoding.GetEncoding("GB2312")));

                    // Clearing first means the load has to rebuild the whole list, not add to the
                    // tickets already there.
                    Menu(form, "toolStripMenuItem7");
                    Assert.Empty(UI.Results(form));
                    // A line under 14 characters is skipped.
                    File.AppendAllText(path, "01,02,03\r\n");
                    UI.ChooseFile(UI.Get<OpenFileDialog>(form, "openFileDialog1"), path, () => Menu(form, "toolStripMenuItem6"));
                    // The loaded list matches the tickets without their trailing space.
                    Assert.Equal(tickets, UI.Results(form));
                });
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void SortRemoveDuplicatesAndDeleteRebuildTheList()
        {
            UI.With(form =>
            {
                ListView list = UI.Get<ListView>(form, "vwResults");
                // The third ticket repeats the first, and the order is deliberately unsorted.
                foreach (string t in new[] { "03,05,07,09,11,13,15", "01,02,03,04,05,06,07", "03,05,07,09,11,13,15", "02,04,06,08,10,12,14" })
                {
                    // The "0" goes in the number column, and the ticket goes in sub-item 1, which
                    // is what UI.Results reads.
                    list.Items.Add("0").SubItems.Add(t);
                }
                Menu(form, "SortToolStripMenuItem");
                // Sorting by ticket text keeps the two equal tickets next to each other.
                Assert.Equal(new[] { "01,02,03,04,05,06,07", "02,04,06,08,10,12,14", "03,05,07,09,11,13,15", "03,05,07,09,11,13,15" }, UI.Results(form));
                // Sort renumbers the first column from 1 in the new order.
                Assert.Equal(new[] { "1", "2", "3", "4" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

                Menu(form, "toolStripMenuItem9");
                Assert.Equal(3, UI.Results(form).Count);
                Assert.Equal(UI.Results(form).Distinct().Count(), UI.Results(form).Count);

                // Single only succeeds because Remove duplicates has left one ticket starting with
                // "03".
                list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text.StartsWith("01")).Selected = true;
                list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text.StartsWith("03")).Selected = true;
                Menu(form, "toolStripMenuItem8");
                Assert.Equal(new[] { "02,04,06,08,10,12,14" }, UI.Results(form));
            });
        }
    }
}
