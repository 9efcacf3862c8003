/*
 * Holds the event handlers of the main editing form. Menu items open an srl ROM, save or load a
 * temporary XML file, export a middleware list, and build either a master ROM alone or a full
 * submission set. Before a save, checkBeforeSave empties hErrorList and hWarnList and runs the
 * form checks. The isValid methods then count blocking entries in the form's own list and in
 * hSrl.hErrorList. Other handlers turn related input fields on or off and clear them when turned
 * off. The file also declares integer enums for application type and for result codes.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace MasterEditorTWL
{
	/**
	 *  @class Form1
	 * <pre>
	 * 作成フォームです。
	 * </pre>
	 */
	public partial class Form1 : Form
	{
		#region （メイン作成フォーム内の部品の設定、読込みメソッド）

		/**
		 * <summary>[確定]操作後の警告操作</summary>
		 */
		private void updateGrid()
		{
			// There are two modes. When rErrorReading is checked, the grids are filled by
			// setGridError and setGridWarn, and no checks are run. Otherwise the checks run only
			// if tboxFile holds a path, so with no ROM open this call does nothing.
			if (rErrorReading.Checked == true)
			{
				setGridError();
				setGridWarn();
			}
			else if (0 < tboxFile.Text.Length)
			{
				/* 欄の整合性の確認 */
				hErrorList.Clear();
				// Both lists are emptied before the checks, so the grid shows only what this run
				// produces and nothing from an earlier call.
				hWarnList.Clear();
				checkSrlForms();
				checkDeliverableForms();
				/* 警告の重複消去 */
				overloadGridError();
				overloadGridWarn();
			}
		}

		/**
		 *  @return  true=修正後のデータの作成が可能
		 * <summary>作成ファイルの作成が可能か</summary>
		 */
		private bool isValidOnlyDeliverable()
		{
			// Counts the errors with AffectRom false, which are the ones not tied to the ROM. Any
			// such error blocks the result. For example, three errors with one AffectRom false
			// give count 1, so false is returned. An empty list returns true.
			int count = 0;
			foreach (RCMrcError work in this.hErrorList)
			{
				if (work.AffectRom == false)
				{
					count++;
				}
			}
			if (count == 0)
			{
				return true;
			}
			return false;
		}
		/**
		 *  @return  true=修正後のデータの作成が可能
		 * <summary>srl作成が可能か</summary>
		 */
		private bool isValidAffectRom()
		{
			// Blocking errors come from two lists: the errors in hSrl whose EnableModify is false,
			// and this form's errors whose AffectRom is true. For example, two hSrl errors with
			// EnableModify true plus one form error with AffectRom false give count 0, so true is
			// returned.
			int count = 0;
			foreach (RCMrcError work in hSrl.hErrorList)
			{
				if (work.EnableModify == false)
				{
					count++;
				}
			}
			foreach (RCMrcError work in this.hErrorList)
			{
				if (work.AffectRom == true)
				{
					count++;
				}
			}
			if (count == 0)
			{
				return true;
			}
			return false;
		}
		/**
		 *  @return  true=修正後のデータの作成が可能
		 * <summary>作成ファイルの作成が可能か</summary>
		 */
		private bool isValidAffectRomModified()
		{
			// Only this form's ROM-affecting errors are counted. Unlike isValidAffectRom,
			// hSrl.hErrorList is not consulted here.
			int count = 0;
			foreach (RCMrcError work in this.hErrorList)
			{
				if (work.AffectRom == true)
				{
					count++;
				}
			}
			if (count == 0)
			{
				return true;
			}
			return false;
		}
		#endregion

		#region （メニューバーやツールバーイベント）

		/**
		 *  @param  sender  イベント発火対象
		 *  @param  e       イベント情報
		 * <summary>メニュー「English」操作</summary>
		 */
		private void stripItemEnglish_Click(object sender, EventArgs e)
		{
			// The two language items behave as a pair, with only one checked at a time. updateGrid
			// runs after the language switch so the grid is rebuilt once the switch is done.
			stripItemEnglish.Checked = true;
			stripItemJapanese.Checked = false;

			changeEnglish();
			updateGrid();
		}
		/**
		 *  @param  sender  イベント発火対象
		 *  @param  e       イベント情報
		 * <summary>メニュー「日本語」操作</summary>
		 */
		private void stripItemJapanese_Click(object sender, EventArgs e)
		{
			stripItemEnglish.Checked = false;
			stripItemJapanese.Checked = true;

			changeJapanese();
			updateGrid();
		}
		/**
		 *  @param  sender  イベント発火対象
		 *  @param  e       イベント情報
		 * <summary>メニュー「ROMを開く」操作</summary>
		 */
		private void stripItemOpenRom_Click(object sender, EventArgs e)
		{

			OpenFileDialog dlg = null;
			string fileName = null;

			dlg = new OpenFileDialog();

			//initial directory
			dlg.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
			//extension filter
			dlg.Filter = "srl format (*.srl)|*.srl|All files (*.*)|*.*";
			dlg.FilterIndex = 1;
			//dialog task path
			dlg.RestoreDirectory = true;

			// Cancelling returns at once and leaves the loaded ROM and all forms untouched.
			if (dlg.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// loadSrl runs before clearOtherForms. The drag-and-drop handler uses the same two
			// calls in the same order.
			fileName = dlg.FileName;

			/* データの読み込み */
			this.loadSrl(fileName);
			/* その他欄の初期化 */
			this.clearOtherForms();
			return;
		}
		/**
		 *  @param  sender  イベント発火対象
		 *  @param  e       イベント情報
		 * <summary>メニュー「一時保存する」操作</summary>
		 */
		private void stripItemSaveTemp_Click(object sender, EventArgs e)
		{

			SaveFileDialog dlg = null;
			string fileName = null;


			dlg = new SaveFileDialog();

			//initial directory
			dlg.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
			//extension filter
			dlg.Filter = "xml format (*.xml)|*.xml";
			dlg.FilterIndex = 1;
			//dialog task path
			dlg.RestoreDirectory = true;

			if (dlg.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			fileName = dlg.FileName;
			// The suffix test is case-sensitive. For example, "a.XML" does not end with ".xml", so
			// it becomes "a.XML.xml".
			if (dlg.FileName.EndsWith(".xml") == false)
			{
				fileName = fileName + ".xml";
			}

			/* 一時保存の作成 */
			this.saveTmp(fileName);
			return;
		}
		/**
		 *  @param  sender  イベント発火対象
		 *  @param  e       イベント情報
		 * <summary>メニュー「一時保存を開く」操作</summary>
		 */
		private void stripItemLoadTemp_Click(object sender, EventArgs e)
		{

			OpenFileDialog dlg = null;
			string fileName = null;


			dlg = new OpenFileDialog();

			//initial directory
			dlg.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
			//extension filter
			dlg.Filter = "xml format (*.xml)|*.xml";
			dlg.FilterIndex = 1;
			//dialog task path
			dlg.RestoreDirectory = true;

			if (dlg.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			fileName = dlg.FileName;
			if (dlg.FileName.EndsWith(".xml") == false)
			{
				fileName = fileName + ".xml";
			}

			/* 作成データの読み込み */
			this.loadTmp(fileName);
			return;
		}
		/**
		 *  @param  sender  イベント発火対象
		 *  @param  e       イベント情報
		 * <summary>メニュー「ミドルウェアリスト (XML)」操作</summary>
		 */
		private void stripItemMiddlewareXml_Click(object sender, EventArgs e)
		{

			SaveFileDialog dlg = null;
			string fileName = null;

			// A ROM path must be present. Without one, the export is refused before any dialog
			// opens.
			if (String.IsNullOrEmpty(tboxFile.Text))
			{
				errMsg("ROMデータファイルがオープンされていません。", "ROM file has not opened yet.");
				return;
			}

			dlg = new SaveFileDialog();

			//initial directory
			dlg.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
			//extension filter
			dlg.Filter = "xml format (*.xml)|*.xml";
			dlg.FilterIndex = 1;
			//dialog task path
			dlg.RestoreDirectory = true;

			if (dlg.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			fileName = dlg.FileName;
			if (dlg.FileName.EndsWith(".xml") == false)
			{
				fileName = fileName + ".xml";
			}

			// A false return from the export produces an error message. On success nothing is
			// shown, unlike the master ROM save.
			if (this.saveMiddlewareListXmlEmbeddedXsl(fileName) == false)
			{
				errMsg("ミドルウェアリストの作成に失敗しました。", "Making a middleware list failed.");
			}

			return;

		}
		/**
		 *  @param  sender  イベント発火対象
		 *  @param  e       イベント情報
		 * <summary>メニュー「ミドルウェアリスト (HTML)」操作</summary>
		 */
		private void stripItemMiddlewareHtml_Click(object sender, EventArgs e)
		{

			SaveFileDialog dlg = null;
			string fileName = null;

			if (String.IsNullOrEmpty(tboxFile.Text))
			{
				errMsg("ROMデータファイルがオープンされていません。", "ROM file has not opened yet.");
				return;
			}

			dlg = new SaveFileDialog();

			//initial directory
			dlg.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
			//extension filter
			dlg.Filter = "html format (*.html)|*.html";
			dlg.FilterIndex = 1;
			//dialog task path
			dlg.RestoreDirectory = true;

			if (dlg.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			fileName = dlg.FileName;
			if (dlg.FileName.EndsWith(".html") == false)
			{
				fileName = fileName + ".html";
			}

			if (this.saveMiddlewareListHtml(fileName) == false)
			{
				errMsg("ミドルウェアリストの作成に失敗しました。", "Making a middleware list failed.");
			}

			return;

		}
		/**
		 *  @param  sender  イベント発火対象
		 *  @param  e       イベント情報
		 * <summary>メニュー「マスターROMのみを作成する」操作</summary>
		 */
		private void stripItemMasterRom_Click(object sender, EventArgs e)
		{
			string fileName = null;

			// Passing false runs only the ROM checks. checkBeforeSave has already shown its own
			// message when it fails, so this method just returns.
			if (this.checkBeforeSave(false) == false)
			{
				return;
			}
			// askSrlFileName returns null when the dialog is cancelled, and nothing is written in
			// that case.
			fileName = this.askSrlFileName();
			if (fileName == null)
			{
				return;
			}

			/* マスターROMの作成 */
			if (this.saveMasterRom(fileName) == true)
			{
				sucMsg("マスターROMを作成しました。", "A master ROM has been made.");
			}
			return;
		}
		/**
		 *  @param  sender  イベント発火対象
		 *  @param  e       イベント情報
		 * <summary>メニュー「提出データ一式を作成する」操作</summary>
		 */
		private void stripItemSheet_Click(object sender, EventArgs e)
		{
			string fileName = null;
			string baseName = null;

			// Passing true also runs checkDeliverableForms, so errors not tied to the ROM block
			// this save as well.
			if (this.checkBeforeSave(true) == false)
			{
				return;
			}
			fileName = this.askSrlFileName();
			if (fileName == null)
			{
				return;
			}

			/* マスターROMと同じ名前で提出確認書とミドルウェアリストを作成 */
			baseName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(fileName),
				System.IO.Path.GetFileNameWithoutExtension(fileName));
			// baseName is the chosen path without its extension. For example, "C:\out\game.srl"
			// gives "C:\out\game", so the sheet is written as "game_sheet.xml" and the middleware
			// list as "game_middleware.xml" in the same folder as the ROM.
			if (this.saveDeliverableSet(fileName, baseName + "_sheet.xml", baseName + "_middleware.xml") == true)
			{
				sucMsg("提出データ一式を作成しました。\n" + fileName + "\n" + baseName + "_sheet.xml\n" + baseName + "_middleware.xml",
					"A set of submission data has been made.\n" + fileName + "\n" + baseName + "_sheet.xml\n" + baseName + "_middleware.xml");
			}
			return;
		}
		/**
		 *  @param  isDeliverable  提出確認書の欄も確認するか
		 *  @return  true=作成が可能
		 * <summary>マスターROM作成前の現在の入力の確認</summary>
		 */
		private bool checkBeforeSave(bool isDeliverable)
		{
			if (String.IsNullOrEmpty(tboxFile.Text))
			{
				errMsg("ROMデータファイルがオープンされていません。", "ROM file has not opened yet.");
				return false;
			}
			// This rebuilds the error and warning lists, replacing whatever updateGrid last placed
			// in them.
			hErrorList.Clear();
			hWarnList.Clear();
			checkSrlForms();
			if (isDeliverable == true)
			{
				checkDeliverableForms();
			}
			// ROM-blocking errors always stop the save. Errors not tied to the ROM stop it only
			// when isDeliverable is true. For example, a single error with AffectRom false still
			// allows a master ROM but refuses the submission set.
			if ((isValidAffectRom() == false) || ((isDeliverable == true) && (isValidOnlyDeliverable() == false)))
			{
				errMsg("入力にエラーがあるため作成できません。エラー情報タブをご確認ください。",
					"It can't be made because of errors in the input. Please check the error tab.");
				return false;
			}
			return true;
		}
		/**
		 *  @return  マスターROMのファイル名 (キャンセル時はnull)
		 * <summary>マスターROMのファイル名を尋ねる</summary>
		 */
		private string askSrlFileName()
		{
			SaveFileDialog dlg = null;
			string fileName = null;

			dlg = new SaveFileDialog();

			//initial directory
			dlg.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
			//extension filter
			dlg.Filter = "srl format (*.srl)|*.srl";
			dlg.FilterIndex = 1;
			//dialog task path
			dlg.RestoreDirectory = true;

			if (dlg.ShowDialog() != DialogResult.OK)
			{
				return null;
			}

			fileName = dlg.FileName;
			// The ".srl" suffix is appended when missing, so the caller always gets a name ending
			// in ".srl" or null.
			if (dlg.FileName.EndsWith(".srl") == false)
			{
				fileName = fileName + ".srl";
			}
			return fileName;
		}
		#endregion

		#region （【フォーム】以降：上部表示などのイベント）

		private void tboxFile_DragEnter(object sender, DragEventArgs e)
		{
			// For data that is not a file drop, Effect is left unchanged, so those drops are not
			// offered.
			if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
			{
				e.Effect = DragDropEffects.All;
			}
		}

		private void tboxFile_DragDrop(object sender, DragEventArgs e)
		{
			string[] files = null;
			string file = null;

			files = (string[])e.Data.GetData(DataFormats.FileDrop);
			// Only the first dropped path is used, and any further files are ignored.
			file = files[0];
			// A dropped path that is not an existing file, a folder for example, fails File.Exists
			// and shows a message instead of loading.
			if (!System.IO.File.Exists(file))
			{
				errMsg("ROMデータファイルが存在しませんので開くことができません。", "The ROM data file is not found. " +
					"Therefore the file can not be opened.");
				return;
			}

			/* データの読み込み */
			this.loadSrl(file);
			/* その他欄の初期化 */
			this.clearOtherForms();

			return;
		}
		#endregion

		#region （[基本]以降のロード・アンロード・イベント）

		/**
		 * <summary>フォームの連絡情報2入力チェック状態が変更されたとき</summary>
		 */
		private void cboxIsInputPerson2_CheckedChanged(object sender, EventArgs e)
		{
			// The contact-2 group is enabled only while its checkbox is checked.
			gboxPerson2.Enabled = cboxIsInputPerson2.Checked;
			if (cboxIsInputPerson2.Checked == true)
			{
				/* 会社名と部署・肩書きの欄を複製・入力済みの場合にセットする */
				if ((tboxCompany1.Text != null) && (tboxCompany1.Text.Equals("") == false))
				{
					// Company and department are copied from contact 1 only when non-empty, so an
					// empty field in contact 1 leaves the matching contact-2 field unchanged.
					tboxCompany2.Text = tboxCompany1.Text;
				}
				if ((tboxDepart1.Text != null) && (tboxDepart1.Text.Equals("") == false))
				{
					tboxDepart2.Text = tboxDepart1.Text;
				}
			}
			else
			{
				// Unchecking clears every contact-2 field, so no old data stays in the disabled
				// group.
				tboxCompany2.Clear();
				tboxDepart2.Clear();
				tboxPerson2.Clear();
				tboxFurigana2.Clear();
				tboxTel2.Clear();
				tboxFax2.Clear();
				tboxMail2.Clear();
				tboxNTSC2.Clear();
			}
		}
		/**
		 * <summary>用途確認[その他]のチェック状態が変更されたとき</summary>
		 */
		private void rUsageOther_CheckedChanged(object sender, EventArgs e)
		{
			// The free-text field is editable only while the Other option is selected, and it is
			// emptied when that option is deselected.
			tboxUsageOther.Enabled = rUsageOther.Checked;
			if (rUsageOther.Checked == false)
			{
				tboxUsageOther.Clear();
			}
		}
		/**
		 * <summary>セーフティのチェック状態が変更されたとき</summary>
		 */
		private void cboxRemasterVerE_CheckedChanged(object sender, EventArgs e)
		{
		}
		#endregion

		#region （[その他]以降のロード・アンロード・イベント）

		/**
		 * <summary>バックアップ認証メソッド[その他]の選択状態が変わったとき</summary>
		 */
		private void combBackup_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only the last item enables the free-text field. With four items, index 3 enables it.
			// With an empty list and no selection, -1 equals 0 - 1, so the field is also enabled.
			if (combBackup.SelectedIndex == combBackup.Items.Count - 1)
			{
				tboxBackupOther.Enabled = true;
			}
			else
			{
				tboxBackupOther.Enabled = false;
				tboxBackupOther.Clear();
			}
		}
		/**
		 * <summary>フォームのリージョン選択状態が変更されたとき</summary>
		 */
		private void combRegion_SelectedIndexChanged(object sender, EventArgs e)
		{
			// maskParentalForms is run again after every region change.
			maskParentalForms();
		}
		/**
		 * <summary>フォームの海外版発売チェック状態が変更されたとき</summary>
		 */
		private void cboxReleaseForeign_CheckedChanged(object sender, EventArgs e)
		{
			// All foreign name and code fields follow the checkbox, and they are cleared when it
			// is unchecked.
			tboxProductNameForeign.Enabled = cboxReleaseForeign.Checked;
			tboxProductCode1Foreign.Enabled = cboxReleaseForeign.Checked;
			tboxProductCode2Foreign1.Enabled = cboxReleaseForeign.Checked;
			tboxProductCode2Foreign2.Enabled = cboxReleaseForeign.Checked;
			tboxProductCode2Foreign3.Enabled = cboxReleaseForeign.Checked;
			if (cboxReleaseForeign.Checked == false)
			{
				tboxProductNameForeign.Clear();
				tboxProductCode1Foreign.Clear();
				tboxProductCode2Foreign1.Clear();
				tboxProductCode2Foreign2.Clear();
				tboxProductCode2Foreign3.Clear();
			}
		}
		#endregion

		#region （[確定]以降のロード・アンロード・イベント）

		/**
		 * <summary>フォームの確定後ラジオボタン「読込み時点」選択状態が変更されたとき</summary>
		 */
		private void rErrorReading_CheckedChanged(object sender, EventArgs e)
		{
			// Switching between the two radio buttons raises CheckedChanged on both, so updateGrid
			// runs twice for each switch.
			updateGrid();
		}
		/**
		 * <summary>フォームの確定後ラジオボタン「修正後結果」選択状態が変更されたとき</summary>
		 */
		private void rErrorCurrent_CheckedChanged(object sender, EventArgs e)
		{
			updateGrid();
		}
		/**
		 * <summary>フォームのタブ選択状態が変わったとき</summary>
		 */
		private void tabMain_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The grid is refreshed only when the tab at index 5, the sixth tab, becomes selected.
			if (this.tabMain.SelectedIndex == 5)
			{
				/* フォームの作成情報のチェック */
				updateGrid();
			}
		}
		/**
		 * <summary>定始情報とソフト情報の[元に戻す]ときのメソッド</summary>
		 */
		private void butSetBack_Click(object sender, System.EventArgs e)
		{
			// With no ROM loaded there is no hSrl data to restore from.
			if (String.IsNullOrEmpty(tboxFile.Text))
			{
				return;
			}
			/* 定始情報欄の変更 */
			cboxIsEULA.Checked = hSrl.hIsEULA;
			// Since && binds tighter than ||, this reads as "both flags set or both clear", which
			// selects no icon. The WiFi flag alone selects rIsWiFiIcon, and the wireless flag
			// alone falls through to rIsWirelessIcon.
			if ((hSrl.hIsWiFiIcon == true) && (hSrl.hIsWirelessIcon == true) ||
				 (hSrl.hIsWiFiIcon == false) && (hSrl.hIsWirelessIcon == false))
			{
				rIsNoIcon.Checked = true;
			}
			else if ((hSrl.hIsWiFiIcon == true) && (hSrl.hIsWirelessIcon == false))
			{
				rIsWiFiIcon.Checked = true;
			}
			else
			{
				rIsWirelessIcon.Checked = true;
			}
			/* ソフト情報欄の変更 */
			this.setRegionForms();
			this.setParentalForms();
			this.loadOtherForms();

			return;
		}
		#endregion

		/**
		 * <summary>アプリケーション破棄のトリガーです。</summary>
		 * @param disposing  破棄許可のタイミング
		 */
		protected override void Dispose(bool disposing)
		{
			// releaseComponents runs only on an explicit Dispose. The finally block makes sure the
			// base class is disposed even if releaseComponents throws.
			if (disposing == true)
			{
				try
				{
					this.releaseComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	};

	/**
	 * <summary>アプリケーションの種別</summary>
	 */
	internal enum ECAppType : int
	{
		/// <summary>
		/// The application types carry explicit integer values, from 0 to 4.
		/// </summary>
		USER = 0,
		SYSTEM = 1,
		SECURE = 2,
		LAUNCHER = 3,
		ILLEGAL = 4,
	};

	/**
	 * <summary>作成ファイル処理の結果</summary>
	 */
	internal enum ECDeliverableResult : int
	{
		/// <summary>
		/// NOERROR is 0. The other values name the kind of failure in deliverable file handling.
		/// </summary>
		NOERROR = 0,
		ERROR = 1,
		ERROR_FILE_OPEN = 2,
		ERROR_FILE_READ = 3,
		ERROR_FILE_WRITE = 4,
	};

	/**
	 * <summary>srl処理の結果</summary>
	 */
	internal enum ECSrlResult : int
	{
		/// <summary>
		/// This extends the deliverable codes with signing, CRC, SDK and platform failures,
		/// numbered 5 to 10.
		/// </summary>
		NOERROR = 0,
		ERROR = 1,
		ERROR_FILE_OPEN = 2,
		ERROR_FILE_READ = 3,
		ERROR_FILE_WRITE = 4,
		ERROR_SIGN_ENCRYPT = 5,
		ERROR_SIGN_DECRYPT = 6,
		ERROR_SIGN_VERIFY = 7,
		ERROR_SIGN_CRC = 8,
		ERROR_SDK = 9,
		ERROR_PLATFORM = 10,
	};
}
