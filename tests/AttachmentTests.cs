/*
 * xUnit tests that drive the form's attachment handlers on the sample document opened by Harness.
 * Each test selects an element through treeView1 first, so the handlers it calls by name act on
 * that element. It then checks the copied files under getDir(op) in a folder named after the
 * node's text, the element's _Attachments list and the attachmentListView items. The last test
 * also reads the log of opened commands that Harness keeps.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace tracknplan.tests
{
    public class AttachmentTests
    {
        /// <summary>
        /// Takes the root's second child, Op2. Setting SelectedNode makes it the form's selected
        /// element for the handlers called afterwards.
        /// </summary>
        private static Tracknplan openOp2(out TreeNode op2)
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            op2 = org.Nodes[1];
            Harness.Get<TreeView>(form, "treeView1").SelectedNode = op2;
            return form;
        }

        [Fact]
        public void AttachedFilesAreCopiedListedDeletedAndRenamed()
        {
            TreeNode op2;
            Tracknplan form = openOp2(out op2);
            string source = Path.Combine(Harness.NewDir(), "spec.txt");
            File.WriteAllText(source, "spec");
            Harness.Call(form, "associateFile", (object)new string[] { source });
            // The copy goes to the element's own folder under the node's text, not to the source
            // folder.
            string copy = form.getDir(op2) + "\\Op2\\spec.txt";
            Assert.True(File.Exists(copy));
            // The later asserts read this same list reference, so they depend on the handlers
            // changing it in place.
            ArrayList recorded = (ArrayList)Harness.Info(op2)._attributes[Tracknplan._Attachments];
            Assert.Equal(new object[] { "spec.txt" }, recorded.ToArray());
            ListView list = Harness.Get<ListView>(form, "attachmentListView");
            Assert.Equal("spec.txt", list.Items[0].Text);

            list.Items[0].Selected = true;
            // BeforeLabelEdit runs first, then AfterLabelEdit with the new label; together they
            // rename both the file on disk and the recorded name.
            Harness.Call(form, "listView1_BeforeLabelEdit", null, new LabelEditEventArgs(0));
            Harness.Call(form, "listView1_AfterLabelEdit", null, new LabelEditEventArgs(0, "renamed.txt"));
            Assert.True(File.Exists(form.getDir(op2) + "\\Op2\\renamed.txt"));
            Assert.Equal(new object[] { "renamed.txt" }, recorded.ToArray());

            // _changed is reset so the next assert shows that renaming to the current name marks
            // nothing changed and leaves the list as it was.
            form._changed = false;
            list.Items[0].Text = "renamed.txt";
            Harness.Call(form, "listView1_BeforeLabelEdit", null, new LabelEditEventArgs(0));
            Harness.Call(form, "listView1_AfterLabelEdit", null, new LabelEditEventArgs(0, "renamed.txt"));
            Assert.False(form._changed);
            Assert.Equal(new object[] { "renamed.txt" }, recorded.ToArray());

            list.Items[0].Text = "renamed.txt";
            list.Items[0].Selected = true;
            Harness.Click(form, "deleteAttachmentButton_Click");
            Assert.False(File.Exists(form.getDir(op2) + "\\Op2\\renamed.txt"));
            Assert.Empty(recorded);
            Assert.Empty(list.Items);

            // This item has no copied file and no recorded entry, yet deleting it still empties
            // the list view.
            list.Items.Add("not-copied.txt").Selected = true;
            Harness.Click(form, "deleteAttachmentButton_Click");
            Assert.Empty(list.Items);
        }

        [Fact]
        public void AMissingAttachmentIsShownBroken()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            // The file is deleted before the selection, so the list is built while the file is
            // already missing.
            File.Delete(form.getDir(org.Nodes[0]) + "\\Op1\\note.txt");
            Harness.Get<TreeView>(form, "treeView1").SelectedNode = org.Nodes[0];
            Assert.Equal("FileBroken", Harness.Get<ListView>(form, "attachmentListView").Items[0].ImageKey);
        }

        [Fact]
        public void AttachmentsOpenTheirFolderOpensAndAMailCarriesThem()
        {
            // The log is deleted before each action, so Opened returns only the commands that
            // action produced.
            string log = Harness.OpenedLog;
            File.Delete(log);
            TreeNode op2;
            Tracknplan form = openOp2(out op2);
            string source = Path.Combine(Harness.NewDir(), "spec.txt");
            File.WriteAllText(source, "spec");
            Harness.Call(form, "associateFile", (object)new string[] { source });
            ListView list = Harness.Get<ListView>(form, "attachmentListView");
            list.Items[0].Selected = true;
            Harness.Click(form, "listView1_ItemActivate");
            Assert.Contains("xdg-open " + Path.GetFullPath(form.getDir(op2) + "\\Op2\\spec.txt"), Harness.Opened());
            // Opening the attachment leaves exactly one entry in the form's _processes.
            Assert.Single(form._processes.Keys);

            File.Delete(log);
            Harness.Click(form, "exploreAttachmentsButton_Click");
            Assert.Contains("xdg-open " + Path.GetFullPath(form.getDir(op2) + "\\Op2"), Harness.Opened());

            File.Delete(log);
            Harness.Click(form, "sendMailToolStripMenuItem_Click");
            string mail = Harness.Opened();
            // The mail subject is the node's text, and the copied file is attached by its full
            // path.
            Assert.Contains("--subject Op2", mail);
            Assert.Contains("--attach " + Path.GetFullPath(form.getDir(op2) + "\\Op2\\spec.txt"), mail);
        }
    }
}
