/*
 * Holds values taken from a submission spreadsheet and writes them, together with fields of an
 * RCSrl, as a one-sheet spreadsheet XML file of label and value rows. Every property is a plain
 * getter and setter with no checks, so any field may still be null when writeSpreadsheet runs.
 * Date parts and the version are boxed ValueType values joined by string concatenation, in which
 * null becomes empty text. Flags go through yesNo, which reads null as false. writeSpreadsheet
 * catches exceptions from opening and from writing the file and returns a different
 * ECDeliverableResult value for each.
 */
using System;
using System.Xml;

namespace MasterEditorTWL
{
    /// <summary>
    /// Excelファイル解析結果を格納するクラス。
    /// </summary>
    class RCDeliverable
    {
        private string hProductName_;
        private string hProductCode1_;
        private string hProductCode2_;
        /// <summary>
        /// Release and submission date parts are boxed values, so an unset part can be null;
        /// writeSpreadsheet joins them with "/", so year Y, month null and day 5 print as "Y//5".
        /// </summary>
        private ValueType hReleaseYear_;
        private ValueType hReleaseMonth_;
        private ValueType hReleaseDay_;
        private ValueType hSubmitYear_;
        private ValueType hSubmitMonth_;
        private ValueType hSubmitDay_;
        private string hSubmitWay_;
        private string hUsage_;
        private string hUsageOther_;
        /// <summary>
        /// Written as hSubmitVersion + "", so null gives an empty cell rather than an exception.
        /// </summary>
        private ValueType hSubmitVersion_;
        private string hSDK_;
        /// <summary>
        /// yesNo casts this to bool, so it must hold a boxed bool or null; any other boxed type
        /// throws InvalidCastException when the file is written.
        /// </summary>
        private ValueType hReleaseForeign_;
        private string hProductNameForeign_;
        private string hProductCode1Foreign_;
        private string hProductCode2Foreign_;
        /// <summary>
        /// The two contact blocks, suffixes 1 and 2, each become seven rows in the same order:
        /// company, person, furigana, tel, fax, mail, NTSC.
        /// </summary>
        private string hCompany1_;
        private string hPerson1_;
        private string hFurigana1_;
        private string hTel1_;
        private string hFax1_;
        private string hMail1_;
        private string hNTSC1_;
        private string hCompany2_;
        private string hPerson2_;
        private string hFurigana2_;
        private string hTel2_;
        private string hFax2_;
        private string hMail2_;
        private string hNTSC2_;
        private string hCaption_;
        private string hBackupMemory_;
        /// <summary>
        /// Rating and region strings are written verbatim, with no mapping or validation.
        /// </summary>
        private string hRegion_;
        private string hCERO_;
        private string hESRB_;
        private string hUSK_;
        private string hPEGI_;
        private string hPEGI_PRT_;
        private string hPEGI_BBFC_;
        private string hOFLC_;
        private string hAppTypeOther_;
        /// <summary>
        /// Like hReleaseForeign, these two must be a boxed bool or null because yesNo casts them.
        /// </summary>
        private ValueType hIsUGC_;
        private ValueType hIsPhotoEx_;

        /// <summary>
        /// The properties are pass-throughs over the fields above; writeSpreadsheet reads every
        /// value through them.
        /// </summary>
        public string hProductName
        {
            get { return hProductName_; }
            set { hProductName_ = value; }
        }

        public string hProductCode1
        {
            get { return hProductCode1_; }
            set { hProductCode1_ = value; }
        }

        public string hProductCode2
        {
            get { return hProductCode2_; }
            set { hProductCode2_ = value; }
        }

        public ValueType hReleaseYear
        {
            get { return hReleaseYear_; }
            set { hReleaseYear_ = value; }
        }

        public ValueType hReleaseMonth
        {
            get { return hReleaseMonth_; }
            set { hReleaseMonth_ = value; }
        }

        public ValueType hReleaseDay
        {
            get { return hReleaseDay_; }
            set { hReleaseDay_ = value; }
        }

        public ValueType hSubmitYear
        {
            get { return hSubmitYear_; }
            set { hSubmitYear_ = value; }
        }

        public ValueType hSubmitMonth
        {
            get { return hSubmitMonth_; }
            set { hSubmitMonth_ = value; }
        }

        public ValueType hSubmitDay
        {
            get { return hSubmitDay_; }
            set { hSubmitDay_ = value; }
        }

        public string hSubmitWay
        {
            get { return hSubmitWay_; }
            set { hSubmitWay_ = value; }
        }

        public string hUsage
        {
            get { return hUsage_; }
            set { hUsage_ = value; }
        }

        public string hUsageOther
        {
            get { return hUsageOther_; }
            set { hUsageOther_ = value; }
        }

        public ValueType hSubmitVersion
        {
            get { return hSubmitVersion_; }
            set { hSubmitVersion_ = value; }
        }

        public string hSDK
        {
            get { return hSDK_; }
            set { hSDK_ = value; }
        }

        public ValueType hReleaseForeign
        {
            get { return hReleaseForeign_; }
            set { hReleaseForeign_ = value; }
        }

        public string hProductNameForeign
        {
            get { return hProductNameForeign_; }
            set { hProductNameForeign_ = value; }
        }

        public string hProductCode1Foreign
        {
            get { return hProductCode1Foreign_; }
            set { hProductCode1Foreign_ = value; }
        }

        public string hProductCode2Foreign
        {
            get { return hProductCode2Foreign_; }
            set { hProductCode2Foreign_ = value; }
        }

        public string hCompany1
        {
            get { return hCompany1_; }
            set { hCompany1_ = value; }
        }

        public string hPerson1
        {
            get { return hPerson1_; }
            set { hPerson1_ = value; }
        }

        public string hFurigana1
        {
            get { return hFurigana1_; }
            set { hFurigana1_ = value; }
        }

        public string hTel1
        {
            get { return hTel1_; }
            set { hTel1_ = value; }
        }

        public string hFax1
        {
            get { return hFax1_; }
            set { hFax1_ = value; }
        }

        public string hMail1
        {
            get { return hMail1_; }
            set { hMail1_ = value; }
        }

        public string hNTSC1
        {
            get { return hNTSC1_; }
            set { hNTSC1_ = value; }
        }

        public string hCompany2
        {
            get { return hCompany2_; }
            set { hCompany2_ = value; }
        }

        public string hPerson2
        {
            get { return hPerson2_; }
            set { hPerson2_ = value; }
        }

        public string hFurigana2
        {
            get { return hFurigana2_; }
            set { hFurigana2_ = value; }
        }

        public string hTel2
        {
            get { return hTel2_; }
            set { hTel2_ = value; }
        }

        public string hFax2
        {
            get { return hFax2_; }
            set { hFax2_ = value; }
        }

        public string hMail2
        {
            get { return hMail2_; }
            set { hMail2_ = value; }
        }

        public string hNTSC2
        {
            get { return hNTSC2_; }
            set { hNTSC2_ = value; }
        }

        public string hCaption
        {
            get { return hCaption_; }
            set { hCaption_ = value; }
        }

        public string hBackupMemory
        {
            get { return hBackupMemory_; }
            set { hBackupMemory_ = value; }
        }

        public string hRegion
        {
            get { return hRegion_; }
            set { hRegion_ = value; }
        }

        public string hCERO
        {
            get { return hCERO_; }
            set { hCERO_ = value; }
        }

        public string hESRB
        {
            get { return hESRB_; }
            set { hESRB_ = value; }
        }

        public string hUSK
        {
            get { return hUSK_; }
            set { hUSK_ = value; }
        }

        public string hPEGI
        {
            get { return hPEGI_; }
            set { hPEGI_ = value; }
        }

        public string hPEGI_PRT
        {
            get { return hPEGI_PRT_; }
            set { hPEGI_PRT_ = value; }
        }

        public string hPEGI_BBFC
        {
            get { return hPEGI_BBFC_; }
            set { hPEGI_BBFC_ = value; }
        }

        public string hOFLC
        {
            get { return hOFLC_; }
            set { hOFLC_ = value; }
        }

        public string hAppTypeOther
        {
            get { return hAppTypeOther_; }
            set { hAppTypeOther_ = value; }
        }

        public ValueType hIsUGC
        {
            get { return hIsUGC_; }
            set { hIsUGC_ = value; }
        }

        public ValueType hIsPhotoEx
        {
            get { return hIsPhotoEx_; }
            set { hIsPhotoEx_ = value; }
        }

        /// <summary>
        /// Sets nothing, so every field starts null until the caller assigns it.
        /// </summary>
        public RCDeliverable()
        {
        }

        /// <summary>
        /// 提出確認書をSpreadSheet(Excel 2003 XML)形式で書き出す。
        /// </summary>
        /// <param name="filename">提出確認書のファイル名</param>
        /// <param name="srl">マスターROMの読み込み結果</param>
        /// <param name="isJapanese">true:日本語 false:英語</param>
        /// <returns>書き出し結果</returns>
        public ECDeliverableResult writeSpreadsheet(string filename, RCSrl srl, bool isJapanese)
        {
            // Every element and both attributes use this namespace, so the elements land in the
            // default namespace and the attributes get the ss prefix declared on Workbook.
            const string ns = "urn:schemas-microsoft-com:office:spreadsheet";
            XmlWriterSettings settings = new XmlWriterSettings();
            // Stays null until XmlWriter.Create succeeds; the using block then owns it.
            XmlWriter writer = null;

            // 項目名(日本語), 項目名(英語), 値
            string[] rows = {
                "ソフトタイトル", "Game Title", srl.hTitleName,
                "イニシャルコード", "Game Code", srl.hGameCode,
                "メーカコード", "Maker Code", srl.hMakerCode,
                "リマスターバージョン", "Release Ver.", ((byte)srl.hRomVersion).ToString("X2"),
                "ROM容量", "ROM Size", Module1.calc_DeviceHeaderMediaSize(srl.hRomSize),
                "ヘッダCRC", "Header CRC", ((ushort)srl.hHeaderCRC).ToString("X4"),
                "全体のCRC", "ROM CRC", ((ushort)srl.hWholeCRC).ToString("X4"),
                "製品名", "Product Name", hProductName,
                "製品コード1", "Product Code 1", hProductCode1,
                "製品コード2", "Product Code 2", hProductCode2,
                "発売予定日", "Launch Date", hReleaseYear + "/" + hReleaseMonth + "/" + hReleaseDay,
                "書類提出日", "Submission Date", hSubmitYear + "/" + hSubmitMonth + "/" + hSubmitDay,
                "提出バージョン", "Submission Ver.", hSubmitVersion + "",
                "SDKバージョン", "SDK Ver.", hSDK,
                "提出方法", "How to submit", hSubmitWay,
                "用途", "Purpose", hUsage,
                "用途(その他)", "Purpose(Other)", hUsageOther,
                "海外版", "Foreign Ver.", yesNo(hReleaseForeign, isJapanese),
                "海外版の製品名", "Foreign Product Name", hProductNameForeign,
                "海外版の製品コード1", "Foreign Product Code 1", hProductCode1Foreign,
                "海外版の製品コード2", "Foreign Product Code 2", hProductCode2Foreign,
                "担当者1 貴社名", "Account1 Company", hCompany1,
                "担当者1 ご氏名", "Account1 Contact", hPerson1,
                "担当者1 ふりがな", "Account1 Furigana", hFurigana1,
                "担当者1 Tel", "Account1 Tel", hTel1,
                "担当者1 Fax", "Account1 Fax", hFax1,
                "担当者1 e-mail", "Account1 e-mail", hMail1,
                "担当者1 NTSC User ID", "Account1 NTSC User ID", hNTSC1,
                "担当者2 貴社名", "Account2 Company", hCompany2,
                "担当者2 ご氏名", "Account2 Contact", hPerson2,
                "担当者2 ふりがな", "Account2 Furigana", hFurigana2,
                "担当者2 Tel", "Account2 Tel", hTel2,
                "担当者2 Fax", "Account2 Fax", hFax2,
                "担当者2 e-mail", "Account2 e-mail", hMail2,
                "担当者2 NTSC User ID", "Account2 NTSC User ID", hNTSC2,
                "備考", "Remarks", hCaption,
                "その他の情報", "Other Info.", hAppTypeOther,
                "バックアップメモリ", "Backup Memory", hBackupMemory,
                "リージョン", "Region", hRegion,
                "CERO", "CERO", hCERO,
                "ESRB", "ESRB", hESRB,
                "USK", "USK", hUSK,
                "PEGI", "PEGI", hPEGI,
                "PEGI(ポルトガル)", "PEGI(Portugal)", hPEGI_PRT,
                "PEGIおよびBBFC", "PEGI and BBFC", hPEGI_BBFC,
                "OFLC", "OFLC", hOFLC,
                "UGC対応", "UGC Support", yesNo(hIsUGC, isJapanese),
                "写真交換対応", "Photo Exchange Support", yesNo(hIsPhotoEx, isJapanese),
            };

            // Indentation changes only the text layout, not the spreadsheet content.
            settings.Indent = true;
            try
            {
                // Any failure to create the file, such as a bad path or a locked file, returns
                // ERROR_FILE_OPEN before anything is written.
                writer = XmlWriter.Create(filename, settings);
            }
            catch (Exception)
            {
                return ECDeliverableResult.ERROR_FILE_OPEN;
            }
            try
            {
                // The using block disposes the writer, flushing and closing the file, even when a
                // write throws; that case returns ERROR_FILE_WRITE and may leave a partly written
                // file.
                using (writer)
                {
                    writer.WriteStartDocument();
                    // The processing instruction tags the document for the spreadsheet application
                    // registered under the Excel.Sheet progid.
                    writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                    writer.WriteStartElement("Workbook", ns);
                    // Binds the ss prefix to ns, so the namespaced Name and Type attributes come
                    // out as ss:Name and ss:Type.
                    writer.WriteAttributeString("xmlns", "ss", null, ns);
                    writer.WriteStartElement("Worksheet", ns);
                    writer.WriteAttributeString("Name", ns, isJapanese ? "提出確認書" : "Submission Sheet");
                    writer.WriteStartElement("Table", ns);
                    // Each triple becomes one Row holding two cells: the label in the chosen
                    // language and the value.
                    for (int i = 0; i < rows.Length; i += 3)
                    {
                        writer.WriteStartElement("Row", ns);
                        // The language flag picks only the label; the value is the same for both,
                        // except yesNo results, which were already localized when the array was
                        // built.
                        foreach (string cell in new string[] { isJapanese ? rows[i] : rows[i + 1], rows[i + 2] })
                        {
                            writer.WriteStartElement("Cell", ns);
                            writer.WriteStartElement("Data", ns);
                            // Every cell is typed String, so hex values such as "05" or "0ABC"
                            // keep their leading zeros as text.
                            writer.WriteAttributeString("Type", ns, "String");
                            // WriteString escapes markup characters, and a null value, such as an
                            // unset property, gives an empty Data element.
                            writer.WriteString(cell);
                            writer.WriteEndElement();
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    // WriteEndDocument closes the still-open Table, Worksheet and Workbook
                    // elements, so they need no explicit WriteEndElement calls.
                    writer.WriteEndDocument();
                }
            }
            catch (Exception)
            {
                return ECDeliverableResult.ERROR_FILE_WRITE;
            }
            return ECDeliverableResult.NOERROR;
        }

        // 真偽値の表記
        private static string yesNo(ValueType val, bool isJapanese)
        {
            // The null check short-circuits before the cast, so null and false both give the
            // negative word; only a boxed true gives the positive one.
            bool isYes = (val != null) && (bool)val;
            if (isJapanese)
            {
                return isYes ? "あり" : "なし";
            }
            return isYes ? "Yes" : "No";
        }
    }
}
