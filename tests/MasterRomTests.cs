/*
 * xUnit tests cover saving a master ROM through the form. One test edits registration controls,
 * saves, and compares the written file byte by byte with the loaded image; the other checks which
 * errors stop a master ROM. Both reach private form methods through Probe.Call.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MasterEditorTWL.Tests
{
    public class MasterRomTests
    {
        [Fact]
        public void MasterRomReadsBackWithTheEditsOnly()
        {
            string path = TestRom.Write(TestRom.Build());
            string master = Path.Combine(Path.GetDirectoryName(path), "master.srl");
            using (Probe p = new Probe())
            {
                p.Call("loadSrl", path);
                p.Get<CheckBox>("cboxIsEULA").Checked = false;
                p.Get<RadioButton>("rIsWirelessIcon").Checked = true;
                p.Get<ComboBox>("combRegion").SelectedIndex = 4;    // Europe and Australia
                p.Get<ComboBox>("combUSK").SelectedIndex = 1;
                p.Get<ComboBox>("combPEGI").SelectedIndex = 2;
                p.Get<ComboBox>("combPEGI_PRT").SelectedIndex = 6;  // pending
                p.Get<ComboBox>("combPEGI_BBFC").SelectedIndex = 0;
                p.Get<ComboBox>("combOFLC").SelectedIndex = 3;
                Assert.True((bool)p.Call("saveSrl", master));

                byte[] before = File.ReadAllBytes(path);
                byte[] after = File.ReadAllBytes(master);
                int[] changed = Enumerable.Range(0, before.Length).Where(i => before[i] != after[i]).ToArray();
                // Only the region word's low byte, the flag byte and six rating bytes may differ.
                // The rating bytes follow writeToFile's coding: pending PEGI_PRT becomes 0xC0, and
                // CERO becomes 0x00, an unset rating, once Japan is out of the region set.
                Assert.Equal(new[] { 0x1B0, 0x1BF, 0x2F0, 0x2F3, 0x2F4, 0x2F6, 0x2F7, 0x2F8 }, changed);
                Assert.Equal(new byte[] { 0x0C, 0x10, 0x00, 0x86, 0x87, 0xC0, 0x80, 0x8F }, changed.Select(i => after[i]));

                // After saving, the form points at the written file, whose checks find no error,
                // and it keeps the edited choices.
                Assert.Equal(master, p.Get<TextBox>("tboxFile").Text);
                Assert.Empty(p.Srl.hErrorList);
                Assert.Equal(4, p.Get<ComboBox>("combRegion").SelectedIndex);
                Assert.Equal(6, p.Get<ComboBox>("combPEGI_PRT").SelectedIndex);
                Assert.True(p.Get<RadioButton>("rIsWirelessIcon").Checked);

                p.Get<ComboBox>("combRegion").SelectedIndex = 5;     // all regions: region free
                Assert.True((bool)p.Call("saveSrl", master));
                // Choosing all regions writes the region-free word 0xFFFFFFFF.
                Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }, File.ReadAllBytes(master).Skip(0x1B0).Take(4));

                File.Delete(master);    // the opened ROM is gone: its copy fails with a message
                Assert.Equal(new[] { "Error" }, Probe.Dismissing(() => Assert.False((bool)p.Call("saveMasterRom", path))));
            }
        }

        [Fact]
        public void ErrorsThatAffectTheRomRefuseTheMasterRom()
        {
            using (Probe p = new Probe())
            {
                p.Call("loadSrl", TestRom.Write(TestRom.Build()));
                p.Call("checkSrlForms");
                // A clean image with the forms filled passes, while clearing CERO alone makes it
                // fail.
                Assert.True((bool)p.Call("isValidAffectRom"));

                p.Get<ComboBox>("combCERO").SelectedIndex = -1;
                p.Call("checkSrlForms");
                Assert.False((bool)p.Call("isValidAffectRom"));

                ComboBox region = p.Get<ComboBox>("combRegion");
                region.SelectedIndex = -1;      // no region: the check reports it
                // checkBoxIndex reports an unselected required combo by returning false.
                Assert.False((bool)p.Call("checkBoxIndex", region, "リージョン", "Region", true));

                p.Get<System.Collections.Generic.List<RCMrcError>>("hErrorList").Clear();
                // With the form's own errors cleared, an error in the ROM's list that has false as
                // its seventh argument still refuses the master ROM.
                p.Srl.hErrorList.Add(new RCMrcError("SDKバージョン", 0, 0, "", "SDK Version", "", false, true));
                Assert.False((bool)p.Call("isValidAffectRom"));
            }
        }
    }
}
