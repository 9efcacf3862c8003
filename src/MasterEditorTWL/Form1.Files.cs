/*
 * Loads the startup settings, reads a ROM data file into the form's display fields, and writes the
 * ROM back together with its deliverables: a submission sheet, a middleware list and a temporary
 * snapshot of the entered form fields. loadInit runs first and sets read-only, language and
 * extra-check state from a settings XML. loadSrl fills every display from hSrl after a successful
 * read. The save paths push GUI values into hSrl, write the file, then call loadSrl again so the
 * form shows what was written. saveTmp and loadTmp must agree on element names, and loadTmp
 * restores each control through a parseTmp overload that leaves the control unchanged when its
 * element is empty. Defining DEBUG here keeps the Debug.WriteLine call in parseTmp compiled in.
 */
#define DEBUG


using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using static Module1;
using System.Xml;

namespace MasterEditorTWL
{
public partial class Form1 : System.Windows.Forms.Form
{
  /* ************** */
  /*   読み込み関係  */
  /* ************** */
  private void loadInit()
  {
    // Stays null on the failure paths, which return before it is read.
    XmlElement   root  = null;

    // XMLの読み込み
    XmlDocument doc = null;
    try
    {
      doc = new System.Xml.XmlDocument();
      // With no resolver, loading does not fetch external resources such as DTDs referenced by the
      // file.
      doc.XmlResolver = null;
      // Relative path, so it is resolved against the process's current working directory rather
      // than the executable's folder.
      doc.Load("../resource/ini.xml");
    }
    catch ( System.IO.FileNotFoundException )
    {
      // A missing file gets its own message; every other load failure, including malformed XML,
      // falls to the general catch below.
      errMsg("設定ファイルが見つかりません。",
             "Setting file is not found.");
      // Returning here leaves every mode at its default: writable, current language, no extra
      // check and no mode notice.
      return;
    }
    catch ( System.Exception )
    {
      errMsg("設定ファイルを開くことができませんでした。",
             "Setting file can't be opened.");
      return;
    }

    // ルートノードを得て
    root = doc.DocumentElement;

    // リードオンリー？
    bool rw = xparValue(root, "rw", "r");
    // Stored so other parts of the form can test read-only mode after startup.
    hIsReadOnly = rw;
    if (rw == true)
    {
      // Disables the rating, region, icon, EULA, UGC and PhotoEx controls and the set-back button.
      readOnly();
    }

    // 言語周囲
    if ( xparValue(root, "lang", "E") == true )
    {
      // Only switches to English; when the flag is false the current language is left as it is,
      // with no call to changeJapanese.
      stripItemEnglish.Checked  = true;
      stripItemJapanese.Checked = false;
      changeEnglish();
    }

    // XML出力するか
    bool output = xparValue(root, "output", "XML");

    // 追加チェックするか
    bool spCheck = xparValue(root, "spcheck", "ON");
    if (spCheck == true)
    {
      // Turns on the extra checks kept in hMrcSpecialList, which then use the SDK version and
      // shared2 sizes read below.
      hSrl.hMrcSpecialList.hIsCheck = true;
      try
      {
        // A non-numeric or out-of-range value throws and falls to the catch, which zeroes the
        // version.
        uint major     = UInt32.Parse(xpar(root, "/init/sdk/major"));
        uint minor     = UInt32.Parse(xpar(root, "/init/sdk/minor"));
        uint relStep   = UInt32.Parse(xpar(root, "/init/sdk/relstep"));
        // Major goes in the top byte, minor in the next byte and relstep in the low 16 bits after
        // masking; for example major 5, minor 2, relstep 100 gives 0x05020064.
        uint sdkVer    = (major << 24) | (minor << 16) | (relStep & 0xffff);
        hSrl.hMrcSpecialList.hSDKVer = sdkVer;
      }
      catch (Exception)
      {
        errMsg("設定ファイル中のSDKバージョンが読み込めませんでした。バージョンは0とみなされます。",
               "SDK ver. can't be read from setting file. Therefore it is set by 0.");
        // A failed read leaves the version at 0 rather than at a partly built value.
        hSrl.hMrcSpecialList.hSDKVer = 0u;
      }
      try
      {
        // The array's length sets how many elements are read; names are one-based, so index 0
        // reads size1, index 1 reads size2, and so on.
        for (int i = 0; i < hSrl.hMrcSpecialList.hShared2SizeArray.Length; i++)
        {
          uint sizeTmp = UInt32.Parse(xpar(root, "/init/shared2/size" + (i+1)));
          hSrl.hMrcSpecialList.hShared2SizeArray[i] = sizeTmp;
        }
      }
      catch (Exception)
      {
        // A failure on any element zeroes the whole array, including sizes that were already
        // parsed.
        errMsg("設定ファイル中のShared2ファイルサイズが読み込めませんでした。サイズはすべて0とみなされます。",
               "One of shared2 file sizes can't be read from setting file. Therefore they are set by 0.");
        for (int i = 0; i < hSrl.hMrcSpecialList.hShared2SizeArray.Length; i++)
        {
          hSrl.hMrcSpecialList.hShared2SizeArray[i] = 0u;
        }
      }
    }

    // 通知
    if ( (rw == true) || (output == true) || (spCheck == true) )
    {
      // The notice is built only when at least one mode is on; with all three off, nothing is
      // shown.
      string tempE = "";
      string tempJ = "";

      tempE += "[Processing Mode]";
      tempJ += "[動作モード]";

      if ( rw == true )
      {
        tempE += "\nRead Only Mode";
        tempJ += "\nリードオンリーモード";
      }
      if ( output == true )
      {
        tempE += "\nXML Output Mode";
        tempJ += "\nXML出力モード";
      }
      if ( spCheck == true )
      {
        tempE += "\nExtra Check Mode";
        tempJ += "\n追加チェックモード";
      }
      // Japanese text goes first and English second, the same order errMsg takes.
      sucMsg(tempJ, tempE);
    }
  }


  private void loadSrl(string filename)
  {
    // SRLの読み込み
    ECSrlResult result = hSrl.readFromFile(filename);
    // Only NOERROR goes on to fill the form; every other result returns early, so the form keeps
    // showing the previously loaded file.
    switch (result)
    {
      case ECSrlResult.NOERROR:
        break;
      case ECSrlResult.ERROR_FILE_OPEN:
        errMsg("ROMデータファイルを開くことができませんでした。",
               "The ROM data file can't be opened.");
        return;
      case ECSrlResult.ERROR_FILE_READ:
        errMsg("ROMデータファイルを読み込むことができませんでした。",
               "The ROM data file can't be read.");
        return;
      case ECSrlResult.ERROR_PLATFORM:
        errMsg("ROMデータファイルはTWL対応ではありません。",
               "The ROM data file is not for TWL.");
        return;
      // Any result not listed above is reported as a missing SDK version.
      default:
        errMsg("ROMデータファイルにSDKバージョンが見つかりません。",
               "No SDK version is found in the ROM data file.");
        return;
    }
    // Set only after a successful read; saveSrlCore uses this text as the source path for its
    // backup copy.
    tboxFile.Text = filename;

    // ROM基本情報
    tboxTitleName.Text  = hSrl.hTitleName;
    tboxGameCode.Text   = hSrl.hGameCode;
    tboxMakerCode.Text  = hSrl.hMakerCode;
    // A platform byte of 0x03 shows as TWL only; every other value shows as NTR+TWL.
    tboxPlatform.Text   = ((byte)hSrl.hPlatform == 0x03) ? "TWL only" : "NTR+TWL";
    tboxRomSize.Text    = calc_DeviceHeaderMediaSize(hSrl.hRomSize);
    tboxRomLatency.Text = ((uint)hSrl.hRomLatency).ToString("X8");
    tboxRemasterVer.Text     = ((byte)hSrl.hRomVersion).ToString("X2");
    // Checked only when the version byte is exactly 0xE0.
    cboxRemasterVerE.Checked = ((byte)hSrl.hRomVersion == 0xE0);
    // X4 gives four upper-case hex digits, so 0x1A2B shows as "1A2B".
    tboxHeaderCRC.Text  = ((ushort)hSrl.hHeaderCRC).ToString("X4");
    tboxWholeCRC.Text   = ((ushort)hSrl.hWholeCRC).ToString("X4");

    // TWL拡張情報
    tboxNormalRomOffset.Text   = ((uint)hSrl.hNormalRomOffset).ToString("X8");
    tboxKeyTableRomOffset.Text = ((uint)hSrl.hKeyTableRomOffset).ToString("X8");
    cboxIsNormalJump.Checked   = (bool)hSrl.hIsNormalJump;
    cboxIsTmpJump.Checked      = (bool)hSrl.hIsTmpJump;
    tboxIsCodec.Text           = (bool)hSrl.hIsCodecTWL ? "TWL" : "NTR";
    cboxIsSubBanner.Checked    = (bool)hSrl.hIsSubBanner;
    cboxIsWL.Checked           = (bool)hSrl.hIsWL;
    cboxIsSD.Checked           = (bool)hSrl.hIsSD;
    cboxIsNAND.Checked         = (bool)hSrl.hIsNAND;
    cboxIsShared2.Checked      = (bool)hSrl.hIsShared2;
    // The NTR game card flag takes precedence over the normal one; the box shows OFF only when
    // both are false.
    if ((bool)hSrl.hIsGameCardNitro)
      tboxIsGameCardOn.Text = "ON(NTR)";
    else if ((bool)hSrl.hIsGameCardOn)
      tboxIsGameCardOn.Text = "ON(normal)";
    else
      tboxIsGameCardOn.Text = "OFF";
    tboxAccessOther.Text = ((uint)hSrl.hAccessOther).ToString("X8");
    // Six boxes, and the loop below indexes hSrl.hShared2SizeArray by this count, so that array
    // must hold at least six entries.
    TextBox[] shared2 = { tboxShared2Size0, tboxShared2Size1, tboxShared2Size2,
                          tboxShared2Size3, tboxShared2Size4, tboxShared2Size5 };
    for (int i = 0; i < shared2.Length; i++)
    {
      shared2[i].Text = hSrl.hShared2SizeArray[i].ToString();
    }
    tboxTitleIDLo.Text  = ((uint)hSrl.hTitleIDLo).ToString("X8");
    tboxTitleIDHi.Text  = ((uint)hSrl.hTitleIDHi).ToString("X8");
    tboxMedia.Text      = (bool)hSrl.hIsMediaNand ? "NAND" : "Game Card";
    tboxAppType.Text    = hSrl.hAppType.ToString();
    tboxPublicSize.Text  = calc_EMXFileSize(hSrl.hPublicSize);
    tboxPrivateSize.Text = calc_EMXFileSize(hSrl.hPrivateSize);

    // SDKバージョンとミドルウェア
    tboxSDK.Clear();
    foreach (RCSDKVersion sdk in hSrl.hSDKList)
    {
      tboxSDK.AppendText(sdk.Version + "\r\n");
    }
    // Same clear-then-fill pattern as the SDK list, one row per license with publisher and name.
    gridLibrary.Rows.Clear();
    foreach (RCLicense lic in hSrl.hLicenseList)
    {
      gridLibrary.Rows.Add(lic.Publisher, lic.Name);
    }

    // ROM登録情報
    butSetBack_Click(this, EventArgs.Empty);
    setSrlFormsCaptionEx();

    // エラー情報
    updateGrid();
  }


  /* ************** */
  /*   書き出し関係  */
  /* ************** */
  private bool saveSrl(string filename)
  {
    bool succeeded;

    // When the write fails, the form is not reloaded and keeps its current values and file path.
    succeeded = saveSrlCore(filename);
    if ( succeeded == false )
      return false;

    // SRLデータ変更を反映
    loadSrl(filename);
    return true;
  }

  /// <summary>
  /// GUI values go into hSrl first. When the target is not the open file, the open file is copied
  /// to the target, and writeToFile then writes hSrl into that copy.
  /// </summary>
  private bool saveSrlCore(string filename)
  {
    // GUIからほりうるSRL情報をセット
    setSrlProperties();

    // バックアップをコピー
    if ( filename.Equals(tboxFile.Text) == false )
    {
      try
      {
        // The third argument overwrites an existing file at the target path.
        System.IO.File.Copy(tboxFile.Text, filename, true);
      }
      catch ( Exception )
      {
        // No message here; the caller reports the failure.
        return false;
      }
    }

    // SRL書き出し実行
    bool succeeded = (hSrl.writeToFile(filename) == ECSrlResult.NOERROR);
    if ( succeeded == false )
      return false;

    return true;
  }

  // マスターROM: SRLに登録されない欄は再読み込みの後も保たれる
  private bool saveMasterRom(string filename)
  {
    // Copies the UGC and PhotoEx checkbox states into fields before the save and its reload.
    saveOtherForms();
    if ( saveSrl(filename) == false )
    {
      // Covers both a failed copy and a failed write, which saveSrlCore does not tell apart.
      errMsg("マスターROMの作成に失敗しました。",
             "Making a master ROM failed.");
      return false;
    }
    return true;
  }

  // マスターROM・提出確認書・ミドルウェアリストの一式
  private bool saveDeliverableSet(string srlName, string sheetName, string middlewareName)
  {
    // GUIから提出確認書の情報をセット
    setDeliverableProperties();

    // Steps run in order: ROM, sheet, then middleware list. The first failure stops the chain, and
    // any files already written stay on disk.
    if ( saveMasterRom(srlName) == false )
    {
      return false;
    }
    // Runs after the ROM save has reloaded hSrl, so the sheet reflects the written ROM; the
    // Japanese menu check selects the sheet's language.
    if ( hDeliv.writeSpreadsheet(sheetName, hSrl, stripItemJapanese.Checked) != ECDeliverableResult.NOERROR )
    {
      errMsg("提出確認書の作成に失敗しました。",
             "Making a submission sheet failed.");
      return false;
    }
    if ( saveMiddlewareListXmlEmbeddedXsl(middlewareName) == false )
    {
      errMsg("ミドルウェアリストの作成に失敗しました。",
             "Making a middleware list failed.");
      return false;
    }
    return true;
  }

  /// <summary>
  /// Appends the twl-master-editor root to doc, so doc must not already have a document element;
  /// callers pass a fresh document that holds only a declaration and, in one case, a stylesheet
  /// instruction and doctype.
  /// </summary>
  private void makeMiddlewareListXml(XmlDocument doc)
  {
    XmlElement workElem;
    XmlElement elem = null;
    XmlElement elemMw = null;
    XmlElement elemMws = null;


    // 新規XMLドキュメント組み立て
    elem   = doc.CreateElement("twl-master-editor");
    // Gives the entry assembly's version as major.minor.
    elem.SetAttribute("version", getVersion());
    doc.AppendChild(elem);

    workElem   = doc.CreateElement("game");
    elem.AppendChild(workElem);
    // An empty product name falls back to the title name, so product-name is never taken from an
    // empty box.
    if ( string.IsNullOrEmpty(tboxProductName.Text) == true )
    {
      addElementWithText(doc, workElem, "product-name", tboxTitleName.Text);
    }
    else
    {
      addElementWithText(doc, workElem, "product-name", tboxProductName.Text);
    }
    addElementWithText(doc, workElem, "title-name", tboxTitleName.Text);
    addElementWithText(doc, workElem, "game-code", tboxGameCode.Text);
    addElementWithText(doc, workElem, "rom-version", tboxRemasterVer.Text);
    byte submitVer = decimal.ToByte(numSubmitVersion.Value);
    // "X" formats as hex with no padding, so a submit version of 10 is written as "A".
    addElementWithText(doc, workElem, "submit-version", submitVer.ToString("X"));

    elemMws   = doc.CreateElement("middleware-list");
    elem.AppendChild(elemMws);
    // With no license list, middleware-list is written as an empty element.
    if (hSrl.hLicenseList != null)
    {
      foreach (RCLicense mw in hSrl.hLicenseList)
      {
        elemMw   = doc.CreateElement("middleware");
        addElementWithText(doc, elemMw, "publisher", mw.Publisher);
        addElementWithText(doc, elemMw, "name"     , mw.Name);
        elemMws.AppendChild(elemMw);
      }
    }
  }

  private bool saveMiddlewareListXml(string filename)
  {
    XmlDocument doc;

    //
    // XML作成
    //

    // XmlDocument作成。XML宣言も書き込む
    doc = new XmlDocument();
    // Appended before the root so the declaration comes first in the saved file.
    doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));

    // twl-master-editor以下組み立て
    makeMiddlewareListXml(doc);

    // ファイルに書き出し
    try
    {
      doc.Save(filename);
    }
    catch ( Exception )
    {
      // Any save error, such as a bad path or denied access, returns false with no message.
      return false;
    }
    return true;
  }

  private bool saveMiddlewareListHtml(string filename)
  {
    // XSL変換データのロード
    System.Xml.Xsl.XslCompiledTransform xsl = null;
    xsl = new System.Xml.Xsl.XslCompiledTransform();
    string tmpXml = null;

    //
    // 処理本体
    //
    tmpXml = "middleware-tmp.xml";
    if ( saveMiddlewareListXml(tmpXml) == false )
      return false;

    // 一時XMLをXSLでHTMLに変換
    try
    {
      xsl.Load("../resource/middleware.xsl");
      xsl.Transform(tmpXml, filename);
    }
    catch ( Exception )
    {
      // Deleted on the failure path as well, so the temporary file is removed whether or not the
      // transform worked.
      System.IO.File.Delete(tmpXml);
      return false;
    }
    System.IO.File.Delete(tmpXml);
    return true;
  }

  /// <summary>
  /// Writes one self-contained file: the middleware XML with an XSL stylesheet embedded as the last
  /// child of its root, so a viewer can apply the stylesheet without a separate file.
  /// </summary>
  private bool saveMiddlewareListXmlEmbeddedXsl(string filename)
  {
    XmlDocument doc;
    XmlDocumentType  elemDoctype = null;
    XmlProcessingInstruction elemXsl = null;

    // XSL変換データのロード
    XmlDocument xslDoc = null;
    xslDoc = new XmlDocument();
    xslDoc.XmlResolver = null;

    //
    // XML作成
    //

    // XmlDocument作成。XML宣言も書き込む
    doc = new XmlDocument();
    doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));

    // The fragment reference "#stylesheet" points inside this same file, to the element whose ID
    // attribute has that value.
    elemXsl = doc.CreateProcessingInstruction("xml-stylesheet", "type='text/xml' href='#stylesheet'");
    doc.AppendChild(elemXsl);
    // The internal subset declares the id attribute of xsl:stylesheet as type ID so the fragment
    // reference can resolve. It must be appended before makeMiddlewareListXml adds the root,
    // because XmlDocument rejects a doctype placed after the document element.
    elemDoctype = doc.CreateDocumentType("twl-master-editor", null, null, "<!ATTLIST xsl:stylesheet id ID #REQUIRED>");
    doc.AppendChild(elemDoctype);

    // twl-master-editor以下組み立て
    makeMiddlewareListXml(doc);

    // twl-master-editorの後半にくっつける
    try
    {
      xslDoc.Load("../resource/middleware_e.xsl");
      // ImportNode makes a deep copy owned by doc; a node from another XmlDocument cannot be
      // appended directly.
      doc.DocumentElement.AppendChild(doc.ImportNode(xslDoc.DocumentElement, true));
    }
    catch ( Exception )
    {
      // A missing or unreadable XSL file returns false without a message; saveDeliverableSet shows
      // the error.
      return false;
    }

    // ファイルに書き出し
    try
    {
      doc.Save(filename);
    }
    catch ( Exception )
    {
      return false;
    }
    return true;
  }

  // 編集途中の情報について
  // 前回開いたSRLファイル名も記録する．

  private void saveTmp(string filename)
  {
    XmlDocument doc = null;
    XmlElement  elemRoot = null;

    XmlElement  form = null;

    doc = new XmlDocument();
    doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));

    elemRoot = doc.CreateElement("MasterEditorTWL");
    doc.AppendChild(elemRoot);

    addElementWithText(doc, elemRoot, "Srl", tboxFile.Text);
    addElementWithText(doc, elemRoot, "Lang", (stripItemJapanese.Checked==true) ? "J" : "E");

    form = doc.CreateElement("Form");
    elemRoot.AppendChild(form);

    addElementWithText(doc, form, "ProductName"          , tboxProductName.Text);
    addElementWithText(doc, form, "ProductCode1"         , tboxProductCode1.Text);
    addElementWithText(doc, form, "ProductCode2"         , tboxProductCode2.Text);
    addElementWithText(doc, form, "ProductNameForeign"   , tboxProductNameForeign.Text);
    addElementWithText(doc, form, "ProductCode1Foreign"  , tboxProductCode1Foreign.Text);
    addElementWithText(doc, form, "ProductCode2Foreign1" , tboxProductCode2Foreign1.Text);
    addElementWithText(doc, form, "ProductCode2Foreign2" , tboxProductCode2Foreign2.Text);
    addElementWithText(doc, form, "ProductCode2Foreign3" , tboxProductCode2Foreign3.Text);
    addElementWithText(doc, form, "SubmitVersion", numSubmitVersion.Value.ToString());
    addElementWithText(doc, form, "Backup", combBackup.SelectedIndex.ToString());
    addElementWithText(doc, form, "BackupOther", tboxBackupOther.Text);
    addElementWithText(doc, form, "ReleaseForeign", (cboxReleaseForeign.Checked==true) ? "Y" : "N");
    addElementWithText(doc, form, "Remarks", tboxCaption.Text);
    // Mail is written whenever the hand button is not checked.
    addElementWithText(doc, form, "SubmitWay", (rSubmitHand.Checked==true) ? "Hand" : "Mail" );
    // When no purpose button is checked, no Purpose element is written, and loadTmp then leaves
    // those buttons as they are.
    if (rUsageSale.Checked)
    {
      addElementWithText(doc, form, "Purpose", "Sale");
    }
    else if (rUsageSample.Checked)
    {
      addElementWithText(doc, form, "Purpose", "Sample");
    }
    else if (rUsageDst.Checked)
    {
      addElementWithText(doc, form, "Purpose", "Dst");
    }
    else if (rUsageOther.Checked)
    {
      addElementWithText(doc, form, "Purpose", "Other");
    }
    addElementWithText(doc, form, "PurposeOther", tboxUsageOther.Text);
    // The text depends on the current culture; loadTmp parses it back with DateTime.Parse under
    // the same kind of culture rules.
    addElementWithText(doc, form, "ReleaseDate", dateRelease.Value.ToString());
    addElementWithText(doc, form, "SubmitDate", dateSubmit.Value.ToString());
    addElementWithText(doc, form, "Company1", tboxCompany1.Text);
    addElementWithText(doc, form, "Depart1" , tboxDepart1.Text);
    addElementWithText(doc, form, "Name1"   , tboxPerson1.Text);
    addElementWithText(doc, form, "Furigana1"   , tboxFurigana1.Text);
    addElementWithText(doc, form, "Tel1"    , tboxTel1.Text);
    addElementWithText(doc, form, "Fax1"    , tboxFax1.Text);
    addElementWithText(doc, form, "Mail1"   , tboxMail1.Text);
    addElementWithText(doc, form, "NTSC1"   , tboxNTSC1.Text);
    addElementWithText(doc, form, "InputPerson2", (cboxIsInputPerson2.Checked==true) ? "Y" : "N");
    addElementWithText(doc, form, "Company2", tboxCompany2.Text);
    addElementWithText(doc, form, "Depart2" , tboxDepart2.Text);
    addElementWithText(doc, form, "Name2"   , tboxPerson2.Text);
    addElementWithText(doc, form, "Furigana2"   , tboxFurigana2.Text);
    addElementWithText(doc, form, "Tel2"    , tboxTel2.Text);
    addElementWithText(doc, form, "Fax2"    , tboxFax2.Text);
    addElementWithText(doc, form, "Mail2"   , tboxMail2.Text);
    addElementWithText(doc, form, "NTSC2"   , tboxNTSC2.Text);
    if (rIsWirelessIcon.Checked)
    {
      addElementWithText(doc, form, "DisplayIcon", "Wireless");
    }
    else if (rIsWiFiIcon.Checked)
    {
      addElementWithText(doc, form, "DisplayIcon", "WiFi");
    }
    else
    {
      // None is written whenever neither icon button is checked.
      addElementWithText(doc, form, "DisplayIcon", "None");
    }
    addElementWithText(doc, form, "IsEULA", (cboxIsEULA.Checked==true) ? "Y" : "N");
    addElementWithText(doc, form, "Region", combRegion.SelectedIndex.ToString());
    addElementWithText(doc, form, "RatingCERO"    , combCERO.SelectedIndex.ToString());
    addElementWithText(doc, form, "RatingESRB"    , combESRB.SelectedIndex.ToString());
    addElementWithText(doc, form, "RatingUSK"     , combUSK.SelectedIndex.ToString());
    addElementWithText(doc, form, "RatingPEGI"    , combPEGI.SelectedIndex.ToString());
    addElementWithText(doc, form, "RatingPEGI_PRT", combPEGI_PRT.SelectedIndex.ToString());
    addElementWithText(doc, form, "RatingPEGI_BBFC", combPEGI_BBFC.SelectedIndex.ToString());
    addElementWithText(doc, form, "RatingOFLC"    , combOFLC.SelectedIndex.ToString());
    addElementWithText(doc, form, "IsUGC", (cboxIsUGC.Checked==true) ? "Y" : "N");
    addElementWithText(doc, form, "IsPhotoEx", (cboxIsPhotoEx.Checked==true) ? "Y" : "N");

    try
    {
      doc.Save(filename);
    }
    catch ( Exception )
    {
      // The failure is reported but not returned; the caller cannot tell that the save failed.
      errMsg("一時情報の保存に失敗しました。",
             "Saving a temporary file failed.");
    }
    return;
  }

  /// <summary>
  /// The ROM is loaded first, then the language, then the form fields, so the values restored here
  /// overwrite anything that loadSrl or the language change set in those controls.
  /// </summary>
  private void loadTmp(string filename)
  {
    XmlDocument doc  = null;  // 前回終了時の仕掛かり情報
    XmlElement  root = null;  // 上記ドキュメントのルート要素

    doc = new System.Xml.XmlDocument();
    doc.XmlResolver = null;
    try
    {
      doc.Load(filename);
    }
    catch ( Exception )
    {
      errMsg("一時情報の読み込みに失敗しました。",
             "Loading a temporary file failed.");
      return;
    }

    root = doc.DocumentElement;

    string parse;

    parse = xpar(root, "/MasterEditorTWL/Srl");
    if ( string.IsNullOrEmpty(parse) == false )
    {
      // loadSrl reports its own errors; loading of the remaining fields continues either way.
      loadSrl(parse);
    }

    parse = xpar(root, "/MasterEditorTWL/Lang");
    // Anything other than "E", including a missing element, selects Japanese. Unlike loadInit,
    // this branch always applies a language change.
    if ( (string.IsNullOrEmpty(parse) == false) && (parse.Equals("E")) )
    {
      stripItemEnglish.Checked  = true;
      stripItemJapanese.Checked = false;
      changeEnglish();
    }
    else
    {
      stripItemEnglish.Checked  = false;
      stripItemJapanese.Checked = true;
      changeJapanese();
    }

    parseTmp(root, "/MasterEditorTWL/Form/ProductName", tboxProductName);
    parseTmp(root, "/MasterEditorTWL/Form/ProductCode1", tboxProductCode1);
    parseTmp(root, "/MasterEditorTWL/Form/ProductCode2", tboxProductCode2);
    parseTmp(root, "/MasterEditorTWL/Form/SubmitVersion", numSubmitVersion);
    parseTmp(root, "/MasterEditorTWL/Form/Backup", combBackup);
    parseTmp(root, "/MasterEditorTWL/Form/ReleaseDate", dateRelease);
    parseTmp(root, "/MasterEditorTWL/Form/SubmitDate", dateSubmit);
    // BackupOther is disabled and cleared first and filled in only when the last combo item is
    // selected, so this must follow the Backup restore above.
    tboxBackupOther.Enabled = false;
    tboxBackupOther.Clear();
    if (combBackup.SelectedIndex == combBackup.Items.Count - 1)
    {
      parseTmp(root, "/MasterEditorTWL/Form/BackupOther", tboxBackupOther);
      tboxBackupOther.Enabled = true;
    }
    // "Hand" and "Mail" map to the hand and post buttons; an unknown label checks the first
    // button.
    parseTmp(root, "/MasterEditorTWL/Form/SubmitWay", new RadioButton[] { rSubmitHand, rSubmitPost }, new String[] { "Hand", "Mail" });
    parseTmp(root, "/MasterEditorTWL/Form/Purpose", new RadioButton[] { rUsageSale, rUsageSample, rUsageDst, rUsageOther }, new String[] { "Sale", "Sample", "Dst", "Other" });
    // Same pattern: the usage text box is enabled and restored only when the Other purpose button
    // ends up checked.
    tboxUsageOther.Enabled = false;
    tboxUsageOther.Clear();
    if (rUsageOther.Checked == true)
    {
      tboxUsageOther.Enabled = true;
      parseTmp(root, "/MasterEditorTWL/Form/PurposeOther", tboxUsageOther);
    }
    parseTmp(root, "/MasterEditorTWL/Form/ReleaseForeign", cboxReleaseForeign);
    {
      // The foreign fields are always cleared and disabled. When ReleaseForeign is empty, the
      // checkbox keeps its earlier state, and that state decides whether they are restored.
      tboxProductNameForeign.Enabled = false;
      tboxProductCode1Foreign.Enabled = false;
      tboxProductCode2Foreign1.Enabled = false;
      tboxProductCode2Foreign2.Enabled = false;
      tboxProductCode2Foreign3.Enabled = false;
      tboxProductNameForeign.Clear();
      tboxProductCode1Foreign.Clear();
      tboxProductCode2Foreign1.Clear();
      tboxProductCode2Foreign2.Clear();
      tboxProductCode2Foreign3.Clear();
      if (cboxReleaseForeign.Checked == true)
      {
        tboxProductNameForeign.Enabled = true;
        tboxProductCode1Foreign.Enabled = true;
        tboxProductCode2Foreign1.Enabled = true;
        tboxProductCode2Foreign2.Enabled = true;
        tboxProductCode2Foreign3.Enabled = true;
        parseTmp(root, "/MasterEditorTWL/Form/ProductNameForeign", tboxProductNameForeign);
        parseTmp(root, "/MasterEditorTWL/Form/ProductCode1Foreign", tboxProductCode1Foreign);
        parseTmp(root, "/MasterEditorTWL/Form/ProductCode2Foreign1", tboxProductCode2Foreign1);
        parseTmp(root, "/MasterEditorTWL/Form/ProductCode2Foreign2", tboxProductCode2Foreign2);
        parseTmp(root, "/MasterEditorTWL/Form/ProductCode2Foreign3", tboxProductCode2Foreign3);
      }
    }
    parseTmp(root, "/MasterEditorTWL/Form/Remarks"     , tboxCaption);
    parseTmp(root, "/MasterEditorTWL/Form/Company1"    , tboxCompany1);
    parseTmp(root, "/MasterEditorTWL/Form/Depart1"     , tboxDepart1);
    parseTmp(root, "/MasterEditorTWL/Form/Name1"       , tboxPerson1);
    parseTmp(root, "/MasterEditorTWL/Form/Furigana1"   , tboxFurigana1);
    parseTmp(root, "/MasterEditorTWL/Form/Tel1"        , tboxTel1);
    parseTmp(root, "/MasterEditorTWL/Form/Fax1"        , tboxFax1);
    parseTmp(root, "/MasterEditorTWL/Form/Mail1"       , tboxMail1);
    parseTmp(root, "/MasterEditorTWL/Form/NTSC1"       , tboxNTSC1);
    parseTmp(root, "/MasterEditorTWL/Form/InputPerson2", cboxIsInputPerson2);
    parseTmp(root, "/MasterEditorTWL/Form/Company2"    , tboxCompany2);
    parseTmp(root, "/MasterEditorTWL/Form/Depart2"     , tboxDepart2);
    parseTmp(root, "/MasterEditorTWL/Form/Name2"       , tboxPerson2);
    parseTmp(root, "/MasterEditorTWL/Form/Furigana2"   , tboxFurigana2);
    parseTmp(root, "/MasterEditorTWL/Form/Tel2"        , tboxTel2);
    parseTmp(root, "/MasterEditorTWL/Form/Fax2"        , tboxFax2);
    parseTmp(root, "/MasterEditorTWL/Form/Mail2"       , tboxMail2);
    parseTmp(root, "/MasterEditorTWL/Form/NTSC2"       , tboxNTSC2);
    parseTmp(root, "/MasterEditorTWL/Form/DisplayIcon", new RadioButton[] { rIsWirelessIcon, rIsWiFiIcon, rIsNoIcon }, new String[] { "Wireless", "WiFi", "None" });
    parseTmp(root, "/MasterEditorTWL/Form/IsEULA"      , cboxIsEULA);
    parseTmp(root, "/MasterEditorTWL/Form/Region"      , combRegion);
    parseTmp(root, "/MasterEditorTWL/Form/RatingCERO"  , combCERO);
    parseTmp(root, "/MasterEditorTWL/Form/RatingESRB"  , combESRB);
    parseTmp(root, "/MasterEditorTWL/Form/RatingUSK"   , combUSK);
    parseTmp(root, "/MasterEditorTWL/Form/RatingPEGI"  , combPEGI);
    parseTmp(root, "/MasterEditorTWL/Form/RatingPEGI_PRT"  , combPEGI_PRT);
    parseTmp(root, "/MasterEditorTWL/Form/RatingPEGI_BBFC"  , combPEGI_BBFC);
    parseTmp(root, "/MasterEditorTWL/Form/RatingOFLC"  , combOFLC);
    parseTmp(root, "/MasterEditorTWL/Form/IsUGC", cboxIsUGC);
    parseTmp(root, "/MasterEditorTWL/Form/IsPhotoEx", cboxIsPhotoEx);

    // 年齢制限有効フォーム
    maskParentalForms();
  }

  /// <summary>
  /// An empty element leaves the picker unchanged. An unparsable date, or one the picker rejects as
  /// out of range, sets the current time and returns false.
  /// </summary>
  private bool parseTmp(XmlElement root, String xpath, DateTimePicker date)
  {
    string  val = null;

    val = xpar(root, xpath);
    if ( string.IsNullOrEmpty(val) == true )
    {
      // 空要素ならreturn
      return false;
    }

    // 各値を構文解析してフォームにセット
    Debug.WriteLine(val);
    try
    {
      date.Value = DateTime.Parse(val);
    }
    catch ( Exception )
    {
      // 不正な値のときはデフォルト設定(現在の時刻)して終了。
      date.Value = DateTime.Now;
      return false;
    }

    return true;
  }

  /// <summary>
  /// A value longer than MaxLength clears the box instead of truncating; with MaxLength 10, a
  /// 12-character value leaves the box empty.
  /// </summary>
  private bool parseTmp(XmlElement root, String xpath, TextBox tbox)
  {
    string val = null;

    val = xpar(root, xpath);
    if ( string.IsNullOrEmpty(val) == true )
    {
      // 空要素ならreturn
      return false;
    }

    if ( val.Length > tbox.MaxLength )
    {
      // 規定長超えなら無視してreturn
      tbox.Text = "";
      return false;
    }

    tbox.Text = val;
    return true;
  }

  /// <summary>
  /// Only the exact text "Y" checks the box; any other non-empty text, such as "y" or "N", unchecks
  /// it. The return value is the resulting Checked state, not whether parsing succeeded.
  /// </summary>
  private bool parseTmp(XmlElement root, String xpath, CheckBox cbox)
  {
    string val = null;

    val = xpar(root, xpath);
    if ( string.IsNullOrEmpty(val) == true )
    {
      // ここでは変えない
      return false;
    }

    // 各値を構文解析してフォームにセット
    if ( val.Equals("Y") )
    {
      cbox.Checked = true;
    }
    else
    {
      cbox.Checked = false;
    }
    return cbox.Checked;
  }

  /// <summary>
  /// textCands is indexed in step with rbuts and must be at least as long. Each button is unchecked
  /// and then the matching one is checked; when nothing matches, the first button is checked and
  /// false is returned.
  /// </summary>
  private bool parseTmp(XmlElement root, String xpath, RadioButton[] rbuts, String[] textCands)
  {
    int i;
    bool success;
    string val = null;

    val = xpar(root, xpath);
    if ( string.IsNullOrEmpty(val) == true )
    {
      // ここでは変えない
      return false;
    }

    success = false;
    for (i = 0; i < rbuts.Length; i++)
    {
      rbuts[i].Checked = false;
      if ( textCands[i].Equals(val) )
      {
        rbuts[i].Checked = true;
        success = true;
      }
    }
    if (success == false)
    {
      rbuts[0].Checked = true;
    }
    return success;
  }

  /// <summary>
  /// Accepts whole numbers from 0 up to the control's Maximum. Anything else, such as "1.5" or a
  /// value above Maximum, sets 0 and returns false.
  /// </summary>
  private bool parseTmp(XmlElement root, String xpath, NumericUpDown num)
  {
    const decimal defaultValue = 0;
    string val = null;
    int number;

    val = xpar(root, xpath);
    if ( string.IsNullOrEmpty(val) == true )
    {
      // ここでは変えない
      return false;
    }

    // 各値を構文解析してフォームにセット
    try
    {
      number = Int32.Parse(val);
      if ((0 <= number) && (number <= num.Maximum))
      {
        num.Value = number;
        return true;
      }
      else
      {
        num.Value  = defaultValue;
        return false;
      }
    }
    catch ( Exception )
    {
      // 不正な値のときはデフォルト設定して終了。
      num.Value  = defaultValue;
      return false;
    }
  }

  /// <summary>
  /// Valid indexes are 0 to Items.Count minus 1; with five items, "5" or "-2" clears the selection
  /// to -1 and returns false.
  /// </summary>
  private bool parseTmp(XmlElement root, String xpath, ComboBox comb)
  {
    string val = null;
    int index;

    val = xpar(root, xpath);
    if ( string.IsNullOrEmpty(val) == true )
    {
      // ここでは変えない
      return false;
    }

    // 各値を構文解析してフォームにセット
    try
    {
      index = Int32.Parse(val);
      if ((0 <= index) && (index < comb.Items.Count))
      {
        comb.SelectedIndex = index;
        return true;
      }
      else
      {
        comb.SelectedIndex = -1;
        return false;
      }
    }
    catch ( Exception )
    {
      // 不正な値のときはデフォルト設定して終了。
      comb.SelectedIndex = -1;
      return false;
    }
  }

  /// <summary>
  /// Disables only the controls listed; the save paths themselves are not blocked here.
  /// </summary>
  private void readOnly()
  {
    cboxIsEULA.Enabled           = false;
    rIsWirelessIcon.Enabled      = false;
    rIsWiFiIcon.Enabled          = false;
    rIsNoIcon.Enabled            = false;
    cboxIsUGC.Enabled            = false;
    cboxIsPhotoEx.Enabled        = false;
    butSetBack.Enabled           = false;
    combRegion.Enabled           = false;
    combCERO.Enabled             = false;
    combESRB.Enabled             = false;
    combUSK.Enabled              = false;
    combPEGI.Enabled             = false;
    combPEGI_PRT.Enabled         = false;
    combPEGI_BBFC.Enabled        = false;
    combOFLC.Enabled             = false;
  }

  private string getVersion()
  {
    System.Version ver = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
    return ver.Major.ToString() + "." + ver.Minor.ToString();
  }

  /// <summary>
  /// Resets both the checkboxes and their stored copies, so a later loadOtherForms also restores
  /// false.
  /// </summary>
  private void clearOtherForms()
  {
    cboxIsUGC.Checked     = false;
    cboxIsPhotoEx.Checked = false;
    hIsCheckedUGC         = false;
    hIsCheckedPhotoEx     = false;
  }

  /// <summary>
  /// Paired with loadOtherForms, which writes these stored values back into the checkboxes.
  /// </summary>
  private void saveOtherForms()
  {
    hIsCheckedUGC     = cboxIsUGC.Checked;
    hIsCheckedPhotoEx = cboxIsPhotoEx.Checked;
  }

  private void loadOtherForms()
  {
    cboxIsUGC.Checked     = hIsCheckedUGC;
    cboxIsPhotoEx.Checked = hIsCheckedPhotoEx;

  }

  /// <summary>
  /// When the no-icon button is chosen, both icon flags are false. Region and rating values are
  /// written by their own helpers after the EULA and icon flags.
  /// </summary>
  private void setSrlProperties()
  {
    // その他の欄
    hSrl.hIsEULA           = cboxIsEULA.Checked;
    hSrl.hIsWiFiIcon       = rIsWiFiIcon.Checked;
    hSrl.hIsWirelessIcon   = rIsWirelessIcon.Checked;

    // リージョン
    setRegionSrlProperties();

    // レーティング
    setParentalSrlProperties();
  }
}

} // namespace MasterEditorTWL
