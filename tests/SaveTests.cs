/*
 * Saves the opened sample as zip, as XML in another folder, and under a name matching the root
 * element, then reopens each file and checks it with assertSample. saveAs sets _inputFilename
 * before save because save writes to that name. Only the zip test turns _disableThreads off so the
 * real background worker runs. It pumps messages until the worker is done and sets the flag again
 * in finally, so later tests still run workers inline.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace tracknplan.tests
{
    public class SaveTests
    {
        private static void saveAs(Tracknplan form, string target)
        {
            form._inputFilename = target;
            form.save(true, false);
        }

        private static void assertSample(Tracknplan form)
        {
            TreeView tree = Harness.Get<TreeView>(form, "treeView1");
            Assert.Single(tree.Nodes);
            TreeNode org = tree.Nodes[0];
            Assert.Equal(2, org.Nodes.Count);
            Tracknplan.AdditionalInfo op1 = Harness.Info(org.Nodes[0]);
            Assert.Equal("Bob", op1._attributes[Tracknplan._Responsible]);
            // Limit is compared as the raw stored string.
            Assert.Equal("634000000000000000", op1._attributes[Tracknplan._Limit]);
            Assert.Equal("some text of Op1", op1._attributes[Tracknplan._TracknplanXMLValue]);
            // Attachments is held as an ArrayList of file names.
            Assert.Equal(new object[] { "note.txt" }, ((ArrayList)op1._attributes[Tracknplan._Attachments]).ToArray());
            // 150 is Org's consolidated Max, 100 + 50.
            Assert.Equal("150", Harness.Info(org)._attributes[Tracknplan._Max]);
        }

        [Fact]
        public void AProjectSavedAsZipOpensAgainWithItsElementsAndFiles()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            string zip = Path.Combine(Harness.NewDir(), "saved.zip");
            // Through the save worker, as the window saves; the window is cleared after it.
            Tracknplan._disableThreads = false;
            try
            {
                form._inputFilename = zip;
                form._changed = true;
                // With threads on, save(true, true) goes through backgroundWorkerSave.
                form.save(true, true);
                BackgroundWorker worker = Harness.Get<BackgroundWorker>(form, "backgroundWorkerSave");
                // Up to 300 rounds of 100 ms, about thirty seconds, with DoEvents so the worker's
                // completion can run on this thread. The loop stops once the worker is idle and
                // _changed is cleared.
                for (int i = 0; i < 300 && (worker.IsBusy || form._changed); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                Assert.False(form._changed);
                Assert.True(File.Exists(zip));
                Assert.True(form.saveBeforeClose());
            }
            finally
            {
                Tracknplan._disableThreads = true;
                Control.CheckForIllegalCrossThreadCalls = false;
            }
            Assert.Empty(Harness.Get<TreeView>(form, "treeView1").Nodes);
            // On the emptied tree, a new node becomes a root of type Organization.
            Harness.Click(form, "newNode_Click");
            Assert.Equal("Organization", Harness.Info(Harness.Get<TreeView>(form, "treeView1").Nodes[0])._attributes[Tracknplan._Type]);
            // _changed is cleared so that saveBeforeClose returns true before the zip is opened.
            form._changed = false;
            Assert.True(form.saveBeforeClose());
            Harness.Open(form, zip);
            assertSample(form);
            // The zip's files come back under _saveDir on backslash paths.
            Assert.Equal("attached", File.ReadAllText(form._saveDir + "\\Org\\Op1\\note.txt"));
            Assert.True(File.Exists(form._saveDir + "\\Org.rtf"));
        }

        [Fact]
        public void AProjectSavedAsXmlInAnotherFolderOpensAgain()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            // The accented value checks that the written bytes decode back with the encoding the
            // file itself declares.
            Harness.Info(org.Nodes[0])._attributes[Tracknplan._Enterprise] = "Société";
            string target = Path.Combine(Harness.NewDir(), "copy.xml");
            saveAs(form, target);
            Assert.True(File.Exists(target));
            byte[] bytes = File.ReadAllBytes(target);
            // The bytes are read as ASCII only to find the declared encoding name, which then
            // decodes the whole file.
            string declared = Regex.Match(Encoding.ASCII.GetString(bytes), "encoding=\"([^\"]*)\"").Groups[1].Value;
            Assert.Contains("Société", Encoding.GetEncoding(declared).GetString(bytes));
            // Attachments are copied next to the new XML file under Org/Op1.
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(target), "Org", "Op1", "note.txt")));

            // A fresh form opens the copy, so none of the first form's state is reused.
            Tracknplan other = Harness.NewForm();
            Harness.Open(other, target);
            assertSample(other);
        }

        [Fact]
        public void AWorkspaceNamedLikeARootDoesNotOverwriteItAndExitCloses()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            TreeView tree = Harness.Get<TreeView>(form, "treeView1");
            string rootFile = form._saveDir + "\\Org.xml";
            form._inputFilename = rootFile;
            form.save(true, false);
            // The U+FEFF trim allows for a byte order mark before the XML declaration.
            Assert.StartsWith("<?xml", File.ReadAllText(rootFile).TrimStart('\uFEFF'));
            Assert.Contains("<Op2", File.ReadAllText(rootFile));

            tree.SelectedNode = org;
            // After a second root is added, the save is expected to create Org_root.xml holding an
            // Organization element, so it does not write over Org.xml.
            Harness.Click(form, "newNode_Click");
            form.save(true, false);
            Assert.True(File.Exists(form._saveDir + "\\Org_root.xml"));
            Assert.Contains("<Organization", File.ReadAllText(form._saveDir + "\\Org_root.xml"));

            // Closing is expected to dispose the form.
            form.Close();
            Assert.True(form.IsDisposed);
        }
    }
}
