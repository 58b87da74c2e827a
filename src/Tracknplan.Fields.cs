/*
 * Holds the state of the tree-based planning form: the selected tree nodes, the loaded file names,
 * flags that switch off change handlers, the control references, and the static strings used as
 * XML attribute names, state codes and pieces of RTF markup. Every m_ property only returns the
 * matching underscore field. Most backing fields are public, so any code can also read or
 * overwrite them directly. The static fields are shared by every form instance, while the flags
 * and selections belong to one form. The RTF constants are concatenated at class initialization,
 * so their declaration order matters.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

using antlr;

namespace tracknplan
{
  public partial class Tracknplan: System.Windows.Forms.Form
  {
    #region Properties


    /// <summary>
    /// Read-only only in form: the backing field is public, so a value read here can still change
    /// between two reads if other code assigns the field.
    /// </summary>
    public string m_inputFilename
    {
      get { return _inputFilename; }
    }
    public string m_inputXmlFilename
    {
      get { return _inputXmlFilename; }
    }
    /// <summary>
    /// Returns the TreeNode reference itself, so changes made through it act on the node that sits
    /// in the tree.
    /// </summary>
    public TreeNode m_selectedOp
    {
      get { return _selectedOp; }
    }

    /// <summary>
    /// The ArrayList properties hand out the list object itself, not a copy, so adding or removing
    /// items through them changes the form's own list.
    /// </summary>
    public System.Collections.ArrayList m_responsibles
    {
      get { return _responsibles; }
    }
    public System.Collections.ArrayList m_enterprises
    {
      get { return _enterprises; }
    }
    public TreeNode m_selectedNode
    {
      get { return _selectedNode; }
    }
    public String m_selectedNodeStr
    {
      get { return _selectedNodeStr; }
    }
    public System.Collections.ArrayList m_selectedNodes
    {
      get { return _selectedNodes; }
    }
    public System.Collections.ArrayList m_selectedNodesStr
    {
      get { return _selectedNodesStr; }
    }

    /// <summary>
    /// From here on, the instance properties return static fields, so every form instance sees the
    /// same value, and any assignment to the static field changes what all of them return.
    /// </summary>
    public string m_TypeOperation
    {
      get { return _TypeOperation; }
    }
    public string m_TypeOrganization
    {
      get { return _TypeOrganization; }
    }
    public string m_Name
    {
      get { return _Name; }
    }
    public string m_Type
    {
      get { return _Type; }
    }
    public string m_State
    {
      get { return _State; }
    }
    public string m_Priority
    {
      get { return _Priority; }
    }
    public string m_Limit
    {
      get { return _Limit; }
    }
    public string m_NextStep
    {
      get { return _NextStep; }
    }
    public string m_Responsible
    {
      get { return _Responsible; }
    }
    public string m_CreditCode
    {
      get { return _CreditCode; }
    }
    public string m_Amount
    {
      get { return _Amount; }
    }
    public string m_Engaged
    {
      get { return _Engaged; }
    }
    public string m_Max
    {
      get { return _Max; }
    }
    public string m_Enterprise
    {
      get { return _Enterprise; }
    }
    public string m_MarketCurrent
    {
      get { return _MarketCurrent; }
    }
    public string m_MarketMini
    {
      get { return _MarketMini; }
    }
    public string m_MarketMaxi
    {
      get { return _MarketMaxi; }
    }
    public string m_Attachments
    {
      get { return _Attachments; }
    }
    /// <summary>
    /// Returns _doNotInteract, a code of the same "C" plus number shape as the state codes but not
    /// one of the nine listed states.
    /// </summary>
    public string m_doNotInteract
    {
      get { return _doNotInteract; }
    }
    /// <summary>
    /// The LimitState properties expose the nine state codes in the order given by the stati
    /// comment beside their fields.
    /// </summary>
    public string m_LimitStateWaiting
    {
      get { return _LimitStateWaiting; }
    }

    public string m_LimitStateWritingSpec
    {
      get { return _LimitStateWritingSpec; }
    }

    public string m_LimitStateSpecComplete
    {
      get { return _LimitStateSpecComplete; }
    }

    public string m_LimitStateRequestForProposal
    {
      get { return _LimitStateRequestForProposal; }
    }
    public string m_LimitStateAnalysingProposal
    {
      get { return _LimitStateAnalysingProposal; }
    }
    public string m_LimitStateNotified
    {
      get { return _LimitStateNotified; }
    }
    public string m_LimitStateExecution
    {
      get { return _LimitStateExecution; }
    }
    public string m_LimitStateOnHold
    {
      get { return _LimitStateOnHold; }
    }
    public string m_LimitStateTerminated
    {
      get { return _LimitStateTerminated; }
    }
    public Report m_report
    {
      get { return _report; }
    }
    /// <summary>
    /// Returns the Hashtable object itself, so entries added through it land in the form's own
    /// table.
    /// </summary>
    public System.Collections.Hashtable m_eltsListedInProject
    {
      get { return _eltsListedInProject; }
    }
    #endregion
    #region Attributes
    /// <summary>
    /// Null until assigned. Reading through it before a file is opened would throw.
    /// </summary>
    public TextReader _inputFile;
    public string _inputFilename;
    public string _inputXmlFilename;
    public TreeNode _selectedOp;
    public bool _selectedOpIsFather;
    public TreeNode _nodeMouseHover;
    /// <summary>
    /// Static, so it holds at most one form reference at a time, shared by all code that reads it
    /// through the class.
    /// </summary>
    public static Tracknplan _tracknplan;
    /// <summary>
    /// These bool flags start false because that is the default for fields, so each one begins
    /// cleared until code sets it.
    /// </summary>
    public bool _changed;
    public bool _dontChange;
    public bool _dontUpdate;
    /// <summary>
    /// The string fields start as null, not empty, so comparisons against them must allow for null
    /// before the first assignment.
    /// </summary>
    public string _previousNodePath;
    public string _previousNodeName;
    public string _previousAttachmentName;
    public bool _nameTextBoxEntered;

    /// <summary>
    /// Static and neither const nor readonly, so an assignment anywhere changes the value for every
    /// reader.
    /// </summary>
    public static String _TracknplanXMLValue = "#TracknplanXMLValue";
    public TreeNode _selectedNode;
    public String _selectedNodeStr;

    /// <summary>
    /// Static suspend flags, shared by all instances, unlike the per-instance suspend flags
    /// declared further down.
    /// </summary>
    public static bool _suspendDateTimePickerLimitEvents;
    public static bool _suspendDateTimePickerNextStepEvents;

    // XML ATTRIBUTES

    public static string _TypeOperation = "Operation";
    /// <summary>
    /// The XML attribute names are mutable statics, and each literal equals its field name without
    /// the underscore, e.g. _Name is "Name". Reassigning one would change the attribute name used
    /// by later reads, but not the copy already stored in _keyAttributes.
    /// </summary>
    public static string _TypeOrganization = "Organization";
    public static string _Name = "Name";
    public static string _Type = "Type";
    public static string _State = "State";
    public static string _Priority = "Priority";
    public static string _Limit = "Limit";
    public static string _NextStep = "NextStep";
    public static string _Responsible = "Responsible";
    public static string _CreditCode = "CreditCode";
    public static string _Amount = "Amount";
    public static string _Engaged = "Engaged";
    public static string _Max = "Max";
    public static string _Enterprise = "Enterprise";
    public static string _MarketCurrent = "MarketCurrent";
    public static string _MarketMini = "MarketMini";
    public static string _MarketMaxi = "MarketMaxi";
    public static string _Attachments = "Attachments";

    /// <summary>
    /// Not among the nine state codes below, so code that walks those states does not meet this
    /// value.
    /// </summary>
    public static string _doNotInteract = "C5";

    // Stati order is {"Waiting", "written specs.", "Spec complete", "Request For Proposal", "Analysing Proposal", "Notified", "Execution", "On Hold", "Terminated"}
    public static string _LimitStateWaiting = "C0";
    /// <summary>
    /// The nine fields from _LimitStateWaiting to _LimitStateTerminated follow the stati comment
    /// one to one. Their numbers rise (C0, C7, C15 ... C26) but with gaps, so no code can be
    /// obtained by adding to another, and they can only be matched by string equality.
    /// </summary>
    public static string _LimitStateWritingSpec = "C7";
    public static string _LimitStateSpecComplete = "C15";
    public static string _LimitStateRequestForProposal = "C16";
    public static string _LimitStateAnalysingProposal = "C17";
    public static string _LimitStateNotified = "C18";
    public static string _LimitStateExecution = "C19";
    public static string _LimitStateOnHold = "C21";
    public static string _LimitStateTerminated = "C26";

    /// <summary>
    /// Per-instance suspend flags, all false at construction, so the related listeners are active
    /// until code sets a flag.
    /// </summary>
    public bool _suspendRichTextBox1ChangeEvent;
    public bool _suspendCheckedListBoxItemCheckListener;
    public bool _suspendDateTimePickerProjectCheckListener;
    public bool _suspendMonthCalendarCheckBoxListener;
    public bool _currentlyEditingText;
    public string _generatedRtf;
    /// <summary>
    /// Six colour codes, all 0 until assigned. Their names cover writing spec, spec ready, RFP,
    /// analysing, execution and finish, so no field is named for the waiting, notified or on-hold
    /// states.
    /// </summary>
    public int _rtfColorCodeStateWritingSpec;
    public int _rtfColorCodeStateSpecReady;
    public int _rtfColorCodeStateRFP;
    public int _rtfColorCodeStateAnalysing;
    public int _rtfColorCodeStateExecution;
    public int _rtfColorCodeStateFinish;
    public bool _disableChangeFromCheckBoxDetailsAndSupplier;
    public bool _updatingDetailsTabbedPane;
    /// <summary>
    /// Static int, 0 until assigned.
    /// </summary>
    public static int _debug;
    public static bool _disableThreads;
    /// <summary>
    /// These static DateTime fields are value types, so until assigned each one equals
    /// DateTime.MinValue rather than null.
    /// </summary>
    public static DateTime _dateNull;
    public static DateTime _dateMax;
    public static DateTime _dateMin;
    public static bool _forceUpdateOnLoadingAndSave;
    /// <summary>
    /// Null until assigned, so indexing it before then would throw.
    /// </summary>
    public static string[] _limitDates;
    /// <summary>
    /// Opens an RTF document with a single font-table entry f0 and selects 12-point text, since \fs
    /// counts half-points (24 / 2 = 12). It leaves one brace open (three opened, two closed), so a
    /// complete document needs a final closing brace after the body. It has no \colortbl.
    /// </summary>
    private static string _rtfHeader = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}" + Environment.NewLine + "\\viewkind4\\uc1\\pard\\f0\\fs24";
    /// <summary>
    /// \par is the RTF paragraph break, and Environment.NewLine only lays out the raw markup. The
    /// constants below concatenate _rtfNewline, and static initializers run in textual order, so
    /// moving this declaration below them would make them concatenate null, which adds an empty
    /// string and silently drops every \par.
    /// </summary>
    private static string _rtfNewline = "\\par" + Environment.NewLine;
    /// <summary>
    /// Lines starting with '%' that draw a box of asterisks. _rtfSheetLine1 and _rtfSheetLine3 end
    /// with \par, but _rtfBorder and _rtfSheetLine4 do not. Text placed between _rtfSheetLine2 and
    /// _rtfSheetLine3 gets no padding from these constants, so a row lines up with the border only
    /// if that text is already padded to the width.
    /// </summary>
    private static string _rtfBorder = "%**************************************************************************************************";
    private static string _rtfSheetLine1 = "%*                                                                                                *" + "\\par" + Environment.NewLine;
    private static string _rtfSheetLine2 = "%* ";
    private static string _rtfSheetLine3 = " *" + "\\par" + Environment.NewLine;
    private static string _rtfSheetLine4 = "%*                                                                                                *";
    private static string _rtfTitre = "\\b\\ul Fait le :";
    private static string _rtfTitre1 = "\\ul\\par V. Ind.\\ul0 ";
    private static string _rtfTitre2 = _rtfNewline + "\\ul\\par Titre de la Tache\\ul0 : ";
    private static string _rtfTitre3 = _rtfNewline + "\\ul\\par Programme\\ul0 : ";
    private static string _rtfTitre4 = "\\ul\\par Nom du Ropeur :\\ul0 ";
    /// <summary>
    /// \cfN selects entry N of the document's colour table, and _rtfHeader declares none, so these
    /// colours depend on a colour table with enough entries being present. For example, \cf125
    /// needs 126 entries, counting index 0. Headings 1 to 8 run in the order of the states after
    /// Waiting.
    /// </summary>
    private static string _rtfStates0 = "\\cf0\\ul Dates prévisionnelles de production des Spec(s)\\ul0\\cf1 :";
    private static string _rtfStates1 = _rtfNewline + "\\cf2" + "\\b\\ul 1-Demande d'SPEC\\ul0\\cf1";
    /// <summary>
    /// Unlike most headings, _rtfStates2, _rtfStates3 and _rtfStates5 do not switch back to \cf1,
    /// so the text after them keeps the heading colour.
    /// </summary>
    private static string _rtfStates2 = _rtfNewline + "\\cf3" + "\\b\\ul 2-SPEC PRETE \\ul0";
    private static string _rtfStates3 = _rtfNewline + "\\cf18" + "\\b\\ul 3-POUR RFP FORMULE\\ul0";
    private static string _rtfStates4 = _rtfNewline + "\\cf4" + "4-En cours d'analyse\\cf1 :";
    private static string _rtfStates5 = _rtfNewline + "\\cf6" + "\\b\\ul 5-Notifié\\ul0";
    private static string _rtfStates6 = _rtfNewline + "\\cf5" + "\\b\\ul 6-En cours d'exécution\\ul0\\cf1 :";
    private static string _rtfStates7 = _rtfNewline + "\\cf124" + "\\b\\ul 7-Mise en sommeil\\ul0\\cf1 :";
    private static string _rtfStates8 = _rtfNewline + "\\cf125" + "\\b\\ul 8-Terminé\\ul0\\cf1 :";
    /// <summary>
    /// Used as a fallback line. The text after the newline contains no backslash control words, so
    /// all of it, slashes and asterisks included, appears as written in the rendered output.
    /// </summary>
    private static string _rtfStates9 = _rtfNewline + "/*DEBUG*cf0*/ *WARNING* No defined state name or no limit defined *WARNING* On ne sait pas encore :-(";
    private static string _rtfPriorities = _rtfNewline + "\\cf0\\ul Priorités\\ul0\\cf1 :" + _rtfNewline;
    /// <summary>
    /// The weekday names and the three month headings are fixed text inside the constant and are
    /// not computed from any date. \highlight9 takes colour-table entry 9 as the background.
    /// </summary>
    private static string _rtfCalendarTableTitle = "\\trowd \\trgaph108 \\trleft-108 \\cellx9360" + _rtfNewline
        + "\\intbl \\qc \\cf125 \\highlight9\\b JANVIER 2010 \\cell \\qc \\cf125 \\highlight9\\b JANVIER 2010 \\cell \\qc \\cf125 \\highlight9\\b JANVIER 2010 \\cell" + _rtfNewline
        + "\\row" + _rtfNewline
        + "\\intbl \\qc \\b Dimanche\\b0 \\cell \\qc \\b Lundi\\b0 \\cell \\qc \\b Mardi\\b0 \\cell" + _rtfNewline
        + "\\row" + _rtfNewline;
    /// <summary>
    /// One row of three empty cells followed by an extra blank paragraph. Appending it several
    /// times adds that many blank rows.
    /// </summary>
    private static string _rtfCalendarTableRow = "\\trowd \\trgaph108 \\trleft-108 \\cellx9360" + _rtfNewline
        + "\\intbl \\qc \\cell \\qc \\cell \\qc \\cell" + _rtfNewline
        + "\\row" + _rtfNewline + _rtfNewline;
    /// <summary>
    /// Sets text colour, highlight and bold without resetting any of them, so they apply to
    /// everything after it until changed.
    /// </summary>
    private static string _rtfCalendarColorBackgrd = "\\cf1\\highlight9\\b ";
    /// <summary>
    /// Sixteen attribute names in a fixed order: every XML attribute field from _Name to
    /// _Attachments, excluding the two Type* values. The array copies the strings at class
    /// initialization, and it is declared after those fields, so it gets their values. Declared
    /// above them, it would hold nulls.
    /// </summary>
    public static string[] _keyAttributes = {
    _Name,
    _Type,
    _State,
    _Priority,
    _Limit,_NextStep, _Responsible,
    _CreditCode, _Amount, _Engaged,_Max,
    _Enterprise,_MarketCurrent,_MarketMini,_MarketMaxi,_Attachments};

    public static string _tmpDirReport = "#report";
    #endregion
    /// <summary>
    /// Control fields are null until the form creates them, so any handler that touches them must
    /// run only after that setup.
    /// </summary>
    private MenuStrip menuStrip1;
    private SplitContainer splitContainer1;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private FlowLayoutPanel flowLayoutPanel1;
    private RichTextBox richTextBox1;
    private Label labelName;
    private TextBox textBoxName;
    private Label labelState;
    private Label labelLimit;
    private FlowLayoutPanel flowLayoutPanel2;
    private FlowLayoutPanel flowLayoutPanel3;
    private FlowLayoutPanel flowLayoutPanel4;
    private FlowLayoutPanel flowLayoutPanel5;
    private Label labelResp;
    private ComboBox comboBoxResp;
    private FlowLayoutPanel flowLayoutPanel6;
    private Label labelPayed;
    private TextBox textBoxPayed;
    private FlowLayoutPanel flowLayoutPanel7;
    private Label labelCode;
    private TextBox textBoxCreditCode;
    private ToolStrip toolStrip1;
    private ToolStrip toolStrip2;
    private ListView attachmentListView;
    private ToolStripButton attachFilesButton;

    private ToolStripMenuItem fileToolStripMenuItem;

    /// <summary>
    /// Declared as ExtendedTree rather than the plain TreeView.
    /// </summary>
    private ExtendedTree treeView1;
    private FlowLayoutPanel flowLayoutPanel8;
    private Label labelSupplier;
    private FlowLayoutPanel flowLayoutPanel9;
    private Label labelPriority;
    private ToolStripButton deleteAttachmentButton;
    private OpenFileDialog openFileDialogAttachments;
    private ToolStripLabel AttachmentsLabel;
    private ToolStripButton newNodeToolStripButton;
    private ToolStripButton shiftLeftToolStripButton;
    private ToolStripButton shiftRightToolStripButton;
    private ToolStripMenuItem openMenuItem;
    private ToolStripMenuItem saveMenuItem;
    private OpenFileDialog openFileDialogZipXml;
    private ImageList imageList1;
    private ContextMenuStrip contextMenuStripTree;
    private ToolStripMenuItem expandAllToolStripMenuItem;
    private ToolStripMenuItem collapseAllToolStripMenuItem;
    private ToolStripButton openToolStripButton;
    private ToolStripButton saveToolStripButton;
    private ToolStrip toolStrip3;
    private ToolStripLabel toolStripLabel2;
    private ToolStripComboBox toolStripComboBox1;
    private TableLayoutPanel tableLayoutPanel1;
    private ToolStripButton moveUpToolStripButton;
    private ToolStripButton moveDownToolStripButton;
    private ToolStripButton deleteToolStripButton;
    private ToolStripMenuItem closeMenuItem;
    private ToolStripMenuItem newElementToolStripMenuItem;
    private ToolStripMenuItem shiftLeftToolStripMenuItem;
    private ToolStripMenuItem shiftRightToolStripMenuItem;
    private ToolStripMenuItem moveUpToolStripMenuItem;
    private ToolStripMenuItem moveDownToolStripMenuItem;
    private ToolStripMenuItem deleteToolStripMenuItem;
    private ToolStripMenuItem copyToolStripMenuItem;
    private ToolStripMenuItem pasteToolStripMenuItem;
    private ToolStripMenuItem cutToolStripMenuItem;
    private ToolStripMenuItem editToolStripMenuItem;
    private ToolStripMenuItem newNodeMenuItem;
    private ToolStripMenuItem shiftLeftMenuItem;
    private ToolStripMenuItem shiftRightMenuItem;
    private ToolStripMenuItem moveUpMenuItem;
    private ToolStripMenuItem moveDownMenuItem;
    private ToolStripMenuItem deleteMenuItem;
    private ToolStripMenuItem copyMenuItem;
    private ToolStripMenuItem pasteMenuItem;
    private ToolStripMenuItem cutMenuItem;
    private ToolStripButton expandAllToolStripButton;
    private ToolStripButton collapseAllToolStripButton;
    private ToolStripMenuItem expandAllMenuItem;
    private ToolStripMenuItem collapseAllMenuItem;
    private SaveFileDialog saveFileDialog1;
    private ComboBox comboBoxEnterprise;
    private FlowLayoutPanel flowLayoutPanel10;
    private Label labelMax;
    private TextBox textBoxMax;
    private FlowLayoutPanel flowLayoutPanel11;
    private Label labelNextStep;
    private DateTimePicker dateTimePickerLimit;
    private DateTimePicker dateTimePickerNextStep;
    private FlowLayoutPanel flowLayoutPanel12;
    private Label labelEngaged;
    private TextBox textBoxEngaged;
    private FlowLayoutPanel flowLayoutPanel13;
    private Label labelCurrent;
    private TextBox textBoxMarketCurrent;
    private FlowLayoutPanel flowLayoutPanel14;
    private Label labelMini;
    private TextBox textBoxMarketMini;
    private FlowLayoutPanel flowLayoutPanel15;
    private Label labelMaxi;
    private TextBox textBoxMarketMaxi;
    private ImageList imageList2;
    private ImageList imageList3;
    private ToolStripMenuItem saveAsMenuItem;
    private ToolStripButton closeToolStripButton;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripLabel RtfEditLabel;
    private ToolStripButton rtfBoldButton;
    private ToolStripButton rtfItalicButton;
    private ToolStripButton rtfUnderscoreButton;
    private ToolStripButton rtfIncreaseFontButton;
    private ToolStripButton rtfDecreaseFontButton;
    private ToolStripButton rtfLeftButton;
    private ToolStripButton rtfRightButton;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripButton rtfAlignJustified;
    private ToolStripButton rtfAlignLeft;
    private ToolStripButton rtfAlignCenter;
    private ToolStripButton rtfAlignRight;
    private ToolStripButton rtfBullet;
    /// <summary>
    /// A BackgroundWorker runs DoWork on a thread-pool thread, so that work must not touch controls
    /// directly. ProgressChanged and RunWorkerCompleted are raised on the thread that started the
    /// worker when that thread is the UI thread, which makes them the place to update controls such
    /// as progressBar1.
    /// </summary>
    private System.ComponentModel.BackgroundWorker backgroundWorkerOpen;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel statusBarPanel1;
    private ToolStripProgressBar progressBar1;

    private System.ComponentModel.BackgroundWorker backgroundWorkerSave;
    private TabPage tabPage2;
    private CheckedListBox checkedListBoxProject;
    private FlowLayoutPanel flowLayoutPanel17;
    private FlowLayoutPanel flowLayoutPanel18;
    private Label label15;
    private TrackBar trackBarProject;
    private DateTimePicker dateTimePickerProject;
    private TableLayoutPanel tableLayoutPanel2;
    private Label label16;
    private RichTextBox richTextBoxProject;
    private TableLayoutPanel tableLayoutPanel3;
    private TableLayoutPanel tableLayoutPanel4;
    private MonthCalendar monthCalendar1;
    private TableLayoutPanel tableLayoutPanel5;
    private Label label17;
    private TableLayoutPanel tableLayoutPanel7;
    private MonthCalendar monthCalendar3;
    private Label label19;
    private TableLayoutPanel tableLayoutPanel6;
    private TableLayoutPanel tableLayoutPanel8;
    private MonthCalendar monthCalendar2;
    private Label label18;
    private ContextMenuStrip contextMenuCheckBoxProject;
    private ToolStripMenuItem checkBoxProjectContextMenuItemClear;

    private SplitContainer splitContainer2;
    private FontDialog fontDialog1;
    private ToolStripButton rtfFont;
    private ToolStripButton rtfFontBackColor;
    private ColorDialog colorDialog1;
    private BindingSource reportBindingSource;
    private ToolStripButton rtfSave;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem rtfBoldMenuItem;
    private ToolStripMenuItem rtfItalicMenuItem;
    private ToolStripMenuItem rtfUnderscoreMenuItem;
    private ToolStripMenuItem rtfIncreaseFontMenuItem;
    private ToolStripMenuItem rtfDecreaseFontMenuItem;
    private ToolStripMenuItem rtfLeftMenuItem;
    private ToolStripMenuItem rtfRightMenuItem;
    private ToolStripMenuItem rtfAlignLeftMenuItem;
    private ToolStripMenuItem rtfAlignCenterMenuItem;
    private ToolStripMenuItem rtfAlignRightMenuItem;
    private ToolStripMenuItem rtfAlignJustifiedMenuItem;
    private ToolStripMenuItem rtfBulletMenuItem;
    private ToolStripMenuItem rtfFontMenuItem;
    private ToolStripMenuItem rtfFontBackColorMenuItem;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripMenuItem rtfSaveMenuItem;
    private SaveFileDialog saveFileDialog2;
    private System.ComponentModel.BackgroundWorker backgroundWorkerSaveRtf;
    private ContextMenuStrip contextMenuStripRichTextBox1;
    private ToolStripMenuItem rtfBoldContextMenuItem;
    private ToolStripMenuItem rtfItalicContextMenuItem;
    private ToolStripMenuItem rtfUnderscoreContextMenuItem;
    private ToolStripMenuItem rtfIncreaseContextMenuItem;
    private ToolStripMenuItem rtfDecreaseContextMenuItem;
    private ToolStripMenuItem rtfLeftContextMenuItem;
    private ToolStripMenuItem rtfRightContextMenuItem;
    private ToolStripMenuItem rtfAlignLeftContextMenuItem;
    private ToolStripMenuItem rtfAlignCenterContextMenuItem;
    private ToolStripMenuItem rtfAlignRightContextMenuItem;
    private ToolStripMenuItem rtfAlignJustifiedContextMenuItem;
    private ToolStripMenuItem rtfBulletContextMenuItem;
    private ToolStripMenuItem rtfFontContextMenuItem;
    private ToolStripMenuItem rtfBackColorContextMenuItem;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripMenuItem rtfSaveContextMenuItem;
    private ContextMenuStrip contextMenuRtfProject;
    private ToolStripMenuItem rtfSaveProjectContextMenuItem;
    private ToolStripMenuItem exportInCsvToolStripMenuItem;
    private ToolStripMenuItem importFromCsvToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripMenuItem exportInCsvMenuItem;
    private ToolStripMenuItem importFromCsvMenuItem;
    private SaveFileDialog saveFileDialog3;
    private System.ComponentModel.BackgroundWorker backgroundWorkerExportCSV;
    private System.ComponentModel.BackgroundWorker backgroundWorkerImportCSV;
    private OpenFileDialog openFileDialogImportCSV;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripMenuItem attachFilesMenuItem;
    private ToolStripSeparator toolStripSeparator9;
    private ToolStripTextBox FileMenuTextBox;
    private TabPage tabPage3;
    private RichTextBox consoleTextBox;
    private ContextMenuStrip contextMenuConsole;
    private ToolStripComboBox debugLevelComboBox;

    private Button StateProjectSetButton;
    private ToolTip StateProjectSetButtonTooltip;
    private ToolStripMenuItem checkBoxProjectContextMenuItemSelectAll;
    private System.ComponentModel.BackgroundWorker backgroundWorkerProjectGenerateRTF;
    private Button StateProjectNextButton;
    private Button StateProjectPreviousButton;
    private ToolStripButton exploreAttachmentsButton;
    private ToolStripMenuItem selectNodeToolStripMenuItem;
    private ToolStripMenuItem exploreToolStripMenuItem;
    /// <summary>
    /// The state, project-state and priority selectors use ComboBoxEx instead of the plain ComboBox
    /// used for the responsible and enterprise fields.
    /// </summary>
    private ComboBoxEx comboBoxState;
    private ComboBoxEx comboBoxStateProject;
    private ComboBoxEx comboBoxPriority;
    private CheckBox checkBoxDateTimePickerLimit;
    private CheckBox checkBoxDateTimePickerNextStep;
    private CheckBox checkBoxDateTimePickerProject;
    private ToolStripMenuItem sendMailToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator10;
    private ToolStripLabel editModeRtfApt;
    private ToolStripButton modeAPTButton;
    private ToolStripButton modeRTFButton;
    private ToolStripSeparator toolStripSeparator11;
    private ToolStripMenuItem rtfSaveMainMenuItem;
    private FlowLayoutPanel flowLayoutPanel16;
    private FlowLayoutPanel flowLayoutPanel19;
    private CheckBox checkBoxDetails;
    private CheckBox checkBoxSupplier;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripButton rtfHyperlinkButton;
    private ToolStripMenuItem rtfHyperlinkMenuItem;
    private ToolStripMenuItem rtfHyperlinkContextMenuItem;
    private TableLayoutPanel tableLayoutPanel9;
    private CheckBox checkBoxMonthCalendar1;
    private TableLayoutPanel tableLayoutPanel11;
    private CheckBox checkBoxMonthCalendar3;
    private TableLayoutPanel tableLayoutPanel10;
    private CheckBox checkBoxMonthCalendar2;
    public TextBoxWriter _textBoxWriter;
    private TabControl tabControl2;
    private TabPage tabPage4;
    private TabPage tabPage5;
    private TextBox textBox1;
    private ToolStripMenuItem toolsToolStripMenuItem;
    private ToolStripComboBox i18nComboBox;
    private ToolStripMenuItem importBranchToolStripMenuItem;
    private System.ComponentModel.BackgroundWorker backgroundWorkerOpenBranch;
    /// <summary>
    /// Null until assigned, like the other reference fields.
    /// </summary>
    public System.Collections.ArrayList _colorTableGlobal;
    private static string _rtfLink = "{\\ul LinkLnkName}";
  }
}
