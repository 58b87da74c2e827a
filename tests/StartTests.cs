/*
 * Builds the window and checks what construction fills in: the languages found from config packs
 * in the current directory, the state and priority choices, the image list, the console redirect
 * and the debug level. An empty tracknplan.exe.config.fr exists only while the form is built, so
 * fr is listed before en.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace tracknplan.tests
{
    public class StartTests
    {
        [Fact]
        public void TheWindowIsBuiltWithItsListsAndItsConsole()
        {
            string pack = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "tracknplan.exe.config.fr");
            // An empty file is enough to list fr, and it is deleted right after construction.
            System.IO.File.WriteAllText(pack, "");
            Tracknplan form = Harness.NewForm();
            System.IO.File.Delete(pack);
            ToolStripComboBox langs = Harness.Get<ToolStripComboBox>(form, "i18nComboBox");
            Assert.Equal(new object[] { "fr", "en" }, new object[] { langs.Items[0], langs.Items[1] });
            // en stays selected even though fr comes first in the list.
            Assert.Equal("en", langs.SelectedItem);
            ComboBox states = Harness.Get<ComboBox>(form, "comboBoxState");
            ComboBox priorities = Harness.Get<ComboBox>(form, "comboBoxPriority");
            Assert.Equal(10, states.Items.Count);
            Assert.Equal(Properties.Settings.Default.StateWaiting, states.Items[0]);
            Assert.Equal(Properties.Settings.Default.NotApplicable, states.Items[9]);
            Assert.Equal(4, priorities.Items.Count);
            Assert.Equal(23, Harness.Get<ImageList>(form, "imageList1").Images.Count);

            // Console output is expected to appear in the form's console box.
            Console.WriteLine("hello console");
            Assert.Contains("hello console", Harness.Get<RichTextBox>(form, "consoleTextBox").Text);
            Harness.Get<ToolStripComboBox>(form, "debugLevelComboBox").SelectedIndex = 3;
            // Index 3 of the debug combo sets the static _debug to 3.
            Assert.Equal(3, Tracknplan._debug);
            Assert.False(Harness.Get<ToolStripButton>(form, "deleteToolStripButton").Enabled);
        }
    }
}
