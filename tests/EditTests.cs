/*
 * xUnit tests that edit an element of the sample document through its form controls and check the
 * stored attributes. Each test selects a node via treeView1, sets control values or calls Enter
 * and Leave handlers by name, and reads AdditionalInfo through Harness.Info. Several tests check
 * the sums on the root org node: from them, the sample's Op1 has Max 100 and Op2 has Max 50, so
 * the root shows 150.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace tracknplan.tests
{
    public class EditTests
    {
        [Fact]
        public void SelectingAnElementShowsItsDetails()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            Harness.Get<TreeView>(form, "treeView1").SelectedNode = org.Nodes[0];
            // The selection resolves to the clicked element itself, since it is already an
            // element.
            Assert.Same(org.Nodes[0], form._selectedOp);
            Assert.Equal("Op1", Harness.Get<TextBox>(form, "textBoxName").Text);
            Assert.Equal("Execution", Harness.Get<ComboBox>(form, "comboBoxState").SelectedItem);
            Assert.Equal("100", Harness.Get<TextBox>(form, "textBoxMax").Text);
            Assert.Equal("ACME", Harness.Get<ComboBox>(form, "comboBoxEnterprise").Text);
            Assert.True(Harness.Get<CheckBox>(form, "checkBoxDateTimePickerLimit").Checked);
            // The limit is stored as this tick count; the picker shows the same day.
            Assert.Equal(new DateTime(634000000000000000L).Date, Harness.Get<DateTimePicker>(form, "dateTimePickerLimit").Value.Date);
            Assert.Equal("some text of Op1", Harness.Get<TextBox>(form, "textBox1").Text);
            Assert.Single(Harness.Get<ListView>(form, "attachmentListView").Items);
            Assert.True(Harness.Get<TextBox>(form, "textBoxMax").Enabled);

            Harness.Get<TreeView>(form, "treeView1").SelectedNode = org;
            // Selecting the root org node leaves the detail fields disabled.
            Assert.False(Harness.Get<TextBox>(form, "textBoxMax").Enabled);
        }

        [Fact]
        public void EditedFieldsAreStoredAndTheParentConsolidated()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            Harness.Get<TreeView>(form, "treeView1").SelectedNode = org.Nodes[1];
            // Each value is set directly on the control, so its change handler stores it without
            // any Leave call.
            Harness.Get<TextBox>(form, "textBoxMax").Text = "70";
            Harness.Get<ComboBox>(form, "comboBoxState").SelectedItem = "Terminated";
            Harness.Get<CheckBox>(form, "checkBoxDateTimePickerLimit").Checked = false;
            Assert.True(form._changed);
            Tracknplan.AdditionalInfo op2 = Harness.Info(org.Nodes[1]);
            Assert.Equal("70", op2._attributes[Tracknplan._Max]);
            // Unchecking the limit stores an empty string, not a date.
            Assert.Equal("", op2._attributes[Tracknplan._Limit]);
            Tracknplan.AdditionalInfo parent = Harness.Info(org);
            // 170 = Op1's 100 + Op2's new 70. The state stays Execution from Op1, and the limit
            // falls back to Op1's tick count once Op2's is cleared.
            Assert.Equal("170", parent._attributes[Tracknplan._Max]);
            Assert.Equal("Execution", parent._attributes[Tracknplan._State]);
            Assert.Equal("634000000000000000", parent._attributes[Tracknplan._Limit]);
        }

        [Fact]
        public void ANewResponsibleJoinsTheList()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            Harness.Get<TreeView>(form, "treeView1").SelectedNode = org.Nodes[1];
            ComboBox resp = Harness.Get<ComboBox>(form, "comboBoxResp");
            resp.Text = "Carol";
            // The Leave handler adds an unknown name to the combo box's items and to the form's
            // _responsibles.
            Harness.Click(form, "comboBoxResp_Leave");
            Assert.Contains("Carol", resp.Items.Cast());
            Assert.Contains("Carol", form._responsibles.ToArray());
            Assert.Equal("Carol", Harness.Info(org.Nodes[1])._attributes[Tracknplan._Responsible]);
        }

        [Fact]
        public void RenamingAnElementRenamesItsNodeAndFiles()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            TreeNode op1 = org.Nodes[0];
            Harness.Get<TreeView>(form, "treeView1").SelectedNode = op1;
            Directory.CreateDirectory(form.getDir(op1) + "\\Op1");
            File.WriteAllText(form.getDir(op1) + "\\Op1\\note.txt", "attached");
            // Enter comes before the edit and Leave after it. "First step" keeps its space in
            // _Name, becomes "First_step" as node text, and the attachment folder moves to the new
            // name.
            Harness.Click(form, "textBoxName_Enter");
            Harness.Get<TextBox>(form, "textBoxName").Text = "First step";
            Harness.Click(form, "textBoxName_Leave");
            Assert.Equal("First_step", op1.Text);
            Assert.Equal("First step", Harness.Info(op1)._attributes[Tracknplan._Name]);
            Assert.True(File.Exists(form.getDir(op1) + "\\First_step\\note.txt"));
            Assert.False(Directory.Exists(form.getDir(op1) + "\\Op1"));
        }

        [Fact]
        public void UncheckingDetailsHidesAndThenClearsThem()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            Harness.Get<TreeView>(form, "treeView1").SelectedNode = org.Nodes[1];
            CheckBox details = Harness.Get<CheckBox>(form, "checkBoxDetails");
            // Unchecking hides the panel at once, but the values are cleared only on Leave: Max
            // becomes "0", CreditCode becomes "", and the root drops to Op1's 100.
            details.Checked = false;
            Assert.False(Harness.Get<FlowLayoutPanel>(form, "flowLayoutPanel10").Visible);
            Harness.Click(form, "checkBoxDetails_Leave");
            Tracknplan.AdditionalInfo op2 = Harness.Info(org.Nodes[1]);
            Assert.Equal("0", op2._attributes[Tracknplan._Max]);
            Assert.Equal("", op2._attributes[Tracknplan._CreditCode]);
            Assert.Equal("100", Harness.Info(org)._attributes[Tracknplan._Max]);
        }

        [Fact]
        public void AParentsDetailsAreNotClearedAndALetterInAnAmountIsSkipped()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            // No element is selected yet, so the root keeps its consolidated 150 = 100 + 50.
            Harness.Get<CheckBox>(form, "checkBoxDetails").Checked = false;
            Harness.Click(form, "checkBoxDetails_Leave");
            Assert.Equal("150", Harness.Info(org)._attributes[Tracknplan._Max]);

            Harness.Get<TreeView>(form, "treeView1").SelectedNode = org.Nodes[1];
            // The raw "5x" is stored on Op2, but the root sum counts only Op1's 100.
            Harness.Get<TextBox>(form, "textBoxMax").Text = "5x";
            Assert.Equal("5x", Harness.Info(org.Nodes[1])._attributes[Tracknplan._Max]);
            Assert.Equal("100", Harness.Info(org)._attributes[Tracknplan._Max]);
        }
    }

    static class Items
    {
        /// <summary>
        /// Copies the combo box's items into an array so Assert.Contains can search them.
        /// </summary>
        public static object[] Cast(this ComboBox.ObjectCollection items)
        {
            object[] all = new object[items.Count];
            items.CopyTo(all, 0);
            return all;
        }
    }
}
