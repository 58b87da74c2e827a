/*
 * Holds three types nested in the main form: the record each tree node carries, an empty binding
 * source for the report, and a tree view that turns each selection into the form's selected
 * element. setNodeType creates a node's AdditionalInfo on first use and sets its icon from its
 * kind. OnAfterSelect climbs from the chosen node to the nearest node for which isType1 holds,
 * stores it in the form's _selectedOp and calls updateRightPanel. updateDetailsTabbedPane reads
 * that _selectedOp's attributes into the detail controls, the notes box and the attachment list,
 * holding the form's _dontChange, _disableChangeFromCheckBoxDetailsAndSupplier and
 * _suspendRichTextBox1ChangeEvent flags set while it writes the controls.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace tracknplan
{
    public partial class Tracknplan : Form
    {
        /// <summary>
        /// What a tree node carries besides its text: its kind (1 for an element, 2 a domain,
        /// 3 an attribute name, 4 an attribute value, 5 an attachment, 6 a header), its attributes,
        /// and what the consolidation gathers from its children.
        /// </summary>
        public class AdditionalInfo
        {
            public int _type;
            /// <summary>
            /// Keyed by the form's attribute-name constants; readers prefix lookups with "" so a
            /// missing key reads as an empty string rather than null.
            /// </summary>
            public Hashtable _attributes = new Hashtable();
            public Hashtable _states;
            public Hashtable _priorities;
            public bool _change;
            public string _rtfCalendar;

            /// <summary>
            /// Indexed by the kind code. Entries 0 and 1 are null, so setNodeType changes no icon
            /// for an element or for kind 0.
            /// </summary>
            private static string[] _typeImageKeys = { null, null, "Domain", "Attribute", "AttributeValue", "File", "Header" };

            public static void setNodeType(TreeNode node, int type)
            {
                // "as" yields null both for an empty Tag and for a Tag of another type, so either
                // way the Tag is replaced by a fresh AdditionalInfo.
                AdditionalInfo info = node.Tag as AdditionalInfo;
                if (info == null)
                {
                    info = new AdditionalInfo();
                    node.Tag = info;
                }
                info._type = type;
                // Example: type 3 sets both image keys to "Attribute"; type 1, or any value
                // outside 0 to 6, changes only _type.
                if (type >= 0 && type < _typeImageKeys.Length && _typeImageKeys[type] != null)
                {
                    node.ImageKey = _typeImageKeys[type];
                    node.SelectedImageKey = _typeImageKeys[type];
                }
            }
        }

        /// <summary>
        /// The data source of the report's binding.
        /// </summary>
        public class Report
        {
            public Report()
            {
            }
        }

        /// <summary>
        /// The tree of elements: selecting a node, by mouse, keyboard or code, selects its element
        /// and shows it on the right.
        /// </summary>
        public class ExtendedTree : TreeView
        {
            protected override void OnAfterSelect(TreeViewEventArgs e)
            {
                // The base call comes first, so AfterSelect handlers run before the form is
                // updated. With no form attached, or with _dontUpdate set, _selectedOp keeps its
                // old value.
                base.OnAfterSelect(e);
                Tracknplan t = _tracknplan;
                if (t == null || t._dontUpdate)
                {
                    return;
                }
                // Climbs to the node itself or its nearest ancestor for which isType1 holds. If
                // none does, op ends null, and a null _selectedOp makes updateDetailsTabbedPane
                // clear all fields.
                TreeNode op = e.Node;
                while (op != null && !isType1(op))
                {
                    op = op.Parent;
                }
                t._selectedOp = op;
                t.updateRightPanel();
            }

            /// <summary>
            /// Fills the details tab, the notes and the attachment list from the selected element.
            /// </summary>
            public void updateDetailsTabbedPane()
            {
                Tracknplan t = _tracknplan;
                TreeNode op = t._selectedOp;
                // A direct cast: the Tag must be an AdditionalInfo or null, since any other type
                // throws InvalidCastException here.
                AdditionalInfo ai = op == null ? null : (AdditionalInfo)op.Tag;
                if (ai == null)
                {
                    t.clearAllFields();
                    return;
                }
                // Saved and restored at the end instead of cleared, so a caller that had already
                // set _dontChange finds it still set.
                bool dontChange = t._dontChange;
                t._dontChange = true;
                t._disableChangeFromCheckBoxDetailsAndSupplier = true;
                t.textBoxName.Text = "" + ai._attributes[_Name];
                // IndexOf returns -1 for a value missing from the list, and SelectedIndex -1
                // leaves the box with nothing selected, for example when the state is empty.
                t.comboBoxState.SelectedIndex = t.comboBoxState.Items.IndexOf("" + ai._attributes[_State]);
                t.comboBoxPriority.SelectedIndex = t.comboBoxPriority.Items.IndexOf("" + ai._attributes[_Priority]);
                showDate(t.getDateFromStr(ai, _Limit), t.checkBoxDateTimePickerLimit, t.dateTimePickerLimit);
                showDate(t.getDateFromStr(ai, _NextStep), t.checkBoxDateTimePickerNextStep, t.dateTimePickerNextStep);
                t.comboBoxResp.Text = "" + ai._attributes[_Responsible];
                t.textBoxCreditCode.Text = "" + ai._attributes[_CreditCode];
                t.textBoxPayed.Text = "" + ai._attributes[_Amount];
                t.textBoxEngaged.Text = "" + ai._attributes[_Engaged];
                t.textBoxMax.Text = "" + ai._attributes[_Max];
                t.comboBoxEnterprise.Text = "" + ai._attributes[_Enterprise];
                t.textBoxMarketCurrent.Text = "" + ai._attributes[_MarketCurrent];
                t.textBoxMarketMini.Text = "" + ai._attributes[_MarketMini];
                t.textBoxMarketMaxi.Text = "" + ai._attributes[_MarketMaxi];
                bool father = isFatherOfType1(op);
                // Relies on showDate having already set the two date check boxes. Example: Max
                // "100" checks Details; Max "0" with every other field empty and no dates leaves
                // it unchecked, unless isFatherOfType1(op) holds.
                t.checkBoxDetails.Checked = father || t.checkBoxDateTimePickerLimit.Checked || t.checkBoxDateTimePickerNextStep.Checked
                    || hasValue(ai, _Responsible) || hasValue(ai, _CreditCode) || hasValue(ai, _Amount) || hasValue(ai, _Engaged) || hasValue(ai, _Max);
                t.checkBoxSupplier.Checked = father || hasValue(ai, _Enterprise)
                    || hasValue(ai, _MarketCurrent) || hasValue(ai, _MarketMini) || hasValue(ai, _MarketMaxi);
                t.enableDetails(t.checkBoxDetails.Checked);
                t.enableSupplier(t.checkBoxSupplier.Checked);
                // Cleared here, before the notes and attachments load, while _dontChange stays set
                // until the method ends.
                t._disableChangeFromCheckBoxDetailsAndSupplier = false;
                t.textBox1.Text = "" + ai._attributes[_TracknplanXMLValue];
                t.toolStripComboBox1.SelectedItem = "" + ai._attributes[_Type];

                // Both Clear and LoadFile change the box's content, so the suspend flag covers
                // both calls.
                t._suspendRichTextBox1ChangeEvent = true;
                t.richTextBox1.Clear();
                string rtfFile = t.getRtfFilename(op);
                if (File.Exists(rtfFile))
                {
                    t.richTextBox1.LoadFile(rtfFile);
                }
                // When isFatherOfType1(op) holds, the notes box is read-only with a WhiteSmoke
                // background.
                t.richTextBox1.ReadOnly = father;
                t.richTextBox1.BackColor = father ? Color.WhiteSmoke : Color.White;
                t._suspendRichTextBox1ChangeEvent = false;

                t.attachmentListView.Items.Clear();
                // Null when the element has no attachments entry, in which case the list stays
                // empty.
                ArrayList attachments = (ArrayList)ai._attributes[_Attachments];
                if (attachments != null)
                {
                    foreach (string att in attachments)
                    {
                        // Example: node Op2 with attachment spec.txt gives getDir(op) +
                        // "\Op2\spec.txt". The folder is named after the node's text, not its
                        // _Name attribute.
                        string file = t.getDir(op) + "\\" + op.Text + "\\" + att;
                        ListViewItem item = t.attachmentListView.Items.Add(att);
                        item.Tag = file;
                        item.ToolTipText = file;
                        // A file that checkAttachedFile rejects gets the FileBroken image instead
                        // of an icon.
                        if (checkAttachedFile(file))
                        {
                            t.associateIconToAttachment(file, item.Index);
                        }
                        else
                        {
                            item.ImageKey = "FileBroken";
                        }
                    }
                }
                t._dontChange = dontChange;
            }

            /// <summary>
            /// Missing, blank and "0" all count as no value after trimming. So " 0 " leaves a
            /// section unchecked, while "00" or "0.0" check it.
            /// </summary>
            private static bool hasValue(AdditionalInfo ai, string key)
            {
                string v = ("" + ai._attributes[key]).Trim();
                return !"".Equals(v) && !"0".Equals(v);
            }

            private static void showDate(DateTime date, CheckBox check, DateTimePicker picker)
            {
                // A date equal to _dateNull unchecks the box and disables the picker. The picker
                // then shows today, so it never displays the _dateNull value.
                bool known = !date.Equals(_dateNull);
                check.Checked = known;
                picker.Enabled = known;
                picker.Value = known ? date : DateTime.Today;
            }
        }
    }
}
