/*
 * Switches the main form's text between Japanese and English and fills the error and warning
 * grids. changeJapanese and changeEnglish set the captions of the menu items, tabs, guide boxes,
 * labels, check boxes, radio buttons and grid column headers. They also reset the maximum lengths
 * of the first contact's company, department and name boxes, refill every combo box while keeping
 * its selected index, and end by calling setSrlFormsCaptionEx. Because only the index survives a
 * refill, each combo box's Japanese and English lists must keep the same count and order.
 * setGridError and setGridWarn list the errors and warnings recorded in hSrl. overloadGridError
 * and overloadGridWarn keep only the hSrl entries that cannot be modified and then append the
 * form's own hErrorList and hWarnList. Every row is built by RCMrcError.getAll in the language
 * chosen by stripItemJapanese, and is colored by colorGridError or colorGridWarn immediately after
 * it is added.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;


// マスターエディタの言語を、日本語から英語に切り替えた際の処理です。
// こちらに英語表示のソースを記述し、日本語表示の探しやすさを片保つためです。
namespace MasterEditorTWL
{
    public partial class Form1 : Form
    {
        /* --------------------------------------------------------------------------
         * 日本語指定時の処理
         * ----------------------------------------------------------------------- */
        private void changeJapanese()
        {
            // 名前の最大長に関する処理----------
            // 会社名
            changeMaxLength(tboxCompany1, 25);
            // 部署名
            changeMaxLength(tboxDepart1, 25);
            // 担当者名
            changeMaxLength(tboxPerson1, 15);

            // ファイルデータセクション----------
            // 共通
            stripFile.Text = "ファイル";
            // Each caption here has a matching line in changeEnglish; a control set in only one of
            // the two methods keeps the other language's text after a switch.
            stripItemOpenRom.Text = "ROMデータを開く";
            stripItemSaveTemp.Text = "提出情報を一時保存する";
            stripItemLoadTemp.Text = "一時保存した提出情報を読み込む";
            // マスターROM
            stripMaster.Text = "マスター";
            // These are the four output entries of the master menu: the full submission set, the
            // master ROM alone, and the middleware list in XML or in HTML.
            stripItemSheet.Text = "提出データ一式を作成する";
            stripItemMasterRom.Text = "マスターROMのみを作成する";
            stripItemMiddlewareXml.Text = "使用ミドルウェア一覧のみを作成する(XML形式)";
            stripItemMiddlewareHtml.Text = "使用ミドルウェア一覧のみを作成する(HTML形式)";

            // 共通----------
            labFile.Text = "ROMデータファイル";

            // 確認用タブ----------
            // 基本情報タブ
            tabRomInfo.Text = "ROM基本情報(確認用)";
            // The read-only tabs tell the user to fix wrong values in the ROM build settings,
            // because this form does not edit them.
            tboxGuideRomInfo.Text = "このタブの情報は編集不可です。データに誤りがある場合にはROMデータの作成時の設定を見直してください。";

            // TWL拡張情報タブ
            tabTWLInfo.Text = "TWL拡張情報(確認用)";
            tboxGuideTWLInfo.Text = "このタブの情報は編集不可です。データに誤りがある場合にはROMデータの作成時の設定を見直してください。";

            // 編集可用タブ----------
            // ROM情報タブ
            tabRomEditInfo.Text = "ROM登録情報(編集可)";
            // The guide is emptied before the += lines so that switching language several times
            // replaces the text instead of adding another copy.
            tboxGuideRomEditInfo.Text = "";
            tboxGuideRomEditInfo.Text += "このタブの各項目への入力は提出確認書およびマスターROMの作成のために必要です。";
            // "\r\n" is used because a multiline Windows Forms TextBox breaks lines only on a CR
            // LF pair.
            tboxGuideRomEditInfo.Text += "\r\nこれらの情報はマスターROMの作成時にROM内登録データとして登録されます(「その他ROM情報」を除く)。";

            // 提出情報タブ
            tabSubmitInfo.Text = "提出情報(編集可)";
            tboxGuideSubmitInfo.Text = "このタブの情報は提出確認書の作成に必要です。入力してください。";

            // 会社情報タブ
            tabCompanyInfo.Text = "会社情報(編集可)";
            tboxGuideCompanyInfo.Text = "このタブの情報は提出確認書の作成に必要です。入力してください。";

            // エラータブ
            tabErrorInfo.Text = "エラー情報(確認用)";
            // This is emptied before the appends for the same reason as tboxGuideRomEditInfo.
            tboxGuideErrorInfo.Text = "";
            tboxGuideErrorInfo.Text += "このタブには読み込んだROMデータの問題と本プログラムでの入力ミスが列挙されます。";
            // The red, blue and black rules described here are the ones colorGridError and
            // colorGridWarn apply. Red means AffectRom with EnableModify false, blue means
            // AffectRom with EnableModify true, and the default color is left when AffectRom is
            // false.
            tboxGuideErrorInfo.Text += "\r\n赤文字の項目は、本プログラムで修正不可です。ROMデータ作成時の設定をご確認ください。";
            tboxGuideErrorInfo.Text += "\r\n青文字の項目は、本プログラムで修正できますが、修正がマスターROMに反映されます。";
            tboxGuideErrorInfo.Text += "\r\n黒文字の項目は、提出確認書にのみ反映され、マスターROMには反映されません。";

            // 確認タブセクション----------
            // ROM情報タブ
            // グループボックス
            gboxSrl.Text = "ROMデータ情報";
            // ラベル
            labTitleName.Text = "ソフトタイトル";
            labGameCode.Text = "イニシャルコード";
            labMakerCode.Text = "メーカコード";
            labPlatform.Text = "プラットフォーム";
            labRomType.Text = "ROMタイプ設定";
            labRomSize.Text = "ROM容量";
            labRemasterVer.Text = "リマスターバージョン";
            // cboxRemasterVerE is a check box, and only its caption is set here; its checked state
            // is not touched.
            cboxRemasterVerE.Text = "E(準備版)";
            labHeaderCRC.Text = "ヘッダCRC";
            labRomCRC.Text = "全体のCRC";

            // TWL拡張情報
            // コンボボックスを一旦退避
            int savedIndex = combBackup.SelectedIndex;
            // グループボックス
            gboxProd.Text = "ROM生産情報(必ず入力してください)";
            // ラベル
            labBackup.Text = "バックアップメモリ";
            // The index was read above because Items.Clear() drops the selection and leaves
            // SelectedIndex at -1.
            combBackup.Items.Clear();
            // These nine entries must match the English list entry for entry, since only the index
            // is carried across. For example, "256Kbit FRAM" is index 3 in both lists.
            combBackup.Items.AddRange(new object[]{
				"4Kbit EEPROM",
				"64Kbit EEPROM",
				"512Kbit EEPROM",
				"256Kbit FRAM",
				"2Mbit FLASH",
				"4Mbit FLASH",
				"8Mbit FLASH",
				"なし",
				"その他"
			});
            // Restoring the saved index reselects the same entry in the new language, and a saved
            // -1 leaves nothing selected. Because the index is -1 after Clear, restoring a real
            // index raises SelectedIndexChanged, so any handler on this box runs during a language
            // switch.
            combBackup.SelectedIndex = savedIndex;
            labProductName.Text = "製品名";
            labProductCode.Text = "製品コード";
            labReleaseDate.Text = "発売予定日";
            labSubmiteDate.Text = "書類提出日";

            // 編集できるタブセクション-----
            // 提出情報タブ

            // 左部に位置
            gboxSubmitWay.Text = "提出方法";
            rSubmitPost.Text = "郵送";
            rSubmitHand.Text = "手渡し";

            gboxUsage.Text = "用途";
            rUsageSale.Text = "一般販売用";
            rUsageSample.Text = "試遊台用";
            rUsageDst.Text = "データ配信用";
            rUsageOther.Text = "その他";

            labSubmitVer.Text = "提出バージョン";
            // The caption states that the submission version restarts from 0 when the remaster
            // version goes up; nothing in this method enforces that.
            labCapSubmitVer.Text = "* リマスターバージョンが上がると再び0からカウント";

            gboxForeign.Text = "海外版";
            labProductNameForeign.Text = "製品名";
            labProductCodeForeign.Text = "製品コード";
            cboxReleaseForeign.Text = "海外版を発売する(予定)";
            labMultiForeign1.Text = "(複数ある場合のみ)";
            labMultiForeign2.Text = "(複数ある場合のみ)";

            // 一番下部に存在する
            labCaption.Text = "備考欄 - その他連絡事項があればご記入ください";

            // 出力可能文字のリミット
            labProductNameLimit.Text = "(30文字以内)";
            labProductNameLimitForeign.Text = "(30文字以内)";

            // 中部に位置
            gboxPerson1.Text = "担当者1";
            gboxPerson2.Text = "担当者2";
            cboxIsInputPerson2.Text = "担当者2を入力する";

            labCompany1.Text = "貴社名";
            labDepart1.Text = "部署名";
            labPerson1.Text = "ご氏名";

            labCompany2.Text = "貴社名";
            labDepart2.Text = "部署名";
            labPerson2.Text = "ご氏名";

            // These four markers, identical in text, label the optional fields.
            labArbit1.Text = "(任意)";
            labArbit2.Text = "(任意)";
            labArbit3.Text = "(任意)";
            labArbit4.Text = "(任意)";

            // ふりがな欄を有効にする
            tboxFurigana1.Enabled = true;
            // Japanese mode turns the furigana boxes back on after changeEnglish disabled them.
            // The text changeEnglish cleared is not brought back, so it must be entered again.
            labFurigana1.Text = "ふりがな";
            tboxFurigana2.Enabled = true;
            labFurigana2.Text = "ふりがな";

            // NTSCユーザID欄を有効にする
            tboxNTSC1.Enabled = true;
            // The NTSC user ID boxes are re-enabled here and their prefix and suffix labels
            // refilled, because changeEnglish empties both the boxes and these labels.
            labNTSC1Pre.Text = "NTSC";
            labNTSC1Sur.Text = "User ID";
            tboxNTSC2.Enabled = true;
            labNTSC2Pre.Text = "NTSC";
            labNTSC2Sur.Text = "User ID";


            // ROM情報: TWL拡張情報セクション
            gboxTWLExInfo.Text = "TWL拡張情報";
            labNormalRomOffset.Text = "TWLノーマル領域ROMオフセット";
            labKeyTableRomOffset.Text = "TWL専用領域ROMオフセット";
            cboxIsNormalJump.Text = "ノーマルジャンプ許可";
            cboxIsTmpJump.Text = "tmpジャンプ許可";
            cboxIsSubBanner.Text = "サブバナーファイル有効";
            cboxIsWL.Text = "NTRホワイトリスト署名有効";
            // ROM情報: アクセスコントロールセクション
            gboxAccess.Text = "アクセスコントロール情報";
            cboxIsSD.Text = "SDカード";
            cboxIsNAND.Text = "NANDフラッシュメモリ";
            labIsGameCardOn.Text = "ゲームカード電源";
            labAccessOther.Text = "その他";
            // ROM情報: Shared2セクション
            gboxShared2Size.Text = "Shared2ファイルサイズ";
            cboxIsShared2.Text = "Shared2ファイル使用";
            // ROM情報: SDKバージョンセクション
            labSDK.Text = "SDKバージョン";
            // ROM情報: 使用ライブラリーセクション
            labLib.Text = "使用ライブラリ";
            // ROM情報: 特記事項セクション
            labCaptionEx.Text = "特記事項";


            // ROM情報: EULAセクション
            gboxEULA.Text = "EULA(利用規約)";
            cboxIsEULA.Text = "EULAへの同意を必要とする";
            // ROM情報: メニューアイコンセクション
            gboxIcon.Text = "メニュー上でのアイコン表示";
            rIsWirelessIcon.Text = "DSワイヤレス通信アイコン表示";
            rIsWiFiIcon.Text = "Wi-Fi通信アイコン表示";
            rIsNoIcon.Text = "アイコンを表示しない";
            // ROM情報: リージョンセクション
            labRegion.Text = "リージョン";
            // ROM情報: その他ROM仕様セクション
            gboxOtherSpec.Text = "その他ROM仕様";
            cboxIsUGC.Text = "UGC(User Generated Contents)対応";
            cboxIsPhotoEx.Text = "写真交換対応";
            // コンボボックスを一旦退避
            savedIndex = combRegion.SelectedIndex;
            // This follows the same save, clear, refill and restore steps as combBackup; the index
            // was saved on the line above.
            combRegion.Items.Clear();
            // Five single-region entries are added here and the all-region entry separately below,
            // giving six entries at indices 0–5.
            combRegion.Items.AddRange(
                new object[]{
				"日本のみ",
				"米国のみ",
				"欧州のみ",
				"豪州のみ",
				"欧州および豪州"
			});
            // This entry always lands at index 5, which matches "All Region" in changeEnglish.
            combRegion.Items.Add("全リージョン");
            combRegion.SelectedIndex = savedIndex;

            // ROM情報: リージョンとレーティング情報セクション
            gboxParental.Text = "リージョンとリージョン情報";
            labParentalRating.Text = "レーティング年齢";
            // コンボボックスを一旦退避
            savedIndex = combCERO.SelectedIndex;
            combCERO.Items.Clear();
            // There are six entries, with the pending entry last. A saved index of 2 ("C (15歳以上)")
            // comes back as "C (aged 15 or older)" after a switch to English.
            combCERO.Items.AddRange(new object[]{
				"A (全年齢)",
				"B (12歳以上)",
				"C (15歳以上)",
				"D (17歳以上)",
				"Z (18歳以上)",
				"審査中"
			});
            combCERO.SelectedIndex = savedIndex;
            // コンボボックスを一旦退避
            savedIndex = combESRB.SelectedIndex;
            combESRB.Items.Clear();
            // There are seven entries in both languages; index 0 is the no-restriction entry and
            // index 6 is the pending entry.
            combESRB.Items.AddRange(new object[]{
				"年齢制限なし(全年齢)",
				"EC (3歳以上)",
				"E (6歳以上)",
				"E10+ (10歳以上)",
				"T (13歳以上)",
				"M (17歳以上)",
				"審査中"
			});
            combESRB.SelectedIndex = savedIndex;
            // コンボボックスを一旦退避
            savedIndex = combUSK.SelectedIndex;
            combUSK.Items.Clear();
            // There are six entries in both languages; index 4 is the entry for content unsuitable
            // for young people and index 5 is the pending entry.
            combUSK.Items.AddRange(new object[]{
				"年齢制限なし",
				"6歳以上",
				"12歳以上",
				"16歳以上",
				"青少年には不適切",
				"審査中"
			});
            combUSK.SelectedIndex = savedIndex;
            // コンボボックスを一旦退避
            savedIndex = combPEGI.SelectedIndex;
            combPEGI.Items.Clear();
            // There are seven entries; the age steps 3, 7, 12, 16 and 18 occupy indices 1–5.
            combPEGI.Items.AddRange(new object[]{
				"年齢制限なし(全年齢)",
				"3歳以上",
				"7歳以上",
				"12歳以上",
				"16歳以上",
				"18歳以上",
				"審査中"
			});
            combPEGI.SelectedIndex = savedIndex;
            // コンボボックスを一旦退避
            savedIndex = combPEGI_PRT.SelectedIndex;
            combPEGI_PRT.Items.Clear();
            // There are seven entries like combPEGI, but with age steps 4 and 6 at indices 1 and 2
            // in place of 3 and 7.
            combPEGI_PRT.Items.AddRange(new object[]{
				"年齢制限なし(全年齢)",
				"4歳以上",
				"6歳以上",
				"12歳以上",
				"16歳以上",
				"18歳以上",
				"審査中"
			});
            combPEGI_PRT.SelectedIndex = savedIndex;
            // コンボボックスを一旦退避
            savedIndex = combPEGI_BBFC.SelectedIndex;
            combPEGI_BBFC.Items.Clear();
            // There are ten entries, including two "recommended" items at indices 2 and 4. As a
            // result, "12歳以上" is index 5 here, not index 3 as in combPEGI.
            combPEGI_BBFC.Items.AddRange(new object[]{
				"年齢制限なし(全年齢)",
				"3歳以上",
                "4歳以上推奨",
				"7歳以上",
                "8歳以上推奨",
				"12歳以上",
				"15歳以上",
				"16歳以上",
				"18歳以上",
				"審査中"
			});
            combPEGI_BBFC.SelectedIndex = savedIndex;
            // コンボボックスを一旦退避
            savedIndex = combOFLC.SelectedIndex;
            combOFLC.Items.Clear();
            // There are five entries; only the last one is translated, so indices 0–3 show the
            // same codes in both languages.
            combOFLC.Items.AddRange(new object[]{
				"G",
				"PG",
				"M",
				"MA15+",
				"審査中"
			});
            // This is the last refilled combo box; after it, every list on the form has its
            // earlier index back.
            combOFLC.SelectedIndex = savedIndex;


            // エラーセクション----------
            // 基本の項目
            // エラーのグループボックスのタイトル
            labError.Text = "エラー(必ず修正してください。)";
            // 各項目のタイトル
            colErrorName.HeaderText = "項目名";
            // Rows added by setGridError and overloadGridError fill these columns in order from
            // the array that getAll returns.
            colErrorBegin.HeaderText = "開始";
            colErrorEnd.HeaderText = "終了";
            colErrorCause.HeaderText = "要因";

            // ワーニング
            // 警告のグループボックスのタイトル
            labWarn.Text = "警告(修正は必須ではありませんが情報に誤りがないかご確認ください。)";
            // 各項目のタイトル
            colWarnName.HeaderText = "項目名";
            // The warning grid uses the same four columns, filled in the same way by setGridWarn
            // and overloadGridWarn.
            colWarnBegin.HeaderText = "開始";
            colWarnEnd.HeaderText = "終了";
            colWarnCause.HeaderText = "要因";

            // タイミング指定
            gboxErrorTiming.Text = "いつの情報を表示するか";
            // These are the captions for choosing between the error state at ROM reading time and
            // the state reflecting the current input.
            rErrorReading.Text = "ROMデータ読み込み時";
            rErrorCurrent.Text = "現在の入力を反映";

            // メッセージ欄のデフォルト文を変更
            setSrlFormsCaptionEx();
        }

        /** ------------------------------------------------
         * 英語指定時の処理
         * --------------------------------------------- */
        private void changeEnglish()
        {
            // 各テキストボックスに最大文字数を設定----------
            // 会社名
            changeMaxLength(tboxCompany1, 40);
            // 部署名
            changeMaxLength(tboxDepart1, 40);
            // 担当者名
            changeMaxLength(tboxPerson1, 30);

            // ファイルデータセクション----------
            // 共通
            stripFile.Text = "File";
            // This mirrors the Japanese menu block. The limits set just above (40, 40 and 30,
            // against 25, 25 and 15 in Japanese) apply only to the first contact's boxes.
            stripItemOpenRom.Text = "Open a ROM data file";
            stripItemSaveTemp.Text = "Save a temporary info.";
            stripItemLoadTemp.Text = "Load a temporary info. saved previously";
            // マスターROM
            stripMaster.Text = "Master";
            stripItemSheet.Text = "Make a set of submission data";
            stripItemMasterRom.Text = "Make a master ROM data file only";
            stripItemMiddlewareXml.Text = "Make a middleware list only(XML format)";
            stripItemMiddlewareHtml.Text = "Make a middleware list only(HTML format)";

            // 共通----------
            labFile.Text = "ROM Data File";

            // 確認用タブ----------
            // 基本情報タブ
            tabRomInfo.Text = "ROM Info.(Read Only)";
            tboxGuideRomInfo.Text = "This tab is for checking ROM data. When ROM data is illegal, please check settings of building ROM data";

            // TWL拡張情報タブ
            tabTWLInfo.Text = "TWL Info.(Read Only)";
            tboxGuideTWLInfo.Text = "This tab is for checking ROM data. When ROM data is illegal, please check settings of building ROM data";

            // 編集可用タブ----------
            // ROM情報タブ
            tabRomEditInfo.Text = "ROM Settings(Editable)";
            // This is emptied before the appends, as in changeJapanese, so that repeated switches
            // do not stack text.
            tboxGuideRomEditInfo.Text = "";
            tboxGuideRomEditInfo.Text += "These items is necessary not only to make a submission sheet and but also to make a master ROM data. Please edit certainly.";
            tboxGuideRomEditInfo.Text += "\r\nIn making a master ROM data, these info will be registered in the ROM data(except \"Other Rom Spec\").";

            // 提出情報タブ
            tabSubmitInfo.Text = "Submission Info.(Editable)";
            tboxGuideSubmitInfo.Text = "These items are necessary for making a submission sheet. Please input.";

            // 会社情報タブ
            tabCompanyInfo.Text = "Company Info.(Editable)";
            tboxGuideCompanyInfo.Text = "These items are necessary for making a submission sheet. Please input.";

            // エラータブ
            tabErrorInfo.Text = "Error(Read Only)";
            // The four lines after this reset form the English version of the color legend.
            tboxGuideErrorInfo.Text = "";
            tboxGuideErrorInfo.Text += "This tab discribes errors in the ROM data file and edit mistakes.";
            tboxGuideErrorInfo.Text += "\r\nItems highlighted by Red can't be modified by this program. Please modify build settings.";
            tboxGuideErrorInfo.Text += "\r\nItems highlighted by Blue can be modified by this program and will register in a master ROM.";
            tboxGuideErrorInfo.Text += "\r\nItems highlighted by Black are discribed in a submission sheet and aren't affect a master ROM.";


            // 確認タブセクション----------
            // ROM情報タブ
            // グループボックス
            gboxSrl.Text = "ROM Info.";
            // ラベル
            labTitleName.Text = "Game Title";
            labGameCode.Text = "Game Code";
            labMakerCode.Text = "Maker Code";
            labPlatform.Text = "Platform";
            labRomType.Text = "ROM Type";
            labRomSize.Text = "ROM Size";
            labRemasterVer.Text = "Release Ver.";
            cboxRemasterVerE.Text = "E(Preliminary Ver.)";
            labHeaderCRC.Text = "Header CRC";
            labRomCRC.Text = "ROM CRC";

            // TWL拡張情報
            // コンボボックスを一旦退避
            int savedIndex = combBackup.SelectedIndex;
            // グループボックス
            gboxProd.Text = "ROM Production Info.";
            // ラベル
            labBackup.Text = "Backup Memory";
            // There are the same nine entries in the same order as the Japanese list. Only
            // "Nothing" and "Other" at indices 7 and 8 differ in text.
            combBackup.Items.Clear();
            combBackup.Items.AddRange(new object[]{
				"4Kbit EEPROM",
				"64Kbit EEPROM",
				"512Kbit EEPROM",
				"256Kbit FRAM",
				"2Mbit FLASH",
				"4Mbit FLASH",
				"8Mbit FLASH",
				"Nothing",
				"Other"
			});
            // Restoring the index keeps the selected backup type across the switch; for example,
            // index 4 stays "2Mbit FLASH".
            combBackup.SelectedIndex = savedIndex;
            labProductName.Text = "Product Name";
            labProductCode.Text = "Product Code";
            labReleaseDate.Text = "Launch Date";
            labSubmiteDate.Text = "Submission Date";

            // 編集できるタブセクション-----
            // 提出情報タブ

            // 左部に位置
            gboxSubmitWay.Text = "How to submit";
            rSubmitPost.Text = "Mail";
            rSubmitHand.Text = "Handover";

            gboxUsage.Text = "Purpose";
            rUsageSale.Text = "For Sale";
            rUsageSample.Text = "For Trial";
            rUsageDst.Text = "For Network Distribution";
            rUsageOther.Text = "Other";

            labSubmitVer.Text = "Submission Ver.";
            labCapSubmitVer.Text = "* return to 0 when release ver. is updated.";

            gboxForeign.Text = "Foreign Ver.";
            labProductNameForeign.Text = "Product Name";
            labProductCodeForeign.Text = "Product Code";
            cboxReleaseForeign.Text = "Foreign Ver. is scheduled to go on sale";
            labMultiForeign1.Text = "(Only Release Multi Ver.)";
            labMultiForeign2.Text = "(Only Release Multi Ver.)";

            // 一番下部に存在する
            labCaption.Text = "Remarks Item - Please write further information.";

            // 出力可能文字のリミット
            labProductNameLimit.Text = "(Shorter than 30 chars)";
            labProductNameLimitForeign.Text = "(Shorter than 30 chars)";

            // 中部に位置
            gboxPerson1.Text = "Account1";
            gboxPerson2.Text = "Account2";
            cboxIsInputPerson2.Text = "Input Account2";

            labCompany1.Text = "Company";
            labDepart1.Text = "Dept.";
            labPerson1.Text = "Contact";

            labCompany2.Text = "Company";
            labDepart2.Text = "Dept.";
            labPerson2.Text = "Contact";

            labArbit1.Text = "(Arbitrary)";
            labArbit2.Text = "(Arbitrary)";
            labArbit3.Text = "(Arbitrary)";
            labArbit4.Text = "(Arbitrary)";

            // 記述しない項目
            tboxFurigana1.Clear();
            // Furigana is not used in English mode, so the boxes are cleared, disabled and their
            // labels emptied. changeJapanese re-enables them but cannot recover the cleared text.
            tboxFurigana1.Enabled = false;
            labFurigana1.Text = "";
            tboxFurigana2.Clear();
            tboxFurigana2.Enabled = false;
            labFurigana2.Text = "";

            // 記述しない項目
            tboxNTSC1.Enabled = false;
            // The NTSC user ID boxes are disabled and emptied, and their four caption labels are
            // blanked below.
            tboxNTSC1.Text = "";
            tboxNTSC2.Enabled = false;
            tboxNTSC2.Text = "";
            labNTSC1Pre.Text = "";
            labNTSC1Sur.Text = "";
            labNTSC2Pre.Text = "";
            labNTSC2Sur.Text = "";

            // ROM情報: TWL拡張情報セクション
            gboxTWLExInfo.Text = "TWL Extended Info";
            labNormalRomOffset.Text = "TWL Normal Area ROM Offset";
            labKeyTableRomOffset.Text = "TWL Secure Area ROM Offset";
            cboxIsNormalJump.Text = "Enable Normal App. Jump";
            cboxIsTmpJump.Text = "Enable Temp. App. Jump";
            cboxIsSubBanner.Text = "Enable SubBanner File";
            cboxIsWL.Text = "Enable NTR WhiteList Signature";
            // ROM情報: アクセスコントロールセクション
            gboxAccess.Text = "Access Control";
            cboxIsSD.Text = "SD Card";
            cboxIsNAND.Text = "NAND Flash Memory";
            labIsGameCardOn.Text = "Card Power";
            labAccessOther.Text = "Others";
            // ROM情報: Shared2セクション
            gboxShared2Size.Text = "Size of Shared2 Files";
            cboxIsShared2.Text = "Use Shared2 Files";
            // ROM情報: SDKバージョンセクション
            labSDK.Text = "SDK Ver.";
            // ROM情報: 使用ライブラリーセクション
            labLib.Text = "Libraries used by the program";
            // ROM情報: 特記事項セクション
            labCaptionEx.Text = "Special Note";


            // ROM情報: EULAセクション
            gboxEULA.Text = "EULA";
            cboxIsEULA.Text = "Require EULA Agreement";
            // ROM情報: メニューアイコンセクション
            gboxIcon.Text = "Icons on the Menu";
            rIsWirelessIcon.Text = "Display an Icon of DS Wireless";
            rIsWiFiIcon.Text = "Display an Icon of Wi-Fi connection";
            rIsNoIcon.Text = "Display No Icon";
            // ROM情報: リージョンセクション
            labRegion.Text = "Region";
            // ROM情報: その他ROM仕様セクション
            gboxOtherSpec.Text = "Other ROM Spec.";
            cboxIsUGC.Text = "UGC(User Generated Contents) Support";
            cboxIsPhotoEx.Text = "Photo Exchange Support";
            // コンボボックスを一旦退避
            savedIndex = combRegion.SelectedIndex;
            combRegion.Items.Clear();
            // The first five regions come in the same order as the Japanese list, so a saved index
            // means the same region.
            combRegion.Items.AddRange(
                new object[]{
				"Japan Only",
				"USA Only",
				"Europe Only",
				"Australia Only",
				"Europe and Australia"
			});
            // "All Region" is added alone at index 5, matching "全リージョン".
            combRegion.Items.Add("All Region");
            combRegion.SelectedIndex = savedIndex;
            // Here the group caption is set after the region list is rebuilt, which is the reverse
            // of the Japanese block; these assignments are independent, so the order has no
            // effect.
            gboxParental.Text = "Region and Rating Information";
            labParentalRating.Text = "Rating Information";
            // コンボボックスを一旦退避
            savedIndex = combCERO.SelectedIndex;
            combCERO.Items.Clear();
            // There are six entries matching the Japanese CERO list; a saved index of 5 stays
            // "Rating Pending" ("審査中").
            combCERO.Items.AddRange(new object[]{
				"A (All ages)",
				"B (aged 12 or older)",
				"C (aged 15 or older)",
				"D (aged 17 or older)",
				"Z (aged 18 or older)",
				"Rating Pending"
			});
            combCERO.SelectedIndex = savedIndex;
            // コンボボックスを一旦退避
            savedIndex = combESRB.SelectedIndex;
            combESRB.Items.Clear();
            // There are seven entries; index 0 "All ages" corresponds to "年齢制限なし(全年齢)".
            combESRB.Items.AddRange(new object[]{
				"All ages",
				"EC (aged 3 or older)",
				"E (aged 6 or older)",
				"E10+ (aged 10 or older)",
				"T (aged 13 or older)",
				"M (aged 17 or older)",
				"Rating Pending"
			});
            combESRB.SelectedIndex = savedIndex;
            // コンボボックスを一旦退避
            savedIndex = combUSK.SelectedIndex;
            combUSK.Items.Clear();
            // There are six entries, matching the Japanese USK list index for index.
            combUSK.Items.AddRange(new object[]{
				"All ages",
				"aged 6 or older",
				"aged 12 or older",
				"aged 16 or older",
				"Inadequent for young",
				"Rating Pending"
			});
            combUSK.SelectedIndex = savedIndex;
            // コンボボックスを一旦退避
            savedIndex = combPEGI.SelectedIndex;
            combPEGI.Items.Clear();
            // There are seven entries, matching the Japanese PEGI list index for index.
            combPEGI.Items.AddRange(new object[]{
				"All ages",
				"aged 3 or older",
				"aged 7 or older",
				"aged 12 or older",
				"aged 16 or older",
				"aged 18 or older",
				"Rating Pending"
			});
            combPEGI.SelectedIndex = savedIndex;
            // コンボボックスを一旦退避
            savedIndex = combPEGI_PRT.SelectedIndex;
            combPEGI_PRT.Items.Clear();
            // There are seven entries; ages 4 and 6 are at indices 1 and 2, as in the Japanese
            // list.
            combPEGI_PRT.Items.AddRange(new object[]{
				"All ages",
				"aged 4 or older",
				"aged 6 or older",
				"aged 12 or older",
				"aged 16 or older",
				"aged 18 or older",
				"Rating Pending"
			});
            combPEGI_PRT.SelectedIndex = savedIndex;
            // コンボボックスを一旦退避
            savedIndex = combPEGI_BBFC.SelectedIndex;
            combPEGI_BBFC.Items.Clear();
            // There are ten entries, with the two "recommended" items at indices 2 and 4, the same
            // positions as in the Japanese list.
            combPEGI_BBFC.Items.AddRange(new object[]{
				"All ages",
				"aged 3 or older",
				"aged 4 or older recommended",
				"aged 7 or older",
				"aged 8 or older recommended",
				"aged 12 or older",
				"aged 15 or older",
				"aged 16 or older",
				"aged 18 or older",
				"Rating Pending"
			});
            combPEGI_BBFC.SelectedIndex = savedIndex;
            // コンボボックスを一旦退避
            savedIndex = combOFLC.SelectedIndex;
            combOFLC.Items.Clear();
            // Only "Rating Pending" differs from the Japanese list, and it stays at index 4.
            combOFLC.Items.AddRange(new object[]{
				"G",
				"PG",
				"M",
				"MA15+",
				"Rating Pending"
			});
            // After this restore, every combo box has the index it had before the switch.
            combOFLC.SelectedIndex = savedIndex;


            // エラーセクション----------
            // 基本の項目
            // エラーのグループボックスのタイトル
            labError.Text = "Error Information(Modification is necessary.)";
            // 各項目のタイトル
            colErrorName.HeaderText = "Name";
            // These are the English headers for the same four error columns filled from getAll.
            colErrorBegin.HeaderText = "Begin";
            colErrorEnd.HeaderText = "End";
            colErrorCause.HeaderText = "Reason";

            // ワーニング
            // 警告のグループボックスのタイトル
            labWarn.Text = "Warning(Modification is not necessary. Please check validity of these information.)";
            // 各項目のタイトル
            colWarnName.HeaderText = "Name";
            // The warning grid headers mirror the error grid headers.
            colWarnBegin.HeaderText = "Begin";
            colWarnEnd.HeaderText = "End";
            colWarnCause.HeaderText = "Reason";

            // タイミング指定
            gboxErrorTiming.Text = "Error Of Timing";
            rErrorReading.Text = "When ROM data was read";
            rErrorCurrent.Text = "In current settings";

            // メッセージ欄のデフォルト文を変更
            setSrlFormsCaptionEx();
        }

        /*-----------------------------------
         * エラーを更新する(フォームにデータ読み込み時のもの専用)
         * -------------------------------*/
        private void setGridError()
        {
            // 行を初期化
            this.gridError.Rows.Clear();

            // エラーリストが入っているときだけ処理する
            if (hSrl.hErrorList != null)
            {
                // foreachブロック : ここで一つのエラーを格納する
                foreach (RCMrcError err in hSrl.hErrorList)
                {
                    // getAll receives the Japanese menu's checked state, so each row's text is
                    // built in the current language. Rows already in the grid keep their old text
                    // until one of these methods rebuilds the grid.
                    this.gridError.Rows.Add(err.getAll(stripItemJapanese.Checked));
                    // Coloring must directly follow the Add, because colorGridError styles the row
                    // at Count - 2, and that is the row just added only until the next Add.
                    this.colorGridError(err);
                }
            }
        }
        /*-----------------------------------
         * ワーニングを更新する(フォームにデータ読み込み時のもの専用)
         * -------------------------------*/
        private void setGridWarn()
        {
            // 行を初期化
            this.gridWarn.Rows.Clear();

            // foreachブロック : ここで一つのエラーを格納する
            if (hSrl.hWarnList != null)
            {
                // A null warning list leaves the grid empty after the Clear above.
                foreach (RCMrcError err in hSrl.hWarnList)
                {
                    // The language of the row text is chosen the same way as in setGridError.
                    this.gridWarn.Rows.Add(err.getAll(stripItemJapanese.Checked));
                    // This is called right after the Add for the same reason as in setGridError.
                    colorGridWarn(err);
                }
            }
        }

        /*-----------------------------------
         * エラーを更新する(フォームから再読み込みをするための専用)
         * -------------------------------*/
        private void overloadGridError()
        {
            // 行を初期化
            this.gridError.Rows.Clear();

            // エラーリストが入っているときだけ処理する
            if (hSrl.hErrorList != null)
            {
                // foreachブロック : ここで一つのエラーを格納する
                foreach (RCMrcError err in hSrl.hErrorList)
                {
                    // Only the read-time entries that this form cannot modify are kept. The form's
                    // own hErrorList is appended after them.
                    if (!err.EnableModify) // 変更不可能な場合
                    {
                        // A kept entry is added and colored exactly as in setGridError.
                        this.gridError.Rows.Add(err.getAll(stripItemJapanese.Checked));
                        this.colorGridError(err);
                    }
                }
            }

            // 入力エラーを加える
            if (hErrorList != null)
            {
                // hErrorList is the form's own list, separate from hSrl.hErrorList. Its entries
                // are added unfiltered after every kept ROM entry, and a null list adds nothing.
                foreach (RCMrcError err in hErrorList)
                {
                    this.gridError.Rows.Add(err.getAll(stripItemJapanese.Checked));
                    // Every input entry is colored right after its Add, so Count - 2 still points
                    // at it.
                    this.colorGridError(err);
                }
            }
        }

        /*-----------------------------------
         * ワーニングを更新する(フォームから再読み込みをするための専用)
         * -------------------------------*/
        private void overloadGridWarn()
        {
            // 行を初期化
            this.gridWarn.Rows.Clear();

            // ワーニングを表示する
            if (hSrl.hWarnList != null)
            // foreachブロック : ここで一つのエラーを格納する
            {
                foreach (RCMrcError err in hSrl.hWarnList)
                {
                    // This applies the same filter as overloadGridError, so read-time warnings
                    // that the form can modify are left out.
                    if (!err.EnableModify) // 変更不可能な場合
                    {
                        this.gridWarn.Rows.Add(err.getAll(stripItemJapanese.Checked));

                        // The color is applied before the next Add, while Count - 2 is still this
                        // row.
                        colorGridWarn(err);
                    }
                }
            }

            // 入力エラーを加える
            if (hWarnList != null)
            {
                // The form's own warning list is appended unfiltered; a null list adds nothing.
                foreach (RCMrcError err in hWarnList)
                {
                    this.gridWarn.Rows.Add(err.getAll(stripItemJapanese.Checked));

                    // The color is applied right after the Add, as for the filtered ROM warnings
                    // above.
                    colorGridWarn(err);
                }
            }
        }

        /*-----------------------------------------------
         * エラー行の文字色を設定する(フォーム用)
         * --------------------------------------------*/
        private void colorGridError(RCMrcError err)
        {
            // 文字の色
            if (err.AffectRom == true &&
                err.EnableModify == false)
            {
                // Rows.Count - 2 targets the row just added, because the grid's last row is the
                // empty new-row line. For example, after the first Rows.Add, Count is 2 and the
                // added row has index 0.
                this.gridError.Rows[gridError.Rows.Count - 2].DefaultCellStyle.ForeColor
                    = Color.Red;
            }
            else if (err.AffectRom == true &&
                err.EnableModify == true)
            {
                // An error that affects the ROM and can be modified here is blue. An error with
                // AffectRom false matches neither branch and keeps the default color.
                this.gridError.Rows[this.gridError.Rows.Count - 2].DefaultCellStyle.ForeColor
                    = Color.Blue;
            }
        }

        /*-----------------------------------------------
         * ワーニング行の文字色を設定する(フォーム用)
         * --------------------------------------------*/
        private void colorGridWarn(RCMrcError err)
        {
            // 文字の色
            if (err.AffectRom == true &&
                err.EnableModify == false)
            {
                // This uses the same color rules and the same Count - 2 indexing as
                // colorGridError, applied to the warning grid.
                this.gridWarn.Rows[this.gridWarn.Rows.Count - 2].DefaultCellStyle.ForeColor
                    = Color.Red;
            } 
            else if (err.AffectRom == true &&
                err.EnableModify == true)
            {
                // ワーニング情報の(行数-2)で、現に記入した警告の指定の番号を取得
                this.gridWarn.Rows[this.gridWarn.Rows.Count - 2].DefaultCellStyle.ForeColor
                    = Color.Blue;
            }
        }
    }
}
