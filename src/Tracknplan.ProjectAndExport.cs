/*
 * Drives the stage-dates panel of the project view and the RTF save and CSV export and import
 * commands of the main form. Choosing a stage in comboBoxStateProject fills three month calendars
 * with the dates of the previous, current and next stages. It then copies the middle date into the
 * project date picker and trackbar. The _suspend… flags keep these programmatic updates from being
 * handled as user edits, and dateTimePickerProject_ValueChanged is where a user edit goes on to
 * setDatePlanning and change(true). Each file command picks a path, reports the start status and
 * 0%, then runs a BackgroundWorker, or, when _disableThreads is set, calls the DoWork and
 * RunWorkerCompleted handlers directly in that order. Cross-thread checks are switched off before
 * each worker starts, and the RTF and CSV-export completed handlers switch them back on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace tracknplan
{
public partial class Tracknplan : System.Windows.Forms.Form
{
    /// <summary>
    /// Runs when the stage changes and, through comboBoxStateProject_EnabledChanged, when the combo
    /// box is enabled or disabled. For stage n, calendar 1 gets stage n-1's date, calendar 2 stage
    /// n's and calendar 3 stage n+1's, each from getDate4planning with its exact flag passed on to
    /// updateMonthCalendar. Example: stage 3 shows the SpecComplete, RequestForProposal and
    /// AnalysingProposal dates under images 14, 15 and 16.
    /// </summary>
    private void comboBoxStateProject_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // When the combo box is disabled, only label18 is cleared, and that empty text disables
        // both navigation buttons at the end.
        if (comboBoxStateProject.Enabled)
        {
            int currentIndex = comboBoxStateProject.SelectedIndex;
            // All three labels and both buttons are reset first. The switch refills only the
            // labels that have a neighbour stage, and the final block re-enables the buttons.
            label17.Text = "";
            label17.Image = null;
            label18.Text = "";
            StateProjectNextButton.Enabled = false;
            StateProjectPreviousButton.Enabled = false;
            label18.Image = null;
            label19.Text = "";
            label19.Image = null;
            // Neighbours default to n-1 and n+1. Cases 6 and 8 override them to jump over OnHold
            // (7), and the values stay in the fields after this handler returns.
            _stateProjectPrevIndex = currentIndex - 1;
            _stateProjectNextIndex = currentIndex + 1;
            // _dontChange stays set while the calendars, picker and trackbar are refilled, and is
            // cleared only on this enabled path.
            _dontChange = true;
            // Overwritten by every getDate4planning call below; it carries whether the date found
            // is exact into updateMonthCalendar.
            bool exact = true;
            // Every calendar is greyed and unchecked first, and updateMonthCalendar then restyles
            // the ones the selected stage uses.
            monthCalendar1.TitleBackColor = System.Drawing.SystemColors.GrayText;
            if (Properties.Settings.Default.hideUncheckedCalendars)
            {
                monthCalendar1.Visible = false;
            }
            //User has changed the state project, so better to avoid to catch subsequent modifications.
            _suspendMonthCalendarCheckBoxListener = true;
            checkBoxMonthCalendar1.Checked = false;
            monthCalendar2.TitleBackColor = System.Drawing.SystemColors.GrayText;
            if (Properties.Settings.Default.hideUncheckedCalendars)
            {
                monthCalendar2.Visible = false;
            }
            checkBoxMonthCalendar2.Checked = false;
            // Also hides the picker and unchecks checkBoxDateTimePickerProject. The block after
            // the switch only sets the picker's Enabled back to true.
            enableDateTimePickerProject(false);
            monthCalendar3.TitleBackColor = System.Drawing.SystemColors.GrayText;
            if (Properties.Settings.Default.hideUncheckedCalendars)
            {
                monthCalendar3.Visible = false;
            }
            checkBoxMonthCalendar3.Checked = false;
            // The listener is restored before the switch, so the updateMonthCalendar calls below
            // run with it active.
            _suspendMonthCalendarCheckBoxListener = false;
            // i keeps the selected stage because case 9 overwrites currentIndex. With no selection
            // (-1), no case matches, the labels stay empty and both buttons stay disabled.
            int i = currentIndex;
            switch (i)
            {
                case 0:  // Programmation de l'opération
                    // WaitingStep
                    monthCalendar1.SetDate(getDate4planning(_LimitStateWaiting, out exact, true).AddMonths(-1));
                    updateMonthCalendar(monthCalendar1, checkBoxMonthCalendar1, false, false);
                    label18.Text = "      " + _limitDates[currentIndex];
                    // Stage images start at index 12 of the image list: stage 0 uses 12 and stage
                    // 8 uses 20.
                    label18.ImageIndex = 12 + currentIndex;
                    monthCalendar2.SetDate(getDate4planning(_LimitStateWaiting, out exact, true));
                    updateMonthCalendar(monthCalendar2, checkBoxMonthCalendar2, true, exact);
                    label19.Text = "      " + _limitDates[_stateProjectNextIndex];
                    label19.ImageIndex = 12 + _stateProjectNextIndex;
                    monthCalendar3.SetDate(getDate4planning(_LimitStateWritingSpec, out exact, true));
                    updateMonthCalendar(monthCalendar3, checkBoxMonthCalendar3, true, exact);
                    break;
                case 1:  // Rédactions des specs
                    // WritingSpec
                    label17.Text = "      " + _limitDates[_stateProjectPrevIndex];
                    label17.ImageIndex = 12 + _stateProjectPrevIndex;
                    monthCalendar1.SetDate(getDate4planning(_LimitStateWaiting, out exact, true));
                    updateMonthCalendar(monthCalendar1, checkBoxMonthCalendar1, true, exact);
                    label18.Text = "      " + _limitDates[currentIndex];
                    label18.ImageIndex = 12 + currentIndex;
                    monthCalendar2.SetDate(getDate4planning(_LimitStateWritingSpec, out exact, true));
                    updateMonthCalendar(monthCalendar2, checkBoxMonthCalendar2, true, exact);
                    label19.Text = "      " + _limitDates[_stateProjectNextIndex];
                    label19.ImageIndex = 12 + _stateProjectNextIndex;
                    monthCalendar3.SetDate(getDate4planning(_LimitStateSpecComplete, out exact, true));
                    updateMonthCalendar(monthCalendar3, checkBoxMonthCalendar3, true, exact);
                    break;
                case 2:  // Spécifications complètes : Dater la fin de la rédaction des spécifications
                    // SpecComplete
                    label17.Text = "      " + _limitDates[_stateProjectPrevIndex];
                    label17.ImageIndex = 12 + _stateProjectPrevIndex;
                    monthCalendar1.SetDate(getDate4planning(_LimitStateWritingSpec, out exact, true));
                    updateMonthCalendar(monthCalendar1, checkBoxMonthCalendar1, true, exact);
                    label18.Text = "      " + _limitDates[currentIndex];
                    label18.ImageIndex = 12 + currentIndex;
                    monthCalendar2.SetDate(getDate4planning(_LimitStateSpecComplete, out exact, true));
                    updateMonthCalendar(monthCalendar2, checkBoxMonthCalendar2, true, exact);
                    label19.Text = "      " + _limitDates[_stateProjectNextIndex];
                    label19.ImageIndex = 12 + _stateProjectNextIndex;
                    monthCalendar3.SetDate(getDate4planning(_LimitStateRequestForProposal, out exact, true));
                    updateMonthCalendar(monthCalendar3, checkBoxMonthCalendar3, true, exact);
                    break;
                case 3: // Appel d'offre : Dater l'envoi du courrier à l'entreprise
                    // RequestForProposal
                    label17.Text = "      " + _limitDates[_stateProjectPrevIndex];
                    label17.ImageIndex = 12 + _stateProjectPrevIndex;
                    monthCalendar1.SetDate(getDate4planning(_LimitStateSpecComplete, out exact, true));
                    updateMonthCalendar(monthCalendar1, checkBoxMonthCalendar1, true, exact);
                    label18.Text = "      " + _limitDates[currentIndex];
                    label18.ImageIndex = 12 + currentIndex;
                    monthCalendar2.SetDate(getDate4planning(_LimitStateRequestForProposal, out exact, true));
                    updateMonthCalendar(monthCalendar2, checkBoxMonthCalendar2, true, exact);
                    label19.Text = "      " + _limitDates[_stateProjectNextIndex];
                    label19.ImageIndex = 12 + _stateProjectNextIndex;
                    monthCalendar3.SetDate(getDate4planning(_LimitStateAnalysingProposal, out exact, true));
                    updateMonthCalendar(monthCalendar3, checkBoxMonthCalendar3, true, exact);
                    break;
                case 4: // Choix du prestataire : Dater la date d'ouverture des plis
                    // AnalysingProposal
                    label17.Text = "      " + _limitDates[_stateProjectPrevIndex];
                    label17.ImageIndex = 12 + _stateProjectPrevIndex;
                    monthCalendar1.SetDate(getDate4planning(_LimitStateRequestForProposal, out exact, true));
                    updateMonthCalendar(monthCalendar1, checkBoxMonthCalendar1, true, exact);
                    label18.Text = "      " + _limitDates[currentIndex];
                    label18.ImageIndex = 12 + currentIndex;
                    monthCalendar2.SetDate(getDate4planning(_LimitStateAnalysingProposal, out exact, true));
                    updateMonthCalendar(monthCalendar2, checkBoxMonthCalendar2, true, exact);
                    label19.Text = "      " + _limitDates[_stateProjectNextIndex];
                    label19.ImageIndex = 12 + _stateProjectNextIndex;
                    monthCalendar3.SetDate(getDate4planning(_LimitStateNotified, out exact, true));
                    updateMonthCalendar(monthCalendar3, checkBoxMonthCalendar3, true, exact);
                    break;
                case 5: // Temporisation : Dater la date prévisionnelle de début de travaux
                    // Notified
                    label17.Text = "      " + _limitDates[_stateProjectPrevIndex];
                    label17.ImageIndex = 12 + _stateProjectPrevIndex;
                    monthCalendar1.SetDate(getDate4planning(_LimitStateAnalysingProposal, out exact, true));
                    updateMonthCalendar(monthCalendar1, checkBoxMonthCalendar1, true, exact);
                    label18.Text = "      " + _limitDates[currentIndex];
                    label18.ImageIndex = 12 + currentIndex;
                    monthCalendar2.SetDate(getDate4planning(_LimitStateNotified, out exact, true));
                    updateMonthCalendar(monthCalendar2, checkBoxMonthCalendar2, true, exact);
                    label19.Text = "      " + _limitDates[_stateProjectNextIndex];
                    label19.ImageIndex = 12 + _stateProjectNextIndex;
                    monthCalendar3.SetDate(getDate4planning(_LimitStateExecution, out exact, true));
                    updateMonthCalendar(monthCalendar3, checkBoxMonthCalendar3, true, exact);
                    break;
                case 6: // Réalisation des travaux : Dater l'achèvement des travaux
                    // Execution
                    label17.Text = "      " + _limitDates[_stateProjectPrevIndex];
                    label17.ImageIndex = 12 + _stateProjectPrevIndex;
                    monthCalendar1.SetDate(getDate4planning(_LimitStateNotified, out exact, true));
                    updateMonthCalendar(monthCalendar1, checkBoxMonthCalendar1, true, exact);
                    label18.Text = "      " + _limitDates[currentIndex];
                    label18.ImageIndex = 12 + currentIndex;
                    monthCalendar2.SetDate(getDate4planning(_LimitStateExecution, out exact, true));
                    updateMonthCalendar(monthCalendar2, checkBoxMonthCalendar2, true, exact);
                    // Execution's next stage is Terminated (8) rather than OnHold (7).
                    _stateProjectNextIndex = 8;
                    label19.Text = "      " + _limitDates[_stateProjectNextIndex];
                    label19.ImageIndex = 12 + _stateProjectNextIndex;
                    monthCalendar3.SetDate(getDate4planning(_LimitStateTerminated, out exact, true));
                    updateMonthCalendar(monthCalendar3, checkBoxMonthCalendar3, true, exact);
                    break;
                case 7: // En pause !
                    // OnHold
                    label17.Text = "      " + _limitDates[_stateProjectPrevIndex];
                    label17.ImageIndex = 12 + _stateProjectPrevIndex;
                    monthCalendar1.SetDate(getDate4planning(_LimitStateExecution, out exact, true));
                    updateMonthCalendar(monthCalendar1, checkBoxMonthCalendar1, true, exact);
                    label18.Text = "      " + _limitDates[currentIndex];
                    label18.ImageIndex = 12 + currentIndex;
                    monthCalendar2.SetDate(getDate4planning(_LimitStateOnHold, out exact, true));
                    updateMonthCalendar(monthCalendar2, checkBoxMonthCalendar2, true, exact);
                    // OnHold already sits between Execution (6) and Terminated (8) in index order,
                    // so its default neighbours are used.
                    label19.Text = "      " + _limitDates[_stateProjectNextIndex];
                    label19.ImageIndex = 12 + _stateProjectNextIndex;
                    monthCalendar3.SetDate(getDate4planning(_LimitStateTerminated, out exact, true));
                    updateMonthCalendar(monthCalendar3, checkBoxMonthCalendar3, true, exact);
                    break;
                case 8: // Terminé : Dater le jour de la réception des travaux
                    // Terminated
                    _stateProjectPrevIndex = 6;
                    label17.Text = "      " + _limitDates[_stateProjectPrevIndex];
                    label17.ImageIndex = 12 + _stateProjectPrevIndex;
                    monthCalendar1.SetDate(getDate4planning(_LimitStateExecution, out exact, true));
                    updateMonthCalendar(monthCalendar1, checkBoxMonthCalendar1, true, exact);
                    label18.Text = "      " + _limitDates[currentIndex];
                    label18.ImageIndex = 12 + currentIndex;
                    monthCalendar2.SetDate(getDate4planning(_LimitStateTerminated, out exact, true));
                    updateMonthCalendar(monthCalendar2, checkBoxMonthCalendar2, true, exact);
                    // The last stage has no successor: calendar 3 shows the month after the
                    // Terminated date, with false flags, and label19 stays empty.
                    monthCalendar3.SetDate(getDate4planning(_LimitStateTerminated, out exact, true).AddMonths(1));
                    updateMonthCalendar(monthCalendar3, checkBoxMonthCalendar3, false, false);
                    break;
                case 9: // Information
                    // OtherTracking
                    label18.Text = "      " + comboBoxStateProject.SelectedItem;
                    // The Information stage has no label image of its own, so it borrows the
                    // OnHold image (12 + 7 = 19). The test below reads the stage itself, i, so
                    // the trackbar and date picker disabled here stay disabled.
                    currentIndex = 7;
                    label18.ImageIndex = 12 + currentIndex;
                    // Information carries no stage date, so all three calendars show today with
                    // false flags.
                    monthCalendar1.SetDate(DateTime.Now);
                    updateMonthCalendar(monthCalendar1, checkBoxMonthCalendar1, false, false);
                    monthCalendar2.SetDate(DateTime.Now);
                    updateMonthCalendar(monthCalendar2, checkBoxMonthCalendar2, false, false);
                    monthCalendar3.SetDate(DateTime.Now);
                    updateMonthCalendar(monthCalendar3, checkBoxMonthCalendar3, false, false);
                    trackBarProject.Enabled = false;
                    dateTimePickerProject.Enabled = false;
                    break;
            }
            // Dated stages 0 to 8 re-enable the trackbar and the picker. With no selection (-1),
            // this block runs as well.
            if (i < 9)
            {
                trackBarProject.Enabled = true;
                dateTimePickerProject.Enabled = true;
                // The picker's ValueChanged handler is suspended, so copying calendar 2's date
                // into it neither calls setDatePlanning nor calls change(true).
                _suspendDateTimePickerProjectCheckListener = true;
                dateTimePickerProject.Value = monthCalendar2.SelectionEnd;
                // Trackbar positions are zero-based days of the year: 1 February is day 32, so it
                // maps to position 31.
                setTrackBarValue(dateTimePickerProject.Value.DayOfYear - 1);
                _suspendDateTimePickerProjectCheckListener = false;
            }
            _dontChange = false;
        }
        else
        {
            label18.Text = "";
            label18.Image = null;
        }
        // Navigation needs a stage shown in label18. Previous is offered from index 1 on, and Next
        // on every item but the last, so if Information (9) is the last item it gets Previous
        // only.
        if (!"".Equals(label18.Text))
        {
            if (comboBoxStateProject.SelectedIndex > 0)
            {
                StateProjectPreviousButton.Enabled = true;
            }
            if (comboBoxStateProject.SelectedIndex < comboBoxStateProject.Items.Count - 1)
            {
                StateProjectNextButton.Enabled = true;
            }
        }
        else
        {
            StateProjectNextButton.Enabled = false;
            StateProjectPreviousButton.Enabled = false;
        }
    }


    /// <summary>
    /// Ties the project picker's enabled state, visibility and checkbox to one flag, so all three
    /// always move together.
    /// </summary>
    public void enableDateTimePickerProject(bool enable)
    {
        dateTimePickerProject.Enabled = enable;
        dateTimePickerProject.Visible = enable;
        checkBoxDateTimePickerProject.Checked = enable;
    }

    /// <summary>
    /// Handles user edits of the project date: calendar 2 and the trackbar follow the picker,
    /// calendar 2 is passed to setDatePlanning, the project text box is refreshed and change(true)
    /// is called. Programmatic updates skip all of this while
    /// _suspendDateTimePickerProjectCheckListener is set.
    /// </summary>
    private void dateTimePickerProject_ValueChanged(object sender, System.EventArgs e)
    {
        if (!_suspendDateTimePickerProjectCheckListener)
        {
            //User has a look on the date, so better to avoid to catch subsequent modifications.
            monthCalendar2.SetDate(dateTimePickerProject.Value);
            // Same zero-based day of year as in the stage handler: 31 December of a leap year
            // gives 365.
            int limitDoY = dateTimePickerProject.Value.DayOfYear - 1;
            setTrackBarValue(limitDoY);
            setDatePlanning(monthCalendar2);
            updateRichTextBoxProject();
            change(true);
        }
    }

    /// <summary>
    /// Mouse-event adapter for the limit picker. The (EventArgs) cast makes overload resolution
    /// choose the EventArgs handler; a bare null would bind to this more specific MouseEventArgs
    /// overload and call itself without end.
    /// </summary>
    private void dateTimePickerLimit_ValueChanged(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        dateTimePickerLimit_ValueChanged(sender, (EventArgs)null);
    }

    /// <summary>
    /// Same adapter for the next-step picker, with the cast needed for the same reason.
    /// </summary>
    private void dateTimePickerNextStep_ValueChanged(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        dateTimePickerNextStep_ValueChanged(sender, (EventArgs)null);
    }

    /// <summary>
    /// Re-runs the selection handler with null arguments, which it never reads. Enabling refills
    /// the panel, and disabling clears label18 and the navigation buttons.
    /// </summary>
    private void comboBoxStateProject_EnabledChanged(object sender, System.EventArgs e)
    {
        comboBoxStateProject_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// Unchecks every project in the list and removes it from both selection collections.
    /// </summary>
    private void checkBoxProjectContextMenuItemClear_Click(object sender, System.EventArgs e)
    {
        // The ItemCheck handler is suspended because this loop removes the entries itself; without
        // the flag, each SetItemChecked would repeat the removal.
        _suspendCheckedListBoxItemCheckListener = true;
        for (int i = 0; i < checkedListBoxProject.Items.Count; i++)
        {
            // Items are matched by their text; concatenating with an empty string turns a null
            // item into an empty name.
            string project = "" + checkedListBoxProject.Items[i];
            _selectedNodesStr.Remove(project);
            // The name set and the node set are kept in step, and getNodeByName maps the name back
            // to its node.
            _selectedNodes.Remove(getNodeByName(project));
            checkedListBoxProject.SetItemChecked(i, false);
        }
        _suspendCheckedListBoxItemCheckListener = false;
        // Called once, after every item has been cleared, with null arguments.
        checkedListBox1_SelectedIndexChanged(null, null);
    }

    private void checkedListBox1_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
    {
        if (!_suspendCheckedListBoxItemCheckListener)
        {
            // Only a change from checked to unchecked removes the project from the selections;
            // checking an item adds nothing here.
            if (CheckState.Checked == e.CurrentValue && e.NewValue == CheckState.Unchecked)
            {
                string project =
                 "" + checkedListBoxProject.Items[e.Index];
                _selectedNodesStr.Remove(project);
                _selectedNodes.Remove(getNodeByName(project));
            }
        }
    }

    private void rtfFont_Click(object sender, System.EventArgs e)
    {
        // Show the font dialog box and allow the
        // user to make changes.
        fontDialog1.Color = Properties.Settings.Default.DefaultFontForeColor;
        // The dialog opens on the default font and colour from settings, not on those of the
        // current selection.
        fontDialog1.Font = Properties.Settings.Default.DefaultFont;
        if (fontDialog1.ShowDialog() == DialogResult.OK)
        {
            // Only on OK is the selection restyled. The TextChanged handler below is called
            // directly, with null arguments, on OK and on Cancel alike.
            richTextBox1.SelectionFont = fontDialog1.Font;
            richTextBox1.SelectionColor = fontDialog1.Color;
        }
        richTextBox1_TextChanged(null, null);
    }

    private void rtfFontBackColor_Click(object sender, System.EventArgs e)
    {
        // Show the color dialog box and allow the
        // user to make changes.
        colorDialog1.Color = Properties.Settings.Default.DefaultFontBackColor;
        // Only the selection's background changes, and only on OK; the TextChanged call below runs
        // either way.
        if (colorDialog1.ShowDialog() == DialogResult.OK)
        {
            richTextBox1.SelectionBackColor = colorDialog1.Color;
        }
        richTextBox1_TextChanged(null, null);
    }

    private void richTextBox1_Enter(object sender, System.EventArgs e)
    {
        // Entering the main text box switches the form into edit mode.
        enableEditMode(true);
    }

    private void rtfSave_Click(object sender, System.EventArgs e)
    {
        if (_selectedOp != null)
        {
            // The dialog proposes the selected operation's name; with no selection, it keeps
            // whatever file name it held before.
            saveFileDialog2.FileName = _selectedOp.Text + ".rtf";
        }

        if (saveFileDialog2.ShowDialog() == DialogResult.OK)
        {
            string filePath = saveFileDialog2.FileName;
            if (filePath != null)
            {
                // Case-insensitive test for ".rtf" anywhere in the path: "report" becomes
                // "report.rtf", while "Report.RTF" and even "a.rtf.txt" are kept as they are.
                if (filePath.ToLower().LastIndexOf(".rtf") < 0)
                {
                    filePath += ".rtf";
                }
                if(_debug >= 1)
                {
                    Console.WriteLine(@"> Starting to save rtf file : """ + filePath + @"""...");
                }
                // reportProgress takes either a status text or a percentage. The start status and
                // then 0% are reported before any work begins.
                reportProgress(Properties.Settings.Default.StatusSaveRtfStart);
                reportProgress(0);
                if (!_disableThreads)
                {
                    // Cross-thread checks are turned off for the duration of the worker, as for the
                    // other workers. They are turned back on in RunWorkerCompleted.
                    CheckForIllegalCrossThreadCalls = false;
                    // The path travels as the worker argument and reaches DoWork as e.Argument.
                    backgroundWorkerSaveRtf.RunWorkerAsync(filePath);
                }
                else
                {
                    // Without threads, the two handlers run in order on the UI thread. The
                    // completed handler gets null because it never reads its arguments.
                    backgroundWorkerSaveRtf_DoWork(null, new DoWorkEventArgs(filePath));
                    backgroundWorkerSaveRtf_RunWorkerCompleted(null, null);
                }
            }
        }
    }

    private void backgroundWorkerSaveRtf_DoWork(object sender, DoWorkEventArgs e)
    {
        // The wait cursor is requested through CursorManager for the scope of this using block.
        using (new CursorManager(this, Cursors.WaitCursor))
        {
            string filePath = "" + e.Argument;
            // The selected tab decides which text box is saved. With any other tab selected, no
            // file is written. The boxes are read on the UI thread.
            Invoke((MethodInvoker)delegate
            {
                if(tabControl1.SelectedIndex == 0)
                {
                    richTextBox1.SaveFile(filePath, RichTextBoxStreamType.RichText);
                }
                else if(1 == tabControl1.SelectedIndex)
                {
                    richTextBoxProject.SaveFile(filePath, RichTextBoxStreamType.RichText);
                }
            });
        }
        // A full garbage collection is forced after each save.
        GC.Collect();
    }

    /// <summary>
    /// A non-empty UserState sets the status text and a positive percentage sets the bar, so a
    /// report of 0% leaves the bar as it was.
    /// </summary>
    private void backgroundWorkerSaveRtf_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        if(!"".Equals("" + e.UserState))
        {
            setProgressStatus("" + e.UserState);
        }
        if (e.ProgressPercentage > 0)
        {
            setProgressPercent(e.ProgressPercentage);
        }
    }

    private void backgroundWorkerSaveRtf_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // Runs on both paths: it restores cross-thread checks, then reports 100% and the end
        // status.
        CheckForIllegalCrossThreadCalls = true;
        reportProgress(100);
        if(_debug >= 1)
        {
            Console.WriteLine(@"> Save in rtf finished.");
        }
        reportProgress(Properties.Settings.Default.StatusSaveRtfEnd);
    }

    /// <summary>
    /// Keeps the three project save entries in step with the project text, but only while tab 1 is
    /// selected; tabPage2_Enter applies the same rule when that tab is entered.
    /// </summary>
    private void richTextBoxProject_TextChanged(object sender, System.EventArgs e)
    {
        if (1 == tabControl1.SelectedIndex)
        {
            if (!"".Equals(richTextBoxProject.Text))
            {
                rtfSaveMenuItem.Enabled = true;
                rtfSaveMainMenuItem.Enabled = true;
                rtfSaveProjectContextMenuItem.Enabled = true;
            }
            else
            {
                rtfSaveMenuItem.Enabled = false;
                rtfSaveMainMenuItem.Enabled = false;
                rtfSaveProjectContextMenuItem.Enabled = false;
            }
        }
    }

    private void tabPage1_Enter(object sender, System.EventArgs e)
    {
        // On entering tab 0, the rtfSave control and the three save entries are enabled only when
        // richTextBox1 has text.
        if (!"".Equals(richTextBox1.Text))
        {
            rtfSave.Enabled = true;
            rtfSaveMenuItem.Enabled = true;
            rtfSaveMainMenuItem.Enabled = true;
            rtfSaveContextMenuItem.Enabled = true;
        }
        else
        {
            rtfSave.Enabled = false;
            rtfSaveMenuItem.Enabled = false;
            rtfSaveMainMenuItem.Enabled = false;
            rtfSaveContextMenuItem.Enabled = false;
        }
    }

    private void tabPage2_Enter(object sender, System.EventArgs e)
    {
        // Same rule for tab 1, using the project context-menu entry; the rtfSave control is left
        // as it was.
        if (!"".Equals(richTextBoxProject.Text))
        {
            rtfSaveMenuItem.Enabled = true;
            rtfSaveMainMenuItem.Enabled = true;
            rtfSaveProjectContextMenuItem.Enabled = true;
        }
        else
        {
            rtfSaveMenuItem.Enabled = false;
            rtfSaveMainMenuItem.Enabled = false;
            rtfSaveProjectContextMenuItem.Enabled = false;
        }
    }

    /// <summary>
    /// Same flow as rtfSave_Click, for CSV: the name is proposed from the selected operation,
    /// ".csv" is appended when absent, then the export worker or its synchronous path runs.
    /// </summary>
    private void exportInCsvToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        if (_selectedOp != null)
        {
            saveFileDialog3.FileName = _selectedOp.Text + ".csv";
        }

        if (saveFileDialog3.ShowDialog() == DialogResult.OK)
        {
            string filePath = saveFileDialog3.FileName;
            if (filePath != null)
            {
                if (filePath.ToLower().LastIndexOf(".csv") < 0)
                {
                    filePath += ".csv";
                }
                if (_debug >= 1)
                {
                    Console.WriteLine(@"> Starting to export csv file : """ + filePath + @"""...");
                }
                reportProgress(Properties.Settings.Default.StatusExportCSVStart);
                reportProgress(0);
                if (!_disableThreads)
                {
                    // As for RTF, cross-thread checks stay off until
                    // backgroundWorkerExportCSV_RunWorkerCompleted.
                    CheckForIllegalCrossThreadCalls = false;
                    backgroundWorkerExportCSV.RunWorkerAsync(filePath);
                }
                else
                {
                    // Synchronous path: the export and then its completion, both on the UI thread.
                    backgroundWorkerExportCSV_DoWork(null, new DoWorkEventArgs(filePath));
                    backgroundWorkerExportCSV_RunWorkerCompleted(null, null);
                }
            }
        }
    }

    private void importFromCsvToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        // CheckFileExists is the dialog's option, not a test of the file; when the option is off,
        // nothing is imported even after OK.
        if (openFileDialogImportCSV.ShowDialog() == DialogResult.OK && openFileDialogImportCSV.CheckFileExists)
        {
            string filePath = openFileDialogImportCSV.FileName;
            if (filePath != null)
            {
                if (_debug >= 1)
                {
                    Console.WriteLine(@"> Starting to import csv file : """ + openFileDialogImportCSV.FileName + @"""...");
                }
                reportProgress(Properties.Settings.Default.StatusImportCSVStart);
                reportProgress(0);
                // Tree view redraws are suspended before the import starts.
                treeView1.BeginUpdate();
                if (!_disableThreads)
                {
                    CheckForIllegalCrossThreadCalls = false;
                    backgroundWorkerImportCSV.RunWorkerAsync(openFileDialogImportCSV.FileName);
                }
                else
                {
                    // When threads are disabled, the import handlers are called in order, as for
                    // the exports.
                    backgroundWorkerImportCSV_DoWork(null, new DoWorkEventArgs(openFileDialogImportCSV.FileName));
                    backgroundWorkerImportCSV_RunWorkerCompleted(null, null);
                }
            }
        }
    }

    /// <summary>
    /// Writes one header row and then one row per entry of _eltsListedInProject, with 25 columns
    /// joined by the CSVSeparator setting.
    /// </summary>
    private void backgroundWorkerExportCSV_DoWork(object sender, DoWorkEventArgs e)
    {
        using (new CursorManager(this, Cursors.WaitCursor))
        {            
            // The second argument, false, overwrites any existing file; text is written in
            // Encoding.Default.
            using (StreamWriter sw = new StreamWriter("" + e.Argument, false, Encoding.Default))
            {
                string sep = Properties.Settings.Default.CSVSeparator;
                // Column titles come from settings in the same order as the row fields below,
                // ending with the Selected column.
                sw.WriteLine("" + Properties.Settings.Default.Name + sep
                    + Properties.Settings.Default.State + sep
                    + Properties.Settings.Default.Priority + sep
                    + Properties.Settings.Default.Limit + sep
                    + Properties.Settings.Default.NextStep + sep
                    + Properties.Settings.Default.Responsible + sep
                    + Properties.Settings.Default.CreditCode + sep
                    + Properties.Settings.Default.Amount + sep
                    + Properties.Settings.Default.Engaged + sep
                    + Properties.Settings.Default.Max + sep
                    + Properties.Settings.Default.Enterprise + sep
                    + Properties.Settings.Default.MarketCurrent + sep
                    + Properties.Settings.Default.MarketMini + sep
                    + Properties.Settings.Default.MarketMaxi + sep
                    + Properties.Settings.Default.LimitStateWaiting + sep
                    + Properties.Settings.Default.LimitStateWritingSpec + sep
                    + Properties.Settings.Default.LimitStateSpecComplete + sep
                    + Properties.Settings.Default.LimitStateRequestForProposal + sep
                    + Properties.Settings.Default.LimitStateAnalysingProposal + sep
                    + Properties.Settings.Default.LimitStateNotified + sep
                    + Properties.Settings.Default.LimitStateExecution + sep
                    + Properties.Settings.Default.LimitStateOnHold + sep
                    + Properties.Settings.Default.LimitStateTerminated + sep
                    + Properties.Settings.Default.Type + sep
                    + Properties.Settings.Default.Selected);
                    
                float projectProgressValue = 0;
                int limit = _eltsListedInProject.Count;
                int j = 0;
                // Rows follow the key order of _eltsListedInProject, and the checked list is
                // looked up per key, not by position.
                foreach (string projectKey in _eltsListedInProject.Keys)
                {
                    // Only the key has the separator replaced, so a name containing it still fills
                    // a single column.
                    string project = projectKey.Replace(Properties.Settings.Default.CSVSeparator, Properties.Settings.Default.ReplaceCSVSeparatorWith);
                    // The pre-increment makes the last entry report exactly 100: with 4 entries
                    // the bar goes 25, 50, 75, 100. An empty map skips the loop, so limit is never
                    // zero here.
                    projectProgressValue = 100f * ++j / limit;
                    reportProgress((int)projectProgressValue);
                    AdditionalInfo ai = (AdditionalInfo)_eltsListedInProject[projectKey];
                    // Entries whose value is null produce no row.
                    if (ai != null)
                    {
                        // Date attributes are stored as tick counts and written with
                        // ToShortDateString in the current culture. An empty or null value leaves
                        // the cell empty, and a non-numeric one makes long.Parse throw. The
                        // Selected cell reads the checked state on the UI thread through Invoke,
                        // finding the item by the key before replacement.
                        sw.WriteLine("" + project + sep
                            + ai._attributes[_State] + sep
                            + ai._attributes[_Priority] + sep
                            + (@"".Equals("" + ai._attributes[_Limit]) ? @"" : new DateTime(long.Parse("" + ai._attributes[_Limit])).ToShortDateString()) + sep
                            + (@"".Equals("" + ai._attributes[_NextStep]) ? @"" : new DateTime(long.Parse("" + ai._attributes[_NextStep])).ToShortDateString()) + sep
                            + ai._attributes[_Responsible] + sep
                            + ai._attributes[_CreditCode] + sep
                            + ai._attributes[_Amount] + sep
                            + ai._attributes[_Engaged] + sep
                            + ai._attributes[_Max] + sep
                            + ai._attributes[_Enterprise] + sep
                            + ai._attributes[_MarketCurrent] + sep
                            + ai._attributes[_MarketMini] + sep
                            + ai._attributes[_MarketMaxi] + sep
                            + (@"".Equals("" + ai._attributes[_LimitStateWaiting]) ? @"" : new DateTime(long.Parse("" + ai._attributes[_LimitStateWaiting])).ToShortDateString()) + sep
                            + (@"".Equals("" + ai._attributes[_LimitStateWritingSpec]) ? @"" : new DateTime(long.Parse("" + ai._attributes[_LimitStateWritingSpec])).ToShortDateString()) + sep
                            + (@"".Equals("" + ai._attributes[_LimitStateSpecComplete]) ? @"" : new DateTime(long.Parse("" + ai._attributes[_LimitStateSpecComplete])).ToShortDateString()) + sep
                            + (@"".Equals("" + ai._attributes[_LimitStateRequestForProposal]) ? @"" : new DateTime(long.Parse("" + ai._attributes[_LimitStateRequestForProposal])).ToShortDateString()) + sep
                            + (@"".Equals("" + ai._attributes[_LimitStateAnalysingProposal]) ? @"" : new DateTime(long.Parse("" + ai._attributes[_LimitStateAnalysingProposal])).ToShortDateString()) + sep
                            + (@"".Equals("" + ai._attributes[_LimitStateNotified]) ? @"" : new DateTime(long.Parse("" + ai._attributes[_LimitStateNotified])).ToShortDateString()) + sep
                            + (@"".Equals("" + ai._attributes[_LimitStateExecution]) ? @"" : new DateTime(long.Parse("" + ai._attributes[_LimitStateExecution])).ToShortDateString()) + sep
                            + (@"".Equals("" + ai._attributes[_LimitStateOnHold]) ? @"" : new DateTime(long.Parse("" + ai._attributes[_LimitStateOnHold])).ToShortDateString()) + sep
                            + (@"".Equals("" + ai._attributes[_LimitStateTerminated]) ? @"" : new DateTime(long.Parse("" + ai._attributes[_LimitStateTerminated])).ToShortDateString()) + sep
                            + ai._attributes[_Type] + sep
                            + ((bool)Invoke(new Func<bool>(delegate { return checkedListBoxProject.GetItemChecked(checkedListBoxProject.Items.IndexOf(projectKey)); }))
                                ? Properties.Settings.Default.Yes
                                : Properties.Settings.Default.No));
                       }
                }
            }
        }
        GC.Collect();
    }

    /// <summary>
    /// Same rule as the RTF worker: the status text is set when UserState is non-empty, and the bar
    /// when the percentage is positive.
    /// </summary>
    private void backgroundWorkerExportCSV_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        if (!"".Equals("" + e.UserState))
        {
            setProgressStatus("" + e.UserState);
        }
        if (e.ProgressPercentage > 0)
        {
            setProgressPercent(e.ProgressPercentage);
        }
    }

    /// <summary>
    /// Restores the cross-thread checks switched off before the worker started, then reports 100%
    /// and the end status. It reads neither argument, so the synchronous path can pass null.
    /// </summary>
    private void backgroundWorkerExportCSV_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        CheckForIllegalCrossThreadCalls = true;
        reportProgress(100);
        if (_debug >= 1)
        {
            Console.WriteLine(@"> Save in csv finished.");
        }
        reportProgress(Properties.Settings.Default.StatusExportCSVEnd);
    }
}
}//namespace
