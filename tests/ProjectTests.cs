/*
 * Tests the Project tab: the checked list of element paths under the selection, the report pane,
 * the stage combo box with its date calendar, and CSV export and import. open opens the sample and
 * returns the list. Each test then changes the list selection or the stage, which runs the form's
 * handlers at once, and reads node attributes through AdditionalInfo. The sample writes Org's Max
 * as 0, yet after opening it is expected to be 150, the sum of Op1's 100 and Op2's 50.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace tracknplan.tests
{
    public class ProjectTests
    {
        private static Tracknplan open(out TreeNode org, out CheckedListBox list)
        {
            Tracknplan form = Harness.OpenSample(out org);
            list = Harness.Get<CheckedListBox>(form, "checkedListBoxProject");
            return form;
        }

        [Fact]
        public void TheListHoldsTheElementsUnderTheSelectionAndSelectAllTicksThem()
        {
            TreeNode org;
            CheckedListBox list;
            Tracknplan form = open(out org, out list);
            // Each item is a backslash path from the root, one for each element below it.
            Assert.Equal(new object[] { "Org\\Op1", "Org\\Op2" }, new object[] { list.Items[0], list.Items[1] });
            Harness.Click(form, "checkBoxProjectContextMenuItemSelectAll_Click");
            Assert.Equal(2, list.CheckedItems.Count);
            // Select all has to fill _selectedNodes as well as tick the boxes.
            Assert.Equal(2, form._selectedNodes.Count);
            Harness.Click(form, "checkBoxProjectContextMenuItemClear_Click");
            Assert.Empty(list.CheckedItems);
        }

        [Fact]
        public void TheReportShowsTheSelectedElementsAndLeavesTheirValues()
        {
            TreeNode org;
            CheckedListBox list;
            Tracknplan form = open(out org, out list);
            // A file placed in the temp folder beforehand shows whether building the report clears
            // that folder.
            File.WriteAllText(form._tmpDir + "\\keep.txt", "");
            // Selecting item 0, Op1, limits the report to Op1.
            list.SelectedIndex = 0;
            RichTextBox report = Harness.Get<RichTextBox>(form, "richTextBoxProject");
            Assert.Contains("Op1", report.Text);
            Assert.DoesNotContain("Op2", report.Text);
            // Org's Max stays at its consolidated 150, so showing the report leaves the values
            // alone.
            Assert.Equal("150", Harness.Info(org)._attributes[Tracknplan._Max]);
            Assert.True(File.Exists(form.getDir(org) + "\\Org.rtf"));
            Assert.True(File.Exists(form._tmpDir + "\\keep.txt"));

            string file = Path.Combine(Harness.NewDir(), "report.rtf");
            // With tab index 1 selected, the same save worker writes the report rather than a
            // note.
            Harness.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Harness.Call(form, "backgroundWorkerSaveRtf_DoWork", null, new System.ComponentModel.DoWorkEventArgs(file));
            Assert.Contains("Op1", File.ReadAllText(file));
        }

        [Fact]
        public void AStageDateIsStoredOnlyWhenTheUserSetsIt()
        {
            TreeNode org;
            CheckedListBox list;
            Tracknplan form = open(out org, out list);
            list.SelectedIndex = 1;
            ComboBox stage = Harness.Get<ComboBox>(form, "comboBoxStateProject");
            // Index 2 is the stage labelled Specifications complete; choosing it only shows the
            // stage and writes no date attribute.
            stage.SelectedIndex = 2;
            Tracknplan.AdditionalInfo op2 = Harness.Info(org.Nodes[1]);
            Assert.False(op2._attributes.ContainsKey(Tracknplan._LimitStateSpecComplete));
            Assert.Contains("Specifications complete", Harness.Get<Label>(form, "label18").Text);

            MonthCalendar calendar = Harness.Get<MonthCalendar>(form, "monthCalendar2");
            calendar.SetDate(new DateTime(2027, 3, 4));
            // The calendar's mouse-down handler stores its date as that stage's limit and marks
            // the project as changed.
            Harness.Call(form, "monthCalendar2_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal(new DateTime(2027, 3, 4), form.getDateFromStr(op2, Tracknplan._LimitStateSpecComplete).Date);
            Assert.True(form._changed);
            // At index 9, the last stage, the track bar is disabled.
            stage.SelectedIndex = 9;
            Assert.False(Harness.Get<TrackBar>(form, "trackBarProject").Enabled);

            stage.SelectedIndex = 0;
            // At index 0 Previous is disabled and its handler leaves the index at 0, while Next
            // moves index 2 to 3.
            Assert.False(Harness.Get<Button>(form, "StateProjectPreviousButton").Enabled);
            Harness.Click(form, "StateProjectPreviousButton_Click");
            Assert.Equal(0, stage.SelectedIndex);
            stage.SelectedIndex = 2;
            Harness.Click(form, "StateProjectNextButton_Click");
            Assert.Equal(3, stage.SelectedIndex);
            // Set writes the name of the shown stage into State.
            Harness.Click(form, "StateProjectSetButton_Click");
            Assert.Equal("Request for proposal", op2._attributes[Tracknplan._State]);

            Harness.Click(form, "checkBoxProjectContextMenuItemSelectAll_Click");
            // With all elements ticked and limiting turned off, one calendar click is expected to
            // date both Op1 and Op2.
            form._selectedNodesLimitedToCheckListNodes = false;
            list.SelectedIndex = 0;
            stage.SelectedIndex = 2;
            calendar.SetDate(new DateTime(2027, 5, 6));
            Harness.Call(form, "monthCalendar2_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal(new DateTime(2027, 5, 6), form.getDateFromStr(Harness.Info(org.Nodes[0]), Tracknplan._LimitStateSpecComplete).Date);
            Assert.Equal(new DateTime(2027, 5, 6), form.getDateFromStr(op2, Tracknplan._LimitStateSpecComplete).Date);
        }

        [Fact]
        public void CsvExportReadsBackThroughImport()
        {
            TreeNode org;
            CheckedListBox list;
            Tracknplan form = open(out org, out list);
            string file = Path.Combine(Harness.NewDir(), "project.csv");
            // Fields are separated by semicolons and start with the element path, the state and
            // the priority.
            Harness.Call(form, "backgroundWorkerExportCSV_DoWork", null, new System.ComponentModel.DoWorkEventArgs(file));
            string[] lines = File.ReadAllLines(file);
            Assert.Equal(3, lines.Length);
            Assert.Contains(lines, l => l.StartsWith("Org\\Op2;Notified;Alert;"));

            // Op2's Max field changes from 50 to 75 in the file, and a line is added whose path
            // matches no element.
            File.WriteAllText(file, File.ReadAllText(file).Replace(";50;", ";75;"));
            File.AppendAllText(file, "Org\\Nowhere;Waiting;Normal;;;;;;;;;;;;;;;;;;;;;;Operation;No\n");
            Harness.Call(form, "backgroundWorkerImportCSV_DoWork", null, new System.ComponentModel.DoWorkEventArgs(file));
            // Import is split into DoWork and completion like the other workers, called here in
            // that order.
            Harness.Call(form, "backgroundWorkerImportCSV_RunWorkerCompleted", null, null);
            // Op2 takes the imported 75, and Org consolidates to 175 = 100 + 75.
            Assert.Equal("75", Harness.Info(org.Nodes[1])._attributes[Tracknplan._Max]);
            Assert.Equal("175", Harness.Info(org)._attributes[Tracknplan._Max]);
            // Op2's limit survives the export and import when compared to the day.
            Assert.Equal(new DateTime(633000000000000000L).Date, form.getDateFromStr(Harness.Info(org.Nodes[1]), Tracknplan._Limit));
        }
    }
}
