/*
 * Drives the real FormMain through FormDriver by typing into controls, clicking buttons and grid
 * menu items and answering modal windows, then checks both the visible controls and private fields
 * read by reflection. A window that an action opens blocks that action until it is answered, so
 * each Answer, SaveAs or OnNextDialog is queued before the action that opens the window. The index
 * 0 in fields such as m_StepRef[0, i] is the only group these tests use.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VALSADEX.Tests
{
    public class FormMainTests
    {
        /// <summary>
        /// Each added step lands in the next free grid row, so calls with "1.0" and then "2.0" fill
        /// rows 0 and 1.
        /// </summary>
        private static void AddStep(FormDriver d, string reference)
        {
            d.Get<TextBox>("textBoxStepSettingRef").Text = reference;
            d.Get<Button>("btnAdd").PerformClick();
        }

        /// <summary>
        /// A cell that was never written holds null, which is why some checks add ?? "".
        /// </summary>
        private static string Cell(FormDriver d, int col, int row)
        {
            return (string)d.Grid[col, row].Value;
        }

        [Fact]
        public void WindowStartsWithItsAreasAndDefaults()
        {
            using (FormDriver d = new FormDriver())
            {
                // The row count equals the limit that the add-count box clamps to below.
                Assert.Equal(1018, d.Grid.Rows.Count);
                Assert.Equal(12, d.Grid.Columns.Count);
                Assert.Equal("CC", d.Get<ComboBox>("comboBoxGroupSettingMode").Text);
                Assert.False(d.Get<ComboBox>("comboBoxGroupSettingVRange").Enabled);
                Assert.Equal("Value", d.Get<ComboBox>("comboBoxStepSettingWave").Text);
                Assert.Equal("OFF", d.Get<ComboBox>("comboBranchT_Enable").Text);
                // With branching off, the time branch's target column already holds "LOADOFF",
                // which is the same value the current branch falls back to when it is switched
                // off.
                Assert.Equal("LOADOFF", ((string[,])d.Field("m_Group_BranT"))[0, 2]);
                Assert.Equal("COM OFF", d.Get<Button>("buttonCom").Text);
            }
        }

        [Fact]
        public void ModeChangeAnsweredYesClearsStepsAndShowsResistance()
        {
            using (FormDriver d = new FormDriver())
            {
                AddStep(d, "1.0");
                AddStep(d, "2.0");
                d.Get<TextBox>("textBoxStepSettingAddVal").Text = "abc";
                // Setting the mode opens a Yes/No confirmation that blocks the setter, so the
                // answer has to be queued first.
                FormDriver.Answer("Yes");
                d.Get<ComboBox>("comboBoxGroupSettingMode").Text = "CR";

                Assert.Equal("", Cell(d, 1, 0));
                Assert.Equal("", ((string[,])d.Field("m_StepRef"))[0, 0]);
                Assert.Equal("0", d.Get<TextBox>("textBoxStepSettingStepCounter").Text);
                Assert.Equal(0, ((int[])d.Field("m_StepCount"))[0]);
                // Answering Yes also resets the invalid add value "abc" to "0.1" and switches the
                // reference label to siemens.
                Assert.Equal("0.1", d.Get<TextBox>("textBoxStepSettingAddVal").Text);
                Assert.Equal("Ref[S]", d.Get<Label>("labelStepSettingRef").Text);
                Assert.False(d.Get<ComboBox>("comboBoxStepSettingWave").Enabled);
                d.Get<TextBox>("textBoxStepSettingRef").Text = "0.5";
                // 0.5 S gives 1 / 0.5 = 2 ohm, shown with five decimals, and 0 S shows OPEN
                // instead of a division.
                Assert.Equal("(2.00000[Ohm])", d.Get<Label>("labelStepSettingCrRef").Text);
                d.Get<TextBox>("textBoxStepSettingRef").Text = "0";
                Assert.Equal("( OPEN )", d.Get<Label>("labelStepSettingCrRef").Text);
            }
        }

        [Fact]
        public void ModeChangeAnsweredNoKeepsTheOldModeAndSteps()
        {
            using (FormDriver d = new FormDriver())
            {
                AddStep(d, "1.0");
                FormDriver.Answer("No");
                d.Get<ComboBox>("comboBoxGroupSettingMode").Text = "CVCC";

                // Answering No puts the combo back to CC, keeps the step and leaves the CV-CC
                // current box disabled.
                Assert.Equal("CC", d.Get<ComboBox>("comboBoxGroupSettingMode").Text);
                Assert.Equal("Ref[A]", d.Get<Label>("labelStepSettingRef").Text);
                Assert.Equal("1.0", Cell(d, 1, 0));
                Assert.False(d.Get<TextBox>("textBoxGroupSettingCvccCc").Enabled);
            }
        }

        [Fact]
        public void GroupCycleBecomesInfOrOne()
        {
            using (FormDriver d = new FormDriver())
            {
                TextBox cycle = d.Get<TextBox>("textBoxGroupSettingCycle");
                // Zero reads as infinite and non-numeric text as 1, while "i" is stored as "INF"
                // in the field.
                cycle.Text = "0";
                Assert.Equal("INF", cycle.Text);
                cycle.Text = "abc";
                Assert.Equal("1", cycle.Text);
                cycle.Text = "i";
                Assert.Equal("INF", ((string[])d.Field("m_GroupCycle"))[0]);
            }
        }

        [Fact]
        public void BranchTargetIsStoredInCommandForm()
        {
            using (FormDriver d = new FormDriver())
            {
                // The field holds an array, so this reference shows every later change that the
                // form makes.
                string[,] branch = (string[,])d.Field("m_Group_BranI");
                d.Get<ComboBox>("comboBranchI_Enable").Text = "ON";
                Assert.True(d.Get<ComboBox>("comboBranchI_To").Enabled);
                d.Get<ComboBox>("comboBranchI_To").Text = "Program";
                // The group index is stored one-based, so index 2 becomes "3", and the Program
                // target is stored as "MS" with the group combo shown and the step combo hidden.
                d.Get<ComboBox>("comboBranchI_gr").SelectedIndex = 2;

                Assert.Equal("ON", branch[0, 0]);
                Assert.Equal("MS", branch[0, 2]);
                Assert.Equal("3", branch[0, 3]);
                Assert.True(d.Get<ComboBox>("comboBranchI_gr").Visible);
                Assert.False(d.Get<ComboBox>("comboBranchI_no").Visible);

                // Switching the branch off resets the target to "LOADOFF" and the number to "1".
                d.Get<ComboBox>("comboBranchI_Enable").Text = "OFF";
                Assert.Equal("LOADOFF", branch[0, 2]);
                Assert.Equal("1", branch[0, 3]);
            }
        }

        [Fact]
        public void AddAndAutoAddFillGridAndArrays()
        {
            using (FormDriver d = new FormDriver())
            {
                // "1." is normalised to "1.0"; auto add then appends three steps, each 0.1 above
                // the last: 1.1, 1.2 and 1.3.
                AddStep(d, "1.");
                d.Get<TextBox>("textBoxStepSettingAddVal").Text = "0.1";
                d.Get<TextBox>("textBoxStepSettingAddCount").Text = "3";
                d.Get<Button>("btnAutoAdd").PerformClick();

                string[,] refs = (string[,])d.Field("m_StepRef");
                Assert.Equal(new[] { "1.0", "1.1", "1.2", "1.3" }, Enumerable.Range(0, 4).Select(i => Cell(d, 1, i)));
                Assert.Equal(new[] { "1.0", "1.1", "1.2", "1.3" }, Enumerable.Range(0, 4).Select(i => refs[0, i]));
                // Auto-added rows get the default wave "Value" and the time "0-0-0.001", and the
                // current cell moves to row 4, the first blank row.
                Assert.Equal("0-0-0.001", Cell(d, 2, 3));
                Assert.Equal("Value", Cell(d, 0, 3));
                Assert.Equal("4", d.Get<TextBox>("textBoxStepSettingStepCounter").Text);
                Assert.Equal(4, ((int[])d.Field("m_StepCount"))[0]);
                Assert.Equal(4, d.Grid.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void AddCountIsKeptWithinTheStepLimit()
        {
            using (FormDriver d = new FormDriver())
            {
                TextBox count = d.Get<TextBox>("textBoxStepSettingAddCount");
                // The count is clamped into 1..1018: 5000 becomes 1018 and 0 becomes 1.
                count.Text = "5000";
                Assert.Equal("1018", count.Text);
                count.Text = "0";
                Assert.Equal("1", count.Text);
            }
        }

        [Fact]
        public void DeleteAllClearsEveryStep()
        {
            using (FormDriver d = new FormDriver())
            {
                AddStep(d, "1.0");
                AddStep(d, "2.0");
                FormDriver.Answer("Yes");
                d.Get<Button>("btnDelAll").PerformClick();

                Assert.Equal("", Cell(d, 1, 0));
                Assert.Equal("", Cell(d, 1, 1));
                Assert.Equal("0", d.Get<TextBox>("textBoxStepSettingStepCounter").Text);
                Assert.Equal(0, ((int[])d.Field("m_StepCount"))[0]);
                // After clearing, row 1 of the wave field holds "SQUAR".
                Assert.Equal("SQUAR", ((string[,])d.Field("m_StepWaveSel"))[0, 1]);
            }
        }

        [Fact]
        public void GridMenuDeletesCopiesAndPastesSteps()
        {
            using (FormDriver d = new FormDriver())
            {
                AddStep(d, "1.0");
                AddStep(d, "2.0");
                AddStep(d, "3.0");
                // Paste stays disabled until a step has been copied.
                Assert.False(d.Grid.ContextMenuStrip.Items["contextMenuStripStepPasteStep"].Enabled);

                d.Grid.CurrentCell = d.Grid[0, 0];
                d.ClickMenu("contextMenuStripStepCopyStep");
                d.Grid.CurrentCell = d.Grid[0, 7];
                // Pasting at blank row 7 appends at row 3, the first free row, and leaves row 4
                // empty.
                d.ClickMenu("contextMenuStripStepPasteStep");
                Assert.Equal("1.0", Cell(d, 1, 3));
                Assert.Equal("", Cell(d, 1, 4) ?? "");

                d.Grid.CurrentCell = d.Grid[0, 1];
                FormDriver.Answer("Yes");
                // Deleting row 1 shifts the later rows up, so the grid and m_StepRef read 1.0,
                // 3.0, 1.0 and the counter drops to 3.
                d.ClickMenu("contextMenuStripStepDeleteStep");

                string[,] refs = (string[,])d.Field("m_StepRef");
                Assert.Equal(new[] { "1.0", "3.0", "1.0", "" }, Enumerable.Range(0, 4).Select(i => Cell(d, 1, i)));
                Assert.Equal(new[] { "1.0", "3.0", "1.0" }, Enumerable.Range(0, 3).Select(i => refs[0, i]));
                Assert.Equal("3", d.Get<TextBox>("textBoxStepSettingStepCounter").Text);

                d.Grid.CurrentCell = d.Grid[0, 0];
                // This second paste adds no step.
                d.ClickMenu("contextMenuStripStepPasteStep");
                Assert.Equal("3", d.Get<TextBox>("textBoxStepSettingStepCounter").Text);
            }
        }

        [Fact]
        public void GridMenuRefusesBlankRows()
        {
            using (FormDriver d = new FormDriver())
            {
                AddStep(d, "1.0");
                d.Grid.CurrentCell = d.Grid[0, 4];
                FormDriver.Answer("OK");
                // Copying blank row 4 shows an OK message and does not enable Paste.
                d.ClickMenu("contextMenuStripStepCopyStep");
                Assert.False(d.Grid.ContextMenuStrip.Items["contextMenuStripStepPasteStep"].Enabled);

                // The OK message opens only after Yes is pressed on the delete confirmation, so
                // the OK answer is queued inside the confirmation's handler, before Yes is
                // pressed.
                FormDriver.OnNextDialog(dialog =>
                {
                    FormDriver.Answer("OK");
                    FormDriver.Press(dialog, "Yes");
                });
                d.ClickMenu("contextMenuStripStepDeleteStep");
                // The refused delete leaves the single step and its counter unchanged.
                Assert.Equal("1.0", Cell(d, 1, 0));
                Assert.Equal("1", d.Get<TextBox>("textBoxStepSettingStepCounter").Text);
            }
        }

        [Fact]
        public void StepWaveIsSetThroughTheWaveDialog()
        {
            using (FormDriver d = new FormDriver())
            {
                FormDriver.OnNextDialog(dialog =>
                {
                    ((ComboBox)dialog.Controls.Find("comboBoxWaveSelect", true)[0]).Text = "PULSE";
                    FormDriver.Press(dialog, "Close");
                });
                // The wave menu opens the wave window; choosing PULSE there and closing it copies
                // the choice and its default 100.0 back into the step fields.
                d.ClickMenu("contextMenuStripStepSetWave");

                Assert.Equal("PULSE", d.Get<ComboBox>("comboBoxStepSettingWave").Text);
                Assert.Equal("100.0", d.Get<TextBox>("textBoxStepWave3").Text);
                d.Get<Button>("btnAdd").PerformClick();
                Assert.Equal("PULSE", Cell(d, 0, 0));
                // A PULSE step shows "-----" in the reference column and its wave value in column
                // 8.
                Assert.Equal("-----", Cell(d, 1, 0));
                Assert.Equal("100.0", Cell(d, 8, 0));
                Assert.Equal("PULSE", ((string[,])d.Field("m_StepWaveSel"))[0, 0]);
            }
        }

        [Fact]
        public void TimeIsNormalisedOnEnter()
        {
            using (FormDriver d = new FormDriver())
            {
                TextBox time = d.Get<TextBox>("textBoxStepSettingTime");
                time.Text = "90";
                FormDriver.PressEnter(time);
                // Time is shown as hours-minutes-seconds with two decimals: 90 s becomes
                // 0-1-30.00, and 1-30-5.5 becomes 1-30-5.50.
                Assert.Equal("0-1-30.00", time.Text);

                TextBox branchTime = d.Get<TextBox>("txtBranch_TValue");
                branchTime.Text = "1-30-5.5";
                FormDriver.PressEnter(branchTime);
                Assert.Equal("1-30-5.50", branchTime.Text);

                FormDriver.Answer("OK");
                time.Text = "x";
                FormDriver.PressEnter(time);
                // Unreadable time shows an OK message and falls back to 0-0-0.001.
                Assert.Equal("0-0-0.001", time.Text);
            }
        }

        [Fact]
        public void LogIsExportedAndCleared()
        {
            using (FormDriver d = new FormDriver())
            {
                string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".log");
                ListBox log = d.Get<ListBox>("lstDebuglist");
                log.Items.Add("TX PROG:STAT?");
                log.Items.Add("RX RUN");

                // The save dialog is answered with a random temp path; the export writes one log
                // item per line, and the list stays visible afterwards.
                FormDriver.SaveAs(path);
                d.Get<Button>("btnLogExport").PerformClick();
                Assert.Equal(new[] { "TX PROG:STAT?", "RX RUN" }, File.ReadAllLines(path));
                Assert.True(log.Visible);
                File.Delete(path);

                d.Get<Button>("btnLogCLR").PerformClick();
                Assert.Empty(log.Items);
            }
        }
    }
}
