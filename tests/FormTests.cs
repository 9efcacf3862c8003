/*
 * xUnit tests drive the main editing form through Probe, reaching controls and private members by
 * name, and also check FormError's grids directly. Most tests load an image from TestRom.Build
 * written to disk, then set controls and assert on enabled state, selected items, captions and
 * grid contents. The tests cover start-up language and read-only settings, relabeling on a
 * language switch, the current-input error view, dependent-control rules and how FormError merges
 * two lists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MasterEditorTWL.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Returns one column's cell values as strings, skipping the grid's new-row placeholder.
        /// The cells must hold strings or null for the cast to pass.
        /// </summary>
        internal static string[] Column(DataGridView grid, int col)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[col].Value).ToArray();
        }

        [Fact]
        public void StartsInEnglishWhenTheSettingsSayE()
        {
            // The settings XML given to Probe selects English at start-up, so the menu text,
            // region items and language check marks are English before any ROM is loaded.
            using (Probe p = new Probe("<init><lang>E</lang></init>"))
            {
                Assert.True(p.Get<ToolStripMenuItem>("stripItemEnglish").Checked);
                Assert.False(p.Get<ToolStripMenuItem>("stripItemJapanese").Checked);
                Assert.Equal("File", p.Get<ToolStripMenuItem>("stripFile").Text);
                Assert.Equal("All Region", p.Get<ComboBox>("combRegion").Items[5]);
                Assert.True(p.Get<ComboBox>("combRegion").Enabled);
            }
        }

        [Fact]
        public void ReadOnlyModeDisablesTheRomSettings()
        {
            Probe p = null;
            // Creating the form with rw set to r must show exactly one message, reported as
            // Information, before the test continues.
            Assert.Equal(new[] { "Information" }, Probe.Dismissing(() => p = new Probe("<init><rw>r</rw></init>")));
            using (p)
            {
                p.Call("loadSrl", TestRom.Write(TestRom.Build()));
                // The ROM's CERO rating still loads into the combo even though the combo is then
                // disabled.
                Assert.Equal(1, p.Get<ComboBox>("combCERO").SelectedIndex);
                foreach (string name in new[] { "cboxIsEULA", "rIsWiFiIcon", "butSetBack", "combRegion", "combCERO", "combOFLC" })
                {
                    Assert.False(p.Get<Control>(name).Enabled, name);
                }
            }
        }

        [Fact]
        public void LanguageMenuRelabelsAndKeepsEachChoice()
        {
            byte[] rom = TestRom.Build();
            TestRom.Put(rom, 0x1B8, 0x80000000);    // SCFG registers accessible
            using (Probe p = new Probe())
            {
                p.Call("loadSrl", TestRom.Write(rom));
                ComboBox region = p.Get<ComboBox>("combRegion");
                ComboBox cero = p.Get<ComboBox>("combCERO");
                ComboBox backup = p.Get<ComboBox>("combBackup");
                // Selections are set by index before switching, so the asserts below show that
                // each index survives the relabeling.
                region.SelectedIndex = 0;
                cero.SelectedIndex = 2;
                backup.SelectedIndex = 7;

                p.Get<ToolStripMenuItem>("stripItemEnglish").PerformClick();
                Assert.Equal("Open a ROM data file", p.Get<ToolStripMenuItem>("stripItemOpenRom").Text);
                Assert.Equal("Japan Only", region.SelectedItem);
                Assert.Equal("C (aged 15 or older)", cero.SelectedItem);
                Assert.Equal("Nothing", backup.SelectedItem);
                // This extra caption comes from the SCFG bit set in the image and follows the
                // language too.
                Assert.Equal("SCFG Register Accessible.\r\n", p.Get<TextBox>("tboxCaptionEx").Text);

                p.Get<ToolStripMenuItem>("stripItemJapanese").PerformClick();
                Assert.True(p.Get<ToolStripMenuItem>("stripItemJapanese").Checked);
                Assert.Equal("日本のみ", region.SelectedItem);
                Assert.Equal("C (15歳以上)", cero.SelectedItem);
                Assert.Equal("なし", backup.SelectedItem);
            }
        }

        [Fact]
        public void ErrorTabListsTheCurrentInput()
        {
            using (Probe p = new Probe())
            {
                p.Call("loadSrl", TestRom.Write(TestRom.Build()));
                // The current-input view lists errors for blank form fields such as the product
                // name, not only the ROM's own list.
                p.Get<RadioButton>("rErrorCurrent").Checked = true;
                string[] errors = Column(p.Get<DataGridView>("gridError"), 0);
                Assert.Contains("製品名", errors);
                Assert.Contains("ご氏名", errors);
                Assert.Contains("バックアップメモリ", errors);
                // The test image's ratings are valid, so no parental entry appears and the warning
                // grid starts empty.
                Assert.DoesNotContain("ペアレンタルコントロール情報", errors);
                Assert.Empty(Column(p.Get<DataGridView>("gridWarn"), 0));

                ComboBox cero = p.Get<ComboBox>("combCERO");
                // The last CERO item is the pending choice. After the product name is filled and
                // updateGrid is called, the rating yields exactly one parental warning.
                cero.SelectedIndex = cero.Items.Count - 1;
                p.Get<TextBox>("tboxProductName").Text = "Game";
                p.Call("updateGrid");
                Assert.DoesNotContain("製品名", Column(p.Get<DataGridView>("gridError"), 0));
                Assert.Equal(new[] { "ペアレンタルコントロール情報" }, Column(p.Get<DataGridView>("gridWarn"), 0));

                // Clearing the rating turns it into an error, and getCause(false) gives the
                // English cause text.
                cero.SelectedIndex = -1;
                p.Call("updateGrid");
                Assert.Contains("ペアレンタルコントロール情報", Column(p.Get<DataGridView>("gridError"), 0));
                Assert.Contains("CERO: Please select a rating.", p.Get<List<RCMrcError>>("hErrorList").Select(e => e.getCause(false)));
            }
        }

        [Fact]
        public void FormRulesFollowTheChoices()
        {
            using (Probe p = new Probe())
            {
                ComboBox region = p.Get<ComboBox>("combRegion");
                ComboBox esrb = p.Get<ComboBox>("combESRB");
                // Picking Japan only enables CERO and disables ESRB, clearing the ESRB choice made
                // before it. Index 4, Europe with Australia, turns CERO off and the PEGI BBFC and
                // OFLC combos on.
                esrb.SelectedIndex = 1;
                region.SelectedIndex = 0;
                Assert.True(p.Get<ComboBox>("combCERO").Enabled);
                Assert.False(esrb.Enabled);
                Assert.Equal(-1, esrb.SelectedIndex);
                region.SelectedIndex = 4;
                Assert.False(p.Get<ComboBox>("combCERO").Enabled);
                Assert.True(p.Get<ComboBox>("combPEGI_BBFC").Enabled);
                Assert.True(p.Get<ComboBox>("combOFLC").Enabled);

                p.Get<TextBox>("tboxCompany1").Text = "Nintendo";
                p.Get<TextBox>("tboxDepart1").Text = "Dev";
                // Ticking the second-person box copies company and department from the first
                // person; unticking empties them again.
                p.Get<CheckBox>("cboxIsInputPerson2").Checked = true;
                Assert.Equal("Nintendo", p.Get<TextBox>("tboxCompany2").Text);
                Assert.Equal("Dev", p.Get<TextBox>("tboxDepart2").Text);
                p.Get<CheckBox>("cboxIsInputPerson2").Checked = false;
                Assert.Equal("", p.Get<TextBox>("tboxCompany2").Text);

                // Each free-text box is enabled only with its triggering choice: foreign release,
                // usage Other, or the last backup item.
                p.Get<CheckBox>("cboxReleaseForeign").Checked = true;
                Assert.True(p.Get<TextBox>("tboxProductNameForeign").Enabled);
                p.Get<RadioButton>("rUsageOther").Checked = true;
                Assert.True(p.Get<TextBox>("tboxUsageOther").Enabled);
                ComboBox backup = p.Get<ComboBox>("combBackup");
                backup.SelectedIndex = backup.Items.Count - 1;
                Assert.True(p.Get<TextBox>("tboxBackupOther").Enabled);
                backup.SelectedIndex = 0;
                Assert.False(p.Get<TextBox>("tboxBackupOther").Enabled);
            }
        }

        [Fact]
        public void FormErrorShowsListsAndLeavesOutModifiableOnes()
        {
            // The seventh constructor argument is true for the first entry and false for the
            // second, which decides what the overlay calls drop.
            List<RCMrcError> lo = new List<RCMrcError>
            {
                new RCMrcError("修正可", 1, 2, "理由1", "Modifiable", "Cause1", true, true),
                new RCMrcError("修正不可", 0x1B0, 0x1B3, "理由2", "Fixed", "Cause2", false, true),
            };
            List<RCMrcError> hi = new List<RCMrcError> { new RCMrcError("入力", 0, 0, "理由3", "Input", "Cause3", true, false) };
            using (FormError form = new FormError())
            {
                // The bool selects the language. False shows English names and causes with the
                // offsets as 0x-prefixed hex; true shows the Japanese names.
                form.setGridError(lo, false);
                DataGridViewRow row = form.gridError.Rows[1];
                Assert.Equal(new object[] { "Fixed", "0x1B0", "0x1B3", "Cause2" }, row.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                form.setGridWarn(lo, true);
                Assert.Equal(new[] { "修正可", "修正不可" }, Column(form.gridWarn, 0));

                // overloadGridError keeps only the first list's entries whose seventh argument is
                // false, then appends the whole second list.
                form.overloadGridError(lo, hi, true);
                Assert.Equal(new[] { "修正不可", "入力" }, Column(form.gridError, 0));
                // overloadGridWarn filters the same way, and column 3 holds the English cause.
                form.overloadGridWarn(lo, hi, false);
                Assert.Equal(new[] { "Cause2", "Cause3" }, Column(form.gridWarn, 3));
            }
        }
    }
}
