// using宣言
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MasterEditorTWL
{
    /// <summary>
    /// ROM情報+マスター作成情報設定 メインフォーム
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region メンバ
        //-------------------------------------------
        //  変数
        //-------------------------------------------

        private RCSrl hSrl;       // ROMファイルの型
        /// <summary>
        /// Created empty in the constructor, before loadInit runs; it is held for the life of the
        /// form alongside hSrl.
        /// </summary>
        private RCDeliverable hDeliv;

        /// <summary>
        /// Set to true in the constructor, so the form starts in SpreadSheet mode unless a later
        /// call changes it.
        /// </summary>
        private bool hIsSpreadSheet;    // SpreadSheetモード

        /// <summary>
        /// Starts false in the constructor, so a freshly built form treats the ROM file as writable
        /// until this flag is changed.
        /// </summary>
        private bool hIsReadOnly;      // ROMファイル読み取り専用か否か
        /// <summary>
        /// Created empty in the constructor and kept separate from hWarnList, so errors and
        /// warnings can be listed apart. This matches the separate gridError and gridWarn views
        /// declared below.
        /// </summary>
        private List<RCMrcError> hErrorList; // エラー情報リスト
        /// <summary>
        /// Same element type as hErrorList, but collects warnings only. It is also created empty at
        /// construction.
        /// </summary>
        private List<RCMrcError> hWarnList;  // 警告情報リスト

        /// <summary>
        /// Starts false in the constructor. Its name and type match the cboxIsUGC check box, but
        /// this field is a separate bool that starts unchecked.
        /// </summary>
        private bool hIsCheckedUGC;
        /// <summary>
        /// Starts false in the constructor, like hIsCheckedUGC. Its name matches the cboxIsPhotoEx
        /// check box declared below.
        /// </summary>
        private bool hIsCheckedPhotoEx;
        #endregion

        #region コントロール
        /// <summary>
        /// The control fields from here down have no initializers, so each stays null until it is
        /// assigned. Any code that reads one before InitializeComponent has run would hit a null
        /// reference.
        /// </summary>
        private System.Windows.Forms.GroupBox gboxCRC;
        private System.Windows.Forms.TextBox tboxWholeCRC;
        private System.Windows.Forms.Label labTitleName;
        private System.Windows.Forms.Label labGameCode;
        private System.Windows.Forms.TextBox tboxGameCode;
        private System.Windows.Forms.Label labMakerCode;
        private System.Windows.Forms.TextBox tboxMakerCode;
        private System.Windows.Forms.Label labRomType;
        private System.Windows.Forms.ComboBox combBackup;
        private System.Windows.Forms.Label labRomSize;
        private System.Windows.Forms.TextBox tboxRomLatency;
        private System.Windows.Forms.Label labBackup;
        private System.Windows.Forms.Label labPlatform;
        private System.Windows.Forms.Label labRomCRC;
        private System.Windows.Forms.Label labHeaderCRC;
        private System.Windows.Forms.TextBox tboxHeaderCRC;
        private System.Windows.Forms.TextBox tboxBackupOther;
        private System.Windows.Forms.Label labCaption;
        private System.Windows.Forms.TextBox tboxCaption;
        private System.Windows.Forms.TextBox tboxRomSize;
        private System.Windows.Forms.Label labOFLC;
        private System.Windows.Forms.Label labPEGI_BBFC;
        private System.Windows.Forms.Label labPEGI_PRT;
        private System.Windows.Forms.Label labPEGI;
        private System.Windows.Forms.Label labUSK;
        private System.Windows.Forms.Label labESRB;
        private System.Windows.Forms.Label labCERO;
        private System.Windows.Forms.ComboBox combOFLC;
        private System.Windows.Forms.ComboBox combPEGI_BBFC;
        private System.Windows.Forms.ComboBox combPEGI_PRT;
        private System.Windows.Forms.ComboBox combPEGI;
        private System.Windows.Forms.ComboBox combUSK;
        private System.Windows.Forms.ComboBox combESRB;
        private System.Windows.Forms.ComboBox combCERO;
        private System.Windows.Forms.Label labParentalRating;
        private System.Windows.Forms.CheckBox cboxIsEULA;
        private System.Windows.Forms.CheckBox cboxIsInputPerson2;
        private System.Windows.Forms.GroupBox gboxPerson2;
        private System.Windows.Forms.Label labNTSC2Sur;
        private System.Windows.Forms.TextBox tboxNTSC2;
        private System.Windows.Forms.Label labNTSC2Pre;
        private System.Windows.Forms.TextBox tboxFax2;
        private System.Windows.Forms.TextBox tboxMail2;
        private System.Windows.Forms.TextBox tboxTel2;
        private System.Windows.Forms.TextBox tboxFurigana2;
        private System.Windows.Forms.TextBox tboxPerson2;
        private System.Windows.Forms.TextBox tboxDepart2;
        private System.Windows.Forms.Label labDepart2;
        private System.Windows.Forms.TextBox tboxCompany2;
        private System.Windows.Forms.Label labMail2;
        private System.Windows.Forms.Label labFax2;
        private System.Windows.Forms.Label labTel2;
        private System.Windows.Forms.Label labFurigana2;
        private System.Windows.Forms.Label labPerson2;
        private System.Windows.Forms.Label labCompany2;
        private System.Windows.Forms.GroupBox gboxPerson1;
        private System.Windows.Forms.Label labNTSC1Sur;
        private System.Windows.Forms.Label labNTSC1Pre;
        private System.Windows.Forms.TextBox tboxNTSC1;
        private System.Windows.Forms.TextBox tboxFax1;
        private System.Windows.Forms.TextBox tboxMail1;
        private System.Windows.Forms.TextBox tboxTel1;
        private System.Windows.Forms.TextBox tboxFurigana1;
        private System.Windows.Forms.TextBox tboxPerson1;
        private System.Windows.Forms.TextBox tboxDepart1;
        private System.Windows.Forms.Label labDepart1;
        private System.Windows.Forms.TextBox tboxCompany1;
        private System.Windows.Forms.Label labMail1;
        private System.Windows.Forms.Label labFax1;
        private System.Windows.Forms.Label labTel1;
        private System.Windows.Forms.Label labFurigana1;
        private System.Windows.Forms.Label labPerson1;
        private System.Windows.Forms.Label labCompany1;
        private System.Windows.Forms.TextBox tboxRemasterVer;
        private System.Windows.Forms.TextBox tboxProductCode2;
        private System.Windows.Forms.TextBox tboxProductCode1;
        private System.Windows.Forms.TextBox tboxProductName;
        private System.Windows.Forms.Label labProductCode2;
        private System.Windows.Forms.Label labProductCode1;
        private System.Windows.Forms.DateTimePicker dateSubmit;
        private System.Windows.Forms.DateTimePicker dateRelease;
        private System.Windows.Forms.CheckBox cboxRemasterVerE;
        private System.Windows.Forms.Label labCapSubmitVer;
        private System.Windows.Forms.NumericUpDown numSubmitVersion;
        private System.Windows.Forms.Label labSubmitVer;
        private System.Windows.Forms.Label labRemasterVer;
        private System.Windows.Forms.GroupBox gboxUsage;
        private System.Windows.Forms.TextBox tboxUsageOther;
        private System.Windows.Forms.RadioButton rUsageOther;
        private System.Windows.Forms.RadioButton rUsageDst;
        private System.Windows.Forms.RadioButton rUsageSample;
        private System.Windows.Forms.RadioButton rUsageSale;
        private System.Windows.Forms.GroupBox gboxSubmitWay;
        private System.Windows.Forms.RadioButton rSubmitHand;
        private System.Windows.Forms.RadioButton rSubmitPost;
        private System.Windows.Forms.Label labSubmiteDate;
        private System.Windows.Forms.Label labReleaseDate;
        private System.Windows.Forms.Label labProductCode;
        private System.Windows.Forms.Label labProductName;
        private System.Windows.Forms.ComboBox combRegion;
        private System.Windows.Forms.Label labRegion;
        private System.Windows.Forms.Label labProductCode2Foreign;
        private System.Windows.Forms.CheckBox cboxReleaseForeign;
        private System.Windows.Forms.Label labProductNameForeign;
        private System.Windows.Forms.TextBox tboxProductNameForeign;
        private System.Windows.Forms.Label labProductCode1Foreign;
        private System.Windows.Forms.TextBox tboxProductCode1Foreign;
        private System.Windows.Forms.Label labProductCodeForeign;
        private System.Windows.Forms.TextBox tboxProductCode2Foreign1;
        private System.Windows.Forms.GroupBox gboxShared2Size;
        private System.Windows.Forms.Label labShared2Size5;
        private System.Windows.Forms.Label labShared2Size4;
        private System.Windows.Forms.Label labShared2Size3;
        private System.Windows.Forms.Label labShared2Size2;
        private System.Windows.Forms.Label labShared2Size1;
        private System.Windows.Forms.Label labShared2Size0;
        private System.Windows.Forms.TextBox tboxShared2Size5;
        private System.Windows.Forms.TextBox tboxShared2Size4;
        private System.Windows.Forms.TextBox tboxShared2Size3;
        private System.Windows.Forms.TextBox tboxShared2Size2;
        private System.Windows.Forms.TextBox tboxShared2Size1;
        private System.Windows.Forms.TextBox tboxShared2Size0;
        private System.Windows.Forms.CheckBox cboxIsShared2;
        private System.Windows.Forms.Label labLib;
        private System.Windows.Forms.TextBox tboxSDK;
        private System.Windows.Forms.Label labSDK;
        private System.Windows.Forms.GroupBox gboxTWLExInfo;
        private System.Windows.Forms.Label labByte1;
        private System.Windows.Forms.Label labHex4;
        private System.Windows.Forms.Label labHex3;
        private System.Windows.Forms.TextBox tboxIsCodec;
        private System.Windows.Forms.Label labIsCodec;
        private System.Windows.Forms.Label labNormalRomOffset;
        private System.Windows.Forms.TextBox tboxNormalRomOffset;
        private System.Windows.Forms.CheckBox cboxIsSubBanner;
        private System.Windows.Forms.Label labKeyTableRomOffset;
        private System.Windows.Forms.CheckBox cboxIsWL;
        private System.Windows.Forms.TextBox tboxPrivateSize;
        private System.Windows.Forms.Label labPrivateSize;
        private System.Windows.Forms.TextBox tboxKeyTableRomOffset;
        private System.Windows.Forms.CheckBox cboxIsNormalJump;
        private System.Windows.Forms.CheckBox cboxIsTmpJump;
        private System.Windows.Forms.Label labPublicSize;
        private System.Windows.Forms.TextBox tboxPublicSize;
        private System.Windows.Forms.GroupBox gboxAccess;
        private System.Windows.Forms.Label labAccessOther;
        private System.Windows.Forms.TextBox tboxAccessOther;
        private System.Windows.Forms.TextBox tboxIsGameCardOn;
        private System.Windows.Forms.Label labIsGameCardOn;
        private System.Windows.Forms.CheckBox cboxIsNAND;
        private System.Windows.Forms.CheckBox cboxIsSD;
        private System.Windows.Forms.GroupBox gboxTitleID;
        private System.Windows.Forms.Label labHex2;
        private System.Windows.Forms.TextBox tboxTitleIDLo;
        private System.Windows.Forms.Label labTitleIDLo;
        private System.Windows.Forms.Label labTitleIDHi;
        private System.Windows.Forms.TextBox tboxTitleIDHi;
        private System.Windows.Forms.TextBox tboxAppTypeOther;
        private System.Windows.Forms.Label labAppTypeOther;
        private System.Windows.Forms.Label labCaptionEx;
        private System.Windows.Forms.TextBox tboxCaptionEx;
        private System.Windows.Forms.TextBox tboxProductCode2Foreign3;
        private System.Windows.Forms.TextBox tboxProductCode2Foreign2;
        private System.Windows.Forms.Label labMultiForeign1;
        private System.Windows.Forms.GroupBox gboxProd;
        private System.Windows.Forms.MenuStrip menuStripAbove;
        private System.Windows.Forms.ToolStripMenuItem stripFile;
        private System.Windows.Forms.ToolStripMenuItem stripItemOpenRom;
        private System.Windows.Forms.ToolStripMenuItem stripItemSaveTemp;
        private System.Windows.Forms.ToolStripMenuItem stripItemLoadTemp;
        private System.Windows.Forms.ToolStripMenuItem stripMaster;
        private System.Windows.Forms.ToolStripMenuItem stripItemMasterRom;
        private System.Windows.Forms.ToolStripMenuItem stripItemSheet;
        private System.Windows.Forms.ToolStripMenuItem stripLang;
        private System.Windows.Forms.ToolStripMenuItem stripItemEnglish;
        private System.Windows.Forms.ToolStripMenuItem stripItemJapanese;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabRomInfo;
        private System.Windows.Forms.TabPage tabTWLInfo;
        private System.Windows.Forms.TabPage tabRomEditInfo;
        private System.Windows.Forms.TabPage tabSubmitInfo;
        private System.Windows.Forms.TabPage tabCompanyInfo;
        private System.Windows.Forms.GroupBox gboxForeign;
        private System.Windows.Forms.GroupBox gboxExFlags;
        private System.Windows.Forms.GroupBox gboxEULA;
        private System.Windows.Forms.GroupBox gboxIcon;
        private System.Windows.Forms.GroupBox gboxParental;
        private System.Windows.Forms.TextBox tboxGuideRomInfo;
        private System.Windows.Forms.TextBox tboxGuideTWLInfo;
        private System.Windows.Forms.TextBox tboxGuideRomEditInfo;
        private System.Windows.Forms.TextBox tboxGuideSubmitInfo;
        private System.Windows.Forms.TextBox tboxGuideCompanyInfo;
        private System.Windows.Forms.Label labFile;
        /// <summary>
        /// gridError is public, unlike the other controls, so code outside this class can reach the
        /// error grid directly. Its columns are the colError* fields declared below.
        /// </summary>
        public System.Windows.Forms.DataGridView gridError;
        private System.Windows.Forms.TabPage tabErrorInfo;
        /// <summary>
        /// gridWarn is public for the same reason as gridError. It uses the colWarn* columns, so
        /// errors and warnings sit in two separate tables.
        /// </summary>
        public System.Windows.Forms.DataGridView gridWarn;
        private System.Windows.Forms.TextBox tboxGuideErrorInfo;
        private System.Windows.Forms.GroupBox gboxErrorTiming;
        private System.Windows.Forms.Label labWarn;
        private System.Windows.Forms.Label labError;
        private System.Windows.Forms.RadioButton rErrorCurrent;
        private System.Windows.Forms.RadioButton rErrorReading;
        private System.Windows.Forms.Label labMultiForeign2;
        /// <summary>
        /// gridLibrary lists library entries in two columns, colLibPublisher and colLibName.
        /// </summary>
        private System.Windows.Forms.DataGridView gridLibrary;
        private System.Windows.Forms.Label labAssemblyVersion;
        private System.Windows.Forms.Label labArbit4;
        private System.Windows.Forms.Label labArbit3;
        private System.Windows.Forms.Label labArbit2;
        private System.Windows.Forms.Label labArbit1;
        private System.Windows.Forms.Button butSetBack;
        private System.Windows.Forms.Label labAppType;
        private System.Windows.Forms.Label labMedia;
        private System.Windows.Forms.TextBox tboxAppType;
        private System.Windows.Forms.TextBox tboxMedia;
        private System.Windows.Forms.Label labProductNameLimit;
        private System.Windows.Forms.Label labProductNameLimitForeign;
        private System.Windows.Forms.RadioButton rIsWiFiIcon;
        private System.Windows.Forms.RadioButton rIsWirelessIcon;
        private System.Windows.Forms.RadioButton rIsNoIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWarnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWarnBegin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWarnEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWarnCause;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErrorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErrorBegin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErrorEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErrorCause;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLibPublisher;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLibName;
        private System.Windows.Forms.ToolStripMenuItem stripItemMiddlewareXml;
        private System.Windows.Forms.ToolStripMenuItem stripItemMiddlewareHtml;
        private System.Windows.Forms.ToolStripSeparator stripItemSepFile1;
        private System.Windows.Forms.ToolStripSeparator stripItemSepMaster1;
        private System.Windows.Forms.GroupBox gboxOtherSpec;
        private System.Windows.Forms.CheckBox cboxIsUGC;
        private System.Windows.Forms.CheckBox cboxIsPhotoEx;
        private System.Windows.Forms.TextBox tboxPlatform;
        private System.Windows.Forms.TextBox tboxFile;
        private System.Windows.Forms.GroupBox gboxSrl;
        private System.Windows.Forms.TextBox tboxTitleName;
        /// <summary>
        /// Starts null and is disposed by releaseComponents only if it has been assigned by then,
        /// so a form that never fills it is still released without error.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        /// <summary>
        /// Builds the form in a fixed order: controls first, then data objects and flags, then the
        /// window title, the guide texts, and finally loadInit. If any step throws, the finally
        /// block disposes the half-built form. The exception still reaches the caller because there
        /// is no catch block.
        /// </summary>
        public Form1()
        {
            // Stays false unless every step in the try block finishes. The finally block reads
            // this flag to tell a failed construction from a successful one.
            bool bComplete = false;

            // try/finally with no catch: cleanup runs on failure, and the exception is never
            // swallowed.
            try
            {
                // Must stay first. Every later line in this block uses control fields that have no
                // initializers, so those controls have to be assigned here before they are
                // touched.
                InitializeComponent();

                //  初期化
                this.hSrl = new RCSrl();
                // Each field below gets a fresh object or a known value before loadInit runs, so
                // loadInit never sees an unset list or flag.
                this.hDeliv = new RCDeliverable();
                // Clear right after construction leaves the list empty, which a new List already
                // is. The net state is an empty list, the same as for hWarnList.
                this.hErrorList = new List<RCMrcError>();
                this.hErrorList.Clear();
                this.hWarnList = new List<RCMrcError>();
                this.hWarnList.Clear();
                // Both check flags start unset, so a new form records nothing as checked until the
                // user or later code changes them.
                this.hIsCheckedUGC = false;
                this.hIsCheckedPhotoEx = false;

                //  バージョン情報の読み込み
                this.labAssemblyVersion.Text = "ver." + this.getVersion();

                // The two mode flags are set after the data objects and before the controls are
                // filled, so anything that reads them during the rest of construction sees
                // SpreadSheet mode on and read-only off.
                this.hIsSpreadSheet = true;
                this.hIsReadOnly = false;

                // Both pickers start at the moment the form is built, including the time of day,
                // not just the date. Users adjust them from there.
                this.dateRelease.Value = DateTime.Now;
                this.dateSubmit.Value = DateTime.Now;

                // Items.Add appends to the end, so this entry follows any items the combo box
                // already held from InitializeComponent. Its index is therefore the old item
                // count.
                this.combRegion.Items.Add( "全リージョン" );

                // サポートアプリ情報
                string[] tmpStr = new string[3];
                // The three strings end in "/" so that joining them needs no separator. They are
                // combined into one label for the window title.
                tmpStr[0] = "Launcher/";
                tmpStr[1] = "Secure/";
                tmpStr[2] = "System/";

                // Starts null. In C#, null + a string gives just that string, so the first pass of
                // the loop works without special handling.
                string app_user = null;
                // Joins the entries in array order. Pass 0 gives "Launcher/", pass 1 gives
                // "Launcher/Secure/", and pass 2 gives "Launcher/Secure/System/".
                for ( int i = 0; i < tmpStr.Length; i++ )
                {
                    // String concatenation makes a new string on each pass. For three short
                    // entries this has no practical cost.
                    app_user = app_user + tmpStr[i];
                }

                // After the loop, app_user holds the joined names. The title is extended only in
                // the non-null case.
                if ( app_user != null )
                {
                    // Appends to the existing caption instead of replacing it. With the three
                    // entries above, the title ends with " [ Supported App:
                    // Launcher/Secure/System/User ]".
                    this.Text = this.Text + " [ Supported App: " + app_user + "User ]";
                }

                //  説明文の初期設定
                tboxGuideRomEditInfo.Text = "このタブの各項目への入力は提出確認書およびマスターROMの作成のために必要です。";
                // Lines are joined with "\r\n", the line break a Windows TextBox shows. Each
                // statement appends to the text set just before it, so the order of these lines is
                // the order the user reads.
                tboxGuideRomEditInfo.Text = tboxGuideRomEditInfo.Text + "\r\nこれらの情報はマスターROMの作成時にROM内登録データとして登録されます(「その他ROM情報」を除く)。";

                // The error-tab guide is built the same way: first line assigned, later lines
                // appended. Reordering these statements would reorder the text shown to the user.
                tboxGuideErrorInfo.Text = "このタブには読み込んだROMデータの問題と本プログラムでの入力ミスが列挙されます。";
                // Each appended sentence starts with "\r\n", so every one begins on its own line
                // in the guide box.
                tboxGuideErrorInfo.Text = tboxGuideErrorInfo.Text + "\r\n赤文字の項目は、本プログラムで修正不可です。ROMデータ作成時の設定をご確認ください。";
                tboxGuideErrorInfo.Text = tboxGuideErrorInfo.Text + "\r\n青文字の項目は、本プログラムで修正できますが、修正がマスターROMに反映されます。";
                tboxGuideErrorInfo.Text = tboxGuideErrorInfo.Text + "\r\n黒文字の項目は、提出確認書にのみ反映され、マスターROMには反映されません。";

                // Called last in the try block, after all fields, dates, the extra region item,
                // the title and the guide texts are in place. Anything it reads or overrides
                // already holds its constructor default.
                loadInit();

                // Reached only if no earlier step threw. This is the single place the flag turns
                // true.
                bComplete = true;
            }
            finally
            {
                // True only when an exception left the try block early. In that case the form is
                // torn down before the exception propagates.
                if ( bComplete == false )
                {
                    // Calls the base Form Dispose directly with true, which releases the window
                    // resources the half-built form may already hold. The constructor's exception
                    // then continues to the caller.
                    base.Dispose( true );
                }
            }
        }

        /// <summary>
        /// 解放
        /// </summary>
        private void releaseComponents()
        {
            // The null check lets this run even when components was never assigned, because the
            // field is declared with a null initializer.
            if ( this.components != null )
            {
                // Disposing the container disposes every component that was added to it. The field
                // itself is left pointing at the disposed container.
                this.components.Dispose();
            }
        }
    }
}
