//------------------------------------------------------------------------------
// The settings of the program; each default below is its value unless tracknplan.exe.config
// (beside the program) gives another one under applicationSettings.
//------------------------------------------------------------------------------

namespace tracknplan.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Alert")]
        public string Alert {
            get {
                return ((string)(this["Alert"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Amount")]
        public string Amount {
            get {
                return ((string)(this["Amount"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Attach files...")]
        public string AttachFiles {
            get {
                return ((string)(this["AttachFiles"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Attach files to the selected element")]
        public string AttachFilesToolTip {
            get {
                return ((string)(this["AttachFilesToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Attachments")]
        public string Attachments {
            get {
                return ((string)(this["Attachments"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Attachments")]
        public string AttachmentsText {
            get {
                return ((string)(this["AttachmentsText"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Clear")]
        public string checkBoxProjectContextMenuItemClear {
            get {
                return ((string)(this["checkBoxProjectContextMenuItemClear"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Select all")]
        public string checkBoxProjectContextMenuItemSelectAll {
            get {
                return ((string)(this["checkBoxProjectContextMenuItemSelectAll"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cleaning the temporary folder: done.")]
        public string CleaningTemporaryDirEnd {
            get {
                return ((string)(this["CleaningTemporaryDirEnd"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cleaning the temporary folder...")]
        public string CleaningTemporaryDirStart {
            get {
                return ((string)(this["CleaningTemporaryDirStart"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Close")]
        public string CloseFileMenuItem {
            get {
                return ((string)(this["CloseFileMenuItem"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Close the project")]
        public string CloseFileMenuItemToolTip {
            get {
                return ((string)(this["CloseFileMenuItemToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red255\\green0\\blue128;")]
        public string ColorStateAnalysing {
            get {
                return ((string)(this["ColorStateAnalysing"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red0\\green160\\blue0;")]
        public string ColorStateExecution {
            get {
                return ((string)(this["ColorStateExecution"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red0\\green0\\blue0;")]
        public string ColorStateFinish {
            get {
                return ((string)(this["ColorStateFinish"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red128\\green128\\blue128;")]
        public string ColorStateOnHold {
            get {
                return ((string)(this["ColorStateOnHold"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red0\\green128\\blue0;")]
        public string ColorStateProposalAnalysed {
            get {
                return ((string)(this["ColorStateProposalAnalysed"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red128\\green0\\blue255;")]
        public string ColorStateRFP {
            get {
                return ((string)(this["ColorStateRFP"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red0\\green128\\blue255;")]
        public string ColorStateSpecReady {
            get {
                return ((string)(this["ColorStateSpecReady"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red255\\green128\\blue0;")]
        public string ColorStateWritingSpec {
            get {
                return ((string)(this["ColorStateWritingSpec"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Console")]
        public string Console {
            get {
                return ((string)(this["Console"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Collapse all")]
        public string ContextMenuCollapseAll {
            get {
                return ((string)(this["ContextMenuCollapseAll"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Collapse the selected element")]
        public string ContextMenuCollapseAllToolTip {
            get {
                return ((string)(this["ContextMenuCollapseAllToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Print a separator")]
        public string ContextMenuConsoleSeparator {
            get {
                return ((string)(this["ContextMenuConsoleSeparator"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Expand all")]
        public string ContextMenuExpandAll {
            get {
                return ((string)(this["ContextMenuExpandAll"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Expand the selected element and all below it")]
        public string ContextMenuExpandAllToolTip {
            get {
                return ((string)(this["ContextMenuExpandAllToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Copy")]
        public string Copy {
            get {
                return ((string)(this["Copy"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Copy")]
        public string CopyToolTip {
            get {
                return ((string)(this["CopyToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CreditCode")]
        public string CreditCode {
            get {
                return ((string)(this["CreditCode"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(";")]
        public string CSVSeparator {
            get {
                return ((string)(this["CSVSeparator"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cut")]
        public string Cut {
            get {
                return ((string)(this["Cut"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cut")]
        public string CutToolTip {
            get {
                return ((string)(this["CutToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int debug {
            get {
                return ((int)(this["debug"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Debug level 0 (none)")]
        public string debugLevel0 {
            get {
                return ((string)(this["debugLevel0"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Debug level 1 (main steps)")]
        public string debugLevel1 {
            get {
                return ((string)(this["debugLevel1"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Debug level 2 (aggregation)")]
        public string debugLevel2 {
            get {
                return ((string)(this["debugLevel2"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Debug level 3 (updates)")]
        public string debugLevel3 {
            get {
                return ((string)(this["debugLevel3"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Debug level 4 (sheets)")]
        public string debugLevel4 {
            get {
                return ((string)(this["debugLevel4"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Debug level 5 (all updates)")]
        public string debugLevel5 {
            get {
                return ((string)(this["debugLevel5"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Debug level 6 (level 6)")]
        public string debugLevel6 {
            get {
                return ((string)(this["debugLevel6"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Debug level 7 (level 7)")]
        public string debugLevel7 {
            get {
                return ((string)(this["debugLevel7"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Debug level 8 (level 8)")]
        public string debugLevel8 {
            get {
                return ((string)(this["debugLevel8"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Debug level 9 (level 9)")]
        public string debugLevel9 {
            get {
                return ((string)(this["debugLevel9"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool defaultEditModeAPT {
            get {
                return ((bool)(this["defaultEditModeAPT"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Microsoft Sans Serif, 8.25pt")]
        public global::System.Drawing.Font DefaultFont {
            get {
                return ((global::System.Drawing.Font)(this["DefaultFont"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Yellow")]
        public global::System.Drawing.Color DefaultFontBackColor {
            get {
                return ((global::System.Drawing.Color)(this["DefaultFontBackColor"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color DefaultFontForeColor {
            get {
                return ((global::System.Drawing.Color)(this["DefaultFontForeColor"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Waiting")]
        public string DefaultState {
            get {
                return ((string)(this["DefaultState"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Delete")]
        public string DelSelectedAttachments {
            get {
                return ((string)(this["DelSelectedAttachments"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Delete the selected attachments")]
        public string DelSelectedAttachmentsToolTip {
            get {
                return ((string)(this["DelSelectedAttachmentsToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Delete the element")]
        public string DelSelectionButton {
            get {
                return ((string)(this["DelSelectionButton"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Domain")]
        public string Domain {
            get {
                return ((string)(this["Domain"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C5")]
        public string doNotInteract {
            get {
                return ((string)(this["doNotInteract"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Edit")]
        public string Edit {
            get {
                return ((string)(this["Edit"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Mode:")]
        public string editModeRtfAptText {
            get {
                return ((string)(this["editModeRtfAptText"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Element")]
        public string ElementDetails {
            get {
                return ((string)(this["ElementDetails"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Engaged")]
        public string Engaged {
            get {
                return ((string)(this["Engaged"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Enterprise")]
        public string Enterprise {
            get {
                return ((string)(this["Enterprise"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Error")]
        public string error {
            get {
                return ((string)(this["error"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The folder of the file was not found:\\n{0}")]
        public string error5 {
            get {
                return ((string)(this["error5"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Access denied to the file:\\n{0}")]
        public string error6 {
            get {
                return ((string)(this["error6"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The path is not supported:\\n{0}")]
        public string error7 {
            get {
                return ((string)(this["error7"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The folder could not be created:\\n{0}\\n{1}")]
        public string error8 {
            get {
                return ((string)(this["error8"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The file could not be merged:\\n{0}\\n{1}")]
        public string error9 {
            get {
                return ((string)(this["error9"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Explore attachments")]
        public string ExploreAttachments {
            get {
                return ((string)(this["ExploreAttachments"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Open the folder of the attachments")]
        public string exploreAttachmentsTooltip {
            get {
                return ((string)(this["exploreAttachmentsTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Export in CSV...")]
        public string exportInCsv {
            get {
                return ((string)(this["exportInCsv"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("File")]
        public string FileMenu {
            get {
                return ((string)(this["FileMenu"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool forceUpdateOnLoadingAndSave {
            get {
                return ((bool)(this["forceUpdateOnLoadingAndSave"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool generateSheets4Level1 {
            get {
                return ((bool)(this["generateSheets4Level1"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool generateSheets4Level2 {
            get {
                return ((bool)(this["generateSheets4Level2"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool generateSheets4Level3 {
            get {
                return ((bool)(this["generateSheets4Level3"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool generateSheets4Level4 {
            get {
                return ((bool)(this["generateSheets4Level4"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool generateSheetsOfMiniReports4Level1 {
            get {
                return ((bool)(this["generateSheetsOfMiniReports4Level1"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool generateSheetsOfMiniReports4Level2 {
            get {
                return ((bool)(this["generateSheetsOfMiniReports4Level2"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool generateSheetsOfMiniReports4Level3 {
            get {
                return ((bool)(this["generateSheetsOfMiniReports4Level3"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool generateSheetsOfMiniReports4Level4 {
            get {
                return ((bool)(this["generateSheetsOfMiniReports4Level4"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool hideUncheckedCalendars {
            get {
                return ((bool)(this["hideUncheckedCalendars"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Import branch...")]
        public string ImportBranch {
            get {
                return ((string)(this["ImportBranch"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Import a project under the selected element")]
        public string ImportBranchTooltip {
            get {
                return ((string)(this["ImportBranchTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Import from CSV...")]
        public string importFromCsv {
            get {
                return ((string)(this["importFromCsv"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int Indent {
            get {
                return ((int)(this["Indent"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en")]
        public string Lang {
            get {
                return ((string)(this["Lang"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Limit")]
        public string Limit {
            get {
                return ((string)(this["Limit"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C17")]
        public string LimitStateAnalysingProposal {
            get {
                return ((string)(this["LimitStateAnalysingProposal"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C19")]
        public string LimitStateExecution {
            get {
                return ((string)(this["LimitStateExecution"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C18")]
        public string LimitStateNotified {
            get {
                return ((string)(this["LimitStateNotified"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C21")]
        public string LimitStateOnHold {
            get {
                return ((string)(this["LimitStateOnHold"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C16")]
        public string LimitStateRequestForProposal {
            get {
                return ((string)(this["LimitStateRequestForProposal"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C15")]
        public string LimitStateSpecComplete {
            get {
                return ((string)(this["LimitStateSpecComplete"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C26")]
        public string LimitStateTerminated {
            get {
                return ((string)(this["LimitStateTerminated"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C0")]
        public string LimitStateWaiting {
            get {
                return ((string)(this["LimitStateWaiting"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C7")]
        public string LimitStateWritingSpec {
            get {
                return ((string)(this["LimitStateWritingSpec"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MarketCurrent")]
        public string MarketCurrent {
            get {
                return ((string)(this["MarketCurrent"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MarketMaxi")]
        public string MarketMaxi {
            get {
                return ((string)(this["MarketMaxi"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MarketMini")]
        public string MarketMini {
            get {
                return ((string)(this["MarketMini"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Max")]
        public string Max {
            get {
                return ((string)(this["Max"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Move down")]
        public string MoveDown {
            get {
                return ((string)(this["MoveDown"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Move the element down")]
        public string MoveDownToolTip {
            get {
                return ((string)(this["MoveDownToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Move up")]
        public string MoveUp {
            get {
                return ((string)(this["MoveUp"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Move the element up")]
        public string MoveUpToolTip {
            get {
                return ((string)(this["MoveUpToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Name")]
        public string Name {
            get {
                return ((string)(this["Name"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("New element")]
        public string newElement {
            get {
                return ((string)(this["newElement"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Add an element after the selected one")]
        public string newElementToolTip {
            get {
                return ((string)(this["newElementToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NextStep")]
        public string NextStep {
            get {
                return ((string)(this["NextStep"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("No")]
        public string No {
            get {
                return ((string)(this["No"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Not applicable")]
        public string NotApplicable {
            get {
                return ((string)(this["NotApplicable"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Open")]
        public string Open {
            get {
                return ((string)(this["Open"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Import from CSV")]
        public string OpenFileDialogImportCSVTitle {
            get {
                return ((string)(this["OpenFileDialogImportCSVTitle"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Open a project")]
        public string OpenFileDialogZipXmlTitle {
            get {
                return ((string)(this["OpenFileDialogZipXmlTitle"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Open...")]
        public string OpenFileMenuItem {
            get {
                return ((string)(this["OpenFileMenuItem"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Open a project (.zip or .xml)")]
        public string OpenFileMenuItemToolTip {
            get {
                return ((string)(this["OpenFileMenuItemToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Open a project")]
        public string OpenToolTip {
            get {
                return ((string)(this["OpenToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Reading the project: done.")]
        public string ParsingEnd {
            get {
                return ((string)(this["ParsingEnd"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Reading the project...")]
        public string ParsingStart {
            get {
                return ((string)(this["ParsingStart"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Paste")]
        public string Paste {
            get {
                return ((string)(this["Paste"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Paste")]
        public string PasteToolTip {
            get {
                return ((string)(this["PasteToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Priority")]
        public string Priority {
            get {
                return ((string)(this["Priority"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Important")]
        public string PriorityImportant {
            get {
                return ((string)(this["PriorityImportant"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public string PriorityNormal {
            get {
                return ((string)(this["PriorityNormal"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Very important")]
        public string PriorityVeryImportant {
            get {
                return ((string)(this["PriorityVeryImportant"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(",")]
        public string ReplaceCSVSeparatorWith {
            get {
                return ((string)(this["ReplaceCSVSeparatorWith"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Responsible")]
        public string Responsible {
            get {
                return ((string)(this["Responsible"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool rtfAcceptDeletedTag {
            get {
                return ((bool)(this["rtfAcceptDeletedTag"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Centre")]
        public string rtfAlignCenterTooltip {
            get {
                return ((string)(this["rtfAlignCenterTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Justify")]
        public string rtfAlignJustifiedTooltip {
            get {
                return ((string)(this["rtfAlignJustifiedTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Align left")]
        public string rtfAlignLeftTooltip {
            get {
                return ((string)(this["rtfAlignLeftTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Align right")]
        public string rtfAlignRightTooltip {
            get {
                return ((string)(this["rtfAlignRightTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Bold")]
        public string rtfBoldTooltip {
            get {
                return ((string)(this["rtfBoldTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Bullet")]
        public string rtfBulletTooltip {
            get {
                return ((string)(this["rtfBulletTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red0\\green0\\blue0;")]
        public string rtfC0 {
            get {
                return ((string)(this["rtfC0"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red0\\green0\\blue255;")]
        public string rtfC1 {
            get {
                return ((string)(this["rtfC1"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red0\\green128\\blue0;")]
        public string rtfC10 {
            get {
                return ((string)(this["rtfC10"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red128\\green0\\blue128;")]
        public string rtfC11 {
            get {
                return ((string)(this["rtfC11"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red128\\green0\\blue0;")]
        public string rtfC12 {
            get {
                return ((string)(this["rtfC12"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red128\\green128\\blue0;")]
        public string rtfC13 {
            get {
                return ((string)(this["rtfC13"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red128\\green128\\blue128;")]
        public string rtfC14 {
            get {
                return ((string)(this["rtfC14"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red192\\green192\\blue192;")]
        public string rtfC15 {
            get {
                return ((string)(this["rtfC15"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red255\\green128\\blue0;")]
        public string rtfC16 {
            get {
                return ((string)(this["rtfC16"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red0\\green255\\blue255;")]
        public string rtfC2 {
            get {
                return ((string)(this["rtfC2"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red0\\green255\\blue0;")]
        public string rtfC3 {
            get {
                return ((string)(this["rtfC3"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red255\\green0\\blue255;")]
        public string rtfC4 {
            get {
                return ((string)(this["rtfC4"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red255\\green0\\blue0;")]
        public string rtfC5 {
            get {
                return ((string)(this["rtfC5"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red255\\green255\\blue0;")]
        public string rtfC6 {
            get {
                return ((string)(this["rtfC6"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red255\\green255\\blue255;")]
        public string rtfC7 {
            get {
                return ((string)(this["rtfC7"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red0\\green0\\blue128;")]
        public string rtfC8 {
            get {
                return ((string)(this["rtfC8"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\red0\\green128\\blue128;")]
        public string rtfC9 {
            get {
                return ((string)(this["rtfC9"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Smaller font")]
        public string rtfDecreaseFontTooltip {
            get {
                return ((string)(this["rtfDecreaseFontTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Microsoft Sans Serif")]
        public string rtfF0 {
            get {
                return ((string)(this["rtfF0"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Arial")]
        public string rtfF1 {
            get {
                return ((string)(this["rtfF1"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Times New Roman")]
        public string rtfF2 {
            get {
                return ((string)(this["rtfF2"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Courier New")]
        public string rtfF3 {
            get {
                return ((string)(this["rtfF3"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Symbol")]
        public string rtfF4 {
            get {
                return ((string)(this["rtfF4"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Wingdings")]
        public string rtfF5 {
            get {
                return ((string)(this["rtfF5"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tahoma")]
        public string rtfF6 {
            get {
                return ((string)(this["rtfF6"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Verdana")]
        public string rtfF7 {
            get {
                return ((string)(this["rtfF7"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Georgia")]
        public string rtfF8 {
            get {
                return ((string)(this["rtfF8"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Calibri")]
        public string rtfF9 {
            get {
                return ((string)(this["rtfF9"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Background colour")]
        public string rtfFontBackColorTooltip {
            get {
                return ((string)(this["rtfFontBackColorTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Font")]
        public string rtfFontTooltip {
            get {
                return ((string)(this["rtfFontTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Hyperlinks")]
        public string rtfHyperlinkButtonText {
            get {
                return ((string)(this["rtfHyperlinkButtonText"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Larger font")]
        public string rtfIncreaseFontTooltip {
            get {
                return ((string)(this["rtfIncreaseFontTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int rtfIndent {
            get {
                return ((int)(this["rtfIndent"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Italic")]
        public string rtfItalicTooltip {
            get {
                return ((string)(this["rtfItalicTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Format:")]
        public string rtfLabelEdit {
            get {
                return ((string)(this["rtfLabelEdit"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Decrease indent")]
        public string rtfLeftTooltip {
            get {
                return ((string)(this["rtfLeftTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Increase indent")]
        public string rtfRightTooltip {
            get {
                return ((string)(this["rtfRightTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save as RTF...")]
        public string rtfSaveTooltip {
            get {
                return ((string)(this["rtfSaveTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Underline")]
        public string rtfUnderscoreTooltip {
            get {
                return ((string)(this["rtfUnderscoreTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save as...")]
        public string saveAs {
            get {
                return ((string)(this["saveAs"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save the project under another name")]
        public string saveAsToolTip {
            get {
                return ((string)(this["saveAsToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save the project")]
        public string saveDialogTitle {
            get {
                return ((string)(this["saveDialogTitle"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Export to CSV")]
        public string SaveExportCSVTitle {
            get {
                return ((string)(this["SaveExportCSVTitle"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save")]
        public string SaveFileMenuItem {
            get {
                return ((string)(this["SaveFileMenuItem"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save the project")]
        public string SaveFileMenuItemToolTip {
            get {
                return ((string)(this["SaveFileMenuItemToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save the project")]
        public string SaveToolTip {
            get {
                return ((string)(this["SaveToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save")]
        public string SaveWork {
            get {
                return ((string)(this["SaveWork"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Selected")]
        public string Selected {
            get {
                return ((string)(this["Selected"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Select node")]
        public string SelectNode {
            get {
                return ((string)(this["SelectNode"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Limit the selection to the elements ticked in the project list")]
        public string SelectNodeTooltip {
            get {
                return ((string)(this["SelectNodeTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Send mail...")]
        public string SendMail {
            get {
                return ((string)(this["SendMail"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Send the element and its attachments by mail")]
        public string SendMailTooltip {
            get {
                return ((string)(this["SendMailTooltip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Shift left")]
        public string ShiftLeft {
            get {
                return ((string)(this["ShiftLeft"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Move the element up one level")]
        public string ShiftLeftToolTip {
            get {
                return ((string)(this["ShiftLeftToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Shift right")]
        public string ShiftRight {
            get {
                return ((string)(this["ShiftRight"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Make the element a child of the one before it")]
        public string ShiftRightToolTip {
            get {
                return ((string)(this["ShiftRightToolTip"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowAttributes {
            get {
                return ((bool)(this["ShowAttributes"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("State")]
        public string State {
            get {
                return ((string)(this["State"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Analysing proposals")]
        public string StateAnalysingProposal {
            get {
                return ((string)(this["StateAnalysingProposal"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Execution")]
        public string StateExecution {
            get {
                return ((string)(this["StateExecution"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Notified")]
        public string StateNotified {
            get {
                return ((string)(this["StateNotified"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("On hold")]
        public string StateOnHold {
            get {
                return ((string)(this["StateOnHold"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Request for proposal")]
        public string StateRequestForProposal {
            get {
                return ((string)(this["StateRequestForProposal"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Specifications complete")]
        public string StateSpecComplete {
            get {
                return ((string)(this["StateSpecComplete"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Terminated")]
        public string StateTerminated {
            get {
                return ((string)(this["StateTerminated"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Waiting")]
        public string StateWaiting {
            get {
                return ((string)(this["StateWaiting"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Writing specifications")]
        public string StateWritingSpec {
            get {
                return ((string)(this["StateWritingSpec"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Consolidating the values: done.")]
        public string StatusCalculatingEnd {
            get {
                return ((string)(this["StatusCalculatingEnd"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Consolidating the values...")]
        public string StatusCalculatingStart {
            get {
                return ((string)(this["StatusCalculatingStart"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Copying the project: done.")]
        public string StatusCopyEnd {
            get {
                return ((string)(this["StatusCopyEnd"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Copying from the temporary folder: done.")]
        public string StatusCopyFromEnd {
            get {
                return ((string)(this["StatusCopyFromEnd"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Copying from the temporary folder...")]
        public string StatusCopyFromStart {
            get {
                return ((string)(this["StatusCopyFromStart"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Copying the project...")]
        public string StatusCopyStart {
            get {
                return ((string)(this["StatusCopyStart"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Copying into the temporary folder: done.")]
        public string StatusCopyToEnd {
            get {
                return ((string)(this["StatusCopyToEnd"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Copying into the temporary folder...")]
        public string StatusCopyToStart {
            get {
                return ((string)(this["StatusCopyToStart"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Exporting to CSV: done.")]
        public string StatusExportCSVEnd {
            get {
                return ((string)(this["StatusExportCSVEnd"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Exporting to CSV...")]
        public string StatusExportCSVStart {
            get {
                return ((string)(this["StatusExportCSVStart"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Writing the XML files: done.")]
        public string StatusGeneratingXMLEnd {
            get {
                return ((string)(this["StatusGeneratingXMLEnd"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Writing the XML files...")]
        public string StatusGeneratingXMLStart {
            get {
                return ((string)(this["StatusGeneratingXMLStart"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Importing from CSV...")]
        public string StatusImportCSVStart {
            get {
                return ((string)(this["StatusImportCSVStart"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Project saved.")]
        public string StatusSaveEnd {
            get {
                return ((string)(this["StatusSaveEnd"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Saving the RTF file: done.")]
        public string StatusSaveRtfEnd {
            get {
                return ((string)(this["StatusSaveRtfEnd"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Saving the RTF file...")]
        public string StatusSaveRtfStart {
            get {
                return ((string)(this["StatusSaveRtfStart"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Zipping the project: done.")]
        public string StatusZippingEnd {
            get {
                return ((string)(this["StatusZippingEnd"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Zipping the project...")]
        public string StatusZippingStart {
            get {
                return ((string)(this["StatusZippingStart"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Rich text")]
        public string tabPageRichText {
            get {
                return ((string)(this["tabPageRichText"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Text")]
        public string tabPageText {
            get {
                return ((string)(this["tabPageText"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Project")]
        public string TabProject {
            get {
                return ((string)(this["TabProject"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/tmp/tracknplan")]
        public string TempDirectory {
            get {
                return ((string)(this["TempDirectory"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tools")]
        public string ToolsMenuItemText {
            get {
                return ((string)(this["ToolsMenuItemText"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Type")]
        public string Type {
            get {
                return ((string)(this["Type"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Operation")]
        public string TypeOperation {
            get {
                return ((string)(this["TypeOperation"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Organization")]
        public string TypeOrganization {
            get {
                return ((string)(this["TypeOrganization"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Unzipping the project: done.")]
        public string UnzippingEnd {
            get {
                return ((string)(this["UnzippingEnd"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Unzipping the project...")]
        public string UnzippingStart {
            get {
                return ((string)(this["UnzippingStart"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Yes")]
        public string Yes {
            get {
                return ((string)(this["Yes"]));
            }
        }
    }
}
