/*
 * Drives tree edits through the toolbar handlers on the opened sample: adding, shifting, moving,
 * deleting, expand and collapse, type change, and the selection-limit menu item. open also writes
 * plan.txt into Op2's folder under _saveDir, so the tests can check that files follow a moved node
 * and go with a deleted one. Edits are expected to consolidate the affected parents again and set
 * _changed, while moves past the edges leave both the tree and _changed as they were.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace tracknplan.tests
{
    public class TreeTests
    {
        private static Tracknplan open(out TreeView tree)
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            Directory.CreateDirectory(form._saveDir + "\\Org\\Op2");
            File.WriteAllText(form._saveDir + "\\Org\\Op2\\plan.txt", "p");
            tree = Harness.Get<TreeView>(form, "treeView1");
            return form;
        }

        [Fact]
        public void ANewElementFollowsTheSelectedOneAndInherits()
        {
            TreeView tree;
            Tracknplan form = open(out tree);
            TreeNode org = tree.Nodes[0];
            tree.SelectedNode = org.Nodes[0];
            // The new node goes right after the selected one: Op1 at 0, the new node at 1, Op2 at
            // 2. It also becomes _selectedOp.
            Harness.Click(form, "newNode_Click");
            Assert.Equal(3, org.Nodes.Count);
            TreeNode n = org.Nodes[1];
            Assert.Same(n, form._selectedOp);
            Tracknplan.AdditionalInfo ai = Harness.Info(n);
            Assert.Equal("Operation", ai._attributes[Tracknplan._Type]);
            // It copies the responsible person and the credit code from the selected sibling but
            // starts as Waiting, and Org's state becomes Waiting too.
            Assert.Equal("Bob", ai._attributes[Tracknplan._Responsible]);
            Assert.Equal("AB12", ai._attributes[Tracknplan._CreditCode]);
            Assert.Equal("Waiting", ai._attributes[Tracknplan._State]);
            Assert.Equal("Waiting", Harness.Info(org)._attributes[Tracknplan._State]);
            Assert.True(form._changed);
        }

        [Fact]
        public void ShiftingAndMovingCarryTheFilesAndConsolidateBothParents()
        {
            TreeView tree;
            Tracknplan form = open(out tree);
            TreeNode org = tree.Nodes[0];
            TreeNode op1 = org.Nodes[0];
            TreeNode op2 = org.Nodes[1];
            tree.SelectedNode = op2;
            // Op2 is the last child, so move down is disabled.
            Assert.False(Harness.Get<ToolStripButton>(form, "moveDownToolStripButton").Enabled);

            // Shift right makes Op2 a child of the sibling above it, Op1, and the plan file is
            // expected under Op1's folder, where getDir(op2) now points.
            Harness.Click(form, "shiftRightToolStripButton_Click");
            Assert.Same(op1, op2.Parent);
            Assert.True(File.Exists(form.getDir(op2) + "\\Op2\\plan.txt"));
            // Op1 now takes its Max from its only child, 50 instead of its own 100, and Org sums
            // only Op1, so Org also shows 50.
            Assert.Equal("50", Harness.Info(op1)._attributes[Tracknplan._Max]);
            Assert.Equal("50", Harness.Info(org)._attributes[Tracknplan._Max]);
            // As Op1's only child, Op2 cannot move up.
            Assert.False(Harness.Get<ToolStripButton>(form, "moveUpToolStripButton").Enabled);

            // Shift left puts Op2 back under Org, right after Op1, at index 1.
            Harness.Click(form, "shiftLeftToolStripButton_Click");
            Assert.Same(org, op2.Parent);
            Assert.Equal(1, org.Nodes.IndexOf(op2));
            Assert.True(File.Exists(form.getDir(op2) + "\\Op2\\plan.txt"));

            Harness.Click(form, "moveUpToolStripButton_Click");
            Assert.Equal(0, org.Nodes.IndexOf(op2));
            Harness.Click(form, "moveDownToolStripButton_Click");
            Assert.Equal(1, org.Nodes.IndexOf(op2));
            Assert.True(form._changed);
        }

        [Fact]
        public void DeletingRemovesTheSubtreeAndItsFiles()
        {
            TreeView tree;
            Tracknplan form = open(out tree);
            TreeNode org = tree.Nodes[0];
            string folder = form.getDir(org.Nodes[1]) + "\\Op2";
            tree.SelectedNode = org.Nodes[1];
            Harness.Click(form, "deleteToolStripButton_Click");
            // Deleting Op2 removes its folder, Org's Max falls to Op1's 100, and the selection
            // passes to the parent.
            Assert.Single(org.Nodes);
            Assert.False(Directory.Exists(folder));
            Assert.Equal("100", Harness.Info(org)._attributes[Tracknplan._Max]);
            Assert.Same(org, form._selectedOp);
        }

        [Fact]
        public void ExpandCollapseAndTypeAct()
        {
            TreeView tree;
            Tracknplan form = open(out tree);
            TreeNode org = tree.Nodes[0];
            tree.SelectedNode = org;
            Harness.Click(form, "collapseAllToolStripButton_Click");
            Assert.False(org.IsExpanded);
            Harness.Click(form, "expandAllToolStripButton_Click");
            Assert.True(org.IsExpanded);

            tree.SelectedNode = org.Nodes[0];
            // Setting the type combo rewrites the selected node's Type at once.
            Harness.Get<ToolStripComboBox>(form, "toolStripComboBox1").SelectedItem = "Organization";
            Assert.Equal("Organization", Harness.Info(org.Nodes[0])._attributes[Tracknplan._Type]);

            ToolStripMenuItem select = Harness.Get<ToolStripMenuItem>(form, "selectNodeToolStripMenuItem");
            // The item is unchecked before its handler runs, and the handler is expected to copy
            // that state into _selectedNodesLimitedToCheckListNodes.
            select.Checked = false;
            Harness.Click(form, "selectNodeToolStripMenuItem_Click");
            Assert.False(form._selectedNodesLimitedToCheckListNodes);
        }

        [Fact]
        public void MovesPastTheEdgesChangeNothing()
        {
            TreeView tree;
            Tracknplan form = open(out tree);
            TreeNode org = tree.Nodes[0];
            tree.SelectedNode = org.Nodes[0];
            // _changed is cleared so the final check shows that none of the four edge moves counts
            // as a change.
            form._changed = false;
            // The first child can neither move up nor shift right, having no sibling above it, and
            // the single root can neither shift left nor move down.
            Harness.Click(form, "moveUpToolStripButton_Click");
            Harness.Click(form, "shiftRightToolStripButton_Click");
            Assert.Equal(0, org.Nodes.IndexOf(tree.SelectedNode));
            tree.SelectedNode = org;
            Harness.Click(form, "shiftLeftToolStripButton_Click");
            Harness.Click(form, "moveDownToolStripButton_Click");
            Assert.Same(org, tree.Nodes[0]);
            Assert.Single(tree.Nodes);
            Assert.False(form._changed);
        }
    }
}
