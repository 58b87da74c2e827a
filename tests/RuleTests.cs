/*
 * Checks rules reachable without the UI: consolidation of children into a parent through update,
 * the choice between zip and XML from a save name, keeping unzipped entries inside the target
 * folder, the accented labels of the root's sheet, and lookup by path. element builds a detached
 * node with createNewNode and writes its state, credit code and Max straight into its attributes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace tracknplan.tests
{
    public class RuleTests
    {
        private static TreeNode element(string name, string state, string code, string max)
        {
            TreeNode node = Tracknplan.createNewNode(name);
            Tracknplan.AdditionalInfo ai = Harness.Info(node);
            ai._attributes[Tracknplan._State] = state;
            ai._attributes[Tracknplan._CreditCode] = code;
            ai._attributes[Tracknplan._Max] = max;
            return node;
        }

        [Fact]
        public void ConsolidationSkipsEmptyCodesReadsGroupedFiguresAndMarksUnknownStates()
        {
            Tracknplan form = Harness.NewForm();
            TreeNode parent = element("P", "Waiting", "", "0");
            Harness.Info(parent)._attributes[Tracknplan._CreditCode] = "";
            parent.Nodes.Add(element("A", "Execution", "XY12", "1 000"));
            parent.Nodes.Add(element("B", "Execution", "", "5"));
            parent.Nodes.Add(element("C", "Execution", "XY9", "0"));
            // The expected code XY is what XY12 and XY9 share, with B's empty code skipped. The
            // expected Max is "1 000" read as 1000, plus 5 plus 0, giving 1005. The state is
            // Execution because all three children are in Execution.
            form.update(parent, false, true, 0, false);
            Tracknplan.AdditionalInfo ai = Harness.Info(parent);
            Assert.Equal("XY", ai._attributes[Tracknplan._CreditCode]);
            Assert.Equal("1005", ai._attributes[Tracknplan._Max]);
            Assert.Equal("Execution", ai._attributes[Tracknplan._State]);

            // A child whose state is none of the known names is expected to turn the parent's
            // state into Not applicable.
            parent.Nodes.Add(element("D", "Someday", "XY", "0"));
            form.update(parent, false, true, 0, false);
            Assert.Equal("Not applicable", ai._attributes[Tracknplan._State]);
        }

        [Fact]
        public void TheSaveNameDecidesBetweenZipAndXml()
        {
            Tracknplan form = Harness.NewForm();
            bool zip;
            // A name ending in .xml is kept and means XML. An upper-case .ZIP also counts as zip,
            // and a name with no extension gets .zip appended.
            Assert.Equal("/p/a.xml", form.addExtension2SaveFilename(out zip, "/p/a.xml"));
            Assert.False(zip);
            Assert.Equal("/p/a.ZIP", form.addExtension2SaveFilename(out zip, "/p/a.ZIP"));
            Assert.True(zip);
            Assert.Equal("/p/plan.zip", form.addExtension2SaveFilename(out zip, "/p/plan"));
            Assert.True(zip);
        }

        [Fact]
        public void UnzippingKeepsEntriesInsideTheTargetFolder()
        {
            Tracknplan form = Harness.NewForm();
            MemoryStream data = new MemoryStream();
            using (ZipOutputStream zip = new ZipOutputStream(data))
            {
                // IsStreamOwner false keeps the MemoryStream open when the using block disposes
                // the writer, so the data can be rewound and read.
                zip.IsStreamOwner = false;
                foreach (string name in new[] { "Org/Op1/a.txt", "../evil.txt" })
                {
                    ZipEntry entry = new ZipEntry(name);
                    zip.PutNextEntry(entry);
                    zip.Write(new byte[] { 65 }, 0, 1);
                    zip.CloseEntry();
                }
            }
            // Rewound so that unzip reads from the first entry.
            data.Position = 0;
            string parent = Harness.NewDir();
            string dir = Path.Combine(parent, "target");
            Directory.CreateDirectory(dir);
            form.unzip(data, dir);
            Assert.True(File.Exists(Path.Combine(dir, "Org", "Op1", "a.txt")));
            Assert.False(File.Exists(Path.Combine(parent, "evil.txt")));
        }

        [Fact]
        public void TheSheetKeepsTheAccentedLettersOfItsLabels()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            RichTextBox rich = new RichTextBox();
            // Loading the RTF into a RichTextBox decodes its escapes, so the accented words can be
            // matched as plain text.
            rich.Rtf = File.ReadAllText(form.getRtfFilename(org));
            Assert.Contains("Priorités", rich.Text);
            Assert.Contains("prévisionnelles", rich.Text);
        }

        [Fact]
        public void PathsFindTheirElements()
        {
            TreeNode org;
            Tracknplan form = Harness.OpenSample(out org);
            // getNodeByName takes a backslash path from the root and returns the tree's own node
            // object, or null when nothing matches.
            Assert.Same(org.Nodes[1], form.getNodeByName("Org\\Op2"));
            Assert.Null(form.getNodeByName("Org\\Op3"));
        }
    }
}
