/*
 * Keeps an element tree, its files and the form's panels in step. Each tree node carries an
 * AdditionalInfo whose attribute table holds the element's values. Edits in the fields reach that
 * table through fieldChanged and data2node, which flag the node and its parents with flagFollowers
 * and mark the project changed; aggregate then consolidates the parents. Renaming, moving and
 * deleting a node carry its folder and its .xml, .rtf and .txt files along, as getDir places them.
 * rtfGenerate builds sheets as RTF text, and CSV import and report generation run on background
 * workers whose completed handlers update the form. The _dontChange flag and several _suspend
 * flags let code fill controls without their handlers storing or flagging anything.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using tracknplan.Properties;

namespace tracknplan
{
    public partial class Tracknplan : Form
    {
        /// <summary>
        /// True on a Unix platform; it picks xdg-open over explorer, and xdg-email over a mailto
        /// link.
        /// </summary>
        private static bool _unix = Environment.OSVersion.Platform == PlatformID.Unix;
        /// <summary>
        /// The program that opens a file, a folder or a link with the desktop's choice.
        /// </summary>
        private static string _opener = _unix ? "xdg-open" : "explorer";

        /// <summary>
        /// Image keys in the order of comboBoxState's items: updateNodeIcon takes the key at the
        /// index of the element's state in that combo, so the two orders must match.
        /// </summary>
        private static string[] _stateImageKeys = {
            "StateWaiting", "StateWritingSpec", "StateSpecComplete", "StateRequestForProposal",
            "StateAnalysingProposal", "StateNotified", "StateExecution", "StateOnHold",
            "StateTerminated", "StateNotApplicable" };

        // ===================================
        //   ATTRIBUTES AND DATES
        // ===================================
        //

        /// <summary>
        /// Stores an attribute read by the parser on its element; a responsible or an enterprise
        /// joins its list. Header attributes come with a null node and are not kept.
        /// </summary>
        public static void setTagAttributeToAnExistingNode(TreeNode node, string key, string value)
        {
            if (node == null)
            {
                return;
            }
            // A node without data gets a new AdditionalInfo of type 1. A Tag of any other class is
            // replaced by it.
            AdditionalInfo ai = node.Tag as AdditionalInfo;
            if (ai == null)
            {
                ai = new AdditionalInfo();
                ai._type = 1;
                node.Tag = ai;
            }
            // The value is stored as given, even when null or blank; only the name lists below
            // require a non-blank value.
            ai._attributes[key] = value;
            // The lists belong to the form instance held in _tracknplan; while it is null the
            // value is still stored but no list grows. A name already in a list is not added
            // again.
            if (_tracknplan != null && value != null && !"".Equals(value.Trim()))
            {
                if (_Responsible.Equals(key) && !_tracknplan._responsibles.Contains(value))
                {
                    _tracknplan._responsibles.Add(value);
                }
                if (_Enterprise.Equals(key) && !_tracknplan._enterprises.Contains(value))
                {
                    _tracknplan._enterprises.Add(value);
                }
            }
        }

        /// <summary>
        /// Turns a text into a name that can stand as an XML tag, an attribute key and a folder:
        /// every character but letters, digits, '_', '-' and '.' becomes '_'.
        /// </summary>
        public static string normalize(string s)
        {
            // Null gives an empty name, which textBoxName_Leave treats as no new name.
            if (s == null)
            {
                return "";
            }
            // Trimming comes first, so outer spaces vanish instead of becoming '_'; for example "
            // Phase 1/a " becomes "Phase_1_a". Letters of any script and decimal digits are kept.
            return Regex.Replace(s.Trim(), @"[^\p{L}\p{Nd}_\-\.]", "_");
        }

        /// <summary>
        /// Reads a date stored as DateTime ticks; an empty or unreadable value, or one the date
        /// pickers cannot show, is _dateNull.
        /// </summary>
        public DateTime getDateFromStr(AdditionalInfo ai, string key)
        {
            long ticks;
            // A missing key reads as "" through the concatenation, so TryParse fails and _dateNull
            // is returned, as it is for the "" that data2node stores when a date box is unticked.
            if (ai != null && long.TryParse(("" + ai._attributes[key]).Trim(), out ticks)
                && ticks >= _dateMin.Ticks && ticks < _dateNull.Ticks)
            {
                return new DateTime(ticks);
            }
            return _dateNull;
        }

        /// <summary>
        /// The element's icon follows its state.
        /// </summary>
        public void updateNodeIcon(TreeNode node)
        {
            // Only nodes accepted by isType1 carry a state; other nodes keep their icon.
            if (!isType1(node))
            {
                return;
            }
            // The state text is looked up among comboBoxState's items; a missing or unknown state
            // gives -1 and so the StateNotApplicable icon.
            int i = comboBoxState.Items.IndexOf("" + ((AdditionalInfo)node.Tag)._attributes[_State]);
            string key = i >= 0 ? _stateImageKeys[i] : "StateNotApplicable";
            // Both keys are set, so the icon stays the same when the node is selected.
            node.ImageKey = key;
            node.SelectedImageKey = key;
        }

        // ===================================
        //   CHANGES
        // ===================================
        //

        /// <summary>
        /// Records whether the project has unsaved changes and shows it with a '*' in the title.
        /// </summary>
        public void change(bool changed)
        {
            // While _dontChange is set, fills done by code do not mark the project changed, but
            // clearing the marker with change(false) still goes through.
            if (changed && _dontChange)
            {
                return;
            }
            _changed = changed;
            // TrimEnd strips every trailing '*' and space before the marker is added, so repeated
            // calls leave one marker: "Plan *" becomes "Plan" and then "Plan *" again.
            Text = Text.TrimEnd('*', ' ') + (changed ? " *" : "");
        }

        /// <summary>
        /// The data of the node changed: the fields of the selected element are stored on it, and
        /// the node and its parents are to be consolidated again.
        /// </summary>
        public void change(TreeNode node)
        {
            if (_dontChange || node == null)
            {
                return;
            }
            // For the selected element the panel's fields hold the newest data, so data2node
            // stores them first; its overload then flags the parents and marks the change.
            if (node == _selectedOp)
            {
                data2node();
            }
            else
            {
                // Any other node's data is already on its Tag, so only its chain is flagged and
                // the project marked.
                flagFollowers(true, node);
                change(true);
            }
        }

        /// <summary>
        /// Sets the change flag of the node and of every parent whose values follow from it.
        /// </summary>
        public void flagFollowers(bool flag, TreeNode node)
        {
            // Walks from the node up to the root, the node itself included. Nodes whose Tag is not
            // an AdditionalInfo are passed over without stopping the walk, and a null node flags
            // nothing.
            for (TreeNode n = node; n != null; n = n.Parent)
            {
                AdditionalInfo ai = n.Tag as AdditionalInfo;
                if (ai != null)
                {
                    ai._change = flag;
                }
            }
        }

        /// <summary>
        /// Stores the fields of the details tab and the text note on the selected element.
        /// </summary>
        public void data2node()
        {
            // _dontChange keeps the fields from being stored while code fills them from another
            // element.
            if (_dontChange || _selectedOp == null)
            {
                return;
            }
            AdditionalInfo ai = _selectedOp.Tag as AdditionalInfo;
            if (ai == null)
            {
                return;
            }
            ai._attributes[_Name] = textBoxName.Text;
            // A combo with no selection leaves the stored state or priority as it was instead of
            // writing an empty one.
            if (comboBoxState.SelectedIndex >= 0)
            {
                ai._attributes[_State] = "" + comboBoxState.SelectedItem;
            }
            if (comboBoxPriority.SelectedIndex >= 0)
            {
                ai._attributes[_Priority] = "" + comboBoxPriority.SelectedItem;
            }
            // A date is stored as the ticks of the picked day at midnight, or as "" when its box
            // is unticked; getDateFromStr reads both forms back.
            ai._attributes[_Limit] = checkBoxDateTimePickerLimit.Checked ? "" + dateTimePickerLimit.Value.Date.Ticks : "";
            ai._attributes[_NextStep] = checkBoxDateTimePickerNextStep.Checked ? "" + dateTimePickerNextStep.Value.Date.Ticks : "";
            // Combo and text box values are stored as typed; amounts are not parsed here.
            ai._attributes[_Responsible] = comboBoxResp.Text;
            ai._attributes[_CreditCode] = textBoxCreditCode.Text;
            ai._attributes[_Amount] = textBoxPayed.Text;
            ai._attributes[_Engaged] = textBoxEngaged.Text;
            ai._attributes[_Max] = textBoxMax.Text;
            ai._attributes[_Enterprise] = comboBoxEnterprise.Text;
            ai._attributes[_MarketCurrent] = textBoxMarketCurrent.Text;
            ai._attributes[_MarketMini] = textBoxMarketMini.Text;
            ai._attributes[_MarketMaxi] = textBoxMarketMaxi.Text;
            // A father without text gets a generated sheet, so an empty note is no value.
            if ("".Equals(textBox1.Text))
            {
                ai._attributes.Remove(_TracknplanXMLValue);
            }
            else
            {
                ai._attributes[_TracknplanXMLValue] = textBox1.Text;
            }
            // The overload does the work it shares with other callers: icon, tool tip, flags and
            // change marker.
            data2node(_selectedOp);
        }

        /// <summary>
        /// Brings the node in line with its data: icon and tool tip; it and its parents are to be
        /// consolidated again and the project is changed.
        /// </summary>
        public void data2node(TreeNode node)
        {
            // A null node, or one without an AdditionalInfo, is left untouched and does not mark
            // the project changed.
            AdditionalInfo ai = node == null ? null : node.Tag as AdditionalInfo;
            if (ai == null)
            {
                return;
            }
            updateNodeIcon(node);
            // The tool tip shows the name attribute as typed, while textBoxName_Leave gives the
            // node text its normalized form.
            node.ToolTipText = "" + ai._attributes[_Name];
            flagFollowers(true, node);
            change(true);
        }

        /// <summary>
        /// A field of the selected element was edited: it is stored and the parents consolidated.
        /// </summary>
        private void fieldChanged()
        {
            if (_dontChange || _selectedOp == null)
            {
                return;
            }
            data2node();
            // Consolidation starts at the parent, since the element's own values were just stored.
            aggregate(_selectedOp.Parent, false, false, true);
        }

        /// <summary>
        /// Moves the focus to the tree, so that the field being edited runs its Leave handler.
        /// </summary>
        public void looseFocus()
        {
            // The flag is cleared even when the tree already has the focus and no Leave event
            // follows.
            _currentlyEditingText = false;
            // Focus moves only when it can and is not already there, so no needless Leave or Enter
            // events fire.
            if (treeView1.CanFocus && !treeView1.Focused)
            {
                treeView1.Focus();
            }
        }

        /// <summary>
        /// Offers to save unsaved changes, then empties the tree, the fields and the temporary
        /// folder for a new project. Returns false when the user cancels.
        /// </summary>
        public bool saveBeforeClose()
        {
            // Focusing the tree makes the field being edited run its Leave handler, so its last
            // edit is stored and counted in _changed before the question is asked.
            looseFocus();
            if (_changed)
            {
                // Yes saves and goes on, No drops the changes, Cancel stops.
                DialogResult answer = MessageBox.Show("The project has unsaved changes. Save them?",
                    Settings.Default.SaveWork, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel)
                {
                    return false;
                }
                if (answer == DialogResult.Yes)
                {
                    save(true, false);
                    // If _changed is still set after save, the data was not saved, so nothing is
                    // cleared and the caller is told to stop.
                    if (_changed)
                    {
                        return false;
                    }
                }
            }
            // Everything tied to the old project is dropped: tree, selections, name lists, combos
            // and fields.
            treeView1.Nodes.Clear();
            treeView1.SelectedNode = null;
            _selectedOp = null;
            _selectedNode = null;
            _selectedNodes.Clear();
            _selectedNodesStr.Clear();
            _responsibles.Clear();
            _enterprises.Clear();
            comboBoxResp.Items.Clear();
            comboBoxEnterprise.Items.Clear();
            clearAllFields();
            _inputFilename = null;
            _inputXmlFilename = null;
            FileMenuTextBox.Text = "";
            // New work goes to the temporary folder again, which is emptied for it.
            _saveDir = _tmpDir;
            cleanupTemporaryDirectory();
            // The change marker is cleared after the fields, so the new empty project starts
            // unchanged.
            change(false);
            updateButtons();
            return true;
        }

        private void Tracknplan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the save question is cancelled, or the save leaves changes behind, the form
            // stays open.
            if (!saveBeforeClose())
            {
                e.Cancel = true;
            }
        }

        // ===================================
        //   RIGHT PANEL
        // ===================================
        //

        public void clearAllFields()
        {
            // The caller's _dontChange is kept and restored, so this can run inside another fill;
            // while the flag is set, the fields' change handlers store nothing on any element.
            bool dontChange = _dontChange;
            _dontChange = true;
            textBoxName.Text = "";
            comboBoxState.SelectedIndex = -1;
            comboBoxPriority.SelectedIndex = -1;
            checkBoxDateTimePickerLimit.Checked = false;
            checkBoxDateTimePickerNextStep.Checked = false;
            comboBoxResp.Text = "";
            textBoxCreditCode.Text = "";
            textBoxPayed.Text = "";
            textBoxEngaged.Text = "";
            textBoxMax.Text = "";
            comboBoxEnterprise.Text = "";
            textBoxMarketCurrent.Text = "";
            textBoxMarketMini.Text = "";
            textBoxMarketMaxi.Text = "";
            textBox1.Text = "";
            toolStripComboBox1.SelectedIndex = -1;
            // The rich text box has its own suspend flag, so clearing it does not write an empty
            // .rtf file.
            _suspendRichTextBox1ChangeEvent = true;
            richTextBox1.Clear();
            _suspendRichTextBox1ChangeEvent = false;
            attachmentListView.Items.Clear();
            clearProjectPane();
            _dontChange = dontChange;
            // Enabling and button updates run after the flag is restored and follow the selection
            // as it now stands.
            enableFields();
            updateButtons();
        }

        /// <summary>
        /// Enables the fields for the selected element; a father's consolidated fields are shown
        /// but not edited.
        /// </summary>
        public void enableFields()
        {
            // A leaf is a selected element that is not a father. Fathers keep name, responsible,
            // supplier, notes and attachments editable.
            bool selected = _selectedOp != null;
            bool leaf = selected && !_selectedOpIsFather;
            textBoxName.Enabled = selected;
            comboBoxResp.Enabled = selected;
            comboBoxEnterprise.Enabled = selected;
            textBox1.Enabled = selected;
            richTextBox1.Enabled = selected;
            attachmentListView.Enabled = selected;
            checkBoxDetails.Enabled = leaf;
            checkBoxSupplier.Enabled = leaf;
            comboBoxState.Enabled = leaf;
            comboBoxPriority.Enabled = leaf;
            checkBoxDateTimePickerLimit.Enabled = leaf;
            checkBoxDateTimePickerNextStep.Enabled = leaf;
            // A date picker is usable only when its tick box is checked as well.
            dateTimePickerLimit.Enabled = leaf && checkBoxDateTimePickerLimit.Checked;
            dateTimePickerNextStep.Enabled = leaf && checkBoxDateTimePickerNextStep.Checked;
            textBoxCreditCode.Enabled = leaf;
            textBoxPayed.Enabled = leaf;
            textBoxEngaged.Enabled = leaf;
            textBoxMax.Enabled = leaf;
            textBoxMarketCurrent.Enabled = leaf;
            textBoxMarketMini.Enabled = leaf;
            textBoxMarketMaxi.Enabled = leaf;
            attachFilesButton.Enabled = selected;
            attachFilesMenuItem.Enabled = selected;
            exploreAttachmentsButton.Enabled = selected;
            // Deleting an attachment also needs one picked in the list.
            deleteAttachmentButton.Enabled = selected && attachmentListView.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Each command's button and menu entries are passed together, so they are always enabled
        /// alike.
        /// </summary>
        private static void setEnabled(bool enabled, params ToolStripItem[] items)
        {
            foreach (ToolStripItem item in items)
            {
                item.Enabled = enabled;
            }
        }

        /// <summary>
        /// Enables the tree's commands as the selected element allows.
        /// </summary>
        public void updateButtons()
        {
            TreeNode sel = _selectedOp;
            bool selected = sel != null;
            // A top element's siblings are the tree's root collection. With nothing selected the
            // collection stays null, and every test below that uses it is cut short by selected.
            TreeNodeCollection siblings = !selected ? null : (sel.Parent == null ? treeView1.Nodes : sel.Parent.Nodes);
            int index = selected ? siblings.IndexOf(sel) : -1;
            // Shifting left needs a parent to come out of.
            setEnabled(selected && sel.Parent != null, shiftLeftToolStripButton, shiftLeftMenuItem, shiftLeftToolStripMenuItem);
            // Shifting right puts the element under its previous sibling, so that sibling must
            // exist and pass isType1; at index 0 there is none.
            setEnabled(selected && index > 0 && isType1(siblings[index - 1]), shiftRightToolStripButton, shiftRightMenuItem, shiftRightToolStripMenuItem);
            setEnabled(selected && index > 0, moveUpToolStripButton, moveUpMenuItem, moveUpToolStripMenuItem);
            // Moving down needs a later sibling: with three siblings only indexes 0 and 1 qualify.
            setEnabled(selected && index < siblings.Count - 1, moveDownToolStripButton, moveDownMenuItem, moveDownToolStripMenuItem);
            setEnabled(selected, deleteToolStripButton, deleteMenuItem, deleteToolStripMenuItem,
                expandAllToolStripButton, expandAllMenuItem, expandAllToolStripMenuItem,
                collapseAllToolStripButton, collapseAllMenuItem, collapseAllToolStripMenuItem,
                importBranchToolStripMenuItem, exploreToolStripMenuItem, sendMailToolStripMenuItem);
            // Save as and close need a project, that is, any node in the tree, selected or not.
            setEnabled(treeView1.Nodes.Count > 0, saveAsMenuItem, closeMenuItem, closeToolStripButton);
        }

        /// <summary>
        /// Shows or hides the details fields.
        /// </summary>
        public void enableDetails(bool enabled)
        {
            // The nine panels of the details fields are shown or hidden together.
            foreach (Control c in new Control[] { flowLayoutPanel3, flowLayoutPanel9, flowLayoutPanel4, flowLayoutPanel11,
                flowLayoutPanel5, flowLayoutPanel7, flowLayoutPanel6, flowLayoutPanel12, flowLayoutPanel10 })
            {
                c.Visible = enabled;
            }
        }

        /// <summary>
        /// Shows or hides the supplier fields.
        /// </summary>
        public void enableSupplier(bool enabled)
        {
            // The four supplier panels are shown or hidden together.
            foreach (Control c in new Control[] { flowLayoutPanel8, flowLayoutPanel13, flowLayoutPanel14, flowLayoutPanel15 })
            {
                c.Visible = enabled;
            }
        }

        /// <summary>
        /// Resets the details to empty text, zero amounts and unticked dates. The final
        /// fieldChanged stores and consolidates even when no field's text changed, since
        /// TextChanged fires only on a real change.
        /// </summary>
        public void clearDetails()
        {
            comboBoxResp.Text = "";
            textBoxCreditCode.Text = "";
            textBoxPayed.Text = "0";
            textBoxEngaged.Text = "0";
            textBoxMax.Text = "0";
            checkBoxDateTimePickerLimit.Checked = false;
            checkBoxDateTimePickerNextStep.Checked = false;
            fieldChanged();
        }

        /// <summary>
        /// Empties the enterprise and sets the three market values to "0", then stores and
        /// consolidates as clearDetails does.
        /// </summary>
        public void clearSupplier()
        {
            comboBoxEnterprise.Text = "";
            textBoxMarketCurrent.Text = "0";
            textBoxMarketMini.Text = "0";
            textBoxMarketMaxi.Text = "0";
            fieldChanged();
        }

        private void textBoxName_Enter(object sender, EventArgs e)
        {
            _currentlyEditingText = true;
            if (_selectedOp != null)
            {
                // The old text and folder are kept so that the Leave handler can move the files
                // from where they stood.
                _nameTextBoxEntered = true;
                _previousNodeName = _selectedOp.Text;
                _previousNodePath = getDir(_selectedOp);
            }
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke stores the name attribute; the tree text and the files change only on
            // Leave.
            fieldChanged();
        }

        /// <summary>
        /// The element's text in the tree, and so its folder and files, follow its new name.
        /// </summary>
        private void textBoxName_Leave(object sender, EventArgs e)
        {
            _currentlyEditingText = false;
            // Without a matching Enter there is no old name and path to move from, so nothing is
            // renamed.
            if (!_nameTextBoxEntered || _selectedOp == null)
            {
                return;
            }
            _nameTextBoxEntered = false;
            string name = normalize(textBoxName.Text);
            // A name that normalizes to nothing keeps the old text, and an unchanged name moves no
            // files.
            if (!"".Equals(name) && !name.Equals(_selectedOp.Text))
            {
                _selectedOp.Text = name;
                moveNodeFiles(_previousNodePath, _previousNodeName, _selectedOp);
                change(_selectedOp);
            }
            // Consolidation runs even without a rename, since the name attribute may have changed.
            aggregate(_selectedOp, false, false, true);
        }

        private void comboBoxState_SelectedIndexChanged(object sender, EventArgs e)
        {
            fieldChanged();
        }

        private void comboBoxPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            fieldChanged();
        }

        private void comboBoxResp_TextChanged(object sender, EventArgs e)
        {
            fieldChanged();
        }

        private void comboBoxResp_Leave(object sender, EventArgs e)
        {
            _currentlyEditingText = false;
            // Leaving the combo adds a newly typed name to its list for later choices.
            addToList(comboBoxResp, _responsibles);
        }

        private void comboBoxSupplier_TextChanged(object sender, EventArgs e)
        {
            fieldChanged();
        }

        private void comboBoxSupplier_Leave(object sender, EventArgs e)
        {
            _currentlyEditingText = false;
            addToList(comboBoxEnterprise, _enterprises);
        }

        /// <summary>
        /// A name typed in a combo joins its list.
        /// </summary>
        private void addToList(ComboBox combo, ArrayList list)
        {
            // Blank names are not added. Duplicates are checked against the combo's items, so the
            // list is only added to together with the combo.
            string name = combo.Text.Trim();
            if (!"".Equals(name) && !combo.Items.Contains(name))
            {
                combo.Items.Add(name);
                list.Add(name);
            }
        }

        private void textBoxCreditCode_TextChanged(object sender, EventArgs e)
        {
            fieldChanged();
        }

        private void textBoxPayed_TextChanged(object sender, EventArgs e)
        {
            fieldChanged();
        }

        private void textBoxEngaged_TextChanged(object sender, EventArgs e)
        {
            fieldChanged();
        }

        private void textBoxMax_TextChanged(object sender, EventArgs e)
        {
            fieldChanged();
        }

        private void textBoxMarketCurrent_TextChanged(object sender, EventArgs e)
        {
            fieldChanged();
        }

        private void textBoxMarketMini_TextChanged(object sender, EventArgs e)
        {
            fieldChanged();
        }

        private void textBoxMarketMaxi_TextChanged(object sender, EventArgs e)
        {
            fieldChanged();
        }

        private void dateTimePickerLimit_ValueChanged(object sender, EventArgs e)
        {
            // The suspend flag lets code set the picker without storing that value on the element.
            if (!_suspendDateTimePickerLimitEvents)
            {
                fieldChanged();
            }
        }

        private void dateTimePickerNextStep_ValueChanged(object sender, EventArgs e)
        {
            if (!_suspendDateTimePickerNextStepEvents)
            {
                fieldChanged();
            }
        }

        private void checkBoxDateTimePickerLimit_CheckedChanged(object sender, EventArgs e)
        {
            // The picker follows its box, but it is never usable while the box itself is disabled,
            // as for a father.
            dateTimePickerLimit.Enabled = checkBoxDateTimePickerLimit.Checked && checkBoxDateTimePickerLimit.Enabled;
            fieldChanged();
        }

        private void checkBoxDateTimePickerNextStep_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePickerNextStep.Enabled = checkBoxDateTimePickerNextStep.Checked && checkBoxDateTimePickerNextStep.Enabled;
            fieldChanged();
        }

        private void debugLevelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _debug = debugLevelComboBox.SelectedIndex;
        }

        // ===================================
        //   TREE
        // ===================================
        //

        /// <summary>
        /// A click, left or right, selects the element under the mouse, so the context menu opens
        /// on it.
        /// </summary>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus leaves the edited field first, so its Leave handler stores the edit on the
            // element that is still selected.
            looseFocus();
            TreeNode node = treeView1.GetNodeAt(e.X, e.Y);
            if (node != null)
            {
                // A click on empty space keeps the current selection.
                treeView1.SelectedNode = node;
            }
        }

        private void treeView1_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {
            // The hovered node is only recorded here.
            _nodeMouseHover = e.Node;
        }

        private void contextMenuStripTree_Opened(object sender, EventArgs e)
        {
            // The menu shows the commands' state and the ticked-only option as they are when it
            // opens.
            updateButtons();
            selectNodeToolStripMenuItem.Checked = _selectedNodesLimitedToCheckListNodes;
        }

        /// <summary>
        /// Whether the project tab acts on the ticked elements only.
        /// </summary>
        private void selectNodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _selectedNodesLimitedToCheckListNodes = selectNodeToolStripMenuItem.Checked;
        }

        /// <summary>
        /// The type chosen in the tree's toolbar becomes the selected element's type.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is set while code fills the combo, when nothing is selected, or when the
            // combo is emptied.
            if (_dontChange || _selectedOp == null || toolStripComboBox1.SelectedIndex < 0)
            {
                return;
            }
            setAttribute(_selectedOp, _Type, "" + toolStripComboBox1.SelectedItem);
        }

        private void expandAllToolStripButton_Click(object sender, EventArgs e)
        {
            expandAllAction();
        }

        private void collapseAllToolStripButton_Click(object sender, EventArgs e)
        {
            collapseAllAction();
        }

        private void shiftLeftToolStripButton_Click(object sender, EventArgs e)
        {
            TreeNode node = _selectedOp;
            if (node == null || node.Parent == null)
            {
                return;
            }
            TreeNode parent = node.Parent;
            TreeNodeCollection target = parent.Parent == null ? treeView1.Nodes : parent.Parent.Nodes;
            // The element becomes its parent's next sibling: with the parent at index 2 of its
            // collection, the element goes in at index 3. Removing the node does not touch that
            // collection, so the index stays valid.
            moveNode(node, target, target.IndexOf(parent) + 1);
        }

        private void shiftRightToolStripButton_Click(object sender, EventArgs e)
        {
            TreeNode node = _selectedOp;
            // PrevNode is null for a first child, which rules the shift out.
            TreeNode previous = node == null ? null : node.PrevNode;
            if (previous == null || !isType1(previous))
            {
                return;
            }
            // The element becomes the last child of its previous sibling.
            moveNode(node, previous.Nodes, previous.Nodes.Count);
        }

        private void moveUpToolStripButton_Click(object sender, EventArgs e)
        {
            TreeNode node = _selectedOp;
            if (node == null || node.PrevNode == null)
            {
                return;
            }
            TreeNodeCollection siblings = node.Parent == null ? treeView1.Nodes : node.Parent.Nodes;
            // The index is taken before removal: a node at index 1 is removed and inserted at 0,
            // ahead of its old predecessor.
            moveNode(node, siblings, siblings.IndexOf(node) - 1);
        }

        private void moveDownToolStripButton_Click(object sender, EventArgs e)
        {
            TreeNode node = _selectedOp;
            if (node == null || node.NextNode == null)
            {
                return;
            }
            TreeNodeCollection siblings = node.Parent == null ? treeView1.Nodes : node.Parent.Nodes;
            // With siblings A, B, C and A selected, the index is 1; after the removal B and C
            // remain, and A goes in at 1, giving B, A, C.
            moveNode(node, siblings, siblings.IndexOf(node) + 1);
        }

        /// <summary>
        /// Moves the element to the given place, with its folder and files; the parents of the
        /// old and the new place are consolidated.
        /// </summary>
        private void moveNode(TreeNode node, TreeNodeCollection target, int index)
        {
            // The edited field stores its data before the element moves.
            looseFocus();
            // The old folder is read while the node still stands in its old place, since getDir
            // gives the folder for the node's current place.
            string oldDir = getDir(node);
            TreeNode oldParent = node.Parent;
            // BeginUpdate and EndUpdate keep the tree from redrawing between the removal and the
            // insertion.
            treeView1.BeginUpdate();
            node.Remove();
            target.Insert(index, node);
            treeView1.EndUpdate();
            // The name is unchanged, so the node's text also serves as the old name.
            moveNodeFiles(oldDir, node.Text, node);
            // The old parent lost a child and the new chain gained one, so both are flagged and
            // consolidated; oldParent is null for a top element.
            flagFollowers(true, oldParent);
            aggregate(oldParent, false, false, true);
            flagFollowers(true, node);
            // Selecting the node again shows it in the panel at its new place.
            treeView1.SelectedNode = node;
            aggregate(node, false, false, true);
            change(true);
            updateButtons();
        }

        /// <summary>
        /// Moves the files of an element (its folder, its .xml, .rtf and .txt) from where they
        /// stood under its old name and place to where getDir puts it now.
        /// </summary>
        private void moveNodeFiles(string oldDir, string oldName, TreeNode node)
        {
            // Nothing moves when the old and new full paths are equal.
            string newDir = getDir(node);
            if ((oldDir + "\\" + oldName).Equals(newDir + "\\" + node.Text))
            {
                return;
            }
            try
            {
                // The target folder is created first so the moves have somewhere to go;
                // CreateDirectory does nothing when the folder exists.
                Directory.CreateDirectory(newDir);
                // The element's folder moves only when it exists and the target name is free;
                // otherwise it stays where it was.
                if (Directory.Exists(oldDir + "\\" + oldName) && !Directory.Exists(newDir + "\\" + node.Text))
                {
                    Directory.Move(oldDir + "\\" + oldName, newDir + "\\" + node.Text);
                }
                foreach (string ext in new string[] { ".xml", ".rtf", ".txt" })
                {
                    // Each of the three files is handed to moveAndCloseProcess with its old and
                    // new name.
                    moveAndCloseProcess(oldDir + "\\" + oldName + ext, newDir + "\\" + node.Text + ext);
                }
            }
            catch (IOException e)
            {
                // A file system failure is written to the console, and the tree keeps the move.
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
            }
        }

        /// <summary>
        /// Deletes the selected element and its subtree, with their files.
        /// </summary>
        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            TreeNode node = _selectedOp;
            if (node == null)
            {
                return;
            }
            looseFocus();
            TreeNode parent = node.Parent;
            // The element's folder is named after it inside getDir's folder, and its sheets sit
            // beside that folder under the same name with the three extensions.
            string dir = getDir(node) + "\\" + node.Text;
            try
            {
                if (Directory.Exists(dir))
                {
                    // The folder is deleted recursively, with everything in it.
                    Directory.Delete(dir, true);
                }
                foreach (string ext in new string[] { ".xml", ".rtf", ".txt" })
                {
                    // File.Delete does not fail on a missing file, so absent sheets are passed
                    // over.
                    File.Delete(dir + ext);
                }
            }
            catch (IOException ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
            }
            // The node leaves the tree even when a file could not be deleted.
            node.Remove();
            _selectedOp = null;
            flagFollowers(true, parent);
            change(true);
            // The parent, now with one child fewer, is consolidated.
            aggregate(parent, false, false, true);
            TreeNode next = parent != null ? parent : (treeView1.Nodes.Count > 0 ? treeView1.Nodes[0] : null);
            // Clearing the selection first makes the next assignment a real change, so the
            // selection handlers run even if next was already selected.
            treeView1.SelectedNode = null;
            treeView1.SelectedNode = next;
            // With an empty tree nothing gets selected, so the panel is cleared here.
            if (next == null)
            {
                clearAllFields();
            }
            updateButtons();
        }

        // ===================================
        //   ATTACHMENTS
        // ===================================
        //

        private string attachmentPath(string name)
        {
            // Attachments live in the element's own folder; doubled separators in the joined path
            // are collapsed.
            return (getDir(_selectedOp) + "\\" + _selectedOp.Text + "\\" + name).Replace("\\\\", "\\");
        }

        /// <summary>
        /// Opens the activated attachments in their programs.
        /// </summary>
        private void listView1_ItemActivate(object sender, EventArgs e)
        {
            if (_selectedOp == null)
            {
                return;
            }
            foreach (ListViewItem item in attachmentListView.SelectedItems)
            {
                string file = attachmentPath(item.Text);
                // Each selected attachment is opened with the desktop's opener, its full path
                // quoted so that names with spaces stay one argument.
                executeCommand(getDir(_selectedOp), _opener, "\"" + Path.GetFullPath(file) + "\"", false, false);
            }
        }

        /// <summary>
        /// Opens the folder of the element's attachments in the file browser.
        /// </summary>
        private void exploreAttachmentsButton_Click(object sender, EventArgs e)
        {
            if (_selectedOp == null)
            {
                return;
            }
            // createDir supplies the element's folder; when it returns null, nothing is opened.
            DirectoryInfo dir = createDir(_selectedOp);
            if (dir != null)
            {
                executeCommand(dir.FullName, _opener, "\"" + dir.FullName + "\"", false, false);
            }
        }

        /// <summary>
        /// Opens a new message in the mail client, about the element, with its attachments.
        /// </summary>
        private void sendMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_selectedOp == null)
            {
                return;
            }
            // The subject is the element's name attribute, and the attachment names come from the
            // _Attachments attribute.
            AdditionalInfo ai = (AdditionalInfo)_selectedOp.Tag;
            string subject = "" + ai._attributes[_Name];
            ArrayList attachments = (ArrayList)ai._attributes[_Attachments];
            if (_unix)
            {
                // On Unix, xdg-email gets the subject and one --attach option per attachment, each
                // given by its full path.
                string args = "--subject \"" + subject + "\"";
                if (attachments != null)
                {
                    foreach (string att in attachments)
                    {
                        args += " --attach \"" + Path.GetFullPath(attachmentPath(att)) + "\"";
                    }
                }
                executeCommand(getDir(_selectedOp), "xdg-email", args, false, false);
            }
            else
            {
                // On other platforms a mailto link carries only the subject, escaped for a URI; no
                // files are attached on this path.
                executeCommand(getDir(_selectedOp), _opener, "\"mailto:?subject=" + Uri.EscapeDataString(subject) + "\"", false, false);
            }
        }

        // ===================================
        //   NOTES
        // ===================================
        //

        /// <summary>
        /// The rich text of an element is kept in its .rtf file, beside its XML.
        /// </summary>
        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            // tabPage1_Enter runs first, whatever the guards below decide.
            tabPage1_Enter(null, null);
            // No file is written while code fills the box, when nothing is selected, or for a
            // father, whose sheet is generated.
            if (_suspendRichTextBox1ChangeEvent || _dontChange || _selectedOp == null || isFatherOfType1(_selectedOp))
            {
                return;
            }
            try
            {
                // The whole text is saved on every change; getRtfFilename also creates the folder.
                richTextBox1.SaveFile(getRtfFilename(_selectedOp), RichTextBoxStreamType.RichText);
            }
            catch (IOException ex)
            {
                Console.WriteLine(ex.Message);
            }
            // The change is recorded even when saving failed.
            change(_selectedOp);
        }

        private void richTextBox1_Leave(object sender, EventArgs e)
        {
            _currentlyEditingText = false;
            // Leaving the notes consolidates the element with its latest text.
            aggregate(_selectedOp, false, false, true);
        }

        private void modeAPTButton_Click(object sender, EventArgs e)
        {
            // Exactly one of the two mode buttons is checked; chooseEditMode then applies the
            // mode.
            _editModeApt = true;
            modeAPTButton.Checked = true;
            modeRTFButton.Checked = false;
            chooseEditMode();
        }

        private void modeRTFButton_Click(object sender, EventArgs e)
        {
            _editModeApt = false;
            modeAPTButton.Checked = false;
            modeRTFButton.Checked = true;
            chooseEditMode();
        }

        // ===================================
        //   SHEETS
        // ===================================
        //

        public string getRtfFilename(TreeNode node)
        {
            // Without a report, the sheet goes under _saveDir.
            return getRtfFilename(node, false);
        }

        public string getRtfFilename(TreeNode node, bool tmpDirReport)
        {
            return getSheetFilename(node, tmpDirReport, ".rtf");
        }

        public string getTxtFilename(TreeNode node, bool tmpDirReport)
        {
            return getSheetFilename(node, tmpDirReport, ".txt");
        }

        /// <summary>
        /// An element's sheet stands beside its XML file, or for a report in the report's own
        /// temporary folder; the folder is created when missing.
        /// </summary>
        private string getSheetFilename(TreeNode node, bool tmpDirReport, string extension)
        {
            if (node == null)
            {
                return null;
            }
            // For a report the base is the report's folder inside _tmpDir, so the saved sheets are
            // not touched.
            string dir = getDir(tmpDirReport ? _tmpDir + "\\" + _tmpDirReport : _saveDir, node);
            Directory.CreateDirectory(dir);
            // The file is named after the node's text plus the extension.
            return dir + "\\" + node.Text + extension;
        }

        /// <summary>
        /// The entries of the colour table of an RTF text; entry i is the colour of \cfi.
        /// </summary>
        public ArrayList getColorTable(string rtf)
        {
            ArrayList colors = new ArrayList();
            // "{\colortbl" is 10 characters long, hence the offset of 10 below.
            int i = rtf == null ? -1 : rtf.IndexOf("{\\colortbl");
            if (i >= 0)
            {
                int j = rtf.IndexOf('}', i);
                // The table runs to the first '}'. For the contents ";\red255\green0\blue0;" the
                // split gives "", the red entry and a trailing "".
                string[] entries = rtf.Substring(i + 10, j - i - 10).Split(';');
                // The piece after the last ';' is not an entry and is dropped, so in the example
                // entry 0 is the empty default colour and entry 1 is red.
                for (int k = 0; k < entries.Length - 1; k++)
                {
                    colors.Add(entries[k].Trim());
                }
            }
            // Without a colour table the list is empty.
            return colors;
        }

        /// <summary>
        /// For each colour index of a text, its index in the global table (0, the default colour,
        /// when the global table lacks it).
        /// </summary>
        public Hashtable compareColorTables(ArrayList colors, ArrayList global)
        {
            Hashtable map = new Hashtable();
            for (int k = 0; k < colors.Count; k++)
            {
                // IndexOf returns -1 for a missing colour, which Math.Max turns into 0. With
                // colors ["", red] and global ["", blue, red], the map is {0:0, 1:2}.
                map[k] = Math.Max(0, global.IndexOf(colors[k]));
            }
            return map;
        }

        public string replaceColors(string rtf, Hashtable map)
        {
            // Foreground, background and highlight indexes are renumbered through the map: with
            // the map above, \cf1 becomes \cf2.
            return Regex.Replace(rtf, @"\\(cf|cb|highlight)(\d+)", delegate(Match m)
            {
                object k = map[int.Parse(m.Groups[2].Value)];
                // An index that is not in the map falls back to 0.
                return "\\" + m.Groups[1].Value + (k == null ? 0 : (int)k);
            });
        }

        private static string rtfEscape(string s)
        {
            StringBuilder sb = new StringBuilder();
            // A null string is escaped as an empty one through the concatenation.
            foreach (char c in "" + s)
            {
                // Backslash and braces are RTF's control characters, so each gets a backslash
                // before it.
                if (c == '\\' || c == '{' || c == '}')
                {
                    sb.Append('\\').Append(c);
                }
                else if (c > 127)
                {
                    sb.Append("\\u" + (short)c + "?");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private static string rtfRow(string text)
        {
            // Each sheet row sits between the same two RTF pieces.
            return _rtfSheetLine2 + text + _rtfSheetLine3;
        }

        /// <summary>
        /// The framed sheet of an element: date and number, name, programme, responsible, state,
        /// dates, priority, amounts, supplier, and the planned date of each stage. Without report,
        /// the sheet is plain: bold, underline and colours are left out.
        /// </summary>
        public string rtfGenerate(TreeNode n, int idx, string name, string state, string priority,
            string limit, string step, string responsible, string creditCode, string amount,
            string engaged, string max, string juridicStruc, string marketCurrent, string marketMini,
            string marketMaxi, int levelOffset, bool report)
        {
            // The sheet is indented 360 twips, a quarter inch, per level after the offset, never
            // below zero: level 2 with offset -1 gives \li360.
            int level = n == null ? 0 : n.Level;
            string rtf = "\\pard\\li" + 360 * Math.Max(0, level + levelOffset) + " " + _rtfBorder + _rtfNewline + _rtfSheetLine1;
            // The first row gives today's short date and the number idx.
            rtf += rtfRow(_rtfTitre + " " + DateTime.Now.ToShortDateString() + "\\b0\\ulnone" + _rtfTitre1 + idx);
            rtf += rtfRow(_rtfTitre2 + "\\b " + rtfEscape(name) + "\\b0");
            rtf += rtfRow(_rtfTitre3 + rtfEscape(creditCode));
            rtf += rtfRow(_rtfTitre4 + rtfEscape(responsible));
            rtf += rtfRow(rtfEscape(_State + " : " + state));
            // The labels are the attribute keys themselves, escaped together with their values.
            rtf += rtfRow(rtfEscape(_Limit + " : " + limit + "   " + _NextStep + " : " + step));
            rtf += _rtfPriorities + rtfRow(rtfEscape(priority));
            rtf += rtfRow(rtfEscape(_Max + " : " + max + "   " + _Engaged + " : " + engaged + "   " + _Amount + " : " + amount));
            rtf += rtfRow(rtfEscape(_Enterprise + " : " + juridicStruc));
            rtf += rtfRow(rtfEscape(_MarketCurrent + " : " + marketCurrent + "   " + _MarketMini + " : " + marketMini + "   " + _MarketMaxi + " : " + marketMaxi));
            AdditionalInfo ai = n == null ? null : n.Tag as AdditionalInfo;
            string calendar = _rtfNewline + _rtfStates0;
            // The eight RTF pieces and the eight stage keys pair up by position.
            string[] stateRtf = { _rtfStates1, _rtfStates2, _rtfStates3, _rtfStates4, _rtfStates5, _rtfStates6, _rtfStates7, _rtfStates8 };
            string[] stateKeys = { _LimitStateWritingSpec, _LimitStateSpecComplete, _LimitStateRequestForProposal,
                _LimitStateAnalysingProposal, _LimitStateNotified, _LimitStateExecution, _LimitStateOnHold, _LimitStateTerminated };
            bool planned = false;
            for (int k = 0; k < stateKeys.Length; k++)
            {
                DateTime date = getDateFromStr(ai, stateKeys[k]);
                // A stage without a valid date adds nothing to the calendar.
                if (!date.Equals(_dateNull))
                {
                    calendar += stateRtf[k] + " " + rtfEscape(date.ToLongDateString()) + "\\b0\\ul0\\cf0";
                    planned = true;
                }
            }
            // With no stage planned, the calendar shows _rtfStates9 instead.
            if (!planned)
            {
                calendar += _rtfStates9;
            }
            if (ai != null)
            {
                // The calendar text is also kept on the element's data.
                ai._rtfCalendar = calendar;
            }
            rtf += calendar + _rtfNewline + _rtfSheetLine4 + _rtfNewline + _rtfBorder + _rtfNewline + "\\pard ";
            if (!report)
            {
                // The plain sheet drops the bold, underline and colour words. The lookahead keeps
                // words that only start alike, such as \blue.
                rtf = Regex.Replace(rtf, @"\\(b0|b|ul0|ulnone|ul|cf\d+)(?![a-z])", "");
            }
            // The labels' accented letters are written as rtfEscape writes the values.
            return Regex.Replace(rtf, "[^\\x00-\\x7F]", delegate(Match m) { return rtfEscape(m.Value); });
        }

        // ===================================
        //   PROJECT TAB
        // ===================================
        //

        public void clearProjectPane()
        {
            // The listener flag keeps the item check handler from running while the list is
            // emptied.
            _suspendCheckedListBoxItemCheckListener = true;
            checkedListBoxProject.Items.Clear();
            _suspendCheckedListBoxItemCheckListener = false;
            _eltsListedInProject.Clear();
            // -1 marks that no item was selected before.
            _previousSelectedItemInProjectCheckedBox = -1;
            _selectedNode = null;
            _selectedNodeStr = null;
            label16.Text = "";
            comboBoxStateProject.Enabled = false;
            checkBoxDateTimePickerProject.Enabled = false;
            StateProjectSetButton.Enabled = false;
            disableMonthCalendar();
            richTextBoxProject.Clear();
            enableRichTextBoxProject();
        }

        /// <summary>
        /// Lists the path of every element under node that has no element below it; an element
        /// ticked before stays ticked.
        /// </summary>
        public void fillProjectCheckBoxList(ArrayList list, TreeNode node)
        {
            // Elements that isType1 rejects are skipped with their whole subtree.
            if (!isType1(node))
            {
                return;
            }
            // Fathers are not listed themselves; their children are walked in order.
            if (isFatherOfType1(node))
            {
                foreach (TreeNode child in node.Nodes)
                {
                    fillProjectCheckBoxList(list, child);
                }
                return;
            }
            string path = node.FullPath;
            list.Add(path);
            // The path maps to the element's data, so the tab can find the element from the listed
            // text.
            _eltsListedInProject[path] = node.Tag;
            _suspendCheckedListBoxItemCheckListener = true;
            // An element stays ticked when its path is in _selectedNodesStr; the listener is off,
            // so this tick is not taken for one made by the user.
            checkedListBoxProject.Items.Add(path, _selectedNodesStr.Contains(path));
            _suspendCheckedListBoxItemCheckListener = false;
            checkBoxProjectContextMenuItemSelectAll.Enabled = true;
        }

        private void checkBoxProjectContextMenuItemSelectAll_Click(object sender, EventArgs e)
        {
            // The ticks are set with the listener off and the two lists are updated here without
            // duplicates; the selection handler then runs once to refresh the tab.
            _suspendCheckedListBoxItemCheckListener = true;
            for (int i = 0; i < checkedListBoxProject.Items.Count; i++)
            {
                string project = "" + checkedListBoxProject.Items[i];
                if (!_selectedNodesStr.Contains(project))
                {
                    _selectedNodesStr.Add(project);
                }
                // The element is found again from its listed path.
                TreeNode node = getNodeByName(project);
                if (!_selectedNodes.Contains(node))
                {
                    _selectedNodes.Add(node);
                }
                checkedListBoxProject.SetItemChecked(i, true);
            }
            _suspendCheckedListBoxItemCheckListener = false;
            checkedListBox1_SelectedIndexChanged(null, null);
        }

        public void disableMonthCalendar()
        {
            // The three calendars are switched off together with their boxes, whose listener is
            // suspended meanwhile.
            _suspendMonthCalendarCheckBoxListener = true;
            updateMonthCalendar(monthCalendar1, checkBoxMonthCalendar1, false, false);
            updateMonthCalendar(monthCalendar2, checkBoxMonthCalendar2, false, false);
            updateMonthCalendar(monthCalendar3, checkBoxMonthCalendar3, false, false);
            _suspendMonthCalendarCheckBoxListener = false;
            trackBarProject.Enabled = false;
            StateProjectNextButton.Enabled = false;
            StateProjectPreviousButton.Enabled = false;
        }

        private void monthCalendar1_change()
        {
            // While code moves the calendars under _dontChange, no date is planned.
            if (!_dontChange)
            {
                setDatePlanning(monthCalendar1);
                updateRichTextBoxProject();
            }
        }

        private void monthCalendar2_change()
        {
            if (!_dontChange)
            {
                setDatePlanning(monthCalendar2);
                updateRichTextBoxProject();
            }
        }

        private void monthCalendar3_change()
        {
            if (!_dontChange)
            {
                setDatePlanning(monthCalendar3);
                updateRichTextBoxProject();
            }
        }

        /// <summary>
        /// Mouse and keyboard both count as an edit of the calendar.
        /// </summary>
        private void monthCalendar1_MouseDown(object sender, MouseEventArgs e)
        {
            monthCalendar1_change();
        }

        private void monthCalendar2_MouseDown(object sender, MouseEventArgs e)
        {
            monthCalendar2_change();
        }

        private void monthCalendar3_MouseDown(object sender, MouseEventArgs e)
        {
            monthCalendar3_change();
        }

        private void monthCalendar1_KeyDown(object sender, KeyEventArgs e)
        {
            monthCalendar1_change();
        }

        private void monthCalendar2_KeyDown(object sender, KeyEventArgs e)
        {
            monthCalendar2_change();
        }

        private void monthCalendar3_KeyDown(object sender, KeyEventArgs e)
        {
            monthCalendar3_change();
        }

        /// <summary>
        /// Ticking the date picker's box sets the stage's date from the picker; clearing it
        /// clears the date.
        /// </summary>
        private void checkBoxDateTimePickerProject_Click(object sender, EventArgs e)
        {
            bool check = checkBoxDateTimePickerProject.Checked;
            enableDateTimePickerProject(check);
            if (check)
            {
                // A ticked box copies the picker's date into the middle calendar.
                monthCalendar2.SetDate(dateTimePickerProject.Value);
            }
            // The middle calendar's box follows, ticked or cleared.
            checkBoxMonthCalendar2.Checked = check;
        }

        /// <summary>
        /// The elements the project tab acts on, as setDatePlanning picks them: the ticked ones,
        /// or else the selected one.
        /// </summary>
        private ArrayList projectNodes()
        {
            ArrayList nodes = new ArrayList();
            // When the element shown is among the ticked ones, every ticked element is acted on,
            // limited to those listed when the ticked-only option is on.
            if (_selectedNodes.Contains(_selectedNode))
            {
                foreach (TreeNode eachNode in _selectedNodes)
                {
                    if (!_selectedNodesLimitedToCheckListNodes || checkedListBoxProject.Items.Contains(eachNode.FullPath))
                    {
                        nodes.Add(eachNode);
                    }
                }
            }
            else if (_selectedNode != null)
            {
                // An element that is not ticked is acted on alone; with no element shown, the list
                // is empty and nothing happens.
                nodes.Add(_selectedNode);
            }
            return nodes;
        }

        /// <summary>
        /// Sets the state of the stage shown on the elements the project tab acts on.
        /// </summary>
        private void StateProjectSetButton_Click(object sender, EventArgs e)
        {
            // Focus leaves the edited field first, so its data is stored before the states change.
            looseFocus();
            string state = "" + comboBoxStateProject.SelectedItem;
            foreach (TreeNode node in projectNodes())
            {
                // Each element gets the state and is flagged and consolidated in turn.
                setAttribute(node, _State, state);
                flagFollowers(true, node);
                aggregate(node, false, false, true);
            }
            updateRichTextBoxProject();
        }

        private void StateProjectPreviousButton_Click(object sender, EventArgs e)
        {
            // A negative index means there is no earlier stage.
            if (_stateProjectPrevIndex >= 0)
            {
                comboBoxStateProject.SelectedIndex = _stateProjectPrevIndex;
            }
        }

        private void StateProjectNextButton_Click(object sender, EventArgs e)
        {
            // An index at or past the count means there is no later stage.
            if (_stateProjectNextIndex < comboBoxStateProject.Items.Count)
            {
                comboBoxStateProject.SelectedIndex = _stateProjectNextIndex;
            }
        }

        /// <summary>
        /// The report works on copies of the elements' data, not on the elements themselves.
        /// </summary>
        private static void copyTags(TreeNode node)
        {
            AdditionalInfo ai = node.Tag as AdditionalInfo;
            if (ai != null)
            {
                // Only the type and a copy of the attribute table are carried over;
                // Hashtable.Clone is shallow, so a list stored as a value is still shared.
                AdditionalInfo copy = new AdditionalInfo();
                copy._type = ai._type;
                copy._attributes = (Hashtable)ai._attributes.Clone();
                // The node's Tag becomes the copy, so changes made through this node no longer
                // reach the table it held before.
                node.Tag = copy;
            }
            // Children are copied recursively, so each node of the subtree gets its own table.
            foreach (TreeNode child in node.Nodes)
            {
                copyTags(child);
            }
        }

        private void backgroundWorkerProjectGenerateRTF_DoWork(object sender, DoWorkEventArgs e)
        {
            // The wait cursor lasts as long as the generation; the result is left in _generatedRtf
            // for the completed handler.
            using (new CursorManager(this, Cursors.WaitCursor))
            {
                _generatedRtf = generateRtfProject((TreeNode)e.Argument);
            }
        }

        private void backgroundWorkerProjectGenerateRTF_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress is shown through the open worker's handler.
            backgroundWorkerOpen_ProgressChanged(sender, e);
        }

        private void backgroundWorkerProjectGenerateRTF_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Back on the form's thread, WinForms' cross-thread call checks are turned on.
            CheckForIllegalCrossThreadCalls = true;
            richTextBoxProject.Clear();
            // An empty result leaves the box cleared instead of assigning an empty Rtf.
            if (!string.IsNullOrEmpty(_generatedRtf))
            {
                richTextBoxProject.Rtf = _generatedRtf;
            }
            enableRichTextBoxProject();
            tabPage2_Enter(null, null);
            // Progress ends at 100 whatever the result.
            reportProgress(100);
        }

        /// <summary>
        /// Reads back a file written by the CSV export: each line names an element by its path
        /// and gives its values in the export's order.
        /// </summary>
        private void backgroundWorkerImportCSV_DoWork(object sender, DoWorkEventArgs e)
        {
            using (new CursorManager(this, Cursors.WaitCursor))
            {
                // The 23 keys follow the export's column order: indexes 0 to 12 for the fields, 13
                // to 21 for the nine stage dates, and 22 for the type.
                string[] keys = { _State, _Priority, _Limit, _NextStep, _Responsible, _CreditCode, _Amount,
                    _Engaged, _Max, _Enterprise, _MarketCurrent, _MarketMini, _MarketMaxi,
                    _LimitStateWaiting, _LimitStateWritingSpec, _LimitStateSpecComplete, _LimitStateRequestForProposal,
                    _LimitStateAnalysingProposal, _LimitStateNotified, _LimitStateExecution, _LimitStateOnHold,
                    _LimitStateTerminated, _Type };
                // The file is read with Encoding.Default.
                string[] lines = File.ReadAllLines("" + e.Argument, Encoding.Default);
                for (int l = 1; l < lines.Length; l++)
                {
                    reportProgress((int)(100f * l / lines.Length));
                    // The separator comes from the settings and may be longer than one character;
                    // empty cells are kept, so the columns stay in place.
                    string[] cells = lines[l].Split(new string[] { Settings.Default.CSVSeparator }, StringSplitOptions.None);
                    TreeNode node = getNodeByName(cells[0]);
                    AdditionalInfo ai = node == null ? null : node.Tag as AdditionalInfo;
                    // A row needs the path, the 23 values and the tick column, 25 cells in all.
                    // Shorter rows and paths with no element are skipped, and extra cells are
                    // ignored.
                    if (ai == null || cells.Length < keys.Length + 2)
                    {
                        continue;
                    }
                    for (int k = 0; k < keys.Length; k++)
                    {
                        string value = cells[k + 1];
                        // Dates are written as short dates and kept as ticks.
                        if (k == 2 || k == 3 || (k >= 13 && k <= 21))
                        {
                            DateTime date;
                            // A cell that does not parse as a date clears the date.
                            value = DateTime.TryParse(value, out date) ? "" + date.Ticks : "";
                        }
                        ai._attributes[keys[k]] = value;
                    }
                    // A tick column equal to the Yes setting ticks the element, in both selection
                    // lists, once only.
                    if (Settings.Default.Yes.Equals(cells[keys.Length + 1]) && !_selectedNodesStr.Contains(node.FullPath))
                    {
                        _selectedNodesStr.Add(node.FullPath);
                        _selectedNodes.Add(node);
                    }
                    // Only flags are set here; consolidation waits for the completed handler.
                    flagFollowers(true, node);
                }
            }
        }

        private void backgroundWorkerImportCSV_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            backgroundWorkerOpen_ProgressChanged(sender, e);
        }

        private void backgroundWorkerImportCSV_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CheckForIllegalCrossThreadCalls = true;
            // The tree's update block ends on the form's thread.
            treeView1.EndUpdate();
            change(true);
            // postParsingAggregate consolidates the imported values before the panel shows them.
            postParsingAggregate(false, true);
            updateRightPanel();
            reportProgress(100);
        }
    }
}
