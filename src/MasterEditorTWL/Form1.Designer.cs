using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MasterEditorTWL
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Windows Form デザイナにて自動生成されたメソッド
        /// </summary>
        private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tboxFile = new System.Windows.Forms.TextBox();
			this.gboxSrl = new System.Windows.Forms.GroupBox();
			this.tboxRemasterVer = new System.Windows.Forms.TextBox();
			this.tboxRomSize = new System.Windows.Forms.TextBox();
			this.tboxPlatform = new System.Windows.Forms.TextBox();
			this.labPlatform = new System.Windows.Forms.Label();
			this.tboxRomLatency = new System.Windows.Forms.TextBox();
			this.labRomSize = new System.Windows.Forms.Label();
			this.labRomType = new System.Windows.Forms.Label();
			this.tboxMakerCode = new System.Windows.Forms.TextBox();
			this.cboxRemasterVerE = new System.Windows.Forms.CheckBox();
			this.labMakerCode = new System.Windows.Forms.Label();
			this.labGameCode = new System.Windows.Forms.Label();
			this.tboxGameCode = new System.Windows.Forms.TextBox();
			this.labTitleName = new System.Windows.Forms.Label();
			this.labRemasterVer = new System.Windows.Forms.Label();
			this.tboxTitleName = new System.Windows.Forms.TextBox();
			this.labBackup = new System.Windows.Forms.Label();
			this.combBackup = new System.Windows.Forms.ComboBox();
			this.tboxBackupOther = new System.Windows.Forms.TextBox();
			this.gboxCRC = new System.Windows.Forms.GroupBox();
			this.labRomCRC = new System.Windows.Forms.Label();
			this.labHeaderCRC = new System.Windows.Forms.Label();
			this.tboxHeaderCRC = new System.Windows.Forms.TextBox();
			this.tboxWholeCRC = new System.Windows.Forms.TextBox();
			this.labCaption = new System.Windows.Forms.Label();
			this.tboxCaption = new System.Windows.Forms.TextBox();
			this.labOFLC = new System.Windows.Forms.Label();
			this.labPEGI_BBFC = new System.Windows.Forms.Label();
			this.labPEGI_PRT = new System.Windows.Forms.Label();
			this.labPEGI = new System.Windows.Forms.Label();
			this.labUSK = new System.Windows.Forms.Label();
			this.labESRB = new System.Windows.Forms.Label();
			this.labCERO = new System.Windows.Forms.Label();
			this.combOFLC = new System.Windows.Forms.ComboBox();
			this.combPEGI_BBFC = new System.Windows.Forms.ComboBox();
			this.combPEGI_PRT = new System.Windows.Forms.ComboBox();
			this.combPEGI = new System.Windows.Forms.ComboBox();
			this.combUSK = new System.Windows.Forms.ComboBox();
			this.combESRB = new System.Windows.Forms.ComboBox();
			this.combCERO = new System.Windows.Forms.ComboBox();
			this.labParentalRating = new System.Windows.Forms.Label();
			this.labRegion = new System.Windows.Forms.Label();
			this.cboxIsEULA = new System.Windows.Forms.CheckBox();
			this.combRegion = new System.Windows.Forms.ComboBox();
			this.cboxIsInputPerson2 = new System.Windows.Forms.CheckBox();
			this.gboxPerson2 = new System.Windows.Forms.GroupBox();
			this.labArbit4 = new System.Windows.Forms.Label();
			this.labArbit3 = new System.Windows.Forms.Label();
			this.labNTSC2Sur = new System.Windows.Forms.Label();
			this.tboxNTSC2 = new System.Windows.Forms.TextBox();
			this.labFax2 = new System.Windows.Forms.Label();
			this.labNTSC2Pre = new System.Windows.Forms.Label();
			this.tboxFax2 = new System.Windows.Forms.TextBox();
			this.tboxMail2 = new System.Windows.Forms.TextBox();
			this.tboxTel2 = new System.Windows.Forms.TextBox();
			this.tboxFurigana2 = new System.Windows.Forms.TextBox();
			this.tboxPerson2 = new System.Windows.Forms.TextBox();
			this.tboxDepart2 = new System.Windows.Forms.TextBox();
			this.labDepart2 = new System.Windows.Forms.Label();
			this.tboxCompany2 = new System.Windows.Forms.TextBox();
			this.labMail2 = new System.Windows.Forms.Label();
			this.labTel2 = new System.Windows.Forms.Label();
			this.labFurigana2 = new System.Windows.Forms.Label();
			this.labPerson2 = new System.Windows.Forms.Label();
			this.labCompany2 = new System.Windows.Forms.Label();
			this.gboxPerson1 = new System.Windows.Forms.GroupBox();
			this.labArbit2 = new System.Windows.Forms.Label();
			this.labArbit1 = new System.Windows.Forms.Label();
			this.labNTSC1Sur = new System.Windows.Forms.Label();
			this.labFax1 = new System.Windows.Forms.Label();
			this.labNTSC1Pre = new System.Windows.Forms.Label();
			this.tboxNTSC1 = new System.Windows.Forms.TextBox();
			this.tboxFax1 = new System.Windows.Forms.TextBox();
			this.tboxMail1 = new System.Windows.Forms.TextBox();
			this.tboxTel1 = new System.Windows.Forms.TextBox();
			this.tboxFurigana1 = new System.Windows.Forms.TextBox();
			this.tboxPerson1 = new System.Windows.Forms.TextBox();
			this.tboxDepart1 = new System.Windows.Forms.TextBox();
			this.labDepart1 = new System.Windows.Forms.Label();
			this.tboxCompany1 = new System.Windows.Forms.TextBox();
			this.labMail1 = new System.Windows.Forms.Label();
			this.labTel1 = new System.Windows.Forms.Label();
			this.labFurigana1 = new System.Windows.Forms.Label();
			this.labPerson1 = new System.Windows.Forms.Label();
			this.labCompany1 = new System.Windows.Forms.Label();
			this.tboxProductCode2 = new System.Windows.Forms.TextBox();
			this.tboxProductCode1 = new System.Windows.Forms.TextBox();
			this.tboxProductName = new System.Windows.Forms.TextBox();
			this.labProductCode2 = new System.Windows.Forms.Label();
			this.labProductCode1 = new System.Windows.Forms.Label();
			this.dateSubmit = new System.Windows.Forms.DateTimePicker();
			this.dateRelease = new System.Windows.Forms.DateTimePicker();
			this.gboxUsage = new System.Windows.Forms.GroupBox();
			this.tboxUsageOther = new System.Windows.Forms.TextBox();
			this.rUsageOther = new System.Windows.Forms.RadioButton();
			this.rUsageDst = new System.Windows.Forms.RadioButton();
			this.rUsageSample = new System.Windows.Forms.RadioButton();
			this.rUsageSale = new System.Windows.Forms.RadioButton();
			this.gboxSubmitWay = new System.Windows.Forms.GroupBox();
			this.rSubmitHand = new System.Windows.Forms.RadioButton();
			this.rSubmitPost = new System.Windows.Forms.RadioButton();
			this.labSubmiteDate = new System.Windows.Forms.Label();
			this.labReleaseDate = new System.Windows.Forms.Label();
			this.labProductCode = new System.Windows.Forms.Label();
			this.labProductName = new System.Windows.Forms.Label();
			this.labCapSubmitVer = new System.Windows.Forms.Label();
			this.numSubmitVersion = new System.Windows.Forms.NumericUpDown();
			this.labSubmitVer = new System.Windows.Forms.Label();
			this.labMultiForeign1 = new System.Windows.Forms.Label();
			this.tboxProductCode2Foreign3 = new System.Windows.Forms.TextBox();
			this.tboxProductCode2Foreign2 = new System.Windows.Forms.TextBox();
			this.labProductCode2Foreign = new System.Windows.Forms.Label();
			this.cboxReleaseForeign = new System.Windows.Forms.CheckBox();
			this.labProductNameForeign = new System.Windows.Forms.Label();
			this.tboxProductNameForeign = new System.Windows.Forms.TextBox();
			this.labProductCode1Foreign = new System.Windows.Forms.Label();
			this.tboxProductCode1Foreign = new System.Windows.Forms.TextBox();
			this.labProductCodeForeign = new System.Windows.Forms.Label();
			this.tboxProductCode2Foreign1 = new System.Windows.Forms.TextBox();
			this.gboxShared2Size = new System.Windows.Forms.GroupBox();
			this.labShared2Size5 = new System.Windows.Forms.Label();
			this.labShared2Size4 = new System.Windows.Forms.Label();
			this.labShared2Size3 = new System.Windows.Forms.Label();
			this.labShared2Size2 = new System.Windows.Forms.Label();
			this.labShared2Size1 = new System.Windows.Forms.Label();
			this.labShared2Size0 = new System.Windows.Forms.Label();
			this.tboxShared2Size5 = new System.Windows.Forms.TextBox();
			this.tboxShared2Size4 = new System.Windows.Forms.TextBox();
			this.tboxShared2Size3 = new System.Windows.Forms.TextBox();
			this.tboxShared2Size2 = new System.Windows.Forms.TextBox();
			this.tboxShared2Size1 = new System.Windows.Forms.TextBox();
			this.tboxShared2Size0 = new System.Windows.Forms.TextBox();
			this.cboxIsShared2 = new System.Windows.Forms.CheckBox();
			this.labLib = new System.Windows.Forms.Label();
			this.tboxSDK = new System.Windows.Forms.TextBox();
			this.labSDK = new System.Windows.Forms.Label();
			this.gboxTWLExInfo = new System.Windows.Forms.GroupBox();
			this.labByte1 = new System.Windows.Forms.Label();
			this.labHex4 = new System.Windows.Forms.Label();
			this.labHex3 = new System.Windows.Forms.Label();
			this.tboxIsCodec = new System.Windows.Forms.TextBox();
			this.labIsCodec = new System.Windows.Forms.Label();
			this.labNormalRomOffset = new System.Windows.Forms.Label();
			this.tboxNormalRomOffset = new System.Windows.Forms.TextBox();
			this.labKeyTableRomOffset = new System.Windows.Forms.Label();
			this.tboxPrivateSize = new System.Windows.Forms.TextBox();
			this.labPrivateSize = new System.Windows.Forms.Label();
			this.tboxKeyTableRomOffset = new System.Windows.Forms.TextBox();
			this.labPublicSize = new System.Windows.Forms.Label();
			this.tboxPublicSize = new System.Windows.Forms.TextBox();
			this.cboxIsSubBanner = new System.Windows.Forms.CheckBox();
			this.cboxIsWL = new System.Windows.Forms.CheckBox();
			this.cboxIsNormalJump = new System.Windows.Forms.CheckBox();
			this.cboxIsTmpJump = new System.Windows.Forms.CheckBox();
			this.gboxAccess = new System.Windows.Forms.GroupBox();
			this.labAccessOther = new System.Windows.Forms.Label();
			this.tboxAccessOther = new System.Windows.Forms.TextBox();
			this.tboxIsGameCardOn = new System.Windows.Forms.TextBox();
			this.labIsGameCardOn = new System.Windows.Forms.Label();
			this.cboxIsNAND = new System.Windows.Forms.CheckBox();
			this.cboxIsSD = new System.Windows.Forms.CheckBox();
			this.gboxTitleID = new System.Windows.Forms.GroupBox();
			this.labAppType = new System.Windows.Forms.Label();
			this.labMedia = new System.Windows.Forms.Label();
			this.tboxAppType = new System.Windows.Forms.TextBox();
			this.tboxMedia = new System.Windows.Forms.TextBox();
			this.labHex2 = new System.Windows.Forms.Label();
			this.tboxTitleIDLo = new System.Windows.Forms.TextBox();
			this.labTitleIDLo = new System.Windows.Forms.Label();
			this.labTitleIDHi = new System.Windows.Forms.Label();
			this.tboxTitleIDHi = new System.Windows.Forms.TextBox();
			this.tboxAppTypeOther = new System.Windows.Forms.TextBox();
			this.labAppTypeOther = new System.Windows.Forms.Label();
			this.labCaptionEx = new System.Windows.Forms.Label();
			this.tboxCaptionEx = new System.Windows.Forms.TextBox();
			this.gboxProd = new System.Windows.Forms.GroupBox();
			this.menuStripAbove = new System.Windows.Forms.MenuStrip();
			this.stripFile = new System.Windows.Forms.ToolStripMenuItem();
			this.stripItemOpenRom = new System.Windows.Forms.ToolStripMenuItem();
			this.stripItemSepFile1 = new System.Windows.Forms.ToolStripSeparator();
			this.stripItemSaveTemp = new System.Windows.Forms.ToolStripMenuItem();
			this.stripItemLoadTemp = new System.Windows.Forms.ToolStripMenuItem();
			this.stripMaster = new System.Windows.Forms.ToolStripMenuItem();
			this.stripItemSheet = new System.Windows.Forms.ToolStripMenuItem();
			this.stripItemSepMaster1 = new System.Windows.Forms.ToolStripSeparator();
			this.stripItemMasterRom = new System.Windows.Forms.ToolStripMenuItem();
			this.stripItemMiddlewareXml = new System.Windows.Forms.ToolStripMenuItem();
			this.stripItemMiddlewareHtml = new System.Windows.Forms.ToolStripMenuItem();
			this.stripLang = new System.Windows.Forms.ToolStripMenuItem();
			this.stripItemEnglish = new System.Windows.Forms.ToolStripMenuItem();
			this.stripItemJapanese = new System.Windows.Forms.ToolStripMenuItem();
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tabRomInfo = new System.Windows.Forms.TabPage();
			this.gridLibrary = new System.Windows.Forms.DataGridView();
			this.colLibPublisher = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLibName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tboxGuideRomInfo = new System.Windows.Forms.TextBox();
			this.tabTWLInfo = new System.Windows.Forms.TabPage();
			this.tboxGuideTWLInfo = new System.Windows.Forms.TextBox();
			this.gboxExFlags = new System.Windows.Forms.GroupBox();
			this.tabRomEditInfo = new System.Windows.Forms.TabPage();
			this.gboxOtherSpec = new System.Windows.Forms.GroupBox();
			this.cboxIsUGC = new System.Windows.Forms.CheckBox();
			this.cboxIsPhotoEx = new System.Windows.Forms.CheckBox();
			this.butSetBack = new System.Windows.Forms.Button();
			this.tboxGuideRomEditInfo = new System.Windows.Forms.TextBox();
			this.gboxParental = new System.Windows.Forms.GroupBox();
			this.gboxIcon = new System.Windows.Forms.GroupBox();
			this.rIsNoIcon = new System.Windows.Forms.RadioButton();
			this.rIsWiFiIcon = new System.Windows.Forms.RadioButton();
			this.rIsWirelessIcon = new System.Windows.Forms.RadioButton();
			this.gboxEULA = new System.Windows.Forms.GroupBox();
			this.tabSubmitInfo = new System.Windows.Forms.TabPage();
			this.labProductNameLimit = new System.Windows.Forms.Label();
			this.tboxGuideSubmitInfo = new System.Windows.Forms.TextBox();
			this.gboxForeign = new System.Windows.Forms.GroupBox();
			this.labProductNameLimitForeign = new System.Windows.Forms.Label();
			this.labMultiForeign2 = new System.Windows.Forms.Label();
			this.tabCompanyInfo = new System.Windows.Forms.TabPage();
			this.tboxGuideCompanyInfo = new System.Windows.Forms.TextBox();
			this.tabErrorInfo = new System.Windows.Forms.TabPage();
			this.tboxGuideErrorInfo = new System.Windows.Forms.TextBox();
			this.gboxErrorTiming = new System.Windows.Forms.GroupBox();
			this.rErrorCurrent = new System.Windows.Forms.RadioButton();
			this.rErrorReading = new System.Windows.Forms.RadioButton();
			this.labWarn = new System.Windows.Forms.Label();
			this.labError = new System.Windows.Forms.Label();
			this.gridWarn = new System.Windows.Forms.DataGridView();
			this.colWarnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colWarnBegin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colWarnEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colWarnCause = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gridError = new System.Windows.Forms.DataGridView();
			this.colErrorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colErrorBegin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colErrorEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colErrorCause = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.labFile = new System.Windows.Forms.Label();
			this.labAssemblyVersion = new System.Windows.Forms.Label();
			this.gboxSrl.SuspendLayout();
			this.gboxCRC.SuspendLayout();
			this.gboxPerson2.SuspendLayout();
			this.gboxPerson1.SuspendLayout();
			this.gboxUsage.SuspendLayout();
			this.gboxSubmitWay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSubmitVersion)).BeginInit();
			this.gboxShared2Size.SuspendLayout();
			this.gboxTWLExInfo.SuspendLayout();
			this.gboxAccess.SuspendLayout();
			this.gboxTitleID.SuspendLayout();
			this.gboxProd.SuspendLayout();
			this.menuStripAbove.SuspendLayout();
			this.tabMain.SuspendLayout();
			this.tabRomInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridLibrary)).BeginInit();
			this.tabTWLInfo.SuspendLayout();
			this.gboxExFlags.SuspendLayout();
			this.tabRomEditInfo.SuspendLayout();
			this.gboxOtherSpec.SuspendLayout();
			this.gboxParental.SuspendLayout();
			this.gboxIcon.SuspendLayout();
			this.gboxEULA.SuspendLayout();
			this.tabSubmitInfo.SuspendLayout();
			this.gboxForeign.SuspendLayout();
			this.tabCompanyInfo.SuspendLayout();
			this.tabErrorInfo.SuspendLayout();
			this.gboxErrorTiming.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridWarn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridError)).BeginInit();
			this.SuspendLayout();
			// 
			// tboxFile
			// 
			this.tboxFile.AllowDrop = true;
			this.tboxFile.Location = new System.Drawing.Point(120, 50);
			this.tboxFile.Name = "tboxFile";
			this.tboxFile.ReadOnly = true;
			this.tboxFile.Size = new System.Drawing.Size(607, 19);
			this.tboxFile.TabIndex = 0;
			this.tboxFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.tboxFile_DragDrop);
			this.tboxFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.tboxFile_DragEnter);
			// 
			// gboxSrl
			// 
			this.gboxSrl.Controls.Add(this.tboxRemasterVer);
			this.gboxSrl.Controls.Add(this.tboxRomSize);
			this.gboxSrl.Controls.Add(this.tboxPlatform);
			this.gboxSrl.Controls.Add(this.labPlatform);
			this.gboxSrl.Controls.Add(this.tboxRomLatency);
			this.gboxSrl.Controls.Add(this.labRomSize);
			this.gboxSrl.Controls.Add(this.labRomType);
			this.gboxSrl.Controls.Add(this.tboxMakerCode);
			this.gboxSrl.Controls.Add(this.cboxRemasterVerE);
			this.gboxSrl.Controls.Add(this.labMakerCode);
			this.gboxSrl.Controls.Add(this.labGameCode);
			this.gboxSrl.Controls.Add(this.tboxGameCode);
			this.gboxSrl.Controls.Add(this.labTitleName);
			this.gboxSrl.Controls.Add(this.labRemasterVer);
			this.gboxSrl.Controls.Add(this.tboxTitleName);
			this.gboxSrl.Location = new System.Drawing.Point(26, 52);
			this.gboxSrl.Name = "gboxSrl";
			this.gboxSrl.Size = new System.Drawing.Size(285, 227);
			this.gboxSrl.TabIndex = 3;
			this.gboxSrl.TabStop = false;
			this.gboxSrl.Text = "ROMデータ情報";
			// 
			// tboxRemasterVer
			// 
			this.tboxRemasterVer.Location = new System.Drawing.Point(109, 190);
			this.tboxRemasterVer.Name = "tboxRemasterVer";
			this.tboxRemasterVer.ReadOnly = true;
			this.tboxRemasterVer.Size = new System.Drawing.Size(42, 19);
			this.tboxRemasterVer.TabIndex = 7;
			// 
			// tboxRomSize
			// 
			this.tboxRomSize.Location = new System.Drawing.Point(109, 162);
			this.tboxRomSize.Name = "tboxRomSize";
			this.tboxRomSize.ReadOnly = true;
			this.tboxRomSize.Size = new System.Drawing.Size(100, 19);
			this.tboxRomSize.TabIndex = 15;
			// 
			// tboxPlatform
			// 
			this.tboxPlatform.Location = new System.Drawing.Point(109, 106);
			this.tboxPlatform.Name = "tboxPlatform";
			this.tboxPlatform.ReadOnly = true;
			this.tboxPlatform.Size = new System.Drawing.Size(100, 19);
			this.tboxPlatform.TabIndex = 14;
			// 
			// labPlatform
			// 
			this.labPlatform.AutoSize = true;
			this.labPlatform.Location = new System.Drawing.Point(22, 109);
			this.labPlatform.Name = "labPlatform";
			this.labPlatform.Size = new System.Drawing.Size(73, 12);
			this.labPlatform.TabIndex = 13;
			this.labPlatform.Text = "プラットフォーム";
			// 
			// tboxRomLatency
			// 
			this.tboxRomLatency.Location = new System.Drawing.Point(109, 134);
			this.tboxRomLatency.Name = "tboxRomLatency";
			this.tboxRomLatency.ReadOnly = true;
			this.tboxRomLatency.Size = new System.Drawing.Size(100, 19);
			this.tboxRomLatency.TabIndex = 11;
			// 
			// labRomSize
			// 
			this.labRomSize.AutoSize = true;
			this.labRomSize.Location = new System.Drawing.Point(22, 165);
			this.labRomSize.Name = "labRomSize";
			this.labRomSize.Size = new System.Drawing.Size(54, 12);
			this.labRomSize.TabIndex = 9;
			this.labRomSize.Text = "ROM容量";
			// 
			// labRomType
			// 
			this.labRomType.AutoSize = true;
			this.labRomType.Location = new System.Drawing.Point(22, 137);
			this.labRomType.Name = "labRomType";
			this.labRomType.Size = new System.Drawing.Size(80, 12);
			this.labRomType.TabIndex = 7;
			this.labRomType.Text = "ROMタイプ設定";
			// 
			// tboxMakerCode
			// 
			this.tboxMakerCode.Location = new System.Drawing.Point(109, 78);
			this.tboxMakerCode.MaxLength = 2;
			this.tboxMakerCode.Name = "tboxMakerCode";
			this.tboxMakerCode.ReadOnly = true;
			this.tboxMakerCode.Size = new System.Drawing.Size(100, 19);
			this.tboxMakerCode.TabIndex = 2;
			// 
			// cboxRemasterVerE
			// 
			this.cboxRemasterVerE.AutoSize = true;
			this.cboxRemasterVerE.Enabled = false;
			this.cboxRemasterVerE.Location = new System.Drawing.Point(157, 192);
			this.cboxRemasterVerE.Name = "cboxRemasterVerE";
			this.cboxRemasterVerE.Size = new System.Drawing.Size(75, 16);
			this.cboxRemasterVerE.TabIndex = 8;
			this.cboxRemasterVerE.Text = "E(事前版)";
			this.cboxRemasterVerE.UseVisualStyleBackColor = true;
			this.cboxRemasterVerE.CheckedChanged += new System.EventHandler(this.cboxRemasterVerE_CheckedChanged);
			// 
			// labMakerCode
			// 
			this.labMakerCode.AutoSize = true;
			this.labMakerCode.Location = new System.Drawing.Point(22, 81);
			this.labMakerCode.Name = "labMakerCode";
			this.labMakerCode.Size = new System.Drawing.Size(59, 12);
			this.labMakerCode.TabIndex = 4;
			this.labMakerCode.Text = "メーカコード";
			// 
			// labGameCode
			// 
			this.labGameCode.AutoSize = true;
			this.labGameCode.Location = new System.Drawing.Point(22, 53);
			this.labGameCode.Name = "labGameCode";
			this.labGameCode.Size = new System.Drawing.Size(78, 12);
			this.labGameCode.TabIndex = 3;
			this.labGameCode.Text = "イニシャルコード";
			// 
			// tboxGameCode
			// 
			this.tboxGameCode.Location = new System.Drawing.Point(109, 50);
			this.tboxGameCode.MaxLength = 4;
			this.tboxGameCode.Name = "tboxGameCode";
			this.tboxGameCode.ReadOnly = true;
			this.tboxGameCode.Size = new System.Drawing.Size(100, 19);
			this.tboxGameCode.TabIndex = 1;
			// 
			// labTitleName
			// 
			this.labTitleName.AutoSize = true;
			this.labTitleName.Location = new System.Drawing.Point(22, 24);
			this.labTitleName.Name = "labTitleName";
			this.labTitleName.Size = new System.Drawing.Size(65, 12);
			this.labTitleName.TabIndex = 1;
			this.labTitleName.Text = "ソフトタイトル";
			// 
			// labRemasterVer
			// 
			this.labRemasterVer.AutoSize = true;
			this.labRemasterVer.Location = new System.Drawing.Point(13, 193);
			this.labRemasterVer.Name = "labRemasterVer";
			this.labRemasterVer.Size = new System.Drawing.Size(93, 12);
			this.labRemasterVer.TabIndex = 22;
			this.labRemasterVer.Text = "リマスターバージョン";
			// 
			// tboxTitleName
			// 
			this.tboxTitleName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.tboxTitleName.Location = new System.Drawing.Point(109, 21);
			this.tboxTitleName.MaxLength = 12;
			this.tboxTitleName.Name = "tboxTitleName";
			this.tboxTitleName.ReadOnly = true;
			this.tboxTitleName.Size = new System.Drawing.Size(100, 19);
			this.tboxTitleName.TabIndex = 0;
			// 
			// labBackup
			// 
			this.labBackup.AutoSize = true;
			this.labBackup.Location = new System.Drawing.Point(6, 21);
			this.labBackup.Name = "labBackup";
			this.labBackup.Size = new System.Drawing.Size(79, 12);
			this.labBackup.TabIndex = 12;
			this.labBackup.Text = "バックアップメモリ";
			// 
			// combBackup
			// 
			this.combBackup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combBackup.FormattingEnabled = true;
			this.combBackup.Items.AddRange(new object[] {
            "4Kbit EEPROM",
            "64Kbit EEPROM",
            "512Kbit EEPROM",
            "256Kbit FRAM",
            "2Mbit FLASH",
            "4Mbit FLASH",
            "8Mbit FLASH",
            "なし",
            "その他"});
			this.combBackup.Location = new System.Drawing.Point(105, 17);
			this.combBackup.MaxDropDownItems = 9;
			this.combBackup.Name = "combBackup";
			this.combBackup.Size = new System.Drawing.Size(113, 20);
			this.combBackup.TabIndex = 5;
			this.combBackup.SelectedIndexChanged += new System.EventHandler(this.combBackup_SelectedIndexChanged);
			// 
			// tboxBackupOther
			// 
			this.tboxBackupOther.Enabled = false;
			this.tboxBackupOther.Location = new System.Drawing.Point(224, 17);
			this.tboxBackupOther.MaxLength = 20;
			this.tboxBackupOther.Name = "tboxBackupOther";
			this.tboxBackupOther.Size = new System.Drawing.Size(125, 19);
			this.tboxBackupOther.TabIndex = 6;
			// 
			// gboxCRC
			// 
			this.gboxCRC.Controls.Add(this.labRomCRC);
			this.gboxCRC.Controls.Add(this.labHeaderCRC);
			this.gboxCRC.Controls.Add(this.tboxHeaderCRC);
			this.gboxCRC.Controls.Add(this.tboxWholeCRC);
			this.gboxCRC.Location = new System.Drawing.Point(26, 285);
			this.gboxCRC.Name = "gboxCRC";
			this.gboxCRC.Size = new System.Drawing.Size(285, 49);
			this.gboxCRC.TabIndex = 5;
			this.gboxCRC.TabStop = false;
			this.gboxCRC.Text = "CRC";
			// 
			// labRomCRC
			// 
			this.labRomCRC.AutoSize = true;
			this.labRomCRC.Location = new System.Drawing.Point(146, 20);
			this.labRomCRC.Name = "labRomCRC";
			this.labRomCRC.Size = new System.Drawing.Size(63, 12);
			this.labRomCRC.TabIndex = 3;
			this.labRomCRC.Text = "全体のCRC";
			// 
			// labHeaderCRC
			// 
			this.labHeaderCRC.AutoSize = true;
			this.labHeaderCRC.Location = new System.Drawing.Point(6, 20);
			this.labHeaderCRC.Name = "labHeaderCRC";
			this.labHeaderCRC.Size = new System.Drawing.Size(55, 12);
			this.labHeaderCRC.TabIndex = 2;
			this.labHeaderCRC.Text = "ヘッダCRC";
			// 
			// tboxHeaderCRC
			// 
			this.tboxHeaderCRC.Location = new System.Drawing.Point(78, 17);
			this.tboxHeaderCRC.Name = "tboxHeaderCRC";
			this.tboxHeaderCRC.ReadOnly = true;
			this.tboxHeaderCRC.Size = new System.Drawing.Size(55, 19);
			this.tboxHeaderCRC.TabIndex = 1;
			// 
			// tboxWholeCRC
			// 
			this.tboxWholeCRC.Location = new System.Drawing.Point(215, 17);
			this.tboxWholeCRC.Name = "tboxWholeCRC";
			this.tboxWholeCRC.ReadOnly = true;
			this.tboxWholeCRC.Size = new System.Drawing.Size(55, 19);
			this.tboxWholeCRC.TabIndex = 0;
			// 
			// labCaption
			// 
			this.labCaption.AutoSize = true;
			this.labCaption.Location = new System.Drawing.Point(379, 245);
			this.labCaption.Name = "labCaption";
			this.labCaption.Size = new System.Drawing.Size(241, 12);
			this.labCaption.TabIndex = 8;
			this.labCaption.Text = "備考欄 - その他連絡事項があればご記入ください";
			// 
			// tboxCaption
			// 
			this.tboxCaption.Location = new System.Drawing.Point(378, 263);
			this.tboxCaption.MaxLength = 300;
			this.tboxCaption.Multiline = true;
			this.tboxCaption.Name = "tboxCaption";
			this.tboxCaption.Size = new System.Drawing.Size(349, 74);
			this.tboxCaption.TabIndex = 8;
			// 
			// labOFLC
			// 
			this.labOFLC.AutoSize = true;
			this.labOFLC.Location = new System.Drawing.Point(101, 234);
			this.labOFLC.Name = "labOFLC";
			this.labOFLC.Size = new System.Drawing.Size(34, 12);
			this.labOFLC.TabIndex = 33;
			this.labOFLC.Text = "OFLC";
			// 
			// labPEGI_BBFC
			// 
			this.labPEGI_BBFC.AutoSize = true;
			this.labPEGI_BBFC.Location = new System.Drawing.Point(12, 208);
			this.labPEGI_BBFC.Name = "labPEGI_BBFC";
			this.labPEGI_BBFC.Size = new System.Drawing.Size(134, 12);
			this.labPEGI_BBFC.TabIndex = 32;
			this.labPEGI_BBFC.Text = "PEGI(General) and BBFC";
			// 
			// labPEGI_PRT
			// 
			this.labPEGI_PRT.AutoSize = true;
			this.labPEGI_PRT.Location = new System.Drawing.Point(69, 182);
			this.labPEGI_PRT.Name = "labPEGI_PRT";
			this.labPEGI_PRT.Size = new System.Drawing.Size(76, 12);
			this.labPEGI_PRT.TabIndex = 31;
			this.labPEGI_PRT.Text = "PEGI Portugal";
			// 
			// labPEGI
			// 
			this.labPEGI.AutoSize = true;
			this.labPEGI.Location = new System.Drawing.Point(69, 156);
			this.labPEGI.Name = "labPEGI";
			this.labPEGI.Size = new System.Drawing.Size(77, 12);
			this.labPEGI.TabIndex = 30;
			this.labPEGI.Text = "PEGI(General)";
			// 
			// labUSK
			// 
			this.labUSK.AutoSize = true;
			this.labUSK.Location = new System.Drawing.Point(102, 130);
			this.labUSK.Name = "labUSK";
			this.labUSK.Size = new System.Drawing.Size(27, 12);
			this.labUSK.TabIndex = 29;
			this.labUSK.Text = "USK";
			// 
			// labESRB
			// 
			this.labESRB.AutoSize = true;
			this.labESRB.Location = new System.Drawing.Point(102, 104);
			this.labESRB.Name = "labESRB";
			this.labESRB.Size = new System.Drawing.Size(35, 12);
			this.labESRB.TabIndex = 28;
			this.labESRB.Text = "ESRB";
			// 
			// labCERO
			// 
			this.labCERO.AutoSize = true;
			this.labCERO.Location = new System.Drawing.Point(101, 78);
			this.labCERO.Name = "labCERO";
			this.labCERO.Size = new System.Drawing.Size(36, 12);
			this.labCERO.TabIndex = 27;
			this.labCERO.Text = "CERO";
			// 
			// combOFLC
			// 
			this.combOFLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combOFLC.FormattingEnabled = true;
			this.combOFLC.Items.AddRange(new object[] {
            "G",
            "PG",
            "M",
            "MA15+",
            "審査中"});
			this.combOFLC.Location = new System.Drawing.Point(152, 232);
			this.combOFLC.Name = "combOFLC";
			this.combOFLC.Size = new System.Drawing.Size(204, 20);
			this.combOFLC.TabIndex = 18;
			// 
			// combPEGI_BBFC
			// 
			this.combPEGI_BBFC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combPEGI_BBFC.FormattingEnabled = true;
			this.combPEGI_BBFC.Items.AddRange(new object[] {
            "年齢制限なし(全年齢)",
            "3歳以上",
            "4歳以上推奨",
            "7歳以上",
            "8歳以上推奨",
            "12歳以上",
            "15歳以上",
            "16歳以上",
            "18歳以上",
            "審査中"});
			this.combPEGI_BBFC.Location = new System.Drawing.Point(152, 205);
			this.combPEGI_BBFC.MaxDropDownItems = 10;
			this.combPEGI_BBFC.Name = "combPEGI_BBFC";
			this.combPEGI_BBFC.Size = new System.Drawing.Size(204, 20);
			this.combPEGI_BBFC.TabIndex = 15;
			// 
			// combPEGI_PRT
			// 
			this.combPEGI_PRT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combPEGI_PRT.FormattingEnabled = true;
			this.combPEGI_PRT.Items.AddRange(new object[] {
            "年齢制限なし(全年齢)",
            "4歳以上",
            "6歳以上",
            "12歳以上",
            "16歳以上",
            "18歳以上",
            "審査中"});
			this.combPEGI_PRT.Location = new System.Drawing.Point(152, 179);
			this.combPEGI_PRT.Name = "combPEGI_PRT";
			this.combPEGI_PRT.Size = new System.Drawing.Size(204, 20);
			this.combPEGI_PRT.TabIndex = 12;
			// 
			// combPEGI
			// 
			this.combPEGI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combPEGI.FormattingEnabled = true;
			this.combPEGI.Items.AddRange(new object[] {
            "年齢制限なし(全年齢)",
            "3歳以上",
            "7歳以上",
            "12歳以上",
            "16歳以上",
            "18歳以上",
            "審査中"});
			this.combPEGI.Location = new System.Drawing.Point(152, 153);
			this.combPEGI.Name = "combPEGI";
			this.combPEGI.Size = new System.Drawing.Size(204, 20);
			this.combPEGI.TabIndex = 9;
			// 
			// combUSK
			// 
			this.combUSK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combUSK.FormattingEnabled = true;
			this.combUSK.Items.AddRange(new object[] {
            "年齢制限なし",
            "6歳以上",
            "12歳以上",
            "16歳以上",
            "青少年には不適切",
            "審査中"});
			this.combUSK.Location = new System.Drawing.Point(152, 127);
			this.combUSK.Name = "combUSK";
			this.combUSK.Size = new System.Drawing.Size(204, 20);
			this.combUSK.TabIndex = 6;
			// 
			// combESRB
			// 
			this.combESRB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combESRB.FormattingEnabled = true;
			this.combESRB.Items.AddRange(new object[] {
            "年齢制限なし(全年齢)",
            "EC (3歳以上)",
            "E (6歳以上)",
            "E10+ (10歳以上)",
            "T (13歳以上)",
            "M (17歳以上)",
            "審査中"});
			this.combESRB.Location = new System.Drawing.Point(152, 101);
			this.combESRB.Name = "combESRB";
			this.combESRB.Size = new System.Drawing.Size(204, 20);
			this.combESRB.TabIndex = 3;
			// 
			// combCERO
			// 
			this.combCERO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combCERO.FormattingEnabled = true;
			this.combCERO.Items.AddRange(new object[] {
            "A (全年齢)",
            "B (12歳以上)",
            "C (15歳以上)",
            "D (17歳以上)",
            "Z (18歳以上)",
            "審査中"});
			this.combCERO.Location = new System.Drawing.Point(152, 75);
			this.combCERO.Name = "combCERO";
			this.combCERO.Size = new System.Drawing.Size(204, 20);
			this.combCERO.TabIndex = 0;
			// 
			// labParentalRating
			// 
			this.labParentalRating.AutoSize = true;
			this.labParentalRating.Location = new System.Drawing.Point(201, 60);
			this.labParentalRating.Name = "labParentalRating";
			this.labParentalRating.Size = new System.Drawing.Size(82, 12);
			this.labParentalRating.TabIndex = 2;
			this.labParentalRating.Text = "レーティング情報";
			// 
			// labRegion
			// 
			this.labRegion.AutoSize = true;
			this.labRegion.Location = new System.Drawing.Point(98, 24);
			this.labRegion.Name = "labRegion";
			this.labRegion.Size = new System.Drawing.Size(47, 12);
			this.labRegion.TabIndex = 37;
			this.labRegion.Text = "リージョン";
			// 
			// cboxIsEULA
			// 
			this.cboxIsEULA.AutoSize = true;
			this.cboxIsEULA.Location = new System.Drawing.Point(8, 20);
			this.cboxIsEULA.Name = "cboxIsEULA";
			this.cboxIsEULA.Size = new System.Drawing.Size(157, 16);
			this.cboxIsEULA.TabIndex = 0;
			this.cboxIsEULA.Text = "EULAへの同意を必要とする";
			this.cboxIsEULA.UseVisualStyleBackColor = true;
			// 
			// combRegion
			// 
			this.combRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combRegion.FormattingEnabled = true;
			this.combRegion.Items.AddRange(new object[] {
            "日本のみ",
            "米国のみ",
            "欧州のみ",
            "豪州のみ",
            "欧州および豪州"});
			this.combRegion.Location = new System.Drawing.Point(152, 21);
			this.combRegion.Name = "combRegion";
			this.combRegion.Size = new System.Drawing.Size(204, 20);
			this.combRegion.TabIndex = 36;
			this.combRegion.SelectedIndexChanged += new System.EventHandler(this.combRegion_SelectedIndexChanged);
			// 
			// cboxIsInputPerson2
			// 
			this.cboxIsInputPerson2.AutoSize = true;
			this.cboxIsInputPerson2.Location = new System.Drawing.Point(392, 66);
			this.cboxIsInputPerson2.Name = "cboxIsInputPerson2";
			this.cboxIsInputPerson2.Size = new System.Drawing.Size(150, 16);
			this.cboxIsInputPerson2.TabIndex = 7;
			this.cboxIsInputPerson2.Text = "担当者2を入力する(任意)";
			this.cboxIsInputPerson2.UseVisualStyleBackColor = true;
			this.cboxIsInputPerson2.CheckedChanged += new System.EventHandler(this.cboxIsInputPerson2_CheckedChanged);
			// 
			// gboxPerson2
			// 
			this.gboxPerson2.Controls.Add(this.labArbit4);
			this.gboxPerson2.Controls.Add(this.labArbit3);
			this.gboxPerson2.Controls.Add(this.labNTSC2Sur);
			this.gboxPerson2.Controls.Add(this.tboxNTSC2);
			this.gboxPerson2.Controls.Add(this.labFax2);
			this.gboxPerson2.Controls.Add(this.labNTSC2Pre);
			this.gboxPerson2.Controls.Add(this.tboxFax2);
			this.gboxPerson2.Controls.Add(this.tboxMail2);
			this.gboxPerson2.Controls.Add(this.tboxTel2);
			this.gboxPerson2.Controls.Add(this.tboxFurigana2);
			this.gboxPerson2.Controls.Add(this.tboxPerson2);
			this.gboxPerson2.Controls.Add(this.tboxDepart2);
			this.gboxPerson2.Controls.Add(this.labDepart2);
			this.gboxPerson2.Controls.Add(this.tboxCompany2);
			this.gboxPerson2.Controls.Add(this.labMail2);
			this.gboxPerson2.Controls.Add(this.labTel2);
			this.gboxPerson2.Controls.Add(this.labFurigana2);
			this.gboxPerson2.Controls.Add(this.labPerson2);
			this.gboxPerson2.Controls.Add(this.labCompany2);
			this.gboxPerson2.Enabled = false;
			this.gboxPerson2.Location = new System.Drawing.Point(377, 88);
			this.gboxPerson2.Name = "gboxPerson2";
			this.gboxPerson2.Size = new System.Drawing.Size(347, 234);
			this.gboxPerson2.TabIndex = 14;
			this.gboxPerson2.TabStop = false;
			this.gboxPerson2.Text = "担当者2";
			// 
			// labArbit4
			// 
			this.labArbit4.AutoSize = true;
			this.labArbit4.Location = new System.Drawing.Point(230, 207);
			this.labArbit4.Name = "labArbit4";
			this.labArbit4.Size = new System.Drawing.Size(37, 12);
			this.labArbit4.TabIndex = 15;
			this.labArbit4.Text = "(任意)";
			// 
			// labArbit3
			// 
			this.labArbit3.AutoSize = true;
			this.labArbit3.Location = new System.Drawing.Point(230, 156);
			this.labArbit3.Name = "labArbit3";
			this.labArbit3.Size = new System.Drawing.Size(37, 12);
			this.labArbit3.TabIndex = 13;
			this.labArbit3.Text = "(任意)";
			// 
			// labNTSC2Sur
			// 
			this.labNTSC2Sur.AutoSize = true;
			this.labNTSC2Sur.Location = new System.Drawing.Point(18, 214);
			this.labNTSC2Sur.Name = "labNTSC2Sur";
			this.labNTSC2Sur.Size = new System.Drawing.Size(44, 12);
			this.labNTSC2Sur.TabIndex = 12;
			this.labNTSC2Sur.Text = "User ID";
			// 
			// tboxNTSC2
			// 
			this.tboxNTSC2.Location = new System.Drawing.Point(66, 200);
			this.tboxNTSC2.MaxLength = 50;
			this.tboxNTSC2.Name = "tboxNTSC2";
			this.tboxNTSC2.Size = new System.Drawing.Size(158, 19);
			this.tboxNTSC2.TabIndex = 15;
			// 
			// labFax2
			// 
			this.labFax2.AutoSize = true;
			this.labFax2.Location = new System.Drawing.Point(23, 152);
			this.labFax2.Name = "labFax2";
			this.labFax2.Size = new System.Drawing.Size(27, 12);
			this.labFax2.TabIndex = 4;
			this.labFax2.Text = "FAX";
			// 
			// labNTSC2Pre
			// 
			this.labNTSC2Pre.AutoSize = true;
			this.labNTSC2Pre.Location = new System.Drawing.Point(18, 200);
			this.labNTSC2Pre.Name = "labNTSC2Pre";
			this.labNTSC2Pre.Size = new System.Drawing.Size(35, 12);
			this.labNTSC2Pre.TabIndex = 11;
			this.labNTSC2Pre.Text = "NTSC";
			// 
			// tboxFax2
			// 
			this.tboxFax2.Location = new System.Drawing.Point(66, 149);
			this.tboxFax2.MaxLength = 20;
			this.tboxFax2.Name = "tboxFax2";
			this.tboxFax2.Size = new System.Drawing.Size(158, 19);
			this.tboxFax2.TabIndex = 13;
			// 
			// tboxMail2
			// 
			this.tboxMail2.Location = new System.Drawing.Point(66, 175);
			this.tboxMail2.MaxLength = 50;
			this.tboxMail2.Name = "tboxMail2";
			this.tboxMail2.Size = new System.Drawing.Size(268, 19);
			this.tboxMail2.TabIndex = 14;
			// 
			// tboxTel2
			// 
			this.tboxTel2.Location = new System.Drawing.Point(66, 125);
			this.tboxTel2.MaxLength = 20;
			this.tboxTel2.Name = "tboxTel2";
			this.tboxTel2.Size = new System.Drawing.Size(158, 19);
			this.tboxTel2.TabIndex = 12;
			// 
			// tboxFurigana2
			// 
			this.tboxFurigana2.Location = new System.Drawing.Point(66, 100);
			this.tboxFurigana2.MaxLength = 50;
			this.tboxFurigana2.Name = "tboxFurigana2";
			this.tboxFurigana2.Size = new System.Drawing.Size(268, 19);
			this.tboxFurigana2.TabIndex = 11;
			// 
			// tboxPerson2
			// 
			this.tboxPerson2.Location = new System.Drawing.Point(66, 75);
			this.tboxPerson2.MaxLength = 50;
			this.tboxPerson2.Name = "tboxPerson2";
			this.tboxPerson2.Size = new System.Drawing.Size(268, 19);
			this.tboxPerson2.TabIndex = 10;
			// 
			// tboxDepart2
			// 
			this.tboxDepart2.Location = new System.Drawing.Point(66, 50);
			this.tboxDepart2.MaxLength = 50;
			this.tboxDepart2.Name = "tboxDepart2";
			this.tboxDepart2.Size = new System.Drawing.Size(268, 19);
			this.tboxDepart2.TabIndex = 9;
			// 
			// labDepart2
			// 
			this.labDepart2.AutoSize = true;
			this.labDepart2.Location = new System.Drawing.Point(12, 53);
			this.labDepart2.Name = "labDepart2";
			this.labDepart2.Size = new System.Drawing.Size(41, 12);
			this.labDepart2.TabIndex = 7;
			this.labDepart2.Text = "部署名";
			// 
			// tboxCompany2
			// 
			this.tboxCompany2.Location = new System.Drawing.Point(66, 25);
			this.tboxCompany2.MaxLength = 50;
			this.tboxCompany2.Name = "tboxCompany2";
			this.tboxCompany2.Size = new System.Drawing.Size(268, 19);
			this.tboxCompany2.TabIndex = 8;
			// 
			// labMail2
			// 
			this.labMail2.AutoSize = true;
			this.labMail2.Location = new System.Drawing.Point(18, 178);
			this.labMail2.Name = "labMail2";
			this.labMail2.Size = new System.Drawing.Size(38, 12);
			this.labMail2.TabIndex = 5;
			this.labMail2.Text = "e-mail";
			// 
			// labTel2
			// 
			this.labTel2.AutoSize = true;
			this.labTel2.Location = new System.Drawing.Point(23, 128);
			this.labTel2.Name = "labTel2";
			this.labTel2.Size = new System.Drawing.Size(25, 12);
			this.labTel2.TabIndex = 3;
			this.labTel2.Text = "TEL";
			// 
			// labFurigana2
			// 
			this.labFurigana2.AutoSize = true;
			this.labFurigana2.Location = new System.Drawing.Point(9, 103);
			this.labFurigana2.Name = "labFurigana2";
			this.labFurigana2.Size = new System.Drawing.Size(51, 12);
			this.labFurigana2.TabIndex = 2;
			this.labFurigana2.Text = "(ふりがな)";
			// 
			// labPerson2
			// 
			this.labPerson2.AutoSize = true;
			this.labPerson2.Location = new System.Drawing.Point(12, 78);
			this.labPerson2.Name = "labPerson2";
			this.labPerson2.Size = new System.Drawing.Size(38, 12);
			this.labPerson2.TabIndex = 1;
			this.labPerson2.Text = "ご氏名";
			// 
			// labCompany2
			// 
			this.labCompany2.AutoSize = true;
			this.labCompany2.Location = new System.Drawing.Point(12, 28);
			this.labCompany2.Name = "labCompany2";
			this.labCompany2.Size = new System.Drawing.Size(41, 12);
			this.labCompany2.TabIndex = 0;
			this.labCompany2.Text = "貴社名";
			// 
			// gboxPerson1
			// 
			this.gboxPerson1.Controls.Add(this.labArbit2);
			this.gboxPerson1.Controls.Add(this.labArbit1);
			this.gboxPerson1.Controls.Add(this.labNTSC1Sur);
			this.gboxPerson1.Controls.Add(this.labFax1);
			this.gboxPerson1.Controls.Add(this.labNTSC1Pre);
			this.gboxPerson1.Controls.Add(this.tboxNTSC1);
			this.gboxPerson1.Controls.Add(this.tboxFax1);
			this.gboxPerson1.Controls.Add(this.tboxMail1);
			this.gboxPerson1.Controls.Add(this.tboxTel1);
			this.gboxPerson1.Controls.Add(this.tboxFurigana1);
			this.gboxPerson1.Controls.Add(this.tboxPerson1);
			this.gboxPerson1.Controls.Add(this.tboxDepart1);
			this.gboxPerson1.Controls.Add(this.labDepart1);
			this.gboxPerson1.Controls.Add(this.tboxCompany1);
			this.gboxPerson1.Controls.Add(this.labMail1);
			this.gboxPerson1.Controls.Add(this.labTel1);
			this.gboxPerson1.Controls.Add(this.labFurigana1);
			this.gboxPerson1.Controls.Add(this.labPerson1);
			this.gboxPerson1.Controls.Add(this.labCompany1);
			this.gboxPerson1.Location = new System.Drawing.Point(17, 88);
			this.gboxPerson1.Name = "gboxPerson1";
			this.gboxPerson1.Size = new System.Drawing.Size(344, 234);
			this.gboxPerson1.TabIndex = 8;
			this.gboxPerson1.TabStop = false;
			this.gboxPerson1.Text = "担当者1";
			// 
			// labArbit2
			// 
			this.labArbit2.AutoSize = true;
			this.labArbit2.Location = new System.Drawing.Point(219, 207);
			this.labArbit2.Name = "labArbit2";
			this.labArbit2.Size = new System.Drawing.Size(37, 12);
			this.labArbit2.TabIndex = 12;
			this.labArbit2.Text = "(任意)";
			// 
			// labArbit1
			// 
			this.labArbit1.AutoSize = true;
			this.labArbit1.Location = new System.Drawing.Point(219, 156);
			this.labArbit1.Name = "labArbit1";
			this.labArbit1.Size = new System.Drawing.Size(37, 12);
			this.labArbit1.TabIndex = 11;
			this.labArbit1.Text = "(任意)";
			// 
			// labNTSC1Sur
			// 
			this.labNTSC1Sur.AutoSize = true;
			this.labNTSC1Sur.Location = new System.Drawing.Point(18, 214);
			this.labNTSC1Sur.Name = "labNTSC1Sur";
			this.labNTSC1Sur.Size = new System.Drawing.Size(44, 12);
			this.labNTSC1Sur.TabIndex = 10;
			this.labNTSC1Sur.Text = "User ID";
			// 
			// labFax1
			// 
			this.labFax1.AutoSize = true;
			this.labFax1.Location = new System.Drawing.Point(23, 152);
			this.labFax1.Name = "labFax1";
			this.labFax1.Size = new System.Drawing.Size(27, 12);
			this.labFax1.TabIndex = 4;
			this.labFax1.Text = "FAX";
			// 
			// labNTSC1Pre
			// 
			this.labNTSC1Pre.AutoSize = true;
			this.labNTSC1Pre.Location = new System.Drawing.Point(18, 200);
			this.labNTSC1Pre.Name = "labNTSC1Pre";
			this.labNTSC1Pre.Size = new System.Drawing.Size(35, 12);
			this.labNTSC1Pre.TabIndex = 9;
			this.labNTSC1Pre.Text = "NTSC";
			// 
			// tboxNTSC1
			// 
			this.tboxNTSC1.Location = new System.Drawing.Point(66, 200);
			this.tboxNTSC1.MaxLength = 30;
			this.tboxNTSC1.Name = "tboxNTSC1";
			this.tboxNTSC1.Size = new System.Drawing.Size(147, 19);
			this.tboxNTSC1.TabIndex = 8;
			// 
			// tboxFax1
			// 
			this.tboxFax1.Location = new System.Drawing.Point(66, 149);
			this.tboxFax1.MaxLength = 15;
			this.tboxFax1.Name = "tboxFax1";
			this.tboxFax1.Size = new System.Drawing.Size(147, 19);
			this.tboxFax1.TabIndex = 5;
			// 
			// tboxMail1
			// 
			this.tboxMail1.Location = new System.Drawing.Point(66, 175);
			this.tboxMail1.MaxLength = 50;
			this.tboxMail1.Name = "tboxMail1";
			this.tboxMail1.Size = new System.Drawing.Size(261, 19);
			this.tboxMail1.TabIndex = 6;
			// 
			// tboxTel1
			// 
			this.tboxTel1.Location = new System.Drawing.Point(66, 125);
			this.tboxTel1.MaxLength = 15;
			this.tboxTel1.Name = "tboxTel1";
			this.tboxTel1.Size = new System.Drawing.Size(147, 19);
			this.tboxTel1.TabIndex = 4;
			// 
			// tboxFurigana1
			// 
			this.tboxFurigana1.Location = new System.Drawing.Point(66, 100);
			this.tboxFurigana1.MaxLength = 15;
			this.tboxFurigana1.Name = "tboxFurigana1";
			this.tboxFurigana1.Size = new System.Drawing.Size(261, 19);
			this.tboxFurigana1.TabIndex = 3;
			// 
			// tboxPerson1
			// 
			this.tboxPerson1.Location = new System.Drawing.Point(66, 75);
			this.tboxPerson1.MaxLength = 15;
			this.tboxPerson1.Name = "tboxPerson1";
			this.tboxPerson1.Size = new System.Drawing.Size(261, 19);
			this.tboxPerson1.TabIndex = 2;
			// 
			// tboxDepart1
			// 
			this.tboxDepart1.Location = new System.Drawing.Point(66, 50);
			this.tboxDepart1.MaxLength = 25;
			this.tboxDepart1.Name = "tboxDepart1";
			this.tboxDepart1.Size = new System.Drawing.Size(261, 19);
			this.tboxDepart1.TabIndex = 1;
			// 
			// labDepart1
			// 
			this.labDepart1.AutoSize = true;
			this.labDepart1.Location = new System.Drawing.Point(12, 53);
			this.labDepart1.Name = "labDepart1";
			this.labDepart1.Size = new System.Drawing.Size(41, 12);
			this.labDepart1.TabIndex = 7;
			this.labDepart1.Text = "部署名";
			// 
			// tboxCompany1
			// 
			this.tboxCompany1.Location = new System.Drawing.Point(66, 25);
			this.tboxCompany1.MaxLength = 25;
			this.tboxCompany1.Name = "tboxCompany1";
			this.tboxCompany1.Size = new System.Drawing.Size(261, 19);
			this.tboxCompany1.TabIndex = 0;
			// 
			// labMail1
			// 
			this.labMail1.AutoSize = true;
			this.labMail1.Location = new System.Drawing.Point(18, 178);
			this.labMail1.Name = "labMail1";
			this.labMail1.Size = new System.Drawing.Size(38, 12);
			this.labMail1.TabIndex = 5;
			this.labMail1.Text = "e-mail";
			// 
			// labTel1
			// 
			this.labTel1.AutoSize = true;
			this.labTel1.Location = new System.Drawing.Point(23, 128);
			this.labTel1.Name = "labTel1";
			this.labTel1.Size = new System.Drawing.Size(25, 12);
			this.labTel1.TabIndex = 3;
			this.labTel1.Text = "TEL";
			// 
			// labFurigana1
			// 
			this.labFurigana1.AutoSize = true;
			this.labFurigana1.Location = new System.Drawing.Point(9, 103);
			this.labFurigana1.Name = "labFurigana1";
			this.labFurigana1.Size = new System.Drawing.Size(51, 12);
			this.labFurigana1.TabIndex = 2;
			this.labFurigana1.Text = "(ふりがな)";
			// 
			// labPerson1
			// 
			this.labPerson1.AutoSize = true;
			this.labPerson1.Location = new System.Drawing.Point(12, 78);
			this.labPerson1.Name = "labPerson1";
			this.labPerson1.Size = new System.Drawing.Size(38, 12);
			this.labPerson1.TabIndex = 1;
			this.labPerson1.Text = "ご氏名";
			// 
			// labCompany1
			// 
			this.labCompany1.AutoSize = true;
			this.labCompany1.Location = new System.Drawing.Point(12, 28);
			this.labCompany1.Name = "labCompany1";
			this.labCompany1.Size = new System.Drawing.Size(41, 12);
			this.labCompany1.TabIndex = 0;
			this.labCompany1.Text = "貴社名";
			// 
			// tboxProductCode2
			// 
			this.tboxProductCode2.Location = new System.Drawing.Point(175, 81);
			this.tboxProductCode2.MaxLength = 4;
			this.tboxProductCode2.Name = "tboxProductCode2";
			this.tboxProductCode2.Size = new System.Drawing.Size(45, 19);
			this.tboxProductCode2.TabIndex = 2;
			// 
			// tboxProductCode1
			// 
			this.tboxProductCode1.Location = new System.Drawing.Point(140, 81);
			this.tboxProductCode1.MaxLength = 1;
			this.tboxProductCode1.Name = "tboxProductCode1";
			this.tboxProductCode1.Size = new System.Drawing.Size(18, 19);
			this.tboxProductCode1.TabIndex = 1;
			// 
			// tboxProductName
			// 
			this.tboxProductName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.tboxProductName.Location = new System.Drawing.Point(106, 53);
			this.tboxProductName.MaxLength = 30;
			this.tboxProductName.Name = "tboxProductName";
			this.tboxProductName.Size = new System.Drawing.Size(256, 19);
			this.tboxProductName.TabIndex = 0;
			// 
			// labProductCode2
			// 
			this.labProductCode2.AutoSize = true;
			this.labProductCode2.Location = new System.Drawing.Point(164, 84);
			this.labProductCode2.Name = "labProductCode2";
			this.labProductCode2.Size = new System.Drawing.Size(11, 12);
			this.labProductCode2.TabIndex = 33;
			this.labProductCode2.Text = "-";
			// 
			// labProductCode1
			// 
			this.labProductCode1.AutoSize = true;
			this.labProductCode1.Location = new System.Drawing.Point(104, 84);
			this.labProductCode1.Name = "labProductCode1";
			this.labProductCode1.Size = new System.Drawing.Size(37, 12);
			this.labProductCode1.TabIndex = 32;
			this.labProductCode1.Text = "TWL -";
			// 
			// dateSubmit
			// 
			this.dateSubmit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateSubmit.Location = new System.Drawing.Point(106, 140);
			this.dateSubmit.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.dateSubmit.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
			this.dateSubmit.Name = "dateSubmit";
			this.dateSubmit.Size = new System.Drawing.Size(103, 19);
			this.dateSubmit.TabIndex = 4;
			this.dateSubmit.Value = new System.DateTime(2008, 7, 30, 17, 43, 18, 405);
			// 
			// dateRelease
			// 
			this.dateRelease.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateRelease.Location = new System.Drawing.Point(106, 111);
			this.dateRelease.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.dateRelease.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
			this.dateRelease.Name = "dateRelease";
			this.dateRelease.Size = new System.Drawing.Size(103, 19);
			this.dateRelease.TabIndex = 3;
			this.dateRelease.Value = new System.DateTime(2008, 7, 30, 17, 43, 18, 420);
			// 
			// gboxUsage
			// 
			this.gboxUsage.Controls.Add(this.tboxUsageOther);
			this.gboxUsage.Controls.Add(this.rUsageOther);
			this.gboxUsage.Controls.Add(this.rUsageDst);
			this.gboxUsage.Controls.Add(this.rUsageSample);
			this.gboxUsage.Controls.Add(this.rUsageSale);
			this.gboxUsage.Location = new System.Drawing.Point(16, 258);
			this.gboxUsage.Name = "gboxUsage";
			this.gboxUsage.Size = new System.Drawing.Size(346, 79);
			this.gboxUsage.TabIndex = 6;
			this.gboxUsage.TabStop = false;
			this.gboxUsage.Text = "用途";
			// 
			// tboxUsageOther
			// 
			this.tboxUsageOther.Enabled = false;
			this.tboxUsageOther.Location = new System.Drawing.Point(71, 47);
			this.tboxUsageOther.MaxLength = 25;
			this.tboxUsageOther.Name = "tboxUsageOther";
			this.tboxUsageOther.Size = new System.Drawing.Size(250, 19);
			this.tboxUsageOther.TabIndex = 4;
			// 
			// rUsageOther
			// 
			this.rUsageOther.AutoSize = true;
			this.rUsageOther.Location = new System.Drawing.Point(6, 48);
			this.rUsageOther.Name = "rUsageOther";
			this.rUsageOther.Size = new System.Drawing.Size(54, 16);
			this.rUsageOther.TabIndex = 3;
			this.rUsageOther.Text = "その他";
			this.rUsageOther.UseVisualStyleBackColor = true;
			this.rUsageOther.CheckedChanged += new System.EventHandler(this.rUsageOther_CheckedChanged);
			// 
			// rUsageDst
			// 
			this.rUsageDst.AutoSize = true;
			this.rUsageDst.Location = new System.Drawing.Point(198, 18);
			this.rUsageDst.Name = "rUsageDst";
			this.rUsageDst.Size = new System.Drawing.Size(87, 16);
			this.rUsageDst.TabIndex = 2;
			this.rUsageDst.Text = "データ配信用";
			this.rUsageDst.UseVisualStyleBackColor = true;
			// 
			// rUsageSample
			// 
			this.rUsageSample.AutoSize = true;
			this.rUsageSample.Location = new System.Drawing.Point(104, 18);
			this.rUsageSample.Name = "rUsageSample";
			this.rUsageSample.Size = new System.Drawing.Size(71, 16);
			this.rUsageSample.TabIndex = 1;
			this.rUsageSample.Text = "試遊台用";
			this.rUsageSample.UseVisualStyleBackColor = true;
			// 
			// rUsageSale
			// 
			this.rUsageSale.AutoSize = true;
			this.rUsageSale.Checked = true;
			this.rUsageSale.Location = new System.Drawing.Point(6, 18);
			this.rUsageSale.Name = "rUsageSale";
			this.rUsageSale.Size = new System.Drawing.Size(83, 16);
			this.rUsageSale.TabIndex = 0;
			this.rUsageSale.TabStop = true;
			this.rUsageSale.Text = "一般販売用";
			this.rUsageSale.UseVisualStyleBackColor = true;
			// 
			// gboxSubmitWay
			// 
			this.gboxSubmitWay.Controls.Add(this.rSubmitHand);
			this.gboxSubmitWay.Controls.Add(this.rSubmitPost);
			this.gboxSubmitWay.Location = new System.Drawing.Point(16, 207);
			this.gboxSubmitWay.Name = "gboxSubmitWay";
			this.gboxSubmitWay.Size = new System.Drawing.Size(155, 45);
			this.gboxSubmitWay.TabIndex = 5;
			this.gboxSubmitWay.TabStop = false;
			this.gboxSubmitWay.Text = "提出方法";
			// 
			// rSubmitHand
			// 
			this.rSubmitHand.AutoSize = true;
			this.rSubmitHand.Location = new System.Drawing.Point(82, 18);
			this.rSubmitHand.Name = "rSubmitHand";
			this.rSubmitHand.Size = new System.Drawing.Size(56, 16);
			this.rSubmitHand.TabIndex = 1;
			this.rSubmitHand.Text = "手渡し";
			this.rSubmitHand.UseVisualStyleBackColor = true;
			// 
			// rSubmitPost
			// 
			this.rSubmitPost.AutoSize = true;
			this.rSubmitPost.Checked = true;
			this.rSubmitPost.Location = new System.Drawing.Point(6, 18);
			this.rSubmitPost.Name = "rSubmitPost";
			this.rSubmitPost.Size = new System.Drawing.Size(47, 16);
			this.rSubmitPost.TabIndex = 0;
			this.rSubmitPost.TabStop = true;
			this.rSubmitPost.Text = "郵送";
			this.rSubmitPost.UseVisualStyleBackColor = true;
			// 
			// labSubmiteDate
			// 
			this.labSubmiteDate.AutoSize = true;
			this.labSubmiteDate.Location = new System.Drawing.Point(14, 143);
			this.labSubmiteDate.Name = "labSubmiteDate";
			this.labSubmiteDate.Size = new System.Drawing.Size(65, 12);
			this.labSubmiteDate.TabIndex = 11;
			this.labSubmiteDate.Text = "書類提出日";
			// 
			// labReleaseDate
			// 
			this.labReleaseDate.AutoSize = true;
			this.labReleaseDate.Location = new System.Drawing.Point(15, 114);
			this.labReleaseDate.Name = "labReleaseDate";
			this.labReleaseDate.Size = new System.Drawing.Size(65, 12);
			this.labReleaseDate.TabIndex = 7;
			this.labReleaseDate.Text = "発売予定日";
			// 
			// labProductCode
			// 
			this.labProductCode.AutoSize = true;
			this.labProductCode.Location = new System.Drawing.Point(22, 84);
			this.labProductCode.Name = "labProductCode";
			this.labProductCode.Size = new System.Drawing.Size(56, 12);
			this.labProductCode.TabIndex = 6;
			this.labProductCode.Text = "製品コード";
			// 
			// labProductName
			// 
			this.labProductName.AutoSize = true;
			this.labProductName.Location = new System.Drawing.Point(22, 56);
			this.labProductName.Name = "labProductName";
			this.labProductName.Size = new System.Drawing.Size(41, 12);
			this.labProductName.TabIndex = 5;
			this.labProductName.Text = "製品名";
			// 
			// labCapSubmitVer
			// 
			this.labCapSubmitVer.AutoSize = true;
			this.labCapSubmitVer.Location = new System.Drawing.Point(104, 194);
			this.labCapSubmitVer.Name = "labCapSubmitVer";
			this.labCapSubmitVer.Size = new System.Drawing.Size(233, 12);
			this.labCapSubmitVer.TabIndex = 26;
			this.labCapSubmitVer.Text = "* リマスターバージョンが上がると再び0からカウント";
			// 
			// numSubmitVersion
			// 
			this.numSubmitVersion.Location = new System.Drawing.Point(106, 172);
			this.numSubmitVersion.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.numSubmitVersion.Name = "numSubmitVersion";
			this.numSubmitVersion.Size = new System.Drawing.Size(38, 19);
			this.numSubmitVersion.TabIndex = 9;
			// 
			// labSubmitVer
			// 
			this.labSubmitVer.AutoSize = true;
			this.labSubmitVer.Location = new System.Drawing.Point(15, 174);
			this.labSubmitVer.Name = "labSubmitVer";
			this.labSubmitVer.Size = new System.Drawing.Size(74, 12);
			this.labSubmitVer.TabIndex = 24;
			this.labSubmitVer.Text = "提出バージョン";
			// 
			// labMultiForeign1
			// 
			this.labMultiForeign1.AutoSize = true;
			this.labMultiForeign1.Location = new System.Drawing.Point(217, 96);
			this.labMultiForeign1.Name = "labMultiForeign1";
			this.labMultiForeign1.Size = new System.Drawing.Size(101, 12);
			this.labMultiForeign1.TabIndex = 44;
			this.labMultiForeign1.Text = "(複数ある場合のみ)";
			// 
			// tboxProductCode2Foreign3
			// 
			this.tboxProductCode2Foreign3.Enabled = false;
			this.tboxProductCode2Foreign3.Location = new System.Drawing.Point(165, 118);
			this.tboxProductCode2Foreign3.MaxLength = 4;
			this.tboxProductCode2Foreign3.Name = "tboxProductCode2Foreign3";
			this.tboxProductCode2Foreign3.Size = new System.Drawing.Size(46, 19);
			this.tboxProductCode2Foreign3.TabIndex = 16;
			// 
			// tboxProductCode2Foreign2
			// 
			this.tboxProductCode2Foreign2.Enabled = false;
			this.tboxProductCode2Foreign2.Location = new System.Drawing.Point(165, 93);
			this.tboxProductCode2Foreign2.MaxLength = 4;
			this.tboxProductCode2Foreign2.Name = "tboxProductCode2Foreign2";
			this.tboxProductCode2Foreign2.Size = new System.Drawing.Size(46, 19);
			this.tboxProductCode2Foreign2.TabIndex = 15;
			// 
			// labProductCode2Foreign
			// 
			this.labProductCode2Foreign.AutoSize = true;
			this.labProductCode2Foreign.Location = new System.Drawing.Point(152, 74);
			this.labProductCode2Foreign.Name = "labProductCode2Foreign";
			this.labProductCode2Foreign.Size = new System.Drawing.Size(11, 12);
			this.labProductCode2Foreign.TabIndex = 41;
			this.labProductCode2Foreign.Text = "-";
			// 
			// cboxReleaseForeign
			// 
			this.cboxReleaseForeign.AutoSize = true;
			this.cboxReleaseForeign.Location = new System.Drawing.Point(17, 18);
			this.cboxReleaseForeign.Name = "cboxReleaseForeign";
			this.cboxReleaseForeign.Size = new System.Drawing.Size(144, 16);
			this.cboxReleaseForeign.TabIndex = 11;
			this.cboxReleaseForeign.Text = "海外版を発売する(予定)";
			this.cboxReleaseForeign.UseVisualStyleBackColor = true;
			this.cboxReleaseForeign.CheckedChanged += new System.EventHandler(this.cboxReleaseForeign_CheckedChanged);
			// 
			// labProductNameForeign
			// 
			this.labProductNameForeign.AutoSize = true;
			this.labProductNameForeign.Location = new System.Drawing.Point(15, 43);
			this.labProductNameForeign.Name = "labProductNameForeign";
			this.labProductNameForeign.Size = new System.Drawing.Size(41, 12);
			this.labProductNameForeign.TabIndex = 37;
			this.labProductNameForeign.Text = "製品名";
			// 
			// tboxProductNameForeign
			// 
			this.tboxProductNameForeign.Enabled = false;
			this.tboxProductNameForeign.Location = new System.Drawing.Point(92, 40);
			this.tboxProductNameForeign.MaxLength = 30;
			this.tboxProductNameForeign.Name = "tboxProductNameForeign";
			this.tboxProductNameForeign.Size = new System.Drawing.Size(257, 19);
			this.tboxProductNameForeign.TabIndex = 12;
			// 
			// labProductCode1Foreign
			// 
			this.labProductCode1Foreign.AutoSize = true;
			this.labProductCode1Foreign.Location = new System.Drawing.Point(90, 74);
			this.labProductCode1Foreign.Name = "labProductCode1Foreign";
			this.labProductCode1Foreign.Size = new System.Drawing.Size(37, 12);
			this.labProductCode1Foreign.TabIndex = 40;
			this.labProductCode1Foreign.Text = "TWL -";
			// 
			// tboxProductCode1Foreign
			// 
			this.tboxProductCode1Foreign.Enabled = false;
			this.tboxProductCode1Foreign.Location = new System.Drawing.Point(129, 69);
			this.tboxProductCode1Foreign.MaxLength = 1;
			this.tboxProductCode1Foreign.Name = "tboxProductCode1Foreign";
			this.tboxProductCode1Foreign.Size = new System.Drawing.Size(18, 19);
			this.tboxProductCode1Foreign.TabIndex = 13;
			// 
			// labProductCodeForeign
			// 
			this.labProductCodeForeign.AutoSize = true;
			this.labProductCodeForeign.Location = new System.Drawing.Point(15, 74);
			this.labProductCodeForeign.Name = "labProductCodeForeign";
			this.labProductCodeForeign.Size = new System.Drawing.Size(56, 12);
			this.labProductCodeForeign.TabIndex = 38;
			this.labProductCodeForeign.Text = "製品コード";
			// 
			// tboxProductCode2Foreign1
			// 
			this.tboxProductCode2Foreign1.Enabled = false;
			this.tboxProductCode2Foreign1.Location = new System.Drawing.Point(165, 68);
			this.tboxProductCode2Foreign1.MaxLength = 4;
			this.tboxProductCode2Foreign1.Name = "tboxProductCode2Foreign1";
			this.tboxProductCode2Foreign1.Size = new System.Drawing.Size(46, 19);
			this.tboxProductCode2Foreign1.TabIndex = 14;
			// 
			// gboxShared2Size
			// 
			this.gboxShared2Size.Controls.Add(this.labShared2Size5);
			this.gboxShared2Size.Controls.Add(this.labShared2Size4);
			this.gboxShared2Size.Controls.Add(this.labShared2Size3);
			this.gboxShared2Size.Controls.Add(this.labShared2Size2);
			this.gboxShared2Size.Controls.Add(this.labShared2Size1);
			this.gboxShared2Size.Controls.Add(this.labShared2Size0);
			this.gboxShared2Size.Controls.Add(this.tboxShared2Size5);
			this.gboxShared2Size.Controls.Add(this.tboxShared2Size4);
			this.gboxShared2Size.Controls.Add(this.tboxShared2Size3);
			this.gboxShared2Size.Controls.Add(this.tboxShared2Size2);
			this.gboxShared2Size.Controls.Add(this.tboxShared2Size1);
			this.gboxShared2Size.Controls.Add(this.tboxShared2Size0);
			this.gboxShared2Size.Controls.Add(this.cboxIsShared2);
			this.gboxShared2Size.Location = new System.Drawing.Point(547, 54);
			this.gboxShared2Size.Name = "gboxShared2Size";
			this.gboxShared2Size.Size = new System.Drawing.Size(164, 220);
			this.gboxShared2Size.TabIndex = 1;
			this.gboxShared2Size.TabStop = false;
			this.gboxShared2Size.Text = "Shared2ファイルサイズ";
			// 
			// labShared2Size5
			// 
			this.labShared2Size5.AutoSize = true;
			this.labShared2Size5.Location = new System.Drawing.Point(7, 180);
			this.labShared2Size5.Name = "labShared2Size5";
			this.labShared2Size5.Size = new System.Drawing.Size(34, 12);
			this.labShared2Size5.TabIndex = 20;
			this.labShared2Size5.Text = "File 5";
			// 
			// labShared2Size4
			// 
			this.labShared2Size4.AutoSize = true;
			this.labShared2Size4.Location = new System.Drawing.Point(6, 155);
			this.labShared2Size4.Name = "labShared2Size4";
			this.labShared2Size4.Size = new System.Drawing.Size(34, 12);
			this.labShared2Size4.TabIndex = 19;
			this.labShared2Size4.Text = "File 4";
			// 
			// labShared2Size3
			// 
			this.labShared2Size3.AutoSize = true;
			this.labShared2Size3.Location = new System.Drawing.Point(7, 130);
			this.labShared2Size3.Name = "labShared2Size3";
			this.labShared2Size3.Size = new System.Drawing.Size(34, 12);
			this.labShared2Size3.TabIndex = 18;
			this.labShared2Size3.Text = "File 3";
			// 
			// labShared2Size2
			// 
			this.labShared2Size2.AutoSize = true;
			this.labShared2Size2.Location = new System.Drawing.Point(7, 105);
			this.labShared2Size2.Name = "labShared2Size2";
			this.labShared2Size2.Size = new System.Drawing.Size(34, 12);
			this.labShared2Size2.TabIndex = 17;
			this.labShared2Size2.Text = "File 2";
			// 
			// labShared2Size1
			// 
			this.labShared2Size1.AutoSize = true;
			this.labShared2Size1.Location = new System.Drawing.Point(7, 80);
			this.labShared2Size1.Name = "labShared2Size1";
			this.labShared2Size1.Size = new System.Drawing.Size(34, 12);
			this.labShared2Size1.TabIndex = 16;
			this.labShared2Size1.Text = "File 1";
			// 
			// labShared2Size0
			// 
			this.labShared2Size0.AutoSize = true;
			this.labShared2Size0.Location = new System.Drawing.Point(7, 55);
			this.labShared2Size0.Name = "labShared2Size0";
			this.labShared2Size0.Size = new System.Drawing.Size(34, 12);
			this.labShared2Size0.TabIndex = 15;
			this.labShared2Size0.Text = "File 0";
			// 
			// tboxShared2Size5
			// 
			this.tboxShared2Size5.Location = new System.Drawing.Point(46, 177);
			this.tboxShared2Size5.Name = "tboxShared2Size5";
			this.tboxShared2Size5.ReadOnly = true;
			this.tboxShared2Size5.Size = new System.Drawing.Size(90, 19);
			this.tboxShared2Size5.TabIndex = 8;
			this.tboxShared2Size5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tboxShared2Size4
			// 
			this.tboxShared2Size4.Location = new System.Drawing.Point(47, 152);
			this.tboxShared2Size4.Name = "tboxShared2Size4";
			this.tboxShared2Size4.ReadOnly = true;
			this.tboxShared2Size4.Size = new System.Drawing.Size(89, 19);
			this.tboxShared2Size4.TabIndex = 7;
			this.tboxShared2Size4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tboxShared2Size3
			// 
			this.tboxShared2Size3.Location = new System.Drawing.Point(47, 127);
			this.tboxShared2Size3.Name = "tboxShared2Size3";
			this.tboxShared2Size3.ReadOnly = true;
			this.tboxShared2Size3.Size = new System.Drawing.Size(89, 19);
			this.tboxShared2Size3.TabIndex = 6;
			this.tboxShared2Size3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tboxShared2Size2
			// 
			this.tboxShared2Size2.Location = new System.Drawing.Point(47, 102);
			this.tboxShared2Size2.Name = "tboxShared2Size2";
			this.tboxShared2Size2.ReadOnly = true;
			this.tboxShared2Size2.Size = new System.Drawing.Size(89, 19);
			this.tboxShared2Size2.TabIndex = 5;
			this.tboxShared2Size2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tboxShared2Size1
			// 
			this.tboxShared2Size1.Location = new System.Drawing.Point(47, 77);
			this.tboxShared2Size1.Name = "tboxShared2Size1";
			this.tboxShared2Size1.ReadOnly = true;
			this.tboxShared2Size1.Size = new System.Drawing.Size(89, 19);
			this.tboxShared2Size1.TabIndex = 4;
			this.tboxShared2Size1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tboxShared2Size0
			// 
			this.tboxShared2Size0.Location = new System.Drawing.Point(47, 52);
			this.tboxShared2Size0.Name = "tboxShared2Size0";
			this.tboxShared2Size0.ReadOnly = true;
			this.tboxShared2Size0.Size = new System.Drawing.Size(89, 19);
			this.tboxShared2Size0.TabIndex = 3;
			this.tboxShared2Size0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cboxIsShared2
			// 
			this.cboxIsShared2.AutoSize = true;
			this.cboxIsShared2.Enabled = false;
			this.cboxIsShared2.Location = new System.Drawing.Point(8, 25);
			this.cboxIsShared2.Name = "cboxIsShared2";
			this.cboxIsShared2.Size = new System.Drawing.Size(123, 16);
			this.cboxIsShared2.TabIndex = 2;
			this.cboxIsShared2.Text = "Shared2ファイル使用";
			this.cboxIsShared2.UseVisualStyleBackColor = true;
			// 
			// labLib
			// 
			this.labLib.AutoSize = true;
			this.labLib.Location = new System.Drawing.Point(335, 174);
			this.labLib.Name = "labLib";
			this.labLib.Size = new System.Drawing.Size(70, 12);
			this.labLib.TabIndex = 31;
			this.labLib.Text = "使用ライブラリ";
			// 
			// tboxSDK
			// 
			this.tboxSDK.Location = new System.Drawing.Point(337, 67);
			this.tboxSDK.Multiline = true;
			this.tboxSDK.Name = "tboxSDK";
			this.tboxSDK.ReadOnly = true;
			this.tboxSDK.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tboxSDK.Size = new System.Drawing.Size(186, 88);
			this.tboxSDK.TabIndex = 10;
			// 
			// labSDK
			// 
			this.labSDK.AutoSize = true;
			this.labSDK.Location = new System.Drawing.Point(335, 52);
			this.labSDK.Name = "labSDK";
			this.labSDK.Size = new System.Drawing.Size(72, 12);
			this.labSDK.TabIndex = 30;
			this.labSDK.Text = "SDKバージョン";
			// 
			// gboxTWLExInfo
			// 
			this.gboxTWLExInfo.Controls.Add(this.labByte1);
			this.gboxTWLExInfo.Controls.Add(this.labHex4);
			this.gboxTWLExInfo.Controls.Add(this.labHex3);
			this.gboxTWLExInfo.Controls.Add(this.tboxIsCodec);
			this.gboxTWLExInfo.Controls.Add(this.labIsCodec);
			this.gboxTWLExInfo.Controls.Add(this.labNormalRomOffset);
			this.gboxTWLExInfo.Controls.Add(this.tboxNormalRomOffset);
			this.gboxTWLExInfo.Controls.Add(this.labKeyTableRomOffset);
			this.gboxTWLExInfo.Controls.Add(this.tboxPrivateSize);
			this.gboxTWLExInfo.Controls.Add(this.labPrivateSize);
			this.gboxTWLExInfo.Controls.Add(this.tboxKeyTableRomOffset);
			this.gboxTWLExInfo.Controls.Add(this.labPublicSize);
			this.gboxTWLExInfo.Controls.Add(this.tboxPublicSize);
			this.gboxTWLExInfo.Location = new System.Drawing.Point(231, 54);
			this.gboxTWLExInfo.Name = "gboxTWLExInfo";
			this.gboxTWLExInfo.Size = new System.Drawing.Size(300, 146);
			this.gboxTWLExInfo.TabIndex = 24;
			this.gboxTWLExInfo.TabStop = false;
			this.gboxTWLExInfo.Text = "TWL拡張情報";
			// 
			// labByte1
			// 
			this.labByte1.AutoSize = true;
			this.labByte1.Location = new System.Drawing.Point(585, 29);
			this.labByte1.Name = "labByte1";
			this.labByte1.Size = new System.Drawing.Size(29, 12);
			this.labByte1.TabIndex = 30;
			this.labByte1.Text = "Byte";
			// 
			// labHex4
			// 
			this.labHex4.AutoSize = true;
			this.labHex4.Location = new System.Drawing.Point(261, 46);
			this.labHex4.Name = "labHex4";
			this.labHex4.Size = new System.Drawing.Size(11, 12);
			this.labHex4.TabIndex = 29;
			this.labHex4.Text = "h";
			// 
			// labHex3
			// 
			this.labHex3.AutoSize = true;
			this.labHex3.Location = new System.Drawing.Point(261, 21);
			this.labHex3.Name = "labHex3";
			this.labHex3.Size = new System.Drawing.Size(11, 12);
			this.labHex3.TabIndex = 8;
			this.labHex3.Text = "h";
			// 
			// tboxIsCodec
			// 
			this.tboxIsCodec.Location = new System.Drawing.Point(172, 118);
			this.tboxIsCodec.Name = "tboxIsCodec";
			this.tboxIsCodec.ReadOnly = true;
			this.tboxIsCodec.Size = new System.Drawing.Size(87, 19);
			this.tboxIsCodec.TabIndex = 28;
			this.tboxIsCodec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labIsCodec
			// 
			this.labIsCodec.AutoSize = true;
			this.labIsCodec.Location = new System.Drawing.Point(55, 121);
			this.labIsCodec.Name = "labIsCodec";
			this.labIsCodec.Size = new System.Drawing.Size(75, 12);
			this.labIsCodec.TabIndex = 27;
			this.labIsCodec.Text = "CODEC Mode";
			// 
			// labNormalRomOffset
			// 
			this.labNormalRomOffset.AutoSize = true;
			this.labNormalRomOffset.Location = new System.Drawing.Point(7, 21);
			this.labNormalRomOffset.Name = "labNormalRomOffset";
			this.labNormalRomOffset.Size = new System.Drawing.Size(155, 12);
			this.labNormalRomOffset.TabIndex = 9;
			this.labNormalRomOffset.Text = "TWLノーマル領域ROMオフセット";
			// 
			// tboxNormalRomOffset
			// 
			this.tboxNormalRomOffset.Location = new System.Drawing.Point(172, 18);
			this.tboxNormalRomOffset.Name = "tboxNormalRomOffset";
			this.tboxNormalRomOffset.ReadOnly = true;
			this.tboxNormalRomOffset.Size = new System.Drawing.Size(87, 19);
			this.tboxNormalRomOffset.TabIndex = 8;
			this.tboxNormalRomOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labKeyTableRomOffset
			// 
			this.labKeyTableRomOffset.AutoSize = true;
			this.labKeyTableRomOffset.Location = new System.Drawing.Point(7, 46);
			this.labKeyTableRomOffset.Name = "labKeyTableRomOffset";
			this.labKeyTableRomOffset.Size = new System.Drawing.Size(142, 12);
			this.labKeyTableRomOffset.TabIndex = 11;
			this.labKeyTableRomOffset.Text = "TWL専用領域ROMオフセット";
			// 
			// tboxPrivateSize
			// 
			this.tboxPrivateSize.Location = new System.Drawing.Point(172, 93);
			this.tboxPrivateSize.Name = "tboxPrivateSize";
			this.tboxPrivateSize.ReadOnly = true;
			this.tboxPrivateSize.Size = new System.Drawing.Size(87, 19);
			this.tboxPrivateSize.TabIndex = 13;
			this.tboxPrivateSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labPrivateSize
			// 
			this.labPrivateSize.AutoSize = true;
			this.labPrivateSize.Location = new System.Drawing.Point(31, 96);
			this.labPrivateSize.Name = "labPrivateSize";
			this.labPrivateSize.Size = new System.Drawing.Size(123, 12);
			this.labPrivateSize.TabIndex = 15;
			this.labPrivateSize.Text = "Private Save Data Size";
			// 
			// tboxKeyTableRomOffset
			// 
			this.tboxKeyTableRomOffset.Location = new System.Drawing.Point(172, 43);
			this.tboxKeyTableRomOffset.Name = "tboxKeyTableRomOffset";
			this.tboxKeyTableRomOffset.ReadOnly = true;
			this.tboxKeyTableRomOffset.Size = new System.Drawing.Size(87, 19);
			this.tboxKeyTableRomOffset.TabIndex = 10;
			this.tboxKeyTableRomOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labPublicSize
			// 
			this.labPublicSize.AutoSize = true;
			this.labPublicSize.Location = new System.Drawing.Point(31, 71);
			this.labPublicSize.Name = "labPublicSize";
			this.labPublicSize.Size = new System.Drawing.Size(118, 12);
			this.labPublicSize.TabIndex = 14;
			this.labPublicSize.Text = "Public Save Data Size";
			// 
			// tboxPublicSize
			// 
			this.tboxPublicSize.Location = new System.Drawing.Point(172, 68);
			this.tboxPublicSize.Name = "tboxPublicSize";
			this.tboxPublicSize.ReadOnly = true;
			this.tboxPublicSize.Size = new System.Drawing.Size(87, 19);
			this.tboxPublicSize.TabIndex = 12;
			this.tboxPublicSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cboxIsSubBanner
			// 
			this.cboxIsSubBanner.AutoSize = true;
			this.cboxIsSubBanner.Enabled = false;
			this.cboxIsSubBanner.Location = new System.Drawing.Point(14, 62);
			this.cboxIsSubBanner.Name = "cboxIsSubBanner";
			this.cboxIsSubBanner.Size = new System.Drawing.Size(131, 16);
			this.cboxIsSubBanner.TabIndex = 26;
			this.cboxIsSubBanner.Text = "サブバナーファイル有効";
			this.cboxIsSubBanner.UseVisualStyleBackColor = true;
			// 
			// cboxIsWL
			// 
			this.cboxIsWL.AutoSize = true;
			this.cboxIsWL.Enabled = false;
			this.cboxIsWL.Location = new System.Drawing.Point(14, 84);
			this.cboxIsWL.Name = "cboxIsWL";
			this.cboxIsWL.Size = new System.Drawing.Size(155, 16);
			this.cboxIsWL.TabIndex = 25;
			this.cboxIsWL.Text = "NTRホワイトリスト署名有効";
			this.cboxIsWL.UseVisualStyleBackColor = true;
			// 
			// cboxIsNormalJump
			// 
			this.cboxIsNormalJump.AutoSize = true;
			this.cboxIsNormalJump.Enabled = false;
			this.cboxIsNormalJump.Location = new System.Drawing.Point(14, 18);
			this.cboxIsNormalJump.Name = "cboxIsNormalJump";
			this.cboxIsNormalJump.Size = new System.Drawing.Size(121, 16);
			this.cboxIsNormalJump.TabIndex = 16;
			this.cboxIsNormalJump.Text = "ノーマルジャンプ許可";
			this.cboxIsNormalJump.UseVisualStyleBackColor = true;
			// 
			// cboxIsTmpJump
			// 
			this.cboxIsTmpJump.AutoSize = true;
			this.cboxIsTmpJump.Enabled = false;
			this.cboxIsTmpJump.Location = new System.Drawing.Point(14, 40);
			this.cboxIsTmpJump.Name = "cboxIsTmpJump";
			this.cboxIsTmpJump.Size = new System.Drawing.Size(103, 16);
			this.cboxIsTmpJump.TabIndex = 17;
			this.cboxIsTmpJump.Text = "tmpジャンプ許可";
			this.cboxIsTmpJump.UseVisualStyleBackColor = true;
			// 
			// gboxAccess
			// 
			this.gboxAccess.Controls.Add(this.labAccessOther);
			this.gboxAccess.Controls.Add(this.tboxAccessOther);
			this.gboxAccess.Controls.Add(this.tboxIsGameCardOn);
			this.gboxAccess.Controls.Add(this.labIsGameCardOn);
			this.gboxAccess.Controls.Add(this.cboxIsNAND);
			this.gboxAccess.Controls.Add(this.cboxIsSD);
			this.gboxAccess.Location = new System.Drawing.Point(231, 211);
			this.gboxAccess.Name = "gboxAccess";
			this.gboxAccess.Size = new System.Drawing.Size(300, 133);
			this.gboxAccess.TabIndex = 0;
			this.gboxAccess.TabStop = false;
			this.gboxAccess.Text = "アクセスコントロール情報";
			// 
			// labAccessOther
			// 
			this.labAccessOther.AutoSize = true;
			this.labAccessOther.Location = new System.Drawing.Point(139, 20);
			this.labAccessOther.Name = "labAccessOther";
			this.labAccessOther.Size = new System.Drawing.Size(36, 12);
			this.labAccessOther.TabIndex = 5;
			this.labAccessOther.Text = "その他";
			// 
			// tboxAccessOther
			// 
			this.tboxAccessOther.Location = new System.Drawing.Point(141, 36);
			this.tboxAccessOther.Multiline = true;
			this.tboxAccessOther.Name = "tboxAccessOther";
			this.tboxAccessOther.ReadOnly = true;
			this.tboxAccessOther.Size = new System.Drawing.Size(142, 85);
			this.tboxAccessOther.TabIndex = 4;
			// 
			// tboxIsGameCardOn
			// 
			this.tboxIsGameCardOn.Location = new System.Drawing.Point(8, 102);
			this.tboxIsGameCardOn.Name = "tboxIsGameCardOn";
			this.tboxIsGameCardOn.ReadOnly = true;
			this.tboxIsGameCardOn.Size = new System.Drawing.Size(122, 19);
			this.tboxIsGameCardOn.TabIndex = 3;
			this.tboxIsGameCardOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labIsGameCardOn
			// 
			this.labIsGameCardOn.AutoSize = true;
			this.labIsGameCardOn.Location = new System.Drawing.Point(7, 87);
			this.labIsGameCardOn.Name = "labIsGameCardOn";
			this.labIsGameCardOn.Size = new System.Drawing.Size(87, 12);
			this.labIsGameCardOn.TabIndex = 2;
			this.labIsGameCardOn.Text = "ゲームカード電源";
			// 
			// cboxIsNAND
			// 
			this.cboxIsNAND.AutoSize = true;
			this.cboxIsNAND.Enabled = false;
			this.cboxIsNAND.Location = new System.Drawing.Point(9, 47);
			this.cboxIsNAND.Name = "cboxIsNAND";
			this.cboxIsNAND.Size = new System.Drawing.Size(121, 16);
			this.cboxIsNAND.TabIndex = 1;
			this.cboxIsNAND.Text = "NANDフラッシュメモリ";
			this.cboxIsNAND.UseVisualStyleBackColor = true;
			// 
			// cboxIsSD
			// 
			this.cboxIsSD.AutoSize = true;
			this.cboxIsSD.Enabled = false;
			this.cboxIsSD.Location = new System.Drawing.Point(9, 24);
			this.cboxIsSD.Name = "cboxIsSD";
			this.cboxIsSD.Size = new System.Drawing.Size(67, 16);
			this.cboxIsSD.TabIndex = 0;
			this.cboxIsSD.Text = "SDカード";
			this.cboxIsSD.UseVisualStyleBackColor = true;
			// 
			// gboxTitleID
			// 
			this.gboxTitleID.Controls.Add(this.labAppType);
			this.gboxTitleID.Controls.Add(this.labMedia);
			this.gboxTitleID.Controls.Add(this.tboxAppType);
			this.gboxTitleID.Controls.Add(this.tboxMedia);
			this.gboxTitleID.Controls.Add(this.labHex2);
			this.gboxTitleID.Controls.Add(this.tboxTitleIDLo);
			this.gboxTitleID.Controls.Add(this.labTitleIDLo);
			this.gboxTitleID.Controls.Add(this.labTitleIDHi);
			this.gboxTitleID.Controls.Add(this.tboxTitleIDHi);
			this.gboxTitleID.Controls.Add(this.tboxAppTypeOther);
			this.gboxTitleID.Controls.Add(this.labAppTypeOther);
			this.gboxTitleID.Location = new System.Drawing.Point(12, 54);
			this.gboxTitleID.Name = "gboxTitleID";
			this.gboxTitleID.Size = new System.Drawing.Size(198, 174);
			this.gboxTitleID.TabIndex = 23;
			this.gboxTitleID.TabStop = false;
			this.gboxTitleID.Text = "TitleID";
			// 
			// labAppType
			// 
			this.labAppType.AutoSize = true;
			this.labAppType.Location = new System.Drawing.Point(21, 98);
			this.labAppType.Name = "labAppType";
			this.labAppType.Size = new System.Drawing.Size(56, 12);
			this.labAppType.TabIndex = 11;
			this.labAppType.Text = "App. Type";
			// 
			// labMedia
			// 
			this.labMedia.AutoSize = true;
			this.labMedia.Location = new System.Drawing.Point(39, 73);
			this.labMedia.Name = "labMedia";
			this.labMedia.Size = new System.Drawing.Size(35, 12);
			this.labMedia.TabIndex = 10;
			this.labMedia.Text = "Media";
			// 
			// tboxAppType
			// 
			this.tboxAppType.Location = new System.Drawing.Point(83, 95);
			this.tboxAppType.Name = "tboxAppType";
			this.tboxAppType.ReadOnly = true;
			this.tboxAppType.Size = new System.Drawing.Size(71, 19);
			this.tboxAppType.TabIndex = 9;
			this.tboxAppType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tboxMedia
			// 
			this.tboxMedia.Location = new System.Drawing.Point(83, 70);
			this.tboxMedia.Name = "tboxMedia";
			this.tboxMedia.ReadOnly = true;
			this.tboxMedia.Size = new System.Drawing.Size(71, 19);
			this.tboxMedia.TabIndex = 8;
			this.tboxMedia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labHex2
			// 
			this.labHex2.AutoSize = true;
			this.labHex2.Location = new System.Drawing.Point(157, 48);
			this.labHex2.Name = "labHex2";
			this.labHex2.Size = new System.Drawing.Size(11, 12);
			this.labHex2.TabIndex = 7;
			this.labHex2.Text = "h";
			// 
			// tboxTitleIDLo
			// 
			this.tboxTitleIDLo.Location = new System.Drawing.Point(83, 20);
			this.tboxTitleIDLo.Name = "tboxTitleIDLo";
			this.tboxTitleIDLo.ReadOnly = true;
			this.tboxTitleIDLo.Size = new System.Drawing.Size(71, 19);
			this.tboxTitleIDLo.TabIndex = 1;
			this.tboxTitleIDLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labTitleIDLo
			// 
			this.labTitleIDLo.AutoSize = true;
			this.labTitleIDLo.Location = new System.Drawing.Point(11, 23);
			this.labTitleIDLo.Name = "labTitleIDLo";
			this.labTitleIDLo.Size = new System.Drawing.Size(63, 12);
			this.labTitleIDLo.TabIndex = 0;
			this.labTitleIDLo.Text = "TitleID Low";
			// 
			// labTitleIDHi
			// 
			this.labTitleIDHi.AutoSize = true;
			this.labTitleIDHi.Location = new System.Drawing.Point(11, 48);
			this.labTitleIDHi.Name = "labTitleIDHi";
			this.labTitleIDHi.Size = new System.Drawing.Size(66, 12);
			this.labTitleIDHi.TabIndex = 2;
			this.labTitleIDHi.Text = "TitleID High";
			// 
			// tboxTitleIDHi
			// 
			this.tboxTitleIDHi.Location = new System.Drawing.Point(83, 45);
			this.tboxTitleIDHi.Name = "tboxTitleIDHi";
			this.tboxTitleIDHi.ReadOnly = true;
			this.tboxTitleIDHi.Size = new System.Drawing.Size(71, 19);
			this.tboxTitleIDHi.TabIndex = 3;
			this.tboxTitleIDHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tboxAppTypeOther
			// 
			this.tboxAppTypeOther.Location = new System.Drawing.Point(14, 134);
			this.tboxAppTypeOther.Multiline = true;
			this.tboxAppTypeOther.Name = "tboxAppTypeOther";
			this.tboxAppTypeOther.ReadOnly = true;
			this.tboxAppTypeOther.Size = new System.Drawing.Size(170, 34);
			this.tboxAppTypeOther.TabIndex = 4;
			// 
			// labAppTypeOther
			// 
			this.labAppTypeOther.AutoSize = true;
			this.labAppTypeOther.Location = new System.Drawing.Point(12, 122);
			this.labAppTypeOther.Name = "labAppTypeOther";
			this.labAppTypeOther.Size = new System.Drawing.Size(58, 12);
			this.labAppTypeOther.TabIndex = 5;
			this.labAppTypeOther.Text = "Other Info.";
			// 
			// labCaptionEx
			// 
			this.labCaptionEx.AutoSize = true;
			this.labCaptionEx.Location = new System.Drawing.Point(538, 52);
			this.labCaptionEx.Name = "labCaptionEx";
			this.labCaptionEx.Size = new System.Drawing.Size(53, 12);
			this.labCaptionEx.TabIndex = 11;
			this.labCaptionEx.Text = "特記事項";
			// 
			// tboxCaptionEx
			// 
			this.tboxCaptionEx.Location = new System.Drawing.Point(540, 67);
			this.tboxCaptionEx.Multiline = true;
			this.tboxCaptionEx.Name = "tboxCaptionEx";
			this.tboxCaptionEx.ReadOnly = true;
			this.tboxCaptionEx.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tboxCaptionEx.Size = new System.Drawing.Size(171, 88);
			this.tboxCaptionEx.TabIndex = 10;
			// 
			// gboxProd
			// 
			this.gboxProd.Controls.Add(this.combBackup);
			this.gboxProd.Controls.Add(this.labBackup);
			this.gboxProd.Controls.Add(this.tboxBackupOther);
			this.gboxProd.Location = new System.Drawing.Point(378, 36);
			this.gboxProd.Name = "gboxProd";
			this.gboxProd.Size = new System.Drawing.Size(356, 50);
			this.gboxProd.TabIndex = 13;
			this.gboxProd.TabStop = false;
			this.gboxProd.Text = "ROM生産情報";
			// 
			// menuStripAbove
			// 
			this.menuStripAbove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripFile,
            this.stripMaster,
            this.stripLang});
			this.menuStripAbove.Location = new System.Drawing.Point(0, 0);
			this.menuStripAbove.Name = "menuStripAbove";
			this.menuStripAbove.Size = new System.Drawing.Size(777, 24);
			this.menuStripAbove.TabIndex = 33;
			this.menuStripAbove.Text = "menuStrip1";
			// 
			// stripFile
			// 
			this.stripFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripItemOpenRom,
            this.stripItemSepFile1,
            this.stripItemSaveTemp,
            this.stripItemLoadTemp});
			this.stripFile.Name = "stripFile";
			this.stripFile.Size = new System.Drawing.Size(51, 20);
			this.stripFile.Text = "ファイル";
			// 
			// stripItemOpenRom
			// 
			this.stripItemOpenRom.Name = "stripItemOpenRom";
			this.stripItemOpenRom.Size = new System.Drawing.Size(211, 22);
			this.stripItemOpenRom.Text = "ROMデータを開く";
			this.stripItemOpenRom.Click += new System.EventHandler(this.stripItemOpenRom_Click);
			// 
			// stripItemSepFile1
			// 
			this.stripItemSepFile1.Name = "stripItemSepFile1";
			this.stripItemSepFile1.Size = new System.Drawing.Size(208, 6);
			// 
			// stripItemSaveTemp
			// 
			this.stripItemSaveTemp.Name = "stripItemSaveTemp";
			this.stripItemSaveTemp.Size = new System.Drawing.Size(211, 22);
			this.stripItemSaveTemp.Text = "提出情報を一時保存する";
			this.stripItemSaveTemp.Click += new System.EventHandler(this.stripItemSaveTemp_Click);
			// 
			// stripItemLoadTemp
			// 
			this.stripItemLoadTemp.Name = "stripItemLoadTemp";
			this.stripItemLoadTemp.Size = new System.Drawing.Size(211, 22);
			this.stripItemLoadTemp.Text = "一時保存した提出情報を開く";
			this.stripItemLoadTemp.Click += new System.EventHandler(this.stripItemLoadTemp_Click);
			// 
			// stripMaster
			// 
			this.stripMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripItemSheet,
            this.stripItemSepMaster1,
            this.stripItemMasterRom,
            this.stripItemMiddlewareXml,
            this.stripItemMiddlewareHtml});
			this.stripMaster.Name = "stripMaster";
			this.stripMaster.Size = new System.Drawing.Size(53, 20);
			this.stripMaster.Text = "マスター";
			// 
			// stripItemSheet
			// 
			this.stripItemSheet.Name = "stripItemSheet";
			this.stripItemSheet.Size = new System.Drawing.Size(304, 22);
			this.stripItemSheet.Text = "提出データ一式を作成する";
			this.stripItemSheet.Click += new System.EventHandler(this.stripItemSheet_Click);
			// 
			// stripItemSepMaster1
			// 
			this.stripItemSepMaster1.Name = "stripItemSepMaster1";
			this.stripItemSepMaster1.Size = new System.Drawing.Size(301, 6);
			// 
			// stripItemMasterRom
			// 
			this.stripItemMasterRom.Name = "stripItemMasterRom";
			this.stripItemMasterRom.Size = new System.Drawing.Size(304, 22);
			this.stripItemMasterRom.Text = "マスターROMのみを作成する";
			this.stripItemMasterRom.Click += new System.EventHandler(this.stripItemMasterRom_Click);
			// 
			// stripItemMiddlewareXml
			// 
			this.stripItemMiddlewareXml.Name = "stripItemMiddlewareXml";
			this.stripItemMiddlewareXml.Size = new System.Drawing.Size(304, 22);
			this.stripItemMiddlewareXml.Text = "使用ミドルウェア一覧のみを作成する(XML形式)";
			this.stripItemMiddlewareXml.Click += new System.EventHandler(this.stripItemMiddlewareXml_Click);
			// 
			// stripItemMiddlewareHtml
			// 
			this.stripItemMiddlewareHtml.Name = "stripItemMiddlewareHtml";
			this.stripItemMiddlewareHtml.Size = new System.Drawing.Size(304, 22);
			this.stripItemMiddlewareHtml.Text = "使用ミドルウェア一覧のみを作成する(HTML形式)";
			this.stripItemMiddlewareHtml.Click += new System.EventHandler(this.stripItemMiddlewareHtml_Click);
			// 
			// stripLang
			// 
			this.stripLang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripItemEnglish,
            this.stripItemJapanese});
			this.stripLang.Name = "stripLang";
			this.stripLang.Size = new System.Drawing.Size(65, 20);
			this.stripLang.Text = "Language";
			// 
			// stripItemEnglish
			// 
			this.stripItemEnglish.Name = "stripItemEnglish";
			this.stripItemEnglish.Size = new System.Drawing.Size(119, 22);
			this.stripItemEnglish.Text = "English";
			this.stripItemEnglish.Click += new System.EventHandler(this.stripItemEnglish_Click);
			// 
			// stripItemJapanese
			// 
			this.stripItemJapanese.Checked = true;
			this.stripItemJapanese.CheckState = System.Windows.Forms.CheckState.Checked;
			this.stripItemJapanese.Name = "stripItemJapanese";
			this.stripItemJapanese.Size = new System.Drawing.Size(119, 22);
			this.stripItemJapanese.Text = "Japanese";
			this.stripItemJapanese.Click += new System.EventHandler(this.stripItemJapanese_Click);
			// 
			// tabMain
			// 
			this.tabMain.Controls.Add(this.tabRomInfo);
			this.tabMain.Controls.Add(this.tabTWLInfo);
			this.tabMain.Controls.Add(this.tabRomEditInfo);
			this.tabMain.Controls.Add(this.tabSubmitInfo);
			this.tabMain.Controls.Add(this.tabCompanyInfo);
			this.tabMain.Controls.Add(this.tabErrorInfo);
			this.tabMain.Location = new System.Drawing.Point(12, 93);
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size(753, 377);
			this.tabMain.TabIndex = 34;
			this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
			// 
			// tabRomInfo
			// 
			this.tabRomInfo.Controls.Add(this.gridLibrary);
			this.tabRomInfo.Controls.Add(this.tboxGuideRomInfo);
			this.tabRomInfo.Controls.Add(this.gboxSrl);
			this.tabRomInfo.Controls.Add(this.labLib);
			this.tabRomInfo.Controls.Add(this.labCaptionEx);
			this.tabRomInfo.Controls.Add(this.tboxCaptionEx);
			this.tabRomInfo.Controls.Add(this.gboxCRC);
			this.tabRomInfo.Controls.Add(this.tboxSDK);
			this.tabRomInfo.Controls.Add(this.labSDK);
			this.tabRomInfo.Location = new System.Drawing.Point(4, 21);
			this.tabRomInfo.Name = "tabRomInfo";
			this.tabRomInfo.Padding = new System.Windows.Forms.Padding(3);
			this.tabRomInfo.Size = new System.Drawing.Size(745, 352);
			this.tabRomInfo.TabIndex = 0;
			this.tabRomInfo.Text = "ROM基本情報(確認用)";
			this.tabRomInfo.UseVisualStyleBackColor = true;
			// 
			// gridLibrary
			// 
			this.gridLibrary.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
			this.gridLibrary.BackgroundColor = System.Drawing.SystemColors.Control;
			this.gridLibrary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridLibrary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLibPublisher,
            this.colLibName});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridLibrary.DefaultCellStyle = dataGridViewCellStyle1;
			this.gridLibrary.Location = new System.Drawing.Point(337, 189);
			this.gridLibrary.Name = "gridLibrary";
			this.gridLibrary.ReadOnly = true;
			this.gridLibrary.RowHeadersVisible = false;
			this.gridLibrary.RowTemplate.Height = 21;
			this.gridLibrary.Size = new System.Drawing.Size(374, 145);
			this.gridLibrary.TabIndex = 36;
			// 
			// colLibPublisher
			// 
			this.colLibPublisher.HeaderText = "Publisher";
			this.colLibPublisher.Name = "colLibPublisher";
			this.colLibPublisher.ReadOnly = true;
			// 
			// colLibName
			// 
			this.colLibName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colLibName.HeaderText = "Library Name";
			this.colLibName.Name = "colLibName";
			this.colLibName.ReadOnly = true;
			// 
			// tboxGuideRomInfo
			// 
			this.tboxGuideRomInfo.BackColor = System.Drawing.SystemColors.Info;
			this.tboxGuideRomInfo.Location = new System.Drawing.Point(24, 11);
			this.tboxGuideRomInfo.Name = "tboxGuideRomInfo";
			this.tboxGuideRomInfo.ReadOnly = true;
			this.tboxGuideRomInfo.Size = new System.Drawing.Size(687, 19);
			this.tboxGuideRomInfo.TabIndex = 35;
			this.tboxGuideRomInfo.Text = "このタブの情報は編集不可です。データに誤りがある場合にはROMデータの作成時の設定を見直してください。";
			// 
			// tabTWLInfo
			// 
			this.tabTWLInfo.Controls.Add(this.tboxGuideTWLInfo);
			this.tabTWLInfo.Controls.Add(this.gboxExFlags);
			this.tabTWLInfo.Controls.Add(this.gboxShared2Size);
			this.tabTWLInfo.Controls.Add(this.gboxTWLExInfo);
			this.tabTWLInfo.Controls.Add(this.gboxAccess);
			this.tabTWLInfo.Controls.Add(this.gboxTitleID);
			this.tabTWLInfo.Location = new System.Drawing.Point(4, 21);
			this.tabTWLInfo.Name = "tabTWLInfo";
			this.tabTWLInfo.Padding = new System.Windows.Forms.Padding(3);
			this.tabTWLInfo.Size = new System.Drawing.Size(745, 352);
			this.tabTWLInfo.TabIndex = 1;
			this.tabTWLInfo.Text = "TWL拡張情報(確認用)";
			this.tabTWLInfo.UseVisualStyleBackColor = true;
			// 
			// tboxGuideTWLInfo
			// 
			this.tboxGuideTWLInfo.BackColor = System.Drawing.SystemColors.Info;
			this.tboxGuideTWLInfo.Location = new System.Drawing.Point(24, 11);
			this.tboxGuideTWLInfo.Name = "tboxGuideTWLInfo";
			this.tboxGuideTWLInfo.ReadOnly = true;
			this.tboxGuideTWLInfo.Size = new System.Drawing.Size(687, 19);
			this.tboxGuideTWLInfo.TabIndex = 36;
			this.tboxGuideTWLInfo.Text = "このタブの情報は編集不可です。データに誤りがある場合にはROMデータの作成時の設定を見直してください。";
			// 
			// gboxExFlags
			// 
			this.gboxExFlags.Controls.Add(this.cboxIsNormalJump);
			this.gboxExFlags.Controls.Add(this.cboxIsTmpJump);
			this.gboxExFlags.Controls.Add(this.cboxIsWL);
			this.gboxExFlags.Controls.Add(this.cboxIsSubBanner);
			this.gboxExFlags.Location = new System.Drawing.Point(12, 236);
			this.gboxExFlags.Name = "gboxExFlags";
			this.gboxExFlags.Size = new System.Drawing.Size(198, 108);
			this.gboxExFlags.TabIndex = 35;
			this.gboxExFlags.TabStop = false;
			this.gboxExFlags.Text = "TWL拡張諸フラグ";
			// 
			// tabRomEditInfo
			// 
			this.tabRomEditInfo.Controls.Add(this.gboxOtherSpec);
			this.tabRomEditInfo.Controls.Add(this.butSetBack);
			this.tabRomEditInfo.Controls.Add(this.tboxGuideRomEditInfo);
			this.tabRomEditInfo.Controls.Add(this.gboxParental);
			this.tabRomEditInfo.Controls.Add(this.gboxIcon);
			this.tabRomEditInfo.Controls.Add(this.gboxEULA);
			this.tabRomEditInfo.Location = new System.Drawing.Point(4, 21);
			this.tabRomEditInfo.Name = "tabRomEditInfo";
			this.tabRomEditInfo.Size = new System.Drawing.Size(745, 352);
			this.tabRomEditInfo.TabIndex = 2;
			this.tabRomEditInfo.Text = "ROM登録情報(編集可)";
			this.tabRomEditInfo.UseVisualStyleBackColor = true;
			// 
			// gboxOtherSpec
			// 
			this.gboxOtherSpec.Controls.Add(this.cboxIsUGC);
			this.gboxOtherSpec.Controls.Add(this.cboxIsPhotoEx);
			this.gboxOtherSpec.Location = new System.Drawing.Point(19, 225);
			this.gboxOtherSpec.Name = "gboxOtherSpec";
			this.gboxOtherSpec.Size = new System.Drawing.Size(266, 70);
			this.gboxOtherSpec.TabIndex = 41;
			this.gboxOtherSpec.TabStop = false;
			this.gboxOtherSpec.Text = "その他ROM仕様";
			// 
			// cboxIsUGC
			// 
			this.cboxIsUGC.AutoSize = true;
			this.cboxIsUGC.Location = new System.Drawing.Point(8, 18);
			this.cboxIsUGC.Name = "cboxIsUGC";
			this.cboxIsUGC.Size = new System.Drawing.Size(210, 16);
			this.cboxIsUGC.TabIndex = 39;
			this.cboxIsUGC.Text = "UGC(User Generated Contents)対応";
			this.cboxIsUGC.UseVisualStyleBackColor = true;
			// 
			// cboxIsPhotoEx
			// 
			this.cboxIsPhotoEx.AutoSize = true;
			this.cboxIsPhotoEx.Location = new System.Drawing.Point(8, 46);
			this.cboxIsPhotoEx.Name = "cboxIsPhotoEx";
			this.cboxIsPhotoEx.Size = new System.Drawing.Size(96, 16);
			this.cboxIsPhotoEx.TabIndex = 40;
			this.cboxIsPhotoEx.Text = "写真交換対応";
			this.cboxIsPhotoEx.UseVisualStyleBackColor = true;
			// 
			// butSetBack
			// 
			this.butSetBack.Location = new System.Drawing.Point(69, 309);
			this.butSetBack.Name = "butSetBack";
			this.butSetBack.Size = new System.Drawing.Size(151, 23);
			this.butSetBack.TabIndex = 38;
			this.butSetBack.Text = "読み込み時の設定に戻す";
			this.butSetBack.UseVisualStyleBackColor = true;
			this.butSetBack.Click += new System.EventHandler(this.butSetBack_Click);
			// 
			// tboxGuideRomEditInfo
			// 
			this.tboxGuideRomEditInfo.BackColor = System.Drawing.SystemColors.Info;
			this.tboxGuideRomEditInfo.Location = new System.Drawing.Point(24, 11);
			this.tboxGuideRomEditInfo.Multiline = true;
			this.tboxGuideRomEditInfo.Name = "tboxGuideRomEditInfo";
			this.tboxGuideRomEditInfo.ReadOnly = true;
			this.tboxGuideRomEditInfo.Size = new System.Drawing.Size(687, 34);
			this.tboxGuideRomEditInfo.TabIndex = 37;
			// 
			// gboxParental
			// 
			this.gboxParental.Controls.Add(this.labRegion);
			this.gboxParental.Controls.Add(this.combRegion);
			this.gboxParental.Controls.Add(this.labParentalRating);
			this.gboxParental.Controls.Add(this.labOFLC);
			this.gboxParental.Controls.Add(this.labPEGI_BBFC);
			this.gboxParental.Controls.Add(this.combPEGI_BBFC);
			this.gboxParental.Controls.Add(this.combCERO);
			this.gboxParental.Controls.Add(this.labCERO);
			this.gboxParental.Controls.Add(this.combOFLC);
			this.gboxParental.Controls.Add(this.labPEGI_PRT);
			this.gboxParental.Controls.Add(this.combPEGI_PRT);
			this.gboxParental.Controls.Add(this.combESRB);
			this.gboxParental.Controls.Add(this.labESRB);
			this.gboxParental.Controls.Add(this.labPEGI);
			this.gboxParental.Controls.Add(this.combPEGI);
			this.gboxParental.Controls.Add(this.combUSK);
			this.gboxParental.Controls.Add(this.labUSK);
			this.gboxParental.Location = new System.Drawing.Point(313, 60);
			this.gboxParental.Name = "gboxParental";
			this.gboxParental.Size = new System.Drawing.Size(398, 272);
			this.gboxParental.TabIndex = 33;
			this.gboxParental.TabStop = false;
			this.gboxParental.Text = "リージョンとレーティング情報";
			// 
			// gboxIcon
			// 
			this.gboxIcon.Controls.Add(this.rIsNoIcon);
			this.gboxIcon.Controls.Add(this.rIsWiFiIcon);
			this.gboxIcon.Controls.Add(this.rIsWirelessIcon);
			this.gboxIcon.Location = new System.Drawing.Point(19, 114);
			this.gboxIcon.Name = "gboxIcon";
			this.gboxIcon.Size = new System.Drawing.Size(266, 105);
			this.gboxIcon.TabIndex = 32;
			this.gboxIcon.TabStop = false;
			this.gboxIcon.Text = "メニュー上でのアイコン表示";
			// 
			// rIsNoIcon
			// 
			this.rIsNoIcon.AutoSize = true;
			this.rIsNoIcon.Checked = true;
			this.rIsNoIcon.Location = new System.Drawing.Point(8, 25);
			this.rIsNoIcon.Name = "rIsNoIcon";
			this.rIsNoIcon.Size = new System.Drawing.Size(120, 16);
			this.rIsNoIcon.TabIndex = 4;
			this.rIsNoIcon.TabStop = true;
			this.rIsNoIcon.Text = "アイコンを表示しない";
			this.rIsNoIcon.UseVisualStyleBackColor = true;
			// 
			// rIsWiFiIcon
			// 
			this.rIsWiFiIcon.AutoSize = true;
			this.rIsWiFiIcon.Location = new System.Drawing.Point(8, 77);
			this.rIsWiFiIcon.Name = "rIsWiFiIcon";
			this.rIsWiFiIcon.Size = new System.Drawing.Size(134, 16);
			this.rIsWiFiIcon.TabIndex = 6;
			this.rIsWiFiIcon.Text = "Wi-Fi通信アイコン表示";
			this.rIsWiFiIcon.UseVisualStyleBackColor = true;
			// 
			// rIsWirelessIcon
			// 
			this.rIsWirelessIcon.AutoSize = true;
			this.rIsWirelessIcon.Location = new System.Drawing.Point(8, 51);
			this.rIsWirelessIcon.Name = "rIsWirelessIcon";
			this.rIsWirelessIcon.Size = new System.Drawing.Size(167, 16);
			this.rIsWirelessIcon.TabIndex = 5;
			this.rIsWirelessIcon.Text = "DSワイヤレス通信アイコン表示";
			this.rIsWirelessIcon.UseVisualStyleBackColor = true;
			// 
			// gboxEULA
			// 
			this.gboxEULA.Controls.Add(this.cboxIsEULA);
			this.gboxEULA.Location = new System.Drawing.Point(19, 60);
			this.gboxEULA.Name = "gboxEULA";
			this.gboxEULA.Size = new System.Drawing.Size(266, 48);
			this.gboxEULA.TabIndex = 31;
			this.gboxEULA.TabStop = false;
			this.gboxEULA.Text = "EULA(利用規約)";
			// 
			// tabSubmitInfo
			// 
			this.tabSubmitInfo.Controls.Add(this.labProductNameLimit);
			this.tabSubmitInfo.Controls.Add(this.tboxGuideSubmitInfo);
			this.tabSubmitInfo.Controls.Add(this.gboxForeign);
			this.tabSubmitInfo.Controls.Add(this.tboxCaption);
			this.tabSubmitInfo.Controls.Add(this.labSubmitVer);
			this.tabSubmitInfo.Controls.Add(this.labCaption);
			this.tabSubmitInfo.Controls.Add(this.tboxProductCode2);
			this.tabSubmitInfo.Controls.Add(this.labCapSubmitVer);
			this.tabSubmitInfo.Controls.Add(this.gboxUsage);
			this.tabSubmitInfo.Controls.Add(this.numSubmitVersion);
			this.tabSubmitInfo.Controls.Add(this.gboxProd);
			this.tabSubmitInfo.Controls.Add(this.gboxSubmitWay);
			this.tabSubmitInfo.Controls.Add(this.tboxProductCode1);
			this.tabSubmitInfo.Controls.Add(this.labSubmiteDate);
			this.tabSubmitInfo.Controls.Add(this.dateRelease);
			this.tabSubmitInfo.Controls.Add(this.tboxProductName);
			this.tabSubmitInfo.Controls.Add(this.labReleaseDate);
			this.tabSubmitInfo.Controls.Add(this.dateSubmit);
			this.tabSubmitInfo.Controls.Add(this.labProductCode2);
			this.tabSubmitInfo.Controls.Add(this.labProductCode);
			this.tabSubmitInfo.Controls.Add(this.labProductName);
			this.tabSubmitInfo.Controls.Add(this.labProductCode1);
			this.tabSubmitInfo.Location = new System.Drawing.Point(4, 21);
			this.tabSubmitInfo.Name = "tabSubmitInfo";
			this.tabSubmitInfo.Size = new System.Drawing.Size(745, 352);
			this.tabSubmitInfo.TabIndex = 3;
			this.tabSubmitInfo.Text = "提出情報(編集可)";
			this.tabSubmitInfo.UseVisualStyleBackColor = true;
			// 
			// labProductNameLimit
			// 
			this.labProductNameLimit.Location = new System.Drawing.Point(237, 75);
			this.labProductNameLimit.Name = "labProductNameLimit";
			this.labProductNameLimit.Size = new System.Drawing.Size(124, 11);
			this.labProductNameLimit.TabIndex = 39;
			this.labProductNameLimit.Text = "(30文字以内)";
			this.labProductNameLimit.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tboxGuideSubmitInfo
			// 
			this.tboxGuideSubmitInfo.BackColor = System.Drawing.SystemColors.Info;
			this.tboxGuideSubmitInfo.Location = new System.Drawing.Point(24, 11);
			this.tboxGuideSubmitInfo.Name = "tboxGuideSubmitInfo";
			this.tboxGuideSubmitInfo.ReadOnly = true;
			this.tboxGuideSubmitInfo.Size = new System.Drawing.Size(687, 19);
			this.tboxGuideSubmitInfo.TabIndex = 38;
			this.tboxGuideSubmitInfo.Text = "このタブの情報は提出確認書の作成に必要です。入力してください。";
			// 
			// gboxForeign
			// 
			this.gboxForeign.Controls.Add(this.labProductNameLimitForeign);
			this.gboxForeign.Controls.Add(this.labMultiForeign2);
			this.gboxForeign.Controls.Add(this.cboxReleaseForeign);
			this.gboxForeign.Controls.Add(this.labMultiForeign1);
			this.gboxForeign.Controls.Add(this.tboxProductCode2Foreign1);
			this.gboxForeign.Controls.Add(this.tboxProductCode2Foreign3);
			this.gboxForeign.Controls.Add(this.labProductCodeForeign);
			this.gboxForeign.Controls.Add(this.tboxProductCode2Foreign2);
			this.gboxForeign.Controls.Add(this.tboxProductCode1Foreign);
			this.gboxForeign.Controls.Add(this.labProductCode2Foreign);
			this.gboxForeign.Controls.Add(this.labProductCode1Foreign);
			this.gboxForeign.Controls.Add(this.tboxProductNameForeign);
			this.gboxForeign.Controls.Add(this.labProductNameForeign);
			this.gboxForeign.Location = new System.Drawing.Point(378, 91);
			this.gboxForeign.Name = "gboxForeign";
			this.gboxForeign.Size = new System.Drawing.Size(355, 144);
			this.gboxForeign.TabIndex = 35;
			this.gboxForeign.TabStop = false;
			this.gboxForeign.Text = "海外版";
			// 
			// labProductNameLimitForeign
			// 
			this.labProductNameLimitForeign.Location = new System.Drawing.Point(225, 62);
			this.labProductNameLimitForeign.Name = "labProductNameLimitForeign";
			this.labProductNameLimitForeign.Size = new System.Drawing.Size(124, 11);
			this.labProductNameLimitForeign.TabIndex = 40;
			this.labProductNameLimitForeign.Text = "(30文字以内)";
			this.labProductNameLimitForeign.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labMultiForeign2
			// 
			this.labMultiForeign2.AutoSize = true;
			this.labMultiForeign2.Location = new System.Drawing.Point(217, 121);
			this.labMultiForeign2.Name = "labMultiForeign2";
			this.labMultiForeign2.Size = new System.Drawing.Size(101, 12);
			this.labMultiForeign2.TabIndex = 45;
			this.labMultiForeign2.Text = "(複数ある場合のみ)";
			// 
			// tabCompanyInfo
			// 
			this.tabCompanyInfo.Controls.Add(this.tboxGuideCompanyInfo);
			this.tabCompanyInfo.Controls.Add(this.cboxIsInputPerson2);
			this.tabCompanyInfo.Controls.Add(this.gboxPerson1);
			this.tabCompanyInfo.Controls.Add(this.gboxPerson2);
			this.tabCompanyInfo.Location = new System.Drawing.Point(4, 21);
			this.tabCompanyInfo.Name = "tabCompanyInfo";
			this.tabCompanyInfo.Size = new System.Drawing.Size(745, 352);
			this.tabCompanyInfo.TabIndex = 4;
			this.tabCompanyInfo.Text = "会社情報(編集可)";
			this.tabCompanyInfo.UseVisualStyleBackColor = true;
			// 
			// tboxGuideCompanyInfo
			// 
			this.tboxGuideCompanyInfo.BackColor = System.Drawing.SystemColors.Info;
			this.tboxGuideCompanyInfo.Location = new System.Drawing.Point(24, 11);
			this.tboxGuideCompanyInfo.Name = "tboxGuideCompanyInfo";
			this.tboxGuideCompanyInfo.ReadOnly = true;
			this.tboxGuideCompanyInfo.Size = new System.Drawing.Size(687, 19);
			this.tboxGuideCompanyInfo.TabIndex = 39;
			this.tboxGuideCompanyInfo.Text = "このタブの情報は提出確認書の作成に必要です。入力してください。";
			// 
			// tabErrorInfo
			// 
			this.tabErrorInfo.Controls.Add(this.tboxGuideErrorInfo);
			this.tabErrorInfo.Controls.Add(this.gboxErrorTiming);
			this.tabErrorInfo.Controls.Add(this.labWarn);
			this.tabErrorInfo.Controls.Add(this.labError);
			this.tabErrorInfo.Controls.Add(this.gridWarn);
			this.tabErrorInfo.Controls.Add(this.gridError);
			this.tabErrorInfo.Location = new System.Drawing.Point(4, 21);
			this.tabErrorInfo.Name = "tabErrorInfo";
			this.tabErrorInfo.Size = new System.Drawing.Size(745, 352);
			this.tabErrorInfo.TabIndex = 5;
			this.tabErrorInfo.Text = "エラー情報(確認用)";
			this.tabErrorInfo.UseVisualStyleBackColor = true;
			// 
			// tboxGuideErrorInfo
			// 
			this.tboxGuideErrorInfo.BackColor = System.Drawing.SystemColors.Info;
			this.tboxGuideErrorInfo.Location = new System.Drawing.Point(24, 11);
			this.tboxGuideErrorInfo.Multiline = true;
			this.tboxGuideErrorInfo.Name = "tboxGuideErrorInfo";
			this.tboxGuideErrorInfo.ReadOnly = true;
			this.tboxGuideErrorInfo.Size = new System.Drawing.Size(511, 61);
			this.tboxGuideErrorInfo.TabIndex = 40;
			// 
			// gboxErrorTiming
			// 
			this.gboxErrorTiming.Controls.Add(this.rErrorCurrent);
			this.gboxErrorTiming.Controls.Add(this.rErrorReading);
			this.gboxErrorTiming.Location = new System.Drawing.Point(551, 11);
			this.gboxErrorTiming.Name = "gboxErrorTiming";
			this.gboxErrorTiming.Size = new System.Drawing.Size(172, 71);
			this.gboxErrorTiming.TabIndex = 41;
			this.gboxErrorTiming.TabStop = false;
			this.gboxErrorTiming.Text = "いつの情報を表示するか";
			// 
			// rErrorCurrent
			// 
			this.rErrorCurrent.AutoSize = true;
			this.rErrorCurrent.Location = new System.Drawing.Point(6, 45);
			this.rErrorCurrent.Name = "rErrorCurrent";
			this.rErrorCurrent.Size = new System.Drawing.Size(114, 16);
			this.rErrorCurrent.TabIndex = 1;
			this.rErrorCurrent.TabStop = true;
			this.rErrorCurrent.Text = "現在の入力を反映";
			this.rErrorCurrent.UseVisualStyleBackColor = true;
			this.rErrorCurrent.CheckedChanged += new System.EventHandler(this.rErrorCurrent_CheckedChanged);
			// 
			// rErrorReading
			// 
			this.rErrorReading.AutoSize = true;
			this.rErrorReading.Checked = true;
			this.rErrorReading.Location = new System.Drawing.Point(6, 18);
			this.rErrorReading.Name = "rErrorReading";
			this.rErrorReading.Size = new System.Drawing.Size(134, 16);
			this.rErrorReading.TabIndex = 0;
			this.rErrorReading.TabStop = true;
			this.rErrorReading.Text = "ROMデータ読み込み時";
			this.rErrorReading.UseVisualStyleBackColor = true;
			this.rErrorReading.CheckedChanged += new System.EventHandler(this.rErrorReading_CheckedChanged);
			// 
			// labWarn
			// 
			this.labWarn.AutoSize = true;
			this.labWarn.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labWarn.Location = new System.Drawing.Point(22, 213);
			this.labWarn.Name = "labWarn";
			this.labWarn.Size = new System.Drawing.Size(339, 12);
			this.labWarn.TabIndex = 40;
			this.labWarn.Text = "警告(修正は必須ではありませんが情報に誤りがないかご確認ください。)";
			// 
			// labError
			// 
			this.labError.AutoSize = true;
			this.labError.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labError.Location = new System.Drawing.Point(22, 84);
			this.labError.Name = "labError";
			this.labError.Size = new System.Drawing.Size(145, 12);
			this.labError.TabIndex = 39;
			this.labError.Text = "エラー(必ず修正してください。)";
			// 
			// gridWarn
			// 
			this.gridWarn.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
			this.gridWarn.BackgroundColor = System.Drawing.SystemColors.Control;
			this.gridWarn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridWarn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWarnName,
            this.colWarnBegin,
            this.colWarnEnd,
            this.colWarnCause});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridWarn.DefaultCellStyle = dataGridViewCellStyle2;
			this.gridWarn.GridColor = System.Drawing.SystemColors.Control;
			this.gridWarn.Location = new System.Drawing.Point(24, 228);
			this.gridWarn.Name = "gridWarn";
			this.gridWarn.ReadOnly = true;
			this.gridWarn.RowHeadersVisible = false;
			this.gridWarn.RowTemplate.Height = 21;
			this.gridWarn.Size = new System.Drawing.Size(699, 106);
			this.gridWarn.TabIndex = 38;
			// 
			// colWarnName
			// 
			this.colWarnName.HeaderText = "項目名";
			this.colWarnName.Name = "colWarnName";
			this.colWarnName.ReadOnly = true;
			this.colWarnName.Width = 150;
			// 
			// colWarnBegin
			// 
			this.colWarnBegin.HeaderText = "開始";
			this.colWarnBegin.Name = "colWarnBegin";
			this.colWarnBegin.ReadOnly = true;
			this.colWarnBegin.Width = 60;
			// 
			// colWarnEnd
			// 
			this.colWarnEnd.HeaderText = "終了";
			this.colWarnEnd.Name = "colWarnEnd";
			this.colWarnEnd.ReadOnly = true;
			this.colWarnEnd.Width = 60;
			// 
			// colWarnCause
			// 
            this.colWarnCause.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colWarnCause.HeaderText = "要因";
			this.colWarnCause.Name = "colWarnCause";
			this.colWarnCause.ReadOnly = true;
			// 
			// gridError
			// 
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			this.gridError.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.gridError.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
			this.gridError.BackgroundColor = System.Drawing.SystemColors.Control;
			this.gridError.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridError.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colErrorName,
            this.colErrorBegin,
            this.colErrorEnd,
            this.colErrorCause});
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridError.DefaultCellStyle = dataGridViewCellStyle4;
			this.gridError.GridColor = System.Drawing.SystemColors.Control;
			this.gridError.Location = new System.Drawing.Point(24, 99);
			this.gridError.Name = "gridError";
			this.gridError.ReadOnly = true;
			this.gridError.RowHeadersVisible = false;
			this.gridError.RowTemplate.Height = 21;
			this.gridError.Size = new System.Drawing.Size(699, 103);
			this.gridError.TabIndex = 37;
			// 
			// colErrorName
			// 
			this.colErrorName.HeaderText = "項目名";
			this.colErrorName.Name = "colErrorName";
			this.colErrorName.ReadOnly = true;
			this.colErrorName.Width = 150;
			// 
			// colErrorBegin
			// 
			this.colErrorBegin.HeaderText = "開始";
			this.colErrorBegin.Name = "colErrorBegin";
			this.colErrorBegin.ReadOnly = true;
			this.colErrorBegin.Width = 60;
			// 
			// colErrorEnd
			// 
			this.colErrorEnd.HeaderText = "終了";
			this.colErrorEnd.Name = "colErrorEnd";
			this.colErrorEnd.ReadOnly = true;
			this.colErrorEnd.Width = 60;
			// 
			// colErrorCause
			// 
			this.colErrorCause.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colErrorCause.HeaderText = "要因";
			this.colErrorCause.Name = "colErrorCause";
			this.colErrorCause.ReadOnly = true;
			// 
			// labFile
			// 
			this.labFile.AutoSize = true;
			this.labFile.Location = new System.Drawing.Point(22, 53);
			this.labFile.Name = "labFile";
			this.labFile.Size = new System.Drawing.Size(92, 12);
			this.labFile.TabIndex = 36;
			this.labFile.Text = "ROMデータファイル";
			// 
			// labAssemblyVersion
			// 
			this.labAssemblyVersion.AutoSize = true;
			this.labAssemblyVersion.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labAssemblyVersion.Location = new System.Drawing.Point(696, 24);
			this.labAssemblyVersion.Name = "labAssemblyVersion";
			this.labAssemblyVersion.Size = new System.Drawing.Size(69, 12);
			this.labAssemblyVersion.TabIndex = 37;
			this.labAssemblyVersion.Text = "ver.0.0.00000";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(777, 482);
			this.Controls.Add(this.labAssemblyVersion);
			this.Controls.Add(this.labFile);
			this.Controls.Add(this.tabMain);
			this.Controls.Add(this.tboxFile);
			this.Controls.Add(this.menuStripAbove);
			this.MainMenuStrip = this.menuStripAbove;
			this.Name = "Form1";
			this.Text = "TWL MasterEditor";
			this.gboxSrl.ResumeLayout(false);
			this.gboxSrl.PerformLayout();
			this.gboxCRC.ResumeLayout(false);
			this.gboxCRC.PerformLayout();
			this.gboxPerson2.ResumeLayout(false);
			this.gboxPerson2.PerformLayout();
			this.gboxPerson1.ResumeLayout(false);
			this.gboxPerson1.PerformLayout();
			this.gboxUsage.ResumeLayout(false);
			this.gboxUsage.PerformLayout();
			this.gboxSubmitWay.ResumeLayout(false);
			this.gboxSubmitWay.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSubmitVersion)).EndInit();
			this.gboxShared2Size.ResumeLayout(false);
			this.gboxShared2Size.PerformLayout();
			this.gboxTWLExInfo.ResumeLayout(false);
			this.gboxTWLExInfo.PerformLayout();
			this.gboxAccess.ResumeLayout(false);
			this.gboxAccess.PerformLayout();
			this.gboxTitleID.ResumeLayout(false);
			this.gboxTitleID.PerformLayout();
			this.gboxProd.ResumeLayout(false);
			this.gboxProd.PerformLayout();
			this.menuStripAbove.ResumeLayout(false);
			this.menuStripAbove.PerformLayout();
			this.tabMain.ResumeLayout(false);
			this.tabRomInfo.ResumeLayout(false);
			this.tabRomInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridLibrary)).EndInit();
			this.tabTWLInfo.ResumeLayout(false);
			this.tabTWLInfo.PerformLayout();
			this.gboxExFlags.ResumeLayout(false);
			this.gboxExFlags.PerformLayout();
			this.tabRomEditInfo.ResumeLayout(false);
			this.tabRomEditInfo.PerformLayout();
			this.gboxOtherSpec.ResumeLayout(false);
			this.gboxOtherSpec.PerformLayout();
			this.gboxParental.ResumeLayout(false);
			this.gboxParental.PerformLayout();
			this.gboxIcon.ResumeLayout(false);
			this.gboxIcon.PerformLayout();
			this.gboxEULA.ResumeLayout(false);
			this.gboxEULA.PerformLayout();
			this.tabSubmitInfo.ResumeLayout(false);
			this.tabSubmitInfo.PerformLayout();
			this.gboxForeign.ResumeLayout(false);
			this.gboxForeign.PerformLayout();
			this.tabCompanyInfo.ResumeLayout(false);
			this.tabCompanyInfo.PerformLayout();
			this.tabErrorInfo.ResumeLayout(false);
			this.tabErrorInfo.PerformLayout();
			this.gboxErrorTiming.ResumeLayout(false);
			this.gboxErrorTiming.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridWarn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridError)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
    }
}
