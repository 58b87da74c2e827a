namespace tracknplan {
    partial class Tracknplan {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tracknplan));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.attachFilesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.rtfSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.exportInCsvMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importFromCsvMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.FileMenuTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newNodeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveUpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.expandAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.rtfBoldMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfItalicMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfUnderscoreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfIncreaseFontMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfDecreaseFontMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfAlignLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfAlignCenterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfAlignRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfAlignJustifiedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfBulletMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfFontMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfFontBackColorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfHyperlinkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.rtfSaveMainMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.i18nComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.contextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exploreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newElementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importBranchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.backgroundWorkerOpen = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusBarPanel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.backgroundWorkerSave = new System.ComponentModel.BackgroundWorker();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new Tracknplan.ExtendedTree();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.expandAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.collapseAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.newNodeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.shiftLeftToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.shiftRightToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.moveUpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.moveDownToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.closeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStripRichTextBox1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rtfBoldContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfItalicContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfUnderscoreContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfIncreaseContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfDecreaseContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfLeftContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfRightContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfAlignLeftContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfAlignCenterContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfAlignRightContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfAlignJustifiedContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfBulletContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfFontContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfBackColorContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtfHyperlinkContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.rtfSaveContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.attachmentListView = new System.Windows.Forms.ListView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.AttachmentsLabel = new System.Windows.Forms.ToolStripLabel();
            this.attachFilesButton = new System.Windows.Forms.ToolStripButton();
            this.deleteAttachmentButton = new System.Windows.Forms.ToolStripButton();
            this.exploreAttachmentsButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.editModeRtfApt = new System.Windows.Forms.ToolStripLabel();
            this.modeAPTButton = new System.Windows.Forms.ToolStripButton();
            this.modeRTFButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.RtfEditLabel = new System.Windows.Forms.ToolStripLabel();
            this.rtfBoldButton = new System.Windows.Forms.ToolStripButton();
            this.rtfItalicButton = new System.Windows.Forms.ToolStripButton();
            this.rtfUnderscoreButton = new System.Windows.Forms.ToolStripButton();
            this.rtfIncreaseFontButton = new System.Windows.Forms.ToolStripButton();
            this.rtfDecreaseFontButton = new System.Windows.Forms.ToolStripButton();
            this.rtfLeftButton = new System.Windows.Forms.ToolStripButton();
            this.rtfRightButton = new System.Windows.Forms.ToolStripButton();
            this.rtfAlignLeft = new System.Windows.Forms.ToolStripButton();
            this.rtfAlignCenter = new System.Windows.Forms.ToolStripButton();
            this.rtfAlignRight = new System.Windows.Forms.ToolStripButton();
            this.rtfAlignJustified = new System.Windows.Forms.ToolStripButton();
            this.rtfBullet = new System.Windows.Forms.ToolStripButton();
            this.rtfFont = new System.Windows.Forms.ToolStripButton();
            this.rtfFontBackColor = new System.Windows.Forms.ToolStripButton();
            this.rtfHyperlinkButton = new System.Windows.Forms.ToolStripButton();
            this.rtfSave = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel16 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxDetails = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelState = new System.Windows.Forms.Label();
            this.comboBoxState = new ComboBoxEx();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelPriority = new System.Windows.Forms.Label();
            this.comboBoxPriority = new ComboBoxEx();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelLimit = new System.Windows.Forms.Label();
            this.checkBoxDateTimePickerLimit = new System.Windows.Forms.CheckBox();
            this.dateTimePickerLimit = new System.Windows.Forms.DateTimePicker();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelNextStep = new System.Windows.Forms.Label();
            this.checkBoxDateTimePickerNextStep = new System.Windows.Forms.CheckBox();
            this.dateTimePickerNextStep = new System.Windows.Forms.DateTimePicker();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelResp = new System.Windows.Forms.Label();
            this.comboBoxResp = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelCode = new System.Windows.Forms.Label();
            this.textBoxCreditCode = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelPayed = new System.Windows.Forms.Label();
            this.textBoxPayed = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelEngaged = new System.Windows.Forms.Label();
            this.textBoxEngaged = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelMax = new System.Windows.Forms.Label();
            this.textBoxMax = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel19 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxSupplier = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelSupplier = new System.Windows.Forms.Label();
            this.comboBoxEnterprise = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelCurrent = new System.Windows.Forms.Label();
            this.textBoxMarketCurrent = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelMini = new System.Windows.Forms.Label();
            this.textBoxMarketMini = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel15 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelMaxi = new System.Windows.Forms.Label();
            this.textBoxMarketMaxi = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.checkedListBoxProject = new System.Windows.Forms.CheckedListBox();
            this.contextMenuCheckBoxProject = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkBoxProjectContextMenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxProjectContextMenuItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.exportInCsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importFromCsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBoxProject = new System.Windows.Forms.RichTextBox();
            this.contextMenuRtfProject = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rtfSaveProjectContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.monthCalendar3 = new System.Windows.Forms.MonthCalendar();
            this.checkBoxMonthCalendar3 = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.monthCalendar2 = new System.Windows.Forms.MonthCalendar();
            this.checkBoxMonthCalendar2 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.StateProjectPreviousButton = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.StateProjectNextButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.checkBoxMonthCalendar1 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.trackBarProject = new System.Windows.Forms.TrackBar();
            this.flowLayoutPanel17 = new System.Windows.Forms.FlowLayoutPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxStateProject = new ComboBoxEx();
            this.StateProjectSetButton = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.flowLayoutPanel18 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxDateTimePickerProject = new System.Windows.Forms.CheckBox();
            this.dateTimePickerProject = new System.Windows.Forms.DateTimePicker();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.consoleTextBox = new System.Windows.Forms.RichTextBox();
            this.contextMenuConsole = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.debugLevelComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.backgroundWorkerSaveRtf = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerExportCSV = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerImportCSV = new System.ComponentModel.BackgroundWorker();
            this.StateProjectSetButtonTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorkerProjectGenerateRTF = new System.ComponentModel.BackgroundWorker();
            this.reportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialogImportCSV = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogAttachments = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogZipXml = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog3 = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorkerOpenBranch = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStripTree.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.contextMenuStripRichTextBox1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel16.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.flowLayoutPanel19.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel13.SuspendLayout();
            this.flowLayoutPanel14.SuspendLayout();
            this.flowLayoutPanel15.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.contextMenuCheckBoxProject.SuspendLayout();
            this.contextMenuRtfProject.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarProject)).BeginInit();
            this.flowLayoutPanel17.SuspendLayout();
            this.flowLayoutPanel18.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.contextMenuConsole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolsToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openMenuItem,
            this.saveMenuItem,
            this.saveAsMenuItem,
            this.closeMenuItem,
            this.toolStripSeparator8,
            this.attachFilesMenuItem,
            this.toolStripSeparator5,
            this.rtfSaveMenuItem,
            this.toolStripSeparator7,
            this.exportInCsvMenuItem,
            this.importFromCsvMenuItem,
            this.toolStripSeparator9,
            this.FileMenuTextBox});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.FileMenu;
            // 
            // openMenuItem
            // 
            this.openMenuItem.Image = global::tracknplan.Properties.Resources.icon_open;
            this.openMenuItem.Name = "openMenuItem";
            resources.ApplyResources(this.openMenuItem, "openMenuItem");
            this.openMenuItem.Text = global::tracknplan.Properties.Settings.Default.OpenFileMenuItem;
            this.openMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.OpenFileMenuItemToolTip;
            this.openMenuItem.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveMenuItem
            // 
            resources.ApplyResources(this.saveMenuItem, "saveMenuItem");
            this.saveMenuItem.Image = global::tracknplan.Properties.Resources.icon_save;
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.Text = global::tracknplan.Properties.Settings.Default.SaveFileMenuItem;
            this.saveMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.SaveFileMenuItemToolTip;
            this.saveMenuItem.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // saveAsMenuItem
            // 
            resources.ApplyResources(this.saveAsMenuItem, "saveAsMenuItem");
            this.saveAsMenuItem.Image = global::tracknplan.Properties.Resources.icon_save;
            this.saveAsMenuItem.Name = "saveAsMenuItem";
            this.saveAsMenuItem.Text = global::tracknplan.Properties.Settings.Default.saveAs;
            this.saveAsMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.saveAsToolTip;
            this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // closeMenuItem
            // 
            resources.ApplyResources(this.closeMenuItem, "closeMenuItem");
            this.closeMenuItem.Image = global::tracknplan.Properties.Resources.icon_close;
            this.closeMenuItem.Name = "closeMenuItem";
            this.closeMenuItem.Text = global::tracknplan.Properties.Settings.Default.CloseFileMenuItem;
            this.closeMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.CloseFileMenuItemToolTip;
            this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // attachFilesMenuItem
            // 
            resources.ApplyResources(this.attachFilesMenuItem, "attachFilesMenuItem");
            this.attachFilesMenuItem.Image = global::tracknplan.Properties.Resources.icon_open;
            this.attachFilesMenuItem.Name = "attachFilesMenuItem";
            this.attachFilesMenuItem.Text = global::tracknplan.Properties.Settings.Default.AttachFiles;
            this.attachFilesMenuItem.Click += new System.EventHandler(this.attachFilesButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // rtfSaveMenuItem
            // 
            resources.ApplyResources(this.rtfSaveMenuItem, "rtfSaveMenuItem");
            this.rtfSaveMenuItem.Image = global::tracknplan.Properties.Resources.icon_save;
            this.rtfSaveMenuItem.Name = "rtfSaveMenuItem";
            this.rtfSaveMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfSaveTooltip;
            this.rtfSaveMenuItem.Click += new System.EventHandler(this.rtfSave_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // exportInCsvMenuItem
            // 
            resources.ApplyResources(this.exportInCsvMenuItem, "exportInCsvMenuItem");
            this.exportInCsvMenuItem.Image = global::tracknplan.Properties.Resources.icon_save;
            this.exportInCsvMenuItem.Name = "exportInCsvMenuItem";
            this.exportInCsvMenuItem.Text = global::tracknplan.Properties.Settings.Default.exportInCsv;
            this.exportInCsvMenuItem.Click += new System.EventHandler(this.exportInCsvToolStripMenuItem_Click);
            // 
            // importFromCsvMenuItem
            // 
            this.importFromCsvMenuItem.Image = global::tracknplan.Properties.Resources.icon_open;
            this.importFromCsvMenuItem.Name = "importFromCsvMenuItem";
            resources.ApplyResources(this.importFromCsvMenuItem, "importFromCsvMenuItem");
            this.importFromCsvMenuItem.Text = global::tracknplan.Properties.Settings.Default.importFromCsv;
            this.importFromCsvMenuItem.Click += new System.EventHandler(this.importFromCsvToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // FileMenuTextBox
            // 
            resources.ApplyResources(this.FileMenuTextBox, "FileMenuTextBox");
            this.FileMenuTextBox.Name = "FileMenuTextBox";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newNodeMenuItem,
            this.shiftLeftMenuItem,
            this.shiftRightMenuItem,
            this.moveUpMenuItem,
            this.moveDownMenuItem,
            this.deleteMenuItem,
            this.toolStripSeparator2,
            this.expandAllMenuItem,
            this.collapseAllMenuItem,
            this.toolStripSeparator3,
            this.copyMenuItem,
            this.pasteMenuItem,
            this.cutMenuItem,
            this.toolStripSeparator4,
            this.rtfBoldMenuItem,
            this.rtfItalicMenuItem,
            this.rtfUnderscoreMenuItem,
            this.rtfIncreaseFontMenuItem,
            this.rtfDecreaseFontMenuItem,
            this.rtfLeftMenuItem,
            this.rtfRightMenuItem,
            this.rtfAlignLeftMenuItem,
            this.rtfAlignCenterMenuItem,
            this.rtfAlignRightMenuItem,
            this.rtfAlignJustifiedMenuItem,
            this.rtfBulletMenuItem,
            this.rtfFontMenuItem,
            this.rtfFontBackColorMenuItem,
            this.rtfHyperlinkMenuItem,
            this.toolStripSeparator11,
            this.rtfSaveMainMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            this.editToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.Edit;
            // 
            // newNodeMenuItem
            // 
            this.newNodeMenuItem.Image = global::tracknplan.Properties.Resources.icon_new;
            this.newNodeMenuItem.Name = "newNodeMenuItem";
            resources.ApplyResources(this.newNodeMenuItem, "newNodeMenuItem");
            this.newNodeMenuItem.Text = global::tracknplan.Properties.Settings.Default.newElement;
            this.newNodeMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.newElementToolTip;
            this.newNodeMenuItem.Click += new System.EventHandler(this.newNode_Click);
            // 
            // shiftLeftMenuItem
            // 
            resources.ApplyResources(this.shiftLeftMenuItem, "shiftLeftMenuItem");
            this.shiftLeftMenuItem.Image = global::tracknplan.Properties.Resources.icon_left;
            this.shiftLeftMenuItem.Name = "shiftLeftMenuItem";
            this.shiftLeftMenuItem.Text = global::tracknplan.Properties.Settings.Default.ShiftLeft;
            this.shiftLeftMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.ShiftLeftToolTip;
            this.shiftLeftMenuItem.Click += new System.EventHandler(this.shiftLeftToolStripButton_Click);
            // 
            // shiftRightMenuItem
            // 
            resources.ApplyResources(this.shiftRightMenuItem, "shiftRightMenuItem");
            this.shiftRightMenuItem.Image = global::tracknplan.Properties.Resources.icon_right;
            this.shiftRightMenuItem.Name = "shiftRightMenuItem";
            this.shiftRightMenuItem.Text = global::tracknplan.Properties.Settings.Default.ShiftRight;
            this.shiftRightMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.ShiftRightToolTip;
            this.shiftRightMenuItem.Click += new System.EventHandler(this.shiftRightToolStripButton_Click);
            // 
            // moveUpMenuItem
            // 
            resources.ApplyResources(this.moveUpMenuItem, "moveUpMenuItem");
            this.moveUpMenuItem.Image = global::tracknplan.Properties.Resources.icon_up;
            this.moveUpMenuItem.Name = "moveUpMenuItem";
            this.moveUpMenuItem.Text = global::tracknplan.Properties.Settings.Default.MoveUp;
            this.moveUpMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.MoveUpToolTip;
            this.moveUpMenuItem.Click += new System.EventHandler(this.moveUpToolStripButton_Click);
            // 
            // moveDownMenuItem
            // 
            resources.ApplyResources(this.moveDownMenuItem, "moveDownMenuItem");
            this.moveDownMenuItem.Image = global::tracknplan.Properties.Resources.icon_down;
            this.moveDownMenuItem.Name = "moveDownMenuItem";
            this.moveDownMenuItem.Text = global::tracknplan.Properties.Settings.Default.MoveDown;
            this.moveDownMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.MoveDownToolTip;
            this.moveDownMenuItem.Click += new System.EventHandler(this.moveDownToolStripButton_Click);
            // 
            // deleteMenuItem
            // 
            resources.ApplyResources(this.deleteMenuItem, "deleteMenuItem");
            this.deleteMenuItem.Image = global::tracknplan.Properties.Resources.icon_delete;
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Text = global::tracknplan.Properties.Settings.Default.DelSelectionButton;
            this.deleteMenuItem.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // expandAllMenuItem
            // 
            resources.ApplyResources(this.expandAllMenuItem, "expandAllMenuItem");
            this.expandAllMenuItem.Image = global::tracknplan.Properties.Resources.icon_expandAll;
            this.expandAllMenuItem.Name = "expandAllMenuItem";
            this.expandAllMenuItem.Text = global::tracknplan.Properties.Settings.Default.ContextMenuExpandAll;
            this.expandAllMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.ContextMenuExpandAllToolTip;
            this.expandAllMenuItem.Click += new System.EventHandler(this.expandAllToolStripButton_Click);
            // 
            // collapseAllMenuItem
            // 
            resources.ApplyResources(this.collapseAllMenuItem, "collapseAllMenuItem");
            this.collapseAllMenuItem.Image = global::tracknplan.Properties.Resources.icon_collapseAll;
            this.collapseAllMenuItem.Name = "collapseAllMenuItem";
            this.collapseAllMenuItem.Text = global::tracknplan.Properties.Settings.Default.ContextMenuCollapseAll;
            this.collapseAllMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.ContextMenuCollapseAllToolTip;
            this.collapseAllMenuItem.Click += new System.EventHandler(this.collapseAllToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // copyMenuItem
            // 
            resources.ApplyResources(this.copyMenuItem, "copyMenuItem");
            this.copyMenuItem.Image = global::tracknplan.Properties.Resources.icon_copy;
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.Text = global::tracknplan.Properties.Settings.Default.Copy;
            this.copyMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.CopyToolTip;
            // 
            // pasteMenuItem
            // 
            resources.ApplyResources(this.pasteMenuItem, "pasteMenuItem");
            this.pasteMenuItem.Image = global::tracknplan.Properties.Resources.icon_paste;
            this.pasteMenuItem.Name = "pasteMenuItem";
            this.pasteMenuItem.Text = global::tracknplan.Properties.Settings.Default.Paste;
            this.pasteMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.PasteToolTip;
            // 
            // cutMenuItem
            // 
            resources.ApplyResources(this.cutMenuItem, "cutMenuItem");
            this.cutMenuItem.Image = global::tracknplan.Properties.Resources.icon_cut;
            this.cutMenuItem.Name = "cutMenuItem";
            this.cutMenuItem.Text = global::tracknplan.Properties.Settings.Default.Cut;
            this.cutMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.CutToolTip;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // rtfBoldMenuItem
            // 
            this.rtfBoldMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfBoldMenuItem, "rtfBoldMenuItem");
            this.rtfBoldMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfBold;
            this.rtfBoldMenuItem.Name = "rtfBoldMenuItem";
            this.rtfBoldMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfBoldTooltip;
            this.rtfBoldMenuItem.Click += new System.EventHandler(this.rtfBoldButton_Click);
            // 
            // rtfItalicMenuItem
            // 
            this.rtfItalicMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfItalicMenuItem, "rtfItalicMenuItem");
            this.rtfItalicMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfItalic;
            this.rtfItalicMenuItem.Name = "rtfItalicMenuItem";
            this.rtfItalicMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfItalicTooltip;
            this.rtfItalicMenuItem.Click += new System.EventHandler(this.rtfItalicButton_Click);
            // 
            // rtfUnderscoreMenuItem
            // 
            this.rtfUnderscoreMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfUnderscoreMenuItem, "rtfUnderscoreMenuItem");
            this.rtfUnderscoreMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfUnderscore;
            this.rtfUnderscoreMenuItem.Name = "rtfUnderscoreMenuItem";
            this.rtfUnderscoreMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfUnderscoreTooltip;
            this.rtfUnderscoreMenuItem.Click += new System.EventHandler(this.rtfUnderscoreButton_Click);
            // 
            // rtfIncreaseFontMenuItem
            // 
            resources.ApplyResources(this.rtfIncreaseFontMenuItem, "rtfIncreaseFontMenuItem");
            this.rtfIncreaseFontMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfIncreaseFont;
            this.rtfIncreaseFontMenuItem.Name = "rtfIncreaseFontMenuItem";
            this.rtfIncreaseFontMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfIncreaseFontTooltip;
            this.rtfIncreaseFontMenuItem.Click += new System.EventHandler(this.rtfIncreaseFontButton_Click);
            // 
            // rtfDecreaseFontMenuItem
            // 
            resources.ApplyResources(this.rtfDecreaseFontMenuItem, "rtfDecreaseFontMenuItem");
            this.rtfDecreaseFontMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfDecreaseFont;
            this.rtfDecreaseFontMenuItem.Name = "rtfDecreaseFontMenuItem";
            this.rtfDecreaseFontMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfDecreaseFontTooltip;
            this.rtfDecreaseFontMenuItem.Click += new System.EventHandler(this.rtfDecreaseFontButton_Click);
            // 
            // rtfLeftMenuItem
            // 
            resources.ApplyResources(this.rtfLeftMenuItem, "rtfLeftMenuItem");
            this.rtfLeftMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfLeft;
            this.rtfLeftMenuItem.Name = "rtfLeftMenuItem";
            this.rtfLeftMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfLeftTooltip;
            this.rtfLeftMenuItem.Click += new System.EventHandler(this.rtfLeftButton_Click);
            // 
            // rtfRightMenuItem
            // 
            resources.ApplyResources(this.rtfRightMenuItem, "rtfRightMenuItem");
            this.rtfRightMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfRight;
            this.rtfRightMenuItem.Name = "rtfRightMenuItem";
            this.rtfRightMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfRightTooltip;
            this.rtfRightMenuItem.Click += new System.EventHandler(this.rtfRightButton_Click);
            // 
            // rtfAlignLeftMenuItem
            // 
            this.rtfAlignLeftMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfAlignLeftMenuItem, "rtfAlignLeftMenuItem");
            this.rtfAlignLeftMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfAlignLeft;
            this.rtfAlignLeftMenuItem.Name = "rtfAlignLeftMenuItem";
            this.rtfAlignLeftMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfAlignLeftTooltip;
            this.rtfAlignLeftMenuItem.Click += new System.EventHandler(this.rtfAlignLeft_Click);
            // 
            // rtfAlignCenterMenuItem
            // 
            this.rtfAlignCenterMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfAlignCenterMenuItem, "rtfAlignCenterMenuItem");
            this.rtfAlignCenterMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfAlignCenter;
            this.rtfAlignCenterMenuItem.Name = "rtfAlignCenterMenuItem";
            this.rtfAlignCenterMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfAlignCenterTooltip;
            this.rtfAlignCenterMenuItem.Click += new System.EventHandler(this.rtfAlignCenter_Click);
            // 
            // rtfAlignRightMenuItem
            // 
            this.rtfAlignRightMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfAlignRightMenuItem, "rtfAlignRightMenuItem");
            this.rtfAlignRightMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfAlignRight;
            this.rtfAlignRightMenuItem.Name = "rtfAlignRightMenuItem";
            this.rtfAlignRightMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfAlignRightTooltip;
            this.rtfAlignRightMenuItem.Click += new System.EventHandler(this.rtfAlignRight_Click);
            // 
            // rtfAlignJustifiedMenuItem
            // 
            this.rtfAlignJustifiedMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfAlignJustifiedMenuItem, "rtfAlignJustifiedMenuItem");
            this.rtfAlignJustifiedMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfJustified;
            this.rtfAlignJustifiedMenuItem.Name = "rtfAlignJustifiedMenuItem";
            this.rtfAlignJustifiedMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfAlignJustifiedTooltip;
            // 
            // rtfBulletMenuItem
            // 
            this.rtfBulletMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfBulletMenuItem, "rtfBulletMenuItem");
            this.rtfBulletMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfBullet;
            this.rtfBulletMenuItem.Name = "rtfBulletMenuItem";
            this.rtfBulletMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfBulletTooltip;
            this.rtfBulletMenuItem.Click += new System.EventHandler(this.rtfBullet_Click);
            // 
            // rtfFontMenuItem
            // 
            resources.ApplyResources(this.rtfFontMenuItem, "rtfFontMenuItem");
            this.rtfFontMenuItem.Image = global::tracknplan.Properties.Resources.icon_font;
            this.rtfFontMenuItem.Name = "rtfFontMenuItem";
            this.rtfFontMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfFontTooltip;
            this.rtfFontMenuItem.Click += new System.EventHandler(this.rtfFont_Click);
            // 
            // rtfFontBackColorMenuItem
            // 
            resources.ApplyResources(this.rtfFontBackColorMenuItem, "rtfFontBackColorMenuItem");
            this.rtfFontBackColorMenuItem.Image = global::tracknplan.Properties.Resources.icon_font_back_color;
            this.rtfFontBackColorMenuItem.Name = "rtfFontBackColorMenuItem";
            this.rtfFontBackColorMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfFontBackColorTooltip;
            this.rtfFontBackColorMenuItem.Click += new System.EventHandler(this.rtfFontBackColor_Click);
            // 
            // rtfHyperlinkMenuItem
            // 
            resources.ApplyResources(this.rtfHyperlinkMenuItem, "rtfHyperlinkMenuItem");
            this.rtfHyperlinkMenuItem.Image = global::tracknplan.Properties.Resources.icon_hyperlink;
            this.rtfHyperlinkMenuItem.Name = "rtfHyperlinkMenuItem";
            this.rtfHyperlinkMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfHyperlinkButtonText;
            this.rtfHyperlinkMenuItem.Click += new System.EventHandler(this.rtfHyperlinkButton_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // rtfSaveMainMenuItem
            // 
            resources.ApplyResources(this.rtfSaveMainMenuItem, "rtfSaveMainMenuItem");
            this.rtfSaveMainMenuItem.Image = global::tracknplan.Properties.Resources.icon_save;
            this.rtfSaveMainMenuItem.Name = "rtfSaveMainMenuItem";
            this.rtfSaveMainMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfSaveTooltip;
            this.rtfSaveMainMenuItem.Click += new System.EventHandler(this.rtfSave_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.i18nComboBox});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            this.toolsToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.ToolsMenuItemText;
            // 
            // i18nComboBox
            // 
            this.i18nComboBox.Name = "i18nComboBox";
            resources.ApplyResources(this.i18nComboBox, "i18nComboBox");
            this.i18nComboBox.SelectedIndexChanged += new System.EventHandler(this.i18nComboBox_SelectedIndexChanged);
            // 
            // contextMenuStripTree
            // 
            this.contextMenuStripTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expandAllToolStripMenuItem,
            this.collapseAllToolStripMenuItem,
            this.selectNodeToolStripMenuItem,
            this.exploreToolStripMenuItem,
            this.sendMailToolStripMenuItem,
            this.newElementToolStripMenuItem,
            this.shiftLeftToolStripMenuItem,
            this.shiftRightToolStripMenuItem,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.importBranchToolStripMenuItem});
            this.contextMenuStripTree.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStripTree, "contextMenuStripTree");
            this.contextMenuStripTree.Opened += new System.EventHandler(this.contextMenuStripTree_Opened);
            // 
            // expandAllToolStripMenuItem
            // 
            resources.ApplyResources(this.expandAllToolStripMenuItem, "expandAllToolStripMenuItem");
            this.expandAllToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_expandAll;
            this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
            this.expandAllToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.ContextMenuExpandAll;
            this.expandAllToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.ContextMenuExpandAllToolTip;
            this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripButton_Click);
            // 
            // collapseAllToolStripMenuItem
            // 
            resources.ApplyResources(this.collapseAllToolStripMenuItem, "collapseAllToolStripMenuItem");
            this.collapseAllToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_collapseAll;
            this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
            this.collapseAllToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.ContextMenuCollapseAll;
            this.collapseAllToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.ContextMenuCollapseAllToolTip;
            this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.collapseAllToolStripButton_Click);
            // 
            // selectNodeToolStripMenuItem
            // 
            this.selectNodeToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.selectNodeToolStripMenuItem, "selectNodeToolStripMenuItem");
            this.selectNodeToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_deselect;
            this.selectNodeToolStripMenuItem.Name = "selectNodeToolStripMenuItem";
            this.selectNodeToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.SelectNode;
            this.selectNodeToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.SelectNodeTooltip;
            this.selectNodeToolStripMenuItem.Click += new System.EventHandler(this.selectNodeToolStripMenuItem_Click);
            // 
            // exploreToolStripMenuItem
            // 
            resources.ApplyResources(this.exploreToolStripMenuItem, "exploreToolStripMenuItem");
            this.exploreToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_explore;
            this.exploreToolStripMenuItem.Name = "exploreToolStripMenuItem";
            this.exploreToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.ExploreAttachments;
            this.exploreToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.exploreAttachmentsTooltip;
            this.exploreToolStripMenuItem.Click += new System.EventHandler(this.exploreAttachmentsButton_Click);
            // 
            // sendMailToolStripMenuItem
            // 
            resources.ApplyResources(this.sendMailToolStripMenuItem, "sendMailToolStripMenuItem");
            this.sendMailToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_message;
            this.sendMailToolStripMenuItem.Name = "sendMailToolStripMenuItem";
            this.sendMailToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.SendMail;
            this.sendMailToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.SendMailTooltip;
            this.sendMailToolStripMenuItem.Click += new System.EventHandler(this.sendMailToolStripMenuItem_Click);
            // 
            // newElementToolStripMenuItem
            // 
            this.newElementToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_new;
            this.newElementToolStripMenuItem.Name = "newElementToolStripMenuItem";
            resources.ApplyResources(this.newElementToolStripMenuItem, "newElementToolStripMenuItem");
            this.newElementToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.newElement;
            this.newElementToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.newElementToolTip;
            this.newElementToolStripMenuItem.Click += new System.EventHandler(this.newNode_Click);
            // 
            // shiftLeftToolStripMenuItem
            // 
            resources.ApplyResources(this.shiftLeftToolStripMenuItem, "shiftLeftToolStripMenuItem");
            this.shiftLeftToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_left;
            this.shiftLeftToolStripMenuItem.Name = "shiftLeftToolStripMenuItem";
            this.shiftLeftToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.ShiftLeft;
            this.shiftLeftToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.ShiftLeftToolTip;
            this.shiftLeftToolStripMenuItem.Click += new System.EventHandler(this.shiftLeftToolStripButton_Click);
            // 
            // shiftRightToolStripMenuItem
            // 
            resources.ApplyResources(this.shiftRightToolStripMenuItem, "shiftRightToolStripMenuItem");
            this.shiftRightToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_right;
            this.shiftRightToolStripMenuItem.Name = "shiftRightToolStripMenuItem";
            this.shiftRightToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.ShiftRight;
            this.shiftRightToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.ShiftRightToolTip;
            this.shiftRightToolStripMenuItem.Click += new System.EventHandler(this.shiftRightToolStripButton_Click);
            // 
            // moveUpToolStripMenuItem
            // 
            resources.ApplyResources(this.moveUpToolStripMenuItem, "moveUpToolStripMenuItem");
            this.moveUpToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_up;
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.MoveUp;
            this.moveUpToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.MoveUpToolTip;
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripButton_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            resources.ApplyResources(this.moveDownToolStripMenuItem, "moveDownToolStripMenuItem");
            this.moveDownToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_down;
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.MoveDown;
            this.moveDownToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.MoveDownToolTip;
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripButton_Click);
            // 
            // deleteToolStripMenuItem
            // 
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_delete;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.DelSelectionButton;
            this.deleteToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.DelSelectionButton;
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // copyToolStripMenuItem
            // 
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_copy;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.Copy;
            this.copyToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.CopyToolTip;
            // 
            // pasteToolStripMenuItem
            // 
            resources.ApplyResources(this.pasteToolStripMenuItem, "pasteToolStripMenuItem");
            this.pasteToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_paste;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.Paste;
            this.pasteToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.PasteToolTip;
            // 
            // cutToolStripMenuItem
            // 
            resources.ApplyResources(this.cutToolStripMenuItem, "cutToolStripMenuItem");
            this.cutToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_cut;
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.Cut;
            this.cutToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.CutToolTip;
            // 
            // importBranchToolStripMenuItem
            // 
            resources.ApplyResources(this.importBranchToolStripMenuItem, "importBranchToolStripMenuItem");
            this.importBranchToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_open;
            this.importBranchToolStripMenuItem.Name = "importBranchToolStripMenuItem";
            this.importBranchToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.ImportBranch;
            this.importBranchToolStripMenuItem.ToolTipText = global::tracknplan.Properties.Settings.Default.ImportBranchTooltip;
            this.importBranchToolStripMenuItem.Click += new System.EventHandler(this.importBranchToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Alert");
            this.imageList1.Images.SetKeyName(1, "Header");
            this.imageList1.Images.SetKeyName(2, "Domain");
            this.imageList1.Images.SetKeyName(3, "Important");
            this.imageList1.Images.SetKeyName(4, "Organization");
            this.imageList1.Images.SetKeyName(5, "Value");
            this.imageList1.Images.SetKeyName(6, "Warning");
            this.imageList1.Images.SetKeyName(7, "Attribute");
            this.imageList1.Images.SetKeyName(8, "AttributeValue");
            this.imageList1.Images.SetKeyName(9, "File");
            this.imageList1.Images.SetKeyName(10, "FileBroken");
            this.imageList1.Images.SetKeyName(11, "Operation");
            this.imageList1.Images.SetKeyName(12, "StateWaiting");
            this.imageList1.Images.SetKeyName(13, "StateWritingSpec");
            this.imageList1.Images.SetKeyName(14, "StateSpecComplete");
            this.imageList1.Images.SetKeyName(15, "StateRequestForProposal");
            this.imageList1.Images.SetKeyName(16, "StateAnalysingProposal");
            this.imageList1.Images.SetKeyName(17, "StateNotified");
            this.imageList1.Images.SetKeyName(18, "StateExecution");
            this.imageList1.Images.SetKeyName(19, "StateOnHold");
            this.imageList1.Images.SetKeyName(20, "StateTerminated");
            this.imageList1.Images.SetKeyName(21, "StateNotApplicable");
            this.imageList1.Images.SetKeyName(22, "NestedValue");
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "Normal");
            this.imageList3.Images.SetKeyName(1, "VeryImportant");
            this.imageList3.Images.SetKeyName(2, "Alert");
            this.imageList3.Images.SetKeyName(3, "Important");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "StateWritingSpec");
            this.imageList2.Images.SetKeyName(1, "StateExecution");
            this.imageList2.Images.SetKeyName(2, "StateRequestForProposal");
            this.imageList2.Images.SetKeyName(3, "StateSpecComplete");
            this.imageList2.Images.SetKeyName(4, "StateOnHold");
            this.imageList2.Images.SetKeyName(5, "StateTerminated");
            this.imageList2.Images.SetKeyName(6, "StateAnalysingProposal");
            this.imageList2.Images.SetKeyName(7, "StateNotified");
            this.imageList2.Images.SetKeyName(8, "StateNotApplicable");
            this.imageList2.Images.SetKeyName(9, "StateWaiting");
            // 
            // backgroundWorkerOpen
            // 
            this.backgroundWorkerOpen.WorkerReportsProgress = true;
            this.backgroundWorkerOpen.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerOpen_DoWork);
            this.backgroundWorkerOpen.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerOpen_RunWorkerCompleted);
            this.backgroundWorkerOpen.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerOpen_ProgressChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBarPanel1,
            this.progressBar1});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.statusBarPanel1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.statusBarPanel1.Name = "statusBarPanel1";
            resources.ApplyResources(this.statusBarPanel1, "statusBarPanel1");
            this.statusBarPanel1.Spring = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            resources.ApplyResources(this.progressBar1, "progressBar1");
            // 
            // backgroundWorkerSave
            // 
            this.backgroundWorkerSave.WorkerReportsProgress = true;
            this.backgroundWorkerSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSave_DoWork);
            this.backgroundWorkerSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSave_RunWorkerCompleted);
            this.backgroundWorkerSave.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerOpen_ProgressChanged);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.TabStop = false;
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.contextMenuStripTree;
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.HideSelection = false;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.StateImageList = this.imageList3;
            this.treeView1.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.treeView1_NodeMouseHover);
            this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDown);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.toolStrip3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // toolStrip3
            // 
            resources.ApplyResources(this.toolStrip3, "toolStrip3");
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expandAllToolStripButton,
            this.collapseAllToolStripButton,
            this.toolStripLabel2,
            this.toolStripComboBox1});
            this.toolStrip3.Name = "toolStrip3";
            // 
            // expandAllToolStripButton
            // 
            this.expandAllToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.expandAllToolStripButton, "expandAllToolStripButton");
            this.expandAllToolStripButton.Image = global::tracknplan.Properties.Resources.icon_expandAll;
            this.expandAllToolStripButton.Name = "expandAllToolStripButton";
            this.expandAllToolStripButton.Text = global::tracknplan.Properties.Settings.Default.ContextMenuExpandAll;
            this.expandAllToolStripButton.ToolTipText = global::tracknplan.Properties.Settings.Default.ContextMenuExpandAllToolTip;
            this.expandAllToolStripButton.Click += new System.EventHandler(this.expandAllToolStripButton_Click);
            // 
            // collapseAllToolStripButton
            // 
            this.collapseAllToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.collapseAllToolStripButton, "collapseAllToolStripButton");
            this.collapseAllToolStripButton.Image = global::tracknplan.Properties.Resources.icon_collapseAll;
            this.collapseAllToolStripButton.Name = "collapseAllToolStripButton";
            this.collapseAllToolStripButton.Text = global::tracknplan.Properties.Settings.Default.ContextMenuCollapseAll;
            this.collapseAllToolStripButton.ToolTipText = global::tracknplan.Properties.Settings.Default.ContextMenuCollapseAllToolTip;
            this.collapseAllToolStripButton.Click += new System.EventHandler(this.collapseAllToolStripButton_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            this.toolStripLabel2.Text = global::tracknplan.Properties.Settings.Default.Type;
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            resources.ApplyResources(this.toolStripComboBox1, "toolStripComboBox1");
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripButton,
            this.saveToolStripButton,
            this.newNodeToolStripButton,
            this.shiftLeftToolStripButton,
            this.shiftRightToolStripButton,
            this.moveUpToolStripButton,
            this.moveDownToolStripButton,
            this.deleteToolStripButton,
            this.closeToolStripButton});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = global::tracknplan.Properties.Resources.icon_open;
            resources.ApplyResources(this.openToolStripButton, "openToolStripButton");
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Text = global::tracknplan.Properties.Settings.Default.Open;
            this.openToolStripButton.ToolTipText = global::tracknplan.Properties.Settings.Default.OpenToolTip;
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.saveToolStripButton, "saveToolStripButton");
            this.saveToolStripButton.Image = global::tracknplan.Properties.Resources.icon_save;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Text = global::tracknplan.Properties.Settings.Default.SaveWork;
            this.saveToolStripButton.ToolTipText = global::tracknplan.Properties.Settings.Default.SaveToolTip;
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // newNodeToolStripButton
            // 
            this.newNodeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newNodeToolStripButton.Image = global::tracknplan.Properties.Resources.icon_new;
            resources.ApplyResources(this.newNodeToolStripButton, "newNodeToolStripButton");
            this.newNodeToolStripButton.Name = "newNodeToolStripButton";
            this.newNodeToolStripButton.Text = global::tracknplan.Properties.Settings.Default.newElement;
            this.newNodeToolStripButton.ToolTipText = global::tracknplan.Properties.Settings.Default.newElementToolTip;
            this.newNodeToolStripButton.Click += new System.EventHandler(this.newNode_Click);
            // 
            // shiftLeftToolStripButton
            // 
            this.shiftLeftToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.shiftLeftToolStripButton, "shiftLeftToolStripButton");
            this.shiftLeftToolStripButton.Image = global::tracknplan.Properties.Resources.icon_left;
            this.shiftLeftToolStripButton.Name = "shiftLeftToolStripButton";
            this.shiftLeftToolStripButton.Text = global::tracknplan.Properties.Settings.Default.ShiftLeft;
            this.shiftLeftToolStripButton.ToolTipText = global::tracknplan.Properties.Settings.Default.ShiftLeftToolTip;
            this.shiftLeftToolStripButton.Click += new System.EventHandler(this.shiftLeftToolStripButton_Click);
            // 
            // shiftRightToolStripButton
            // 
            this.shiftRightToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.shiftRightToolStripButton, "shiftRightToolStripButton");
            this.shiftRightToolStripButton.Image = global::tracknplan.Properties.Resources.icon_right;
            this.shiftRightToolStripButton.Name = "shiftRightToolStripButton";
            this.shiftRightToolStripButton.Text = global::tracknplan.Properties.Settings.Default.ShiftRight;
            this.shiftRightToolStripButton.ToolTipText = global::tracknplan.Properties.Settings.Default.ShiftRightToolTip;
            this.shiftRightToolStripButton.Click += new System.EventHandler(this.shiftRightToolStripButton_Click);
            // 
            // moveUpToolStripButton
            // 
            this.moveUpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.moveUpToolStripButton, "moveUpToolStripButton");
            this.moveUpToolStripButton.Image = global::tracknplan.Properties.Resources.icon_up;
            this.moveUpToolStripButton.Name = "moveUpToolStripButton";
            this.moveUpToolStripButton.Text = global::tracknplan.Properties.Settings.Default.MoveUp;
            this.moveUpToolStripButton.ToolTipText = global::tracknplan.Properties.Settings.Default.MoveUpToolTip;
            this.moveUpToolStripButton.Click += new System.EventHandler(this.moveUpToolStripButton_Click);
            // 
            // moveDownToolStripButton
            // 
            this.moveDownToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.moveDownToolStripButton, "moveDownToolStripButton");
            this.moveDownToolStripButton.Image = global::tracknplan.Properties.Resources.icon_down;
            this.moveDownToolStripButton.Name = "moveDownToolStripButton";
            this.moveDownToolStripButton.Text = global::tracknplan.Properties.Settings.Default.MoveDown;
            this.moveDownToolStripButton.ToolTipText = global::tracknplan.Properties.Settings.Default.MoveDownToolTip;
            this.moveDownToolStripButton.Click += new System.EventHandler(this.moveDownToolStripButton_Click);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.deleteToolStripButton, "deleteToolStripButton");
            this.deleteToolStripButton.Image = global::tracknplan.Properties.Resources.icon_delete;
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.Text = global::tracknplan.Properties.Settings.Default.DelSelectedAttachments;
            this.deleteToolStripButton.ToolTipText = global::tracknplan.Properties.Settings.Default.DelSelectedAttachmentsToolTip;
            this.deleteToolStripButton.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // closeToolStripButton
            // 
            this.closeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.closeToolStripButton, "closeToolStripButton");
            this.closeToolStripButton.Image = global::tracknplan.Properties.Resources.icon_close;
            this.closeToolStripButton.Name = "closeToolStripButton";
            this.closeToolStripButton.Text = global::tracknplan.Properties.Settings.Default.CloseFileMenuItem;
            this.closeToolStripButton.ToolTipText = global::tracknplan.Properties.Settings.Default.CloseFileMenuItemToolTip;
            this.closeToolStripButton.Click += new System.EventHandler(this.closeMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer2);
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "ElementDetails", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = global::tracknplan.Properties.Settings.Default.ElementDetails;
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tabControl2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.attachmentListView);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip2);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.richTextBox1);
            this.tabPage4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "tabPageRichText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = global::tracknplan.Properties.Settings.Default.tabPageRichText;
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.ContextMenuStrip = this.contextMenuStripRichTextBox1;
            this.richTextBox1.EnableAutoDragDrop = true;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.SelectionChanged += new System.EventHandler(this.richTextBox1_SelectionChanged);
            this.richTextBox1.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox1_LinkClicked);
            this.richTextBox1.Enter += new System.EventHandler(this.richTextBox1_Enter);
            this.richTextBox1.Leave += new System.EventHandler(this.richTextBox1_Leave);
            this.richTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBox1_KeyPress);
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // contextMenuStripRichTextBox1
            // 
            this.contextMenuStripRichTextBox1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rtfBoldContextMenuItem,
            this.rtfItalicContextMenuItem,
            this.rtfUnderscoreContextMenuItem,
            this.rtfIncreaseContextMenuItem,
            this.rtfDecreaseContextMenuItem,
            this.rtfLeftContextMenuItem,
            this.rtfRightContextMenuItem,
            this.rtfAlignLeftContextMenuItem,
            this.rtfAlignCenterContextMenuItem,
            this.rtfAlignRightContextMenuItem,
            this.rtfAlignJustifiedContextMenuItem,
            this.rtfBulletContextMenuItem,
            this.rtfFontContextMenuItem,
            this.rtfBackColorContextMenuItem,
            this.rtfHyperlinkContextMenuItem,
            this.toolStripSeparator6,
            this.rtfSaveContextMenuItem});
            this.contextMenuStripRichTextBox1.Name = "contextMenuStripRichTextBox1";
            resources.ApplyResources(this.contextMenuStripRichTextBox1, "contextMenuStripRichTextBox1");
            // 
            // rtfBoldContextMenuItem
            // 
            this.rtfBoldContextMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfBoldContextMenuItem, "rtfBoldContextMenuItem");
            this.rtfBoldContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfBold;
            this.rtfBoldContextMenuItem.Name = "rtfBoldContextMenuItem";
            this.rtfBoldContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfBoldTooltip;
            this.rtfBoldContextMenuItem.Click += new System.EventHandler(this.rtfBoldButton_Click);
            // 
            // rtfItalicContextMenuItem
            // 
            this.rtfItalicContextMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfItalicContextMenuItem, "rtfItalicContextMenuItem");
            this.rtfItalicContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfItalic;
            this.rtfItalicContextMenuItem.Name = "rtfItalicContextMenuItem";
            this.rtfItalicContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfItalicTooltip;
            this.rtfItalicContextMenuItem.Click += new System.EventHandler(this.rtfItalicButton_Click);
            // 
            // rtfUnderscoreContextMenuItem
            // 
            this.rtfUnderscoreContextMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfUnderscoreContextMenuItem, "rtfUnderscoreContextMenuItem");
            this.rtfUnderscoreContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfUnderscore;
            this.rtfUnderscoreContextMenuItem.Name = "rtfUnderscoreContextMenuItem";
            this.rtfUnderscoreContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfUnderscoreTooltip;
            this.rtfUnderscoreContextMenuItem.Click += new System.EventHandler(this.rtfUnderscoreButton_Click);
            // 
            // rtfIncreaseContextMenuItem
            // 
            resources.ApplyResources(this.rtfIncreaseContextMenuItem, "rtfIncreaseContextMenuItem");
            this.rtfIncreaseContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfIncreaseFont;
            this.rtfIncreaseContextMenuItem.Name = "rtfIncreaseContextMenuItem";
            this.rtfIncreaseContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfIncreaseFontTooltip;
            this.rtfIncreaseContextMenuItem.Click += new System.EventHandler(this.rtfIncreaseFontButton_Click);
            // 
            // rtfDecreaseContextMenuItem
            // 
            resources.ApplyResources(this.rtfDecreaseContextMenuItem, "rtfDecreaseContextMenuItem");
            this.rtfDecreaseContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfDecreaseFont;
            this.rtfDecreaseContextMenuItem.Name = "rtfDecreaseContextMenuItem";
            this.rtfDecreaseContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfDecreaseFontTooltip;
            this.rtfDecreaseContextMenuItem.Click += new System.EventHandler(this.rtfDecreaseFontButton_Click);
            // 
            // rtfLeftContextMenuItem
            // 
            resources.ApplyResources(this.rtfLeftContextMenuItem, "rtfLeftContextMenuItem");
            this.rtfLeftContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfLeft;
            this.rtfLeftContextMenuItem.Name = "rtfLeftContextMenuItem";
            this.rtfLeftContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfLeftTooltip;
            this.rtfLeftContextMenuItem.Click += new System.EventHandler(this.rtfLeftButton_Click);
            // 
            // rtfRightContextMenuItem
            // 
            resources.ApplyResources(this.rtfRightContextMenuItem, "rtfRightContextMenuItem");
            this.rtfRightContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfRight;
            this.rtfRightContextMenuItem.Name = "rtfRightContextMenuItem";
            this.rtfRightContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfRightTooltip;
            this.rtfRightContextMenuItem.Click += new System.EventHandler(this.rtfRightButton_Click);
            // 
            // rtfAlignLeftContextMenuItem
            // 
            this.rtfAlignLeftContextMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfAlignLeftContextMenuItem, "rtfAlignLeftContextMenuItem");
            this.rtfAlignLeftContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfAlignLeft;
            this.rtfAlignLeftContextMenuItem.Name = "rtfAlignLeftContextMenuItem";
            this.rtfAlignLeftContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfAlignLeftTooltip;
            this.rtfAlignLeftContextMenuItem.Click += new System.EventHandler(this.rtfAlignLeft_Click);
            // 
            // rtfAlignCenterContextMenuItem
            // 
            this.rtfAlignCenterContextMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfAlignCenterContextMenuItem, "rtfAlignCenterContextMenuItem");
            this.rtfAlignCenterContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfAlignCenter;
            this.rtfAlignCenterContextMenuItem.Name = "rtfAlignCenterContextMenuItem";
            this.rtfAlignCenterContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfAlignCenterTooltip;
            this.rtfAlignCenterContextMenuItem.Click += new System.EventHandler(this.rtfAlignCenter_Click);
            // 
            // rtfAlignRightContextMenuItem
            // 
            this.rtfAlignRightContextMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfAlignRightContextMenuItem, "rtfAlignRightContextMenuItem");
            this.rtfAlignRightContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfAlignRight;
            this.rtfAlignRightContextMenuItem.Name = "rtfAlignRightContextMenuItem";
            this.rtfAlignRightContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfAlignRightTooltip;
            this.rtfAlignRightContextMenuItem.Click += new System.EventHandler(this.rtfAlignRight_Click);
            // 
            // rtfAlignJustifiedContextMenuItem
            // 
            this.rtfAlignJustifiedContextMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfAlignJustifiedContextMenuItem, "rtfAlignJustifiedContextMenuItem");
            this.rtfAlignJustifiedContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfJustified;
            this.rtfAlignJustifiedContextMenuItem.Name = "rtfAlignJustifiedContextMenuItem";
            this.rtfAlignJustifiedContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfAlignJustifiedTooltip;
            // 
            // rtfBulletContextMenuItem
            // 
            this.rtfBulletContextMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.rtfBulletContextMenuItem, "rtfBulletContextMenuItem");
            this.rtfBulletContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_rtfBullet;
            this.rtfBulletContextMenuItem.Name = "rtfBulletContextMenuItem";
            this.rtfBulletContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfBulletTooltip;
            this.rtfBulletContextMenuItem.Click += new System.EventHandler(this.rtfBullet_Click);
            // 
            // rtfFontContextMenuItem
            // 
            resources.ApplyResources(this.rtfFontContextMenuItem, "rtfFontContextMenuItem");
            this.rtfFontContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_font;
            this.rtfFontContextMenuItem.Name = "rtfFontContextMenuItem";
            this.rtfFontContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfFontTooltip;
            this.rtfFontContextMenuItem.Click += new System.EventHandler(this.rtfFont_Click);
            // 
            // rtfBackColorContextMenuItem
            // 
            resources.ApplyResources(this.rtfBackColorContextMenuItem, "rtfBackColorContextMenuItem");
            this.rtfBackColorContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_font_back_color;
            this.rtfBackColorContextMenuItem.Name = "rtfBackColorContextMenuItem";
            this.rtfBackColorContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfFontBackColorTooltip;
            this.rtfBackColorContextMenuItem.Click += new System.EventHandler(this.rtfFontBackColor_Click);
            // 
            // rtfHyperlinkContextMenuItem
            // 
            resources.ApplyResources(this.rtfHyperlinkContextMenuItem, "rtfHyperlinkContextMenuItem");
            this.rtfHyperlinkContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_hyperlink;
            this.rtfHyperlinkContextMenuItem.Name = "rtfHyperlinkContextMenuItem";
            this.rtfHyperlinkContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfHyperlinkButtonText;
            this.rtfHyperlinkContextMenuItem.Click += new System.EventHandler(this.rtfHyperlinkButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // rtfSaveContextMenuItem
            // 
            resources.ApplyResources(this.rtfSaveContextMenuItem, "rtfSaveContextMenuItem");
            this.rtfSaveContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_save;
            this.rtfSaveContextMenuItem.Name = "rtfSaveContextMenuItem";
            this.rtfSaveContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfSaveTooltip;
            this.rtfSaveContextMenuItem.Click += new System.EventHandler(this.rtfSave_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.textBox1);
            this.tabPage5.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "tabPageText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = global::tracknplan.Properties.Settings.Default.tabPageText;
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // attachmentListView
            // 
            this.attachmentListView.AllowColumnReorder = true;
            this.attachmentListView.AllowDrop = true;
            resources.ApplyResources(this.attachmentListView, "attachmentListView");
            this.attachmentListView.FullRowSelect = true;
            this.attachmentListView.LabelEdit = true;
            this.attachmentListView.LargeImageList = this.imageList1;
            this.attachmentListView.Name = "attachmentListView";
            this.attachmentListView.ShowItemToolTips = true;
            this.attachmentListView.SmallImageList = this.imageList1;
            this.attachmentListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.attachmentListView.TabStop = false;
            this.attachmentListView.TileSize = new System.Drawing.Size(32, 32);
            this.attachmentListView.UseCompatibleStateImageBehavior = false;
            this.attachmentListView.View = System.Windows.Forms.View.List;
            this.attachmentListView.ItemActivate += new System.EventHandler(this.listView1_ItemActivate);
            this.attachmentListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listView1_AfterLabelEdit);
            this.attachmentListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
            this.attachmentListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            this.attachmentListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView1_DragEnter);
            this.attachmentListView.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listView1_BeforeLabelEdit);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AttachmentsLabel,
            this.attachFilesButton,
            this.deleteAttachmentButton,
            this.exploreAttachmentsButton,
            this.toolStripSeparator10,
            this.editModeRtfApt,
            this.modeAPTButton,
            this.modeRTFButton,
            this.toolStripSeparator1,
            this.RtfEditLabel,
            this.rtfBoldButton,
            this.rtfItalicButton,
            this.rtfUnderscoreButton,
            this.rtfIncreaseFontButton,
            this.rtfDecreaseFontButton,
            this.rtfLeftButton,
            this.rtfRightButton,
            this.rtfAlignLeft,
            this.rtfAlignCenter,
            this.rtfAlignRight,
            this.rtfAlignJustified,
            this.rtfBullet,
            this.rtfFont,
            this.rtfFontBackColor,
            this.rtfHyperlinkButton,
            this.rtfSave});
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.Name = "toolStrip2";
            // 
            // AttachmentsLabel
            // 
            resources.ApplyResources(this.AttachmentsLabel, "AttachmentsLabel");
            this.AttachmentsLabel.Name = "AttachmentsLabel";
            this.AttachmentsLabel.Text = global::tracknplan.Properties.Settings.Default.AttachmentsText;
            // 
            // attachFilesButton
            // 
            this.attachFilesButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.attachFilesButton, "attachFilesButton");
            this.attachFilesButton.Image = global::tracknplan.Properties.Resources.icon_open;
            this.attachFilesButton.Name = "attachFilesButton";
            this.attachFilesButton.Text = global::tracknplan.Properties.Settings.Default.AttachFiles;
            this.attachFilesButton.ToolTipText = global::tracknplan.Properties.Settings.Default.AttachFilesToolTip;
            this.attachFilesButton.Click += new System.EventHandler(this.attachFilesButton_Click);
            // 
            // deleteAttachmentButton
            // 
            this.deleteAttachmentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.deleteAttachmentButton, "deleteAttachmentButton");
            this.deleteAttachmentButton.Image = global::tracknplan.Properties.Resources.icon_delete;
            this.deleteAttachmentButton.Name = "deleteAttachmentButton";
            this.deleteAttachmentButton.Text = global::tracknplan.Properties.Settings.Default.DelSelectedAttachments;
            this.deleteAttachmentButton.ToolTipText = global::tracknplan.Properties.Settings.Default.DelSelectedAttachmentsToolTip;
            this.deleteAttachmentButton.Click += new System.EventHandler(this.deleteAttachmentButton_Click);
            // 
            // exploreAttachmentsButton
            // 
            this.exploreAttachmentsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.exploreAttachmentsButton, "exploreAttachmentsButton");
            this.exploreAttachmentsButton.Image = global::tracknplan.Properties.Resources.icon_explore;
            this.exploreAttachmentsButton.Name = "exploreAttachmentsButton";
            this.exploreAttachmentsButton.Text = global::tracknplan.Properties.Settings.Default.ExploreAttachments;
            this.exploreAttachmentsButton.ToolTipText = global::tracknplan.Properties.Settings.Default.exploreAttachmentsTooltip;
            this.exploreAttachmentsButton.Click += new System.EventHandler(this.exploreAttachmentsButton_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // editModeRtfApt
            // 
            resources.ApplyResources(this.editModeRtfApt, "editModeRtfApt");
            this.editModeRtfApt.Name = "editModeRtfApt";
            this.editModeRtfApt.Text = global::tracknplan.Properties.Settings.Default.editModeRtfAptText;
            // 
            // modeAPTButton
            // 
            this.modeAPTButton.CheckOnClick = true;
            this.modeAPTButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.modeAPTButton, "modeAPTButton");
            this.modeAPTButton.Image = global::tracknplan.Properties.Resources.icon_apt;
            this.modeAPTButton.Name = "modeAPTButton";
            this.modeAPTButton.Click += new System.EventHandler(this.modeAPTButton_Click);
            // 
            // modeRTFButton
            // 
            this.modeRTFButton.CheckOnClick = true;
            this.modeRTFButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.modeRTFButton, "modeRTFButton");
            this.modeRTFButton.Image = global::tracknplan.Properties.Resources.icon_rtf;
            this.modeRTFButton.Name = "modeRTFButton";
            this.modeRTFButton.Click += new System.EventHandler(this.modeRTFButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // RtfEditLabel
            // 
            resources.ApplyResources(this.RtfEditLabel, "RtfEditLabel");
            this.RtfEditLabel.Name = "RtfEditLabel";
            this.RtfEditLabel.Text = global::tracknplan.Properties.Settings.Default.rtfLabelEdit;
            // 
            // rtfBoldButton
            // 
            this.rtfBoldButton.CheckOnClick = true;
            this.rtfBoldButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfBoldButton, "rtfBoldButton");
            this.rtfBoldButton.Image = global::tracknplan.Properties.Resources.icon_rtfBold;
            this.rtfBoldButton.Name = "rtfBoldButton";
            this.rtfBoldButton.Text = global::tracknplan.Properties.Settings.Default.rtfBoldTooltip;
            this.rtfBoldButton.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfBoldTooltip;
            this.rtfBoldButton.Click += new System.EventHandler(this.rtfBoldButton_Click);
            // 
            // rtfItalicButton
            // 
            this.rtfItalicButton.CheckOnClick = true;
            this.rtfItalicButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfItalicButton, "rtfItalicButton");
            this.rtfItalicButton.Image = global::tracknplan.Properties.Resources.icon_rtfItalic;
            this.rtfItalicButton.Name = "rtfItalicButton";
            this.rtfItalicButton.Text = global::tracknplan.Properties.Settings.Default.rtfItalicTooltip;
            this.rtfItalicButton.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfItalicTooltip;
            this.rtfItalicButton.Click += new System.EventHandler(this.rtfItalicButton_Click);
            // 
            // rtfUnderscoreButton
            // 
            this.rtfUnderscoreButton.CheckOnClick = true;
            this.rtfUnderscoreButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfUnderscoreButton, "rtfUnderscoreButton");
            this.rtfUnderscoreButton.Image = global::tracknplan.Properties.Resources.icon_rtfUnderscore;
            this.rtfUnderscoreButton.Name = "rtfUnderscoreButton";
            this.rtfUnderscoreButton.Text = global::tracknplan.Properties.Settings.Default.rtfUnderscoreTooltip;
            this.rtfUnderscoreButton.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfUnderscoreTooltip;
            this.rtfUnderscoreButton.Click += new System.EventHandler(this.rtfUnderscoreButton_Click);
            // 
            // rtfIncreaseFontButton
            // 
            this.rtfIncreaseFontButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfIncreaseFontButton, "rtfIncreaseFontButton");
            this.rtfIncreaseFontButton.Image = global::tracknplan.Properties.Resources.icon_rtfIncreaseFont;
            this.rtfIncreaseFontButton.Name = "rtfIncreaseFontButton";
            this.rtfIncreaseFontButton.Text = global::tracknplan.Properties.Settings.Default.rtfIncreaseFontTooltip;
            this.rtfIncreaseFontButton.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfIncreaseFontTooltip;
            this.rtfIncreaseFontButton.Click += new System.EventHandler(this.rtfIncreaseFontButton_Click);
            // 
            // rtfDecreaseFontButton
            // 
            this.rtfDecreaseFontButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfDecreaseFontButton, "rtfDecreaseFontButton");
            this.rtfDecreaseFontButton.Image = global::tracknplan.Properties.Resources.icon_rtfDecreaseFont;
            this.rtfDecreaseFontButton.Name = "rtfDecreaseFontButton";
            this.rtfDecreaseFontButton.Text = global::tracknplan.Properties.Settings.Default.rtfDecreaseFontTooltip;
            this.rtfDecreaseFontButton.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfDecreaseFontTooltip;
            this.rtfDecreaseFontButton.Click += new System.EventHandler(this.rtfDecreaseFontButton_Click);
            // 
            // rtfLeftButton
            // 
            this.rtfLeftButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfLeftButton, "rtfLeftButton");
            this.rtfLeftButton.Image = global::tracknplan.Properties.Resources.icon_rtfLeft;
            this.rtfLeftButton.Name = "rtfLeftButton";
            this.rtfLeftButton.Text = global::tracknplan.Properties.Settings.Default.rtfLeftTooltip;
            this.rtfLeftButton.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfLeftTooltip;
            this.rtfLeftButton.Click += new System.EventHandler(this.rtfLeftButton_Click);
            // 
            // rtfRightButton
            // 
            this.rtfRightButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfRightButton, "rtfRightButton");
            this.rtfRightButton.Image = global::tracknplan.Properties.Resources.icon_rtfRight;
            this.rtfRightButton.Name = "rtfRightButton";
            this.rtfRightButton.Text = global::tracknplan.Properties.Settings.Default.rtfRightTooltip;
            this.rtfRightButton.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfRightTooltip;
            this.rtfRightButton.Click += new System.EventHandler(this.rtfRightButton_Click);
            // 
            // rtfAlignLeft
            // 
            this.rtfAlignLeft.CheckOnClick = true;
            this.rtfAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfAlignLeft, "rtfAlignLeft");
            this.rtfAlignLeft.Image = global::tracknplan.Properties.Resources.icon_rtfAlignLeft;
            this.rtfAlignLeft.Name = "rtfAlignLeft";
            this.rtfAlignLeft.Text = global::tracknplan.Properties.Settings.Default.rtfAlignLeftTooltip;
            this.rtfAlignLeft.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfAlignLeftTooltip;
            this.rtfAlignLeft.Click += new System.EventHandler(this.rtfAlignLeft_Click);
            // 
            // rtfAlignCenter
            // 
            this.rtfAlignCenter.CheckOnClick = true;
            this.rtfAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfAlignCenter, "rtfAlignCenter");
            this.rtfAlignCenter.Image = global::tracknplan.Properties.Resources.icon_rtfAlignCenter;
            this.rtfAlignCenter.Name = "rtfAlignCenter";
            this.rtfAlignCenter.Text = global::tracknplan.Properties.Settings.Default.rtfAlignCenterTooltip;
            this.rtfAlignCenter.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfAlignCenterTooltip;
            this.rtfAlignCenter.Click += new System.EventHandler(this.rtfAlignCenter_Click);
            // 
            // rtfAlignRight
            // 
            this.rtfAlignRight.CheckOnClick = true;
            this.rtfAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfAlignRight, "rtfAlignRight");
            this.rtfAlignRight.Image = global::tracknplan.Properties.Resources.icon_rtfAlignRight;
            this.rtfAlignRight.Name = "rtfAlignRight";
            this.rtfAlignRight.Text = global::tracknplan.Properties.Settings.Default.rtfAlignRightTooltip;
            this.rtfAlignRight.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfAlignRightTooltip;
            this.rtfAlignRight.Click += new System.EventHandler(this.rtfAlignRight_Click);
            // 
            // rtfAlignJustified
            // 
            this.rtfAlignJustified.CheckOnClick = true;
            this.rtfAlignJustified.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfAlignJustified, "rtfAlignJustified");
            this.rtfAlignJustified.Image = global::tracknplan.Properties.Resources.icon_rtfJustified;
            this.rtfAlignJustified.Name = "rtfAlignJustified";
            this.rtfAlignJustified.Text = global::tracknplan.Properties.Settings.Default.rtfAlignJustifiedTooltip;
            this.rtfAlignJustified.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfAlignJustifiedTooltip;
            // 
            // rtfBullet
            // 
            this.rtfBullet.CheckOnClick = true;
            this.rtfBullet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfBullet, "rtfBullet");
            this.rtfBullet.Image = global::tracknplan.Properties.Resources.icon_rtfBullet;
            this.rtfBullet.Name = "rtfBullet";
            this.rtfBullet.Text = global::tracknplan.Properties.Settings.Default.rtfBulletTooltip;
            this.rtfBullet.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfBulletTooltip;
            this.rtfBullet.Click += new System.EventHandler(this.rtfBullet_Click);
            // 
            // rtfFont
            // 
            this.rtfFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfFont, "rtfFont");
            this.rtfFont.Image = global::tracknplan.Properties.Resources.icon_font;
            this.rtfFont.Name = "rtfFont";
            this.rtfFont.Text = global::tracknplan.Properties.Settings.Default.rtfFontTooltip;
            this.rtfFont.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfFontTooltip;
            this.rtfFont.Click += new System.EventHandler(this.rtfFont_Click);
            // 
            // rtfFontBackColor
            // 
            this.rtfFontBackColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfFontBackColor, "rtfFontBackColor");
            this.rtfFontBackColor.Image = global::tracknplan.Properties.Resources.icon_font_back_color;
            this.rtfFontBackColor.Name = "rtfFontBackColor";
            this.rtfFontBackColor.Text = global::tracknplan.Properties.Settings.Default.rtfFontBackColorTooltip;
            this.rtfFontBackColor.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfFontBackColorTooltip;
            this.rtfFontBackColor.Click += new System.EventHandler(this.rtfFontBackColor_Click);
            // 
            // rtfHyperlinkButton
            // 
            this.rtfHyperlinkButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfHyperlinkButton, "rtfHyperlinkButton");
            this.rtfHyperlinkButton.Image = global::tracknplan.Properties.Resources.icon_hyperlink;
            this.rtfHyperlinkButton.Name = "rtfHyperlinkButton";
            this.rtfHyperlinkButton.Text = global::tracknplan.Properties.Settings.Default.rtfHyperlinkButtonText;
            this.rtfHyperlinkButton.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfHyperlinkButtonText;
            this.rtfHyperlinkButton.Click += new System.EventHandler(this.rtfHyperlinkButton_Click);
            // 
            // rtfSave
            // 
            this.rtfSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.rtfSave, "rtfSave");
            this.rtfSave.Image = global::tracknplan.Properties.Resources.icon_save;
            this.rtfSave.Name = "rtfSave";
            this.rtfSave.Text = global::tracknplan.Properties.Settings.Default.rtfSaveTooltip;
            this.rtfSave.ToolTipText = global::tracknplan.Properties.Settings.Default.rtfSaveTooltip;
            this.rtfSave.Click += new System.EventHandler(this.rtfSave_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel16);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel9);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel11);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel12);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel10);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel19);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel13);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel14);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel15);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.MaximumSize = new System.Drawing.Size(778, 107);
            this.flowLayoutPanel1.MinimumSize = new System.Drawing.Size(778, 107);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.labelName);
            this.flowLayoutPanel2.Controls.Add(this.textBoxName);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelName.Name = "labelName";
            this.labelName.Text = global::tracknplan.Properties.Settings.Default.Name;
            // 
            // textBoxName
            // 
            resources.ApplyResources(this.textBoxName, "textBoxName");
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            this.textBoxName.Leave += new System.EventHandler(this.textBoxName_Leave);
            this.textBoxName.Enter += new System.EventHandler(this.textBoxName_Enter);
            // 
            // flowLayoutPanel16
            // 
            this.flowLayoutPanel16.Controls.Add(this.checkBoxDetails);
            resources.ApplyResources(this.flowLayoutPanel16, "flowLayoutPanel16");
            this.flowLayoutPanel16.Name = "flowLayoutPanel16";
            // 
            // checkBoxDetails
            // 
            resources.ApplyResources(this.checkBoxDetails, "checkBoxDetails");
            this.checkBoxDetails.Checked = true;
            this.checkBoxDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDetails.Name = "checkBoxDetails";
            this.StateProjectSetButtonTooltip.SetToolTip(this.checkBoxDetails, resources.GetString("checkBoxDetails.ToolTip"));
            this.checkBoxDetails.UseVisualStyleBackColor = true;
            this.checkBoxDetails.Leave += new System.EventHandler(this.checkBoxDetails_Leave);
            this.checkBoxDetails.CheckedChanged += new System.EventHandler(this.checkBoxDetails_CheckedChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.labelState);
            this.flowLayoutPanel3.Controls.Add(this.comboBoxState);
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // labelState
            // 
            resources.ApplyResources(this.labelState, "labelState");
            this.labelState.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "State", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelState.Name = "labelState";
            this.labelState.Text = global::tracknplan.Properties.Settings.Default.State;
            // 
            // comboBoxState
            // 
            this.comboBoxState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxState.DropDownHeight = 152;
            this.comboBoxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxState, "comboBoxState");
            this.comboBoxState.FormattingEnabled = true;
            this.comboBoxState.ImageList = this.imageList2;
            this.comboBoxState.Name = "comboBoxState";
            this.comboBoxState.SelectedIndexChanged += new System.EventHandler(this.comboBoxState_SelectedIndexChanged);
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Controls.Add(this.labelPriority);
            this.flowLayoutPanel9.Controls.Add(this.comboBoxPriority);
            resources.ApplyResources(this.flowLayoutPanel9, "flowLayoutPanel9");
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            // 
            // labelPriority
            // 
            resources.ApplyResources(this.labelPriority, "labelPriority");
            this.labelPriority.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "Priority", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelPriority.Name = "labelPriority";
            this.labelPriority.Text = global::tracknplan.Properties.Settings.Default.Priority;
            // 
            // comboBoxPriority
            // 
            this.comboBoxPriority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxPriority, "comboBoxPriority");
            this.comboBoxPriority.FormattingEnabled = true;
            this.comboBoxPriority.ImageList = this.imageList3;
            this.comboBoxPriority.Name = "comboBoxPriority";
            this.comboBoxPriority.SelectedIndexChanged += new System.EventHandler(this.comboBoxPriority_SelectedIndexChanged);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.labelLimit);
            this.flowLayoutPanel4.Controls.Add(this.checkBoxDateTimePickerLimit);
            this.flowLayoutPanel4.Controls.Add(this.dateTimePickerLimit);
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // labelLimit
            // 
            resources.ApplyResources(this.labelLimit, "labelLimit");
            this.labelLimit.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "Limit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelLimit.Name = "labelLimit";
            this.labelLimit.Text = global::tracknplan.Properties.Settings.Default.Limit;
            // 
            // checkBoxDateTimePickerLimit
            // 
            resources.ApplyResources(this.checkBoxDateTimePickerLimit, "checkBoxDateTimePickerLimit");
            this.checkBoxDateTimePickerLimit.Name = "checkBoxDateTimePickerLimit";
            this.checkBoxDateTimePickerLimit.UseVisualStyleBackColor = true;
            this.checkBoxDateTimePickerLimit.CheckedChanged += new System.EventHandler(this.checkBoxDateTimePickerLimit_CheckedChanged);
            // 
            // dateTimePickerLimit
            // 
            this.dateTimePickerLimit.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(this.dateTimePickerLimit, "dateTimePickerLimit");
            this.dateTimePickerLimit.Name = "dateTimePickerLimit";
            this.dateTimePickerLimit.ValueChanged += new System.EventHandler(this.dateTimePickerLimit_ValueChanged);
            this.dateTimePickerLimit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateTimePickerLimit_ValueChanged);
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Controls.Add(this.labelNextStep);
            this.flowLayoutPanel11.Controls.Add(this.checkBoxDateTimePickerNextStep);
            this.flowLayoutPanel11.Controls.Add(this.dateTimePickerNextStep);
            resources.ApplyResources(this.flowLayoutPanel11, "flowLayoutPanel11");
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            // 
            // labelNextStep
            // 
            resources.ApplyResources(this.labelNextStep, "labelNextStep");
            this.labelNextStep.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "NextStep", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelNextStep.Name = "labelNextStep";
            this.labelNextStep.Text = global::tracknplan.Properties.Settings.Default.NextStep;
            // 
            // checkBoxDateTimePickerNextStep
            // 
            resources.ApplyResources(this.checkBoxDateTimePickerNextStep, "checkBoxDateTimePickerNextStep");
            this.checkBoxDateTimePickerNextStep.Name = "checkBoxDateTimePickerNextStep";
            this.checkBoxDateTimePickerNextStep.UseVisualStyleBackColor = true;
            this.checkBoxDateTimePickerNextStep.CheckedChanged += new System.EventHandler(this.checkBoxDateTimePickerNextStep_CheckedChanged);
            // 
            // dateTimePickerNextStep
            // 
            this.dateTimePickerNextStep.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(this.dateTimePickerNextStep, "dateTimePickerNextStep");
            this.dateTimePickerNextStep.Name = "dateTimePickerNextStep";
            this.dateTimePickerNextStep.ValueChanged += new System.EventHandler(this.dateTimePickerNextStep_ValueChanged);
            this.dateTimePickerNextStep.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateTimePickerNextStep_ValueChanged);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.labelResp);
            this.flowLayoutPanel5.Controls.Add(this.comboBoxResp);
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // labelResp
            // 
            resources.ApplyResources(this.labelResp, "labelResp");
            this.labelResp.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "Responsible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelResp.Name = "labelResp";
            this.labelResp.Text = global::tracknplan.Properties.Settings.Default.Responsible;
            // 
            // comboBoxResp
            // 
            resources.ApplyResources(this.comboBoxResp, "comboBoxResp");
            this.comboBoxResp.FormattingEnabled = true;
            this.comboBoxResp.Name = "comboBoxResp";
            this.comboBoxResp.Sorted = true;
            this.comboBoxResp.Leave += new System.EventHandler(this.comboBoxResp_Leave);
            this.comboBoxResp.Enter += new System.EventHandler(this.comboBoxResp_Enter);
            this.comboBoxResp.TextChanged += new System.EventHandler(this.comboBoxResp_TextChanged);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.labelCode);
            this.flowLayoutPanel7.Controls.Add(this.textBoxCreditCode);
            resources.ApplyResources(this.flowLayoutPanel7, "flowLayoutPanel7");
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            // 
            // labelCode
            // 
            resources.ApplyResources(this.labelCode, "labelCode");
            this.labelCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "CreditCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelCode.Name = "labelCode";
            this.labelCode.Text = global::tracknplan.Properties.Settings.Default.CreditCode;
            // 
            // textBoxCreditCode
            // 
            resources.ApplyResources(this.textBoxCreditCode, "textBoxCreditCode");
            this.textBoxCreditCode.Name = "textBoxCreditCode";
            this.textBoxCreditCode.TextChanged += new System.EventHandler(this.textBoxCreditCode_TextChanged);
            this.textBoxCreditCode.Leave += new System.EventHandler(this.textBoxCreditCode_Leave);
            this.textBoxCreditCode.Enter += new System.EventHandler(this.textBoxCreditCode_Enter);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.labelPayed);
            this.flowLayoutPanel6.Controls.Add(this.textBoxPayed);
            resources.ApplyResources(this.flowLayoutPanel6, "flowLayoutPanel6");
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            // 
            // labelPayed
            // 
            resources.ApplyResources(this.labelPayed, "labelPayed");
            this.labelPayed.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "Amount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelPayed.Name = "labelPayed";
            this.labelPayed.Text = global::tracknplan.Properties.Settings.Default.Amount;
            // 
            // textBoxPayed
            // 
            resources.ApplyResources(this.textBoxPayed, "textBoxPayed");
            this.textBoxPayed.Name = "textBoxPayed";
            this.textBoxPayed.TextChanged += new System.EventHandler(this.textBoxPayed_TextChanged);
            this.textBoxPayed.Leave += new System.EventHandler(this.textBoxPayed_Leave);
            this.textBoxPayed.Enter += new System.EventHandler(this.textBoxPayed_Enter);
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.Controls.Add(this.labelEngaged);
            this.flowLayoutPanel12.Controls.Add(this.textBoxEngaged);
            resources.ApplyResources(this.flowLayoutPanel12, "flowLayoutPanel12");
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            // 
            // labelEngaged
            // 
            resources.ApplyResources(this.labelEngaged, "labelEngaged");
            this.labelEngaged.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "Engaged", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelEngaged.Name = "labelEngaged";
            this.labelEngaged.Text = global::tracknplan.Properties.Settings.Default.Engaged;
            // 
            // textBoxEngaged
            // 
            resources.ApplyResources(this.textBoxEngaged, "textBoxEngaged");
            this.textBoxEngaged.Name = "textBoxEngaged";
            this.textBoxEngaged.TextChanged += new System.EventHandler(this.textBoxEngaged_TextChanged);
            this.textBoxEngaged.Leave += new System.EventHandler(this.textBoxEngaged_Leave);
            this.textBoxEngaged.Enter += new System.EventHandler(this.textBoxEngaged_Enter);
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Controls.Add(this.labelMax);
            this.flowLayoutPanel10.Controls.Add(this.textBoxMax);
            resources.ApplyResources(this.flowLayoutPanel10, "flowLayoutPanel10");
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            // 
            // labelMax
            // 
            resources.ApplyResources(this.labelMax, "labelMax");
            this.labelMax.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "Max", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelMax.Name = "labelMax";
            this.labelMax.Text = global::tracknplan.Properties.Settings.Default.Max;
            // 
            // textBoxMax
            // 
            resources.ApplyResources(this.textBoxMax, "textBoxMax");
            this.textBoxMax.Name = "textBoxMax";
            this.textBoxMax.TextChanged += new System.EventHandler(this.textBoxMax_TextChanged);
            this.textBoxMax.Leave += new System.EventHandler(this.textBoxMax_Leave);
            this.textBoxMax.Enter += new System.EventHandler(this.textBoxMax_Enter);
            // 
            // flowLayoutPanel19
            // 
            this.flowLayoutPanel19.Controls.Add(this.checkBoxSupplier);
            resources.ApplyResources(this.flowLayoutPanel19, "flowLayoutPanel19");
            this.flowLayoutPanel19.Name = "flowLayoutPanel19";
            // 
            // checkBoxSupplier
            // 
            resources.ApplyResources(this.checkBoxSupplier, "checkBoxSupplier");
            this.checkBoxSupplier.Name = "checkBoxSupplier";
            this.StateProjectSetButtonTooltip.SetToolTip(this.checkBoxSupplier, resources.GetString("checkBoxSupplier.ToolTip"));
            this.checkBoxSupplier.UseVisualStyleBackColor = true;
            this.checkBoxSupplier.Leave += new System.EventHandler(this.checkBoxSupplier_Leave);
            this.checkBoxSupplier.CheckedChanged += new System.EventHandler(this.checkBoxSupplier_CheckedChanged);
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.labelSupplier);
            this.flowLayoutPanel8.Controls.Add(this.comboBoxEnterprise);
            resources.ApplyResources(this.flowLayoutPanel8, "flowLayoutPanel8");
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            // 
            // labelSupplier
            // 
            resources.ApplyResources(this.labelSupplier, "labelSupplier");
            this.labelSupplier.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "Enterprise", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelSupplier.Name = "labelSupplier";
            this.labelSupplier.Text = global::tracknplan.Properties.Settings.Default.Enterprise;
            // 
            // comboBoxEnterprise
            // 
            resources.ApplyResources(this.comboBoxEnterprise, "comboBoxEnterprise");
            this.comboBoxEnterprise.FormattingEnabled = true;
            this.comboBoxEnterprise.Name = "comboBoxEnterprise";
            this.comboBoxEnterprise.Leave += new System.EventHandler(this.comboBoxSupplier_Leave);
            this.comboBoxEnterprise.Enter += new System.EventHandler(this.comboBoxEnterprise_Enter);
            this.comboBoxEnterprise.TextChanged += new System.EventHandler(this.comboBoxSupplier_TextChanged);
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.Controls.Add(this.labelCurrent);
            this.flowLayoutPanel13.Controls.Add(this.textBoxMarketCurrent);
            resources.ApplyResources(this.flowLayoutPanel13, "flowLayoutPanel13");
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            // 
            // labelCurrent
            // 
            resources.ApplyResources(this.labelCurrent, "labelCurrent");
            this.labelCurrent.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "MarketCurrent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelCurrent.Name = "labelCurrent";
            this.labelCurrent.Text = global::tracknplan.Properties.Settings.Default.MarketCurrent;
            // 
            // textBoxMarketCurrent
            // 
            resources.ApplyResources(this.textBoxMarketCurrent, "textBoxMarketCurrent");
            this.textBoxMarketCurrent.Name = "textBoxMarketCurrent";
            this.textBoxMarketCurrent.TextChanged += new System.EventHandler(this.textBoxMarketCurrent_TextChanged);
            this.textBoxMarketCurrent.Leave += new System.EventHandler(this.textBoxMarketCurrent_Leave);
            this.textBoxMarketCurrent.Enter += new System.EventHandler(this.textBoxMarketCurrent_Enter);
            // 
            // flowLayoutPanel14
            // 
            this.flowLayoutPanel14.Controls.Add(this.labelMini);
            this.flowLayoutPanel14.Controls.Add(this.textBoxMarketMini);
            resources.ApplyResources(this.flowLayoutPanel14, "flowLayoutPanel14");
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            // 
            // labelMini
            // 
            resources.ApplyResources(this.labelMini, "labelMini");
            this.labelMini.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "MarketMini", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelMini.Name = "labelMini";
            this.labelMini.Text = global::tracknplan.Properties.Settings.Default.MarketMini;
            // 
            // textBoxMarketMini
            // 
            resources.ApplyResources(this.textBoxMarketMini, "textBoxMarketMini");
            this.textBoxMarketMini.Name = "textBoxMarketMini";
            this.textBoxMarketMini.TextChanged += new System.EventHandler(this.textBoxMarketMini_TextChanged);
            this.textBoxMarketMini.Leave += new System.EventHandler(this.textBoxMarketMini_Leave);
            this.textBoxMarketMini.Enter += new System.EventHandler(this.textBoxMarketMini_Enter);
            // 
            // flowLayoutPanel15
            // 
            this.flowLayoutPanel15.Controls.Add(this.labelMaxi);
            this.flowLayoutPanel15.Controls.Add(this.textBoxMarketMaxi);
            resources.ApplyResources(this.flowLayoutPanel15, "flowLayoutPanel15");
            this.flowLayoutPanel15.Name = "flowLayoutPanel15";
            // 
            // labelMaxi
            // 
            resources.ApplyResources(this.labelMaxi, "labelMaxi");
            this.labelMaxi.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "MarketMaxi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelMaxi.Name = "labelMaxi";
            this.labelMaxi.Text = global::tracknplan.Properties.Settings.Default.MarketMaxi;
            // 
            // textBoxMarketMaxi
            // 
            resources.ApplyResources(this.textBoxMarketMaxi, "textBoxMarketMaxi");
            this.textBoxMarketMaxi.Name = "textBoxMarketMaxi";
            this.textBoxMarketMaxi.TextChanged += new System.EventHandler(this.textBoxMarketMaxi_TextChanged);
            this.textBoxMarketMaxi.Leave += new System.EventHandler(this.textBoxMarketMaxi_Leave);
            this.textBoxMarketMaxi.Enter += new System.EventHandler(this.textBoxMarketMaxi_Enter);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel4);
            this.tabPage2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "TabProject", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = global::tracknplan.Properties.Settings.Default.TabProject;
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.checkedListBoxProject, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.richTextBoxProject, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel4.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel4.MinimumSize = new System.Drawing.Size(735, 410);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // checkedListBoxProject
            // 
            this.checkedListBoxProject.ContextMenuStrip = this.contextMenuCheckBoxProject;
            resources.ApplyResources(this.checkedListBoxProject, "checkedListBoxProject");
            this.checkedListBoxProject.FormattingEnabled = true;
            this.checkedListBoxProject.Name = "checkedListBoxProject";
            this.checkedListBoxProject.SelectedIndexChanged += new System.EventHandler(this.checkedListBox1_SelectedIndexChanged);
            this.checkedListBoxProject.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
            // 
            // contextMenuCheckBoxProject
            // 
            this.contextMenuCheckBoxProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkBoxProjectContextMenuItemClear,
            this.checkBoxProjectContextMenuItemSelectAll,
            this.exportInCsvToolStripMenuItem,
            this.importFromCsvToolStripMenuItem});
            this.contextMenuCheckBoxProject.Name = "contextMenuStrip2";
            resources.ApplyResources(this.contextMenuCheckBoxProject, "contextMenuCheckBoxProject");
            // 
            // checkBoxProjectContextMenuItemClear
            // 
            resources.ApplyResources(this.checkBoxProjectContextMenuItemClear, "checkBoxProjectContextMenuItemClear");
            this.checkBoxProjectContextMenuItemClear.Image = global::tracknplan.Properties.Resources.icon_deselect;
            this.checkBoxProjectContextMenuItemClear.Name = "checkBoxProjectContextMenuItemClear";
            this.checkBoxProjectContextMenuItemClear.Text = global::tracknplan.Properties.Settings.Default.checkBoxProjectContextMenuItemClear;
            this.checkBoxProjectContextMenuItemClear.Click += new System.EventHandler(this.checkBoxProjectContextMenuItemClear_Click);
            // 
            // checkBoxProjectContextMenuItemSelectAll
            // 
            resources.ApplyResources(this.checkBoxProjectContextMenuItemSelectAll, "checkBoxProjectContextMenuItemSelectAll");
            this.checkBoxProjectContextMenuItemSelectAll.Image = global::tracknplan.Properties.Resources.icon_select;
            this.checkBoxProjectContextMenuItemSelectAll.Name = "checkBoxProjectContextMenuItemSelectAll";
            this.checkBoxProjectContextMenuItemSelectAll.Text = global::tracknplan.Properties.Settings.Default.checkBoxProjectContextMenuItemSelectAll;
            this.checkBoxProjectContextMenuItemSelectAll.Click += new System.EventHandler(this.checkBoxProjectContextMenuItemSelectAll_Click);
            // 
            // exportInCsvToolStripMenuItem
            // 
            resources.ApplyResources(this.exportInCsvToolStripMenuItem, "exportInCsvToolStripMenuItem");
            this.exportInCsvToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_save;
            this.exportInCsvToolStripMenuItem.Name = "exportInCsvToolStripMenuItem";
            this.exportInCsvToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.exportInCsv;
            this.exportInCsvToolStripMenuItem.Click += new System.EventHandler(this.exportInCsvToolStripMenuItem_Click);
            // 
            // importFromCsvToolStripMenuItem
            // 
            this.importFromCsvToolStripMenuItem.Image = global::tracknplan.Properties.Resources.icon_open;
            this.importFromCsvToolStripMenuItem.Name = "importFromCsvToolStripMenuItem";
            resources.ApplyResources(this.importFromCsvToolStripMenuItem, "importFromCsvToolStripMenuItem");
            this.importFromCsvToolStripMenuItem.Text = global::tracknplan.Properties.Settings.Default.importFromCsv;
            this.importFromCsvToolStripMenuItem.Click += new System.EventHandler(this.importFromCsvToolStripMenuItem_Click);
            // 
            // richTextBoxProject
            // 
            this.richTextBoxProject.ContextMenuStrip = this.contextMenuRtfProject;
            resources.ApplyResources(this.richTextBoxProject, "richTextBoxProject");
            this.richTextBoxProject.Name = "richTextBoxProject";
            this.richTextBoxProject.ReadOnly = true;
            this.richTextBoxProject.TextChanged += new System.EventHandler(this.richTextBoxProject_TextChanged);
            // 
            // contextMenuRtfProject
            // 
            this.contextMenuRtfProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rtfSaveProjectContextMenuItem});
            this.contextMenuRtfProject.Name = "contextMenuRtfProject";
            resources.ApplyResources(this.contextMenuRtfProject, "contextMenuRtfProject");
            // 
            // rtfSaveProjectContextMenuItem
            // 
            resources.ApplyResources(this.rtfSaveProjectContextMenuItem, "rtfSaveProjectContextMenuItem");
            this.rtfSaveProjectContextMenuItem.Image = global::tracknplan.Properties.Resources.icon_save;
            this.rtfSaveProjectContextMenuItem.Name = "rtfSaveProjectContextMenuItem";
            this.rtfSaveProjectContextMenuItem.Text = global::tracknplan.Properties.Settings.Default.rtfSaveTooltip;
            this.rtfSaveProjectContextMenuItem.Click += new System.EventHandler(this.rtfSave_Click);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel7, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel11, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel11.Controls.Add(this.monthCalendar3, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.checkBoxMonthCalendar3, 0, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // monthCalendar3
            // 
            resources.ApplyResources(this.monthCalendar3, "monthCalendar3");
            this.monthCalendar3.MaxSelectionCount = 365;
            this.monthCalendar3.Name = "monthCalendar3";
            this.monthCalendar3.ShowToday = false;
            this.monthCalendar3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.monthCalendar3_MouseDown);
            this.monthCalendar3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.monthCalendar3_KeyDown);
            // 
            // checkBoxMonthCalendar3
            // 
            resources.ApplyResources(this.checkBoxMonthCalendar3, "checkBoxMonthCalendar3");
            this.checkBoxMonthCalendar3.Name = "checkBoxMonthCalendar3";
            this.checkBoxMonthCalendar3.UseVisualStyleBackColor = true;
            this.checkBoxMonthCalendar3.CheckedChanged += new System.EventHandler(this.checkBoxMonthCalendar3_CheckedChanged);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ImageList = this.imageList1;
            this.label19.MinimumSize = new System.Drawing.Size(0, 16);
            this.label19.Name = "label19";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel10, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel8, 0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.monthCalendar2, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.checkBoxMonthCalendar2, 0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // monthCalendar2
            // 
            resources.ApplyResources(this.monthCalendar2, "monthCalendar2");
            this.monthCalendar2.MaxSelectionCount = 365;
            this.monthCalendar2.Name = "monthCalendar2";
            this.monthCalendar2.ShowToday = false;
            this.monthCalendar2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.monthCalendar2_MouseDown);
            this.monthCalendar2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.monthCalendar2_KeyDown);
            // 
            // checkBoxMonthCalendar2
            // 
            resources.ApplyResources(this.checkBoxMonthCalendar2, "checkBoxMonthCalendar2");
            this.checkBoxMonthCalendar2.Name = "checkBoxMonthCalendar2";
            this.checkBoxMonthCalendar2.UseVisualStyleBackColor = true;
            this.checkBoxMonthCalendar2.CheckedChanged += new System.EventHandler(this.checkBoxMonthCalendar2_CheckedChanged);
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.StateProjectPreviousButton, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.label18, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.StateProjectNextButton, 2, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // StateProjectPreviousButton
            // 
            resources.ApplyResources(this.StateProjectPreviousButton, "StateProjectPreviousButton");
            this.StateProjectPreviousButton.Image = global::tracknplan.Properties.Resources.icon_previous;
            this.StateProjectPreviousButton.Name = "StateProjectPreviousButton";
            this.StateProjectPreviousButton.Click += new System.EventHandler(this.StateProjectPreviousButton_Click);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ImageList = this.imageList1;
            this.label18.MinimumSize = new System.Drawing.Size(0, 16);
            this.label18.Name = "label18";
            // 
            // StateProjectNextButton
            // 
            resources.ApplyResources(this.StateProjectNextButton, "StateProjectNextButton");
            this.StateProjectNextButton.Image = global::tracknplan.Properties.Resources.icon_next;
            this.StateProjectNextButton.Name = "StateProjectNextButton";
            this.StateProjectNextButton.Click += new System.EventHandler(this.StateProjectNextButton_Click);
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel9, 0, 1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ImageList = this.imageList1;
            this.label17.MinimumSize = new System.Drawing.Size(0, 16);
            this.label17.Name = "label17";
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.monthCalendar1, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.checkBoxMonthCalendar1, 0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // monthCalendar1
            // 
            resources.ApplyResources(this.monthCalendar1, "monthCalendar1");
            this.monthCalendar1.MaxSelectionCount = 365;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.ShowToday = false;
            this.monthCalendar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.monthCalendar1_MouseDown);
            this.monthCalendar1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.monthCalendar1_KeyDown);
            // 
            // checkBoxMonthCalendar1
            // 
            resources.ApplyResources(this.checkBoxMonthCalendar1, "checkBoxMonthCalendar1");
            this.checkBoxMonthCalendar1.Name = "checkBoxMonthCalendar1";
            this.checkBoxMonthCalendar1.UseVisualStyleBackColor = true;
            this.checkBoxMonthCalendar1.CheckedChanged += new System.EventHandler(this.checkBoxMonthCalendar1_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.trackBarProject, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel17, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel18, 0, 1);
            this.tableLayoutPanel2.MaximumSize = new System.Drawing.Size(0, 64);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // trackBarProject
            // 
            resources.ApplyResources(this.trackBarProject, "trackBarProject");
            this.trackBarProject.LargeChange = 7;
            this.trackBarProject.Maximum = 364;
            this.trackBarProject.Name = "trackBarProject";
            this.trackBarProject.TickFrequency = 30;
            this.trackBarProject.Scroll += new System.EventHandler(this.trackBarProject_Scroll);
            // 
            // flowLayoutPanel17
            // 
            resources.ApplyResources(this.flowLayoutPanel17, "flowLayoutPanel17");
            this.flowLayoutPanel17.Controls.Add(this.label15);
            this.flowLayoutPanel17.Controls.Add(this.comboBoxStateProject);
            this.flowLayoutPanel17.Controls.Add(this.StateProjectSetButton);
            this.flowLayoutPanel17.Name = "flowLayoutPanel17";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "State", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label15.Name = "label15";
            this.label15.Text = global::tracknplan.Properties.Settings.Default.State;
            // 
            // comboBoxStateProject
            // 
            this.comboBoxStateProject.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxStateProject.DropDownHeight = 152;
            this.comboBoxStateProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxStateProject, "comboBoxStateProject");
            this.comboBoxStateProject.FormattingEnabled = true;
            this.comboBoxStateProject.ImageList = this.imageList2;
            this.comboBoxStateProject.Name = "comboBoxStateProject";
            this.comboBoxStateProject.EnabledChanged += new System.EventHandler(this.comboBoxStateProject_EnabledChanged);
            this.comboBoxStateProject.SelectedIndexChanged += new System.EventHandler(this.comboBoxStateProject_SelectedIndexChanged);
            // 
            // StateProjectSetButton
            // 
            resources.ApplyResources(this.StateProjectSetButton, "StateProjectSetButton");
            this.StateProjectSetButton.Image = global::tracknplan.Properties.Resources.icon_validate1;
            this.StateProjectSetButton.Name = "StateProjectSetButton";
            this.StateProjectSetButtonTooltip.SetToolTip(this.StateProjectSetButton, resources.GetString("StateProjectSetButton.ToolTip"));
            this.StateProjectSetButton.UseVisualStyleBackColor = true;
            this.StateProjectSetButton.Click += new System.EventHandler(this.StateProjectSetButton_Click);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // flowLayoutPanel18
            // 
            resources.ApplyResources(this.flowLayoutPanel18, "flowLayoutPanel18");
            this.flowLayoutPanel18.Controls.Add(this.checkBoxDateTimePickerProject);
            this.flowLayoutPanel18.Controls.Add(this.dateTimePickerProject);
            this.flowLayoutPanel18.Name = "flowLayoutPanel18";
            // 
            // checkBoxDateTimePickerProject
            // 
            resources.ApplyResources(this.checkBoxDateTimePickerProject, "checkBoxDateTimePickerProject");
            this.checkBoxDateTimePickerProject.Name = "checkBoxDateTimePickerProject";
            this.checkBoxDateTimePickerProject.UseVisualStyleBackColor = true;
            this.checkBoxDateTimePickerProject.Click += new System.EventHandler(this.checkBoxDateTimePickerProject_Click);
            // 
            // dateTimePickerProject
            // 
            resources.ApplyResources(this.dateTimePickerProject, "dateTimePickerProject");
            this.dateTimePickerProject.Name = "dateTimePickerProject";
            this.dateTimePickerProject.ValueChanged += new System.EventHandler(this.dateTimePickerProject_ValueChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.consoleTextBox);
            this.tabPage3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::tracknplan.Properties.Settings.Default, "Console", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = global::tracknplan.Properties.Settings.Default.Console;
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // consoleTextBox
            // 
            this.consoleTextBox.ContextMenuStrip = this.contextMenuConsole;
            resources.ApplyResources(this.consoleTextBox, "consoleTextBox");
            this.consoleTextBox.Name = "consoleTextBox";
            this.consoleTextBox.ReadOnly = true;
            // 
            // contextMenuConsole
            // 
            this.contextMenuConsole.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugLevelComboBox,
            this.toolStripMenuItem1});
            this.contextMenuConsole.Name = "contextMenuConsole";
            resources.ApplyResources(this.contextMenuConsole, "contextMenuConsole");
            // 
            // debugLevelComboBox
            // 
            this.debugLevelComboBox.Name = "debugLevelComboBox";
            resources.ApplyResources(this.debugLevelComboBox, "debugLevelComboBox");
            this.debugLevelComboBox.SelectedIndexChanged += new System.EventHandler(this.debugLevelComboBox_SelectedIndexChanged);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Text = global::tracknplan.Properties.Settings.Default.ContextMenuConsoleSeparator;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.separatorToolStripMenuItem_Click);
            // 
            // fontDialog1
            // 
            this.fontDialog1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontDialog1.ShowColor = true;
            // 
            // backgroundWorkerSaveRtf
            // 
            this.backgroundWorkerSaveRtf.WorkerReportsProgress = true;
            this.backgroundWorkerSaveRtf.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSaveRtf_DoWork);
            this.backgroundWorkerSaveRtf.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSaveRtf_RunWorkerCompleted);
            this.backgroundWorkerSaveRtf.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerSaveRtf_ProgressChanged);
            // 
            // backgroundWorkerExportCSV
            // 
            this.backgroundWorkerExportCSV.WorkerReportsProgress = true;
            this.backgroundWorkerExportCSV.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerExportCSV_DoWork);
            this.backgroundWorkerExportCSV.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerExportCSV_RunWorkerCompleted);
            this.backgroundWorkerExportCSV.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerExportCSV_ProgressChanged);
            // 
            // backgroundWorkerImportCSV
            // 
            this.backgroundWorkerImportCSV.WorkerReportsProgress = true;
            this.backgroundWorkerImportCSV.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerImportCSV_DoWork);
            this.backgroundWorkerImportCSV.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerImportCSV_RunWorkerCompleted);
            this.backgroundWorkerImportCSV.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerImportCSV_ProgressChanged);
            // 
            // backgroundWorkerProjectGenerateRTF
            // 
            this.backgroundWorkerProjectGenerateRTF.WorkerReportsProgress = true;
            this.backgroundWorkerProjectGenerateRTF.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerProjectGenerateRTF_DoWork);
            this.backgroundWorkerProjectGenerateRTF.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerProjectGenerateRTF_RunWorkerCompleted);
            this.backgroundWorkerProjectGenerateRTF.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerProjectGenerateRTF_ProgressChanged);
            // 
            // reportBindingSource
            // 
            this.reportBindingSource.DataSource = typeof(Tracknplan.Report);
            // 
            // openFileDialogImportCSV
            // 
            this.openFileDialogImportCSV.FileName = "*.csv";
            resources.ApplyResources(this.openFileDialogImportCSV, "openFileDialogImportCSV");
            this.openFileDialogImportCSV.InitialDirectory = "c:\\\\";
            this.openFileDialogImportCSV.Title = global::tracknplan.Properties.Settings.Default.OpenFileDialogImportCSVTitle;
            // 
            // openFileDialogAttachments
            // 
            this.openFileDialogAttachments.FileName = "*.*";
            this.openFileDialogAttachments.InitialDirectory = "c:\\\\";
            this.openFileDialogAttachments.Multiselect = true;
            this.openFileDialogAttachments.Title = global::tracknplan.Properties.Settings.Default.AttachFilesToolTip;
            // 
            // openFileDialogZipXml
            // 
            this.openFileDialogZipXml.FileName = "*.*";
            resources.ApplyResources(this.openFileDialogZipXml, "openFileDialogZipXml");
            this.openFileDialogZipXml.InitialDirectory = "c:\\\\";
            this.openFileDialogZipXml.Title = global::tracknplan.Properties.Settings.Default.OpenFileDialogZipXmlTitle;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "zip";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            this.saveFileDialog1.Title = global::tracknplan.Properties.Settings.Default.saveDialogTitle;
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.DefaultExt = "rtf";
            resources.ApplyResources(this.saveFileDialog2, "saveFileDialog2");
            this.saveFileDialog2.Title = global::tracknplan.Properties.Settings.Default.saveDialogTitle;
            // 
            // saveFileDialog3
            // 
            this.saveFileDialog3.DefaultExt = "csv";
            resources.ApplyResources(this.saveFileDialog3, "saveFileDialog3");
            this.saveFileDialog3.Title = global::tracknplan.Properties.Settings.Default.SaveExportCSVTitle;
            // 
            // backgroundWorkerOpenBranch
            // 
            this.backgroundWorkerOpenBranch.WorkerReportsProgress = true;
            this.backgroundWorkerOpenBranch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerOpenBranch_DoWork);
            this.backgroundWorkerOpenBranch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerOpenBranch_RunWorkerCompleted);
            this.backgroundWorkerOpenBranch.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerOpenBranch_ProgressChanged);
            // 
            // Tracknplan
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Tracknplan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Tracknplan_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStripTree.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.contextMenuStripRichTextBox1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel16.ResumeLayout(false);
            this.flowLayoutPanel16.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel12.ResumeLayout(false);
            this.flowLayoutPanel12.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            this.flowLayoutPanel19.ResumeLayout(false);
            this.flowLayoutPanel19.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel13.PerformLayout();
            this.flowLayoutPanel14.ResumeLayout(false);
            this.flowLayoutPanel14.PerformLayout();
            this.flowLayoutPanel15.ResumeLayout(false);
            this.flowLayoutPanel15.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.contextMenuCheckBoxProject.ResumeLayout(false);
            this.contextMenuRtfProject.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarProject)).EndInit();
            this.flowLayoutPanel17.ResumeLayout(false);
            this.flowLayoutPanel17.PerformLayout();
            this.flowLayoutPanel18.ResumeLayout(false);
            this.flowLayoutPanel18.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.contextMenuConsole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
