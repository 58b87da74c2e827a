/*
 * Event handlers of the main form that keep the selected operation in step with its input
 * controls. The details and supplier checkboxes enable their field groups and, unless
 * _disableChangeFromCheckBoxDetailsAndSupplier is set, pass _selectedOp to change. The three
 * calendar checkboxes either keep the shown date or store _dateNull through the matching
 * monthCalendarN_change method. Enter and Leave handlers on the text fields raise and lower
 * _currentlyEditingText. Importing a branch reads the chosen file into the detached node
 * _importedBranch, on backgroundWorkerOpenBranch or inline when threads are disabled; the
 * completion handler then grafts those nodes under _selectedOp, so the read must finish before
 * completion runs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using ICSharpCode.SharpZipLib.Zip;
using System.ComponentModel;
using System.Diagnostics;
using System.Resources;
using System.Drawing.Printing;

namespace tracknplan
{
    public partial class Tracknplan : Form
    {
        /// <summary>
        /// Only enables or disables the supplier fields; stored supplier values are cleared later,
        /// in checkBoxSupplier_Leave. Code that sets _disableChangeFromCheckBoxDetailsAndSupplier
        /// can toggle the box without change being called.
        /// </summary>
        private void checkBoxSupplier_CheckedChanged(object sender, EventArgs e)
        {
            enableSupplier(checkBoxSupplier.Checked);
            if (!_disableChangeFromCheckBoxDetailsAndSupplier)
            {
                change(_selectedOp);
            }
        }

        /// <summary>
        /// Same pattern as the supplier checkbox, for the details fields; clearing of the details
        /// themselves waits for checkBoxDetails_Leave.
        /// </summary>
        private void checkBoxDetails_CheckedChanged(object sender, EventArgs e)
        {
            enableDetails(checkBoxDetails.Checked);
            if (!_disableChangeFromCheckBoxDetailsAndSupplier)
            {
                change(_selectedOp);
            }
        }

        /// <summary>
        /// Writes a blank line, a dashed rule and another blank line to standard output, so a point
        /// can be marked in the console trace.
        /// </summary>
        private void separatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Console.WriteLine("");
            Console.WriteLine("--------------------------------------------------------------------------------------------------------------------------------");
            Console.WriteLine("");
        }

        private void rtfHyperlinkButton_Click(object sender, EventArgs e)
        {
            // The RTF is rewritten as a whole, and then the TextChanged handler is called by hand
            // with null sender and args, so its work also runs after this programmatic
            // replacement.
            richTextBox1.Rtf = replaceLinksInRTF(richTextBox1.Rtf);
            richTextBox1_TextChanged(null, null);
        }

        private void richTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Uri link;
            // Only absolute http, https, ftp and mailto links reach the desktop's opener, and
            // relative text or any other scheme is ignored.
            if (Uri.TryCreate(e.LinkText, UriKind.Absolute, out link)
                && (link.Scheme == Uri.UriSchemeHttp
                    || link.Scheme == Uri.UriSchemeHttps
                    || link.Scheme == Uri.UriSchemeFtp
                    || link.Scheme == Uri.UriSchemeMailto))
            {
                // The URI is wrapped in double quotes so the opener receives it as one
                // command-line argument.
                executeCommand(_tmpDir, _opener, "\"" + link.AbsoluteUri + "\"", false, false);
            }
        }

        /// <summary>
        /// Does nothing while _suspendMonthCalendarCheckBoxListener is set. Checking re-applies the
        /// current selection and reports it. Unchecking first selects _dateNull and reports that,
        /// and only then resets the display to today, so the stored value is the null date and not
        /// today's date.
        /// </summary>
        private void checkBoxMonthCalendar1_CheckedChanged(object sender, EventArgs e)
        {
            if (!_suspendMonthCalendarCheckBoxListener)
            {
                if (checkBoxMonthCalendar1.Checked)
                {
                    // SetDate narrows the selection to its end date, so a range selection
                    // collapses to its last day before monthCalendar1_change runs.
                    monthCalendar1.SetDate(monthCalendar1.SelectionEnd);
                    monthCalendar1_change();
                }
                else
                {
                    // The order matters: monthCalendar1_change must run while _dateNull is still
                    // the selection, before the display is moved back to today.
                    monthCalendar1.SetDate(_dateNull);
                    monthCalendar1_change();
                    monthCalendar1.SetDate(DateTime.Today);
                    monthCalendar1.TitleBackColor = SystemColors.GrayText;
                    // The title is greyed to show the date is unset; the hideUncheckedCalendars
                    // setting decides whether the calendar is also hidden.
                    if (Properties.Settings.Default.hideUncheckedCalendars)
                    {
                        monthCalendar1.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the first calendar checkbox, applied to monthCalendar2 and
        /// monthCalendar2_change.
        /// </summary>
        private void checkBoxMonthCalendar2_CheckedChanged(object sender, EventArgs e)
        {
            if (!_suspendMonthCalendarCheckBoxListener)
            {
                if (checkBoxMonthCalendar2.Checked)
                {
                    monthCalendar2.SetDate(monthCalendar2.SelectionEnd);
                    monthCalendar2_change();
                }
                else
                {
                    monthCalendar2.SetDate(_dateNull);
                    monthCalendar2_change();
                    monthCalendar2.SetDate(DateTime.Today);
                    monthCalendar2.TitleBackColor = SystemColors.GrayText;
                    if (Properties.Settings.Default.hideUncheckedCalendars)
                    {
                        monthCalendar2.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the first calendar checkbox, applied to monthCalendar3 and
        /// monthCalendar3_change.
        /// </summary>
        private void checkBoxMonthCalendar3_CheckedChanged(object sender, EventArgs e)
        {
            if (!_suspendMonthCalendarCheckBoxListener)
            {
                if (checkBoxMonthCalendar3.Checked)
                {
                    monthCalendar3.SetDate(monthCalendar3.SelectionEnd);
                    monthCalendar3_change();
                }
                else
                {
                    monthCalendar3.SetDate(_dateNull);
                    monthCalendar3_change();
                    monthCalendar3.SetDate(DateTime.Today);
                    monthCalendar3.TitleBackColor = SystemColors.GrayText;
                    if (Properties.Settings.Default.hideUncheckedCalendars)
                    {
                        monthCalendar3.Visible = false;
                    }
                }
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Two overloads of change are called on every keystroke, one with a flag and one with
            // the selected operation.
            change(true);
            change(_selectedOp);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            looseFocus();
            // Aggregation runs once when focus leaves the box, not on each keystroke.
            aggregate(_selectedOp, false, false, true);
        }

        private void comboBoxResp_Enter(object sender, EventArgs e)
        {
            // While _currentlyEditingText is true, other code can tell a field is being typed in.
            // Of the handlers in this file, only the text boxes reset it on Leave.
            _currentlyEditingText = true;
        }

        private void textBoxCreditCode_Enter(object sender, EventArgs e)
        {
            _currentlyEditingText = true;
        }

        private void textBoxCreditCode_Leave(object sender, EventArgs e)
        {
            _currentlyEditingText = false;
        }

        private void textBoxPayed_Enter(object sender, EventArgs e)
        {
            _currentlyEditingText = true;
        }

        private void textBoxPayed_Leave(object sender, EventArgs e)
        {
            _currentlyEditingText = false;
        }

        private void textBoxEngaged_Enter(object sender, EventArgs e)
        {
            _currentlyEditingText = true;
        }

        private void textBoxEngaged_Leave(object sender, EventArgs e)
        {
            _currentlyEditingText = false;
        }

        private void textBoxMax_Enter(object sender, EventArgs e)
        {
            _currentlyEditingText = true;
        }

        private void textBoxMax_Leave(object sender, EventArgs e)
        {
            _currentlyEditingText = false;
        }

        private void comboBoxEnterprise_Enter(object sender, EventArgs e)
        {
            _currentlyEditingText = true;
        }

        private void textBoxMarketCurrent_Enter(object sender, EventArgs e)
        {
            _currentlyEditingText = true;
        }

        private void textBoxMarketCurrent_Leave(object sender, EventArgs e)
        {
            _currentlyEditingText = false;
        }

        private void textBoxMarketMini_Enter(object sender, EventArgs e)
        {
            _currentlyEditingText = true;
        }

        private void textBoxMarketMini_Leave(object sender, EventArgs e)
        {
            _currentlyEditingText = false;
        }

        private void textBoxMarketMaxi_Enter(object sender, EventArgs e)
        {
            _currentlyEditingText = true;
        }

        private void textBoxMarketMaxi_Leave(object sender, EventArgs e)
        {
            _currentlyEditingText = false;
        }

        private void checkBoxDetails_Leave(object sender, EventArgs e)
        {
            // Stored details are cleared only when the box is left unchecked, so unchecking and
            // re-checking before leaving keeps the data. Operations for which isFatherOfType1 is
            // true are never cleared here.
            if (!checkBoxDetails.Checked && !isFatherOfType1(_selectedOp))
            {
                clearDetails();
            }
        }

        private void checkBoxSupplier_Leave(object sender, EventArgs e)
        {
            // Same rule as checkBoxDetails_Leave, for the supplier fields.
            if (!checkBoxSupplier.Checked && !isFatherOfType1(_selectedOp))
            {
                clearSupplier();
            }
        }

        private void i18nComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reload discards unsaved in-memory setting values and reads the persisted ones again.
            Properties.Settings.Default.Reload();
        }

        private void importBranchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            looseFocus();
            if (openFileDialogZipXml.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialogZipXml.CheckFileExists)
                {
                    // Shows only the file name. For "C:\data\plan.zip" the last separator is found
                    // and "plan.zip" is kept. With no separator, LastIndexOfAny returns -1, so the
                    // substring starts at 0 and the whole name is shown.
                    this.FileMenuTextBox.Text = openFileDialogZipXml.FileName.Substring(openFileDialogZipXml.FileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                    // Cross-thread checks are switched off so the worker can touch controls.
                    // backgroundWorkerOpenBranch_RunWorkerCompleted switches them back on.
                    Control.CheckForIllegalCrossThreadCalls = false;

                    if (!_disableThreads)
                    {
                        backgroundWorkerOpenBranch.RunWorkerAsync(openFileDialogZipXml);
                    }
                    else
                    {
                        // The synchronous path calls DoWork and then the completion handler
                        // directly with null arguments; the completion handler does not read its
                        // arguments.
                        backgroundWorkerOpenBranch_DoWork(null, new DoWorkEventArgs(openFileDialogZipXml));
                        backgroundWorkerOpenBranch_RunWorkerCompleted(null, null);
                    }

                }
            }
        }

        private void backgroundWorkerOpenBranch_DoWork(object sender, DoWorkEventArgs e)
        {
            // The file is read into a new root that is not in the tree yet. The out values from
            // openFile are not used, and the path passed is the selected operation's directory
            // joined with its text.
            _importedBranch = new TreeNode();
            TextReader tr;
            string zipentry;
            string xml;
            openFile(false, false, false, out tr, out zipentry, out xml, _importedBranch, getDir(_selectedOp) + "\\" + _selectedOp.Text, false, false);
        }

        private void backgroundWorkerOpenBranch_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Concatenating with "" turns a null UserState into an empty string, so the status is
            // updated only when text was reported. A percentage of 0 leaves the progress bar as it
            // is.
            if (!"".Equals("" + e.UserState))
            {
                setProgressStatus("" + e.UserState);
            }
            if (e.ProgressPercentage > 0)
            {
                setProgressPercent(e.ProgressPercentage);
            }
        }

        private void backgroundWorkerOpenBranch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = true;
            // New responsibles and enterprises are merged into the combo boxes, and names already
            // listed are skipped.
            foreach (string item in _responsibles)
            {
                if (!comboBoxResp.Items.Contains(item))
                {
                    comboBoxResp.Items.Add(item);
                }
            }
            foreach (string item in _enterprises)
            {
                if (!comboBoxEnterprise.Items.Contains(item))
                {
                    comboBoxEnterprise.Items.Add(item);
                }
            }
            getDir(_selectedOp);
            change(true);
            flagFollowers(true, _selectedOp);
            // BeginUpdate and EndUpdate stop the tree from repainting once for each grafted node.
            treeView1.BeginUpdate();
            foreach (TreeNode item in _importedBranch.Nodes)
            {
                _selectedOp.Nodes.Add(item);
            }
            treeView1.EndUpdate();
            change(true);
            flagFollowers(true, _selectedOp);
            updateButtons();
            // Aggregation runs last, once the imported nodes are attached under _selectedOp.
            aggregate(_selectedOp, true, true, true);
        }
    }
}
