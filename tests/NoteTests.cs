/*
 * Exercises the two notes of an element: the plain text box, stored as the element's XML value,
 * and the rich text box, kept as a per-node RTF file that getRtfFilename locates. Each test opens
 * the sample and selects a node through the tree, so the form's selection handlers load that
 * node's notes. The tests then edit the controls directly or call the toolbar handlers.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace tracknplan.tests
{
    public class NoteTests
    {
        [Fact]
        public void BothNotesSurviveSaveAndReopen()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            // org.Nodes[1] is Op2, so the text boxes now edit Op2's notes.
            Harness.Get<TreeView>(form, "treeView1").SelectedNode = org.Nodes[1];
            Harness.Get<TextBox>(form, "textBox1").Text = "plain note";
            RichTextBox rich = Harness.Get<RichTextBox>(form, "richTextBox1");
            rich.Text = "rich note";
            rich.SelectAll();
            // The button is checked, and the whole rich text selected, before its handler is
            // called directly.
            Harness.Get<ToolStripButton>(form, "rtfBoldButton").Checked = true;
            Harness.Call(form, "rtfBoldButton_Click", Harness.Get<ToolStripButton>(form, "rtfBoldButton"), EventArgs.Empty);
            // The plain note has to reach the attribute already, before any save.
            Assert.Equal("plain note", Harness.Info(org.Nodes[1])._attributes[Tracknplan._TracknplanXMLValue]);

            string zip = Path.Combine(Harness.NewDir(), "notes.zip");
            form._inputFilename = zip;
            // _disableThreads is still set from NewForm, so this save finishes before the next
            // line.
            form.save(true, false);
            Assert.True(form.saveBeforeClose());
            // The zip is loaded into the same form once saveBeforeClose has returned true.
            Harness.Open(form, zip);

            // The tree is rebuilt from the zip, so Op2 is looked up again and the old node is not
            // reused.
            TreeNode op2 = Harness.Get<TreeView>(form, "treeView1").Nodes[0].Nodes[1];
            Harness.Get<TreeView>(form, "treeView1").SelectedNode = op2;
            Assert.Equal("plain note", Harness.Get<TextBox>(form, "textBox1").Text);
            Assert.Equal("rich note", Harness.Get<RichTextBox>(form, "richTextBox1").Text.Trim());
            // \b is the RTF bold control word, so finding it shows the bold formatting reached the
            // note file.
            Assert.Contains("\\b", File.ReadAllText(form.getRtfFilename(op2)));
        }

        [Fact]
        public void AParentsNoteIsItsSheetAndIsNotEdited()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            RichTextBox rich = Harness.Get<RichTextBox>(form, "richTextBox1");
            // The root's rich box is read-only and shows a sheet that includes the name Org.
            Assert.True(rich.ReadOnly);
            Assert.Contains("Org", rich.Text);
            string before = File.ReadAllText(form.getRtfFilename(org));
            rich.Text = "typed";
            // Typing into that box must leave the node's RTF file as it was.
            Assert.Equal(before, File.ReadAllText(form.getRtfFilename(org)));
        }

        [Fact]
        public void TheEditModesSwitchTheFormattingButtons()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            // APT mode disables the bold button, and RTF mode enables it again.
            Harness.Click(form, "modeAPTButton_Click");
            Assert.True(form._editModeApt);
            Assert.False(Harness.Get<ToolStripButton>(form, "rtfBoldButton").Enabled);
            Harness.Click(form, "modeRTFButton_Click");
            Assert.False(form._editModeApt);
            Assert.True(Harness.Get<ToolStripButton>(form, "rtfBoldButton").Enabled);
        }

        [Fact]
        public void TheHyperlinkButtonTurnsAddressesIntoLinks()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            Harness.Get<TreeView>(form, "treeView1").SelectedNode = org.Nodes[1];
            RichTextBox rich = Harness.Get<RichTextBox>(form, "richTextBox1");
            string rtf = Tracknplan.replaceLinksInRTF("{\\rtf1 see http://example.org/a and mailto:x@example.org now}");
            Assert.Contains("{\\ul http://example.org/a}", rtf);
            Assert.Contains("{\\ul mailto:x@example.org}", rtf);
            Assert.Contains("{\\ul http://example.org/b}\\par", Tracknplan.replaceLinksInRTF("{\\rtf1 http://example.org/b\\par next}"));
            rich.Text = "see http://example.org/a now";
            Harness.Click(form, "rtfHyperlinkButton_Click");
            Assert.Contains("http://example.org/a", rich.Text);
            Assert.Contains("\\ul", File.ReadAllText(form.getRtfFilename(org.Nodes[1])));

            // The log is deleted first so that Opened waits for what this click records, not for
            // an earlier record.
            File.Delete(Harness.OpenedLog);
            Harness.Call(form, "richTextBox1_LinkClicked", null, new LinkClickedEventArgs("http://example.org/a"));
            // The link handler is expected to pass the address to xdg-open.
            Assert.Contains("xdg-open http://example.org/a", Harness.Opened());
        }

        [Fact]
        public void SaveRtfWritesTheNote()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            Harness.Get<TreeView>(form, "treeView1").SelectedNode = org.Nodes[1];
            Harness.Get<RichTextBox>(form, "richTextBox1").Text = "to be saved";
            string file = Path.Combine(Harness.NewDir(), "note.rtf");
            // The target file goes in as the worker argument. Because the tab is not changed, the
            // worker writes the selected element's note.
            Harness.Call(form, "backgroundWorkerSaveRtf_DoWork", null, new System.ComponentModel.DoWorkEventArgs(file));
            Assert.Contains("to be saved", File.ReadAllText(file));
        }
    }
}
