using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace MasterEditorTWL.Tests
{
    public class SubmissionTests
    {
        static void Fill(Probe p)
        {
            p.Get<TextBox>("tboxProductName").Text = "Test Game";
            p.Get<TextBox>("tboxProductCode1").Text = "P";
            p.Get<TextBox>("tboxProductCode2").Text = "ABCJ";
            p.Get<TextBox>("tboxCompany1").Text = "Nintendo";
            p.Get<TextBox>("tboxDepart1").Text = "Dev";
            p.Get<TextBox>("tboxPerson1").Text = "Taro";
            p.Get<TextBox>("tboxFurigana1").Text = "たろう";
            p.Get<TextBox>("tboxTel1").Text = "075-000-0000";
            p.Get<TextBox>("tboxMail1").Text = "taro@example.com";
            p.Get<ComboBox>("combBackup").SelectedIndex = 0;
        }

        [Fact]
        public void SubmissionSetWritesTheThreeFiles()
        {
            string dir = TestRom.NewDir();
            string[] files = { Path.Combine(dir, "m.srl"), Path.Combine(dir, "m_sheet.xml"), Path.Combine(dir, "m_middleware.xml") };
            using (Probe p = new Probe())
            {
                p.Call("loadSrl", TestRom.Write(TestRom.Build()));
                Fill(p);
                p.Get<CheckBox>("cboxIsUGC").Checked = true;
                p.Call("checkDeliverableForms");
                Assert.True((bool)p.Call("isValidOnlyDeliverable"));
                Assert.True((bool)p.Call("saveDeliverableSet", files[0], files[1], files[2]));
                Assert.All(files, f => Assert.True(File.Exists(f), f));

                XmlDocument sheet = new XmlDocument();
                sheet.Load(files[1]);
                XmlNamespaceManager ns = new XmlNamespaceManager(sheet.NameTable);
                ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
                Dictionary<string, string> rows = sheet.SelectNodes("/ss:Workbook/ss:Worksheet/ss:Table/ss:Row", ns).Cast<XmlNode>()
                    .ToDictionary(r => r.ChildNodes[0].InnerText, r => r.ChildNodes[1].InnerText);
                Assert.Equal("Test Game", rows["製品名"]);
                Assert.Equal("Nintendo Dev", rows["担当者1 貴社名"]);
                Assert.Equal("4Kbit EEPROM", rows["バックアップメモリ"]);
                Assert.Equal("あり", rows["UGC対応"]);
                Assert.Equal("日本のみ", rows["リージョン"]);
                Assert.Equal("B (12歳以上)", rows["CERO"]);
                Assert.Equal("5.1.30100", rows["SDKバージョン"]);
                Assert.Equal("TESTTITLE", rows["ソフトタイトル"]);
                Assert.Equal(p.Get<TextBox>("tboxWholeCRC").Text, rows["全体のCRC"]);
                Assert.Equal(files[0], p.Get<TextBox>("tboxFile").Text);
            }
        }

        [Fact]
        public void EmptyRequiredEntryRefusesTheSet()
        {
            using (Probe p = new Probe())
            {
                p.Call("loadSrl", TestRom.Write(TestRom.Build()));
                Fill(p);
                p.Get<TextBox>("tboxPerson1").Text = " ";
                p.Call("checkDeliverableForms");
                Assert.False((bool)p.Call("isValidOnlyDeliverable"));
                Assert.Equal(new[] { "ご氏名" }, p.Get<List<RCMrcError>>("hErrorList").Select(e => e.getName(true)));
                Assert.False((bool)p.Call("checkNumRange", "99999999999", 0, 15, "提出バージョン", "Submission Ver.", false));
                Assert.True((bool)p.Call("isValidAffectRom"));
            }
        }
    }
}
