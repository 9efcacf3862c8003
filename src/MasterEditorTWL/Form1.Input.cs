/*
 * Moves the ROM-header and submission-sheet values between the form's controls and the hSrl and
 * hDeliv objects, and validates the input. The set…SrlProperties and setDeliverableProperties
 * methods copy controls into those objects, while setRegionForms and setParentalForms copy the
 * other way. The check… methods add bilingual RCMrcError entries to hErrorList or hWarnList and
 * keep going, so one pass collects every problem. Control state is shared through the region
 * combo: maskParentalForms shows only the rating boxes for the chosen region, and disableParental
 * clears hidden ones, which the later checks and copies rely on. Every user-facing text picks
 * Japanese or English from stripItemJapanese.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MasterEditorTWL
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Fills tboxAppTypeOther with the launcher and data-only notes, and rebuilds tboxCaptionEx
		/// from the clone-boot and SCFG flags. setDeliverableProperties later reads both boxes. It
		/// does nothing while tboxFile is empty.
		/// </summary>
		private void setSrlFormsCaptionEx()
		{
			if (string.IsNullOrEmpty(tboxFile.Text))
			{
				return;
			}
			// Each note ends in CRLF so that stacked notes show on separate lines;
			// setDeliverableProperties strips these breaks again.
			string text = "";
			if (!(bool)hSrl.hIsLaunch)
			{
				if (stripItemJapanese.Checked)
				{
					text += "ランチャー非表示.\r\n";
				}
				else
				{
					text += "Not Display On the Launcher.\r\n";
				}
			}
			if ((bool)hSrl.hIsDataOnly)
			{
				if (stripItemJapanese.Checked)
				{
					text += "データ専用.\r\n";
				}
				else
				{
					text += "Data Only.\r\n";
				}
			}
			tboxAppTypeOther.Text = text;
			// The box is cleared first because the flags below are appended with +=; without this,
			// repeated calls would duplicate the text.
			tboxCaptionEx.Clear();
			// Unlike hIsLaunch and hIsDataOnly above, these two flags are checked for null, so a
			// missing value adds no text.
			if (hSrl.hHasDSDLPlaySign != null && (bool)hSrl.hHasDSDLPlaySign)
			{
				if (stripItemJapanese.Checked)
				{
					tboxCaptionEx.Text += "DSクローンブート対応.\r\n";
				}
				else
				{
					tboxCaptionEx.Text += "DS Clone Boot.\r\n";
				}
			}
			if (hSrl.hIsSCFGAccess != null && (bool)hSrl.hIsSCFGAccess)
			{
				if (stripItemJapanese.Checked)
				{
					tboxCaptionEx.Text += "SCFGレジスタアクセス可能.\r\n";
				}
				else
				{
					tboxCaptionEx.Text += "SCFG Register Accessible.\r\n";
				}
			}
		}

		/// <summary>
		/// Validates the region and then the rating boxes that belong to it. Errors go to
		/// hErrorList through the helpers, and the returned bool comes from
		/// isValidAffectRomModified.
		/// </summary>
		private bool checkSrlForms()
		{
			// With no region selected it returns false at once, so no rating checks run in that
			// case.
			if (!checkBoxIndex(combRegion, "リージョン", "Region", affectRom: true))
			{
				return false;
			}
			bool isJapan = false;
			bool isAmerica = false;
			bool isEurope = false;
			bool isAustralia = false;
			// Uses the same index-to-region mapping as setRegionSrlProperties. For example, index
			// 4 sets Europe and Australia, so USK, the three PEGI boxes and OFLC are checked
			// below.
			switch (combRegion.SelectedIndex)
			{
				case 0:
					isJapan = true;
					break;
				case 1:
					isAmerica = true;
					break;
				case 2:
					isEurope = true;
					break;
				case 3:
					isAustralia = true;
					break;
				case 4:
					isEurope = true;
					isAustralia = true;
					break;
				case 5:
					isJapan = true;
					isAmerica = true;
					isEurope = true;
					isAustralia = true;
					break;
			}
			checkParentalForms(isJapan, combCERO, labCERO.Text);
			checkParentalForms(isAmerica, combESRB, labESRB.Text);
			checkParentalForms(isEurope, combUSK, labUSK.Text);
			checkParentalForms(isEurope, combPEGI, labPEGI.Text);
			checkParentalForms(isEurope, combPEGI_PRT, labPEGI_PRT.Text);
			checkParentalForms(isEurope, combPEGI_BBFC, labPEGI_BBFC.Text);
			checkParentalForms(isAustralia, combOFLC, labOFLC.Text);
			return isValidAffectRomModified();
		}

		/// <summary>
		/// Writes the combo selection into the four region flags. All flags are reset first so that
		/// only the chosen set stays true; an index outside 0..5 leaves all four false.
		/// </summary>
		private void setRegionSrlProperties()
		{
			hSrl.hIsRegionJapan = false;
			hSrl.hIsRegionAmerica = false;
			hSrl.hIsRegionEurope = false;
			hSrl.hIsRegionAustralia = false;
			switch (combRegion.SelectedIndex)
			{
				case 0:
					hSrl.hIsRegionJapan = true;
					break;
				case 1:
					hSrl.hIsRegionAmerica = true;
					break;
				case 2:
					hSrl.hIsRegionEurope = true;
					break;
				case 3:
					hSrl.hIsRegionAustralia = true;
					break;
				case 4:
					hSrl.hIsRegionEurope = true;
					hSrl.hIsRegionAustralia = true;
					break;
				case 5:
					hSrl.hIsRegionJapan = true;
					hSrl.hIsRegionAmerica = true;
					hSrl.hIsRegionEurope = true;
					hSrl.hIsRegionAustralia = true;
					break;
			}
		}

		/// <summary>
		/// Reverses setRegionSrlProperties by matching the exact flag pattern to a combo index. Any
		/// other mix, such as Japan plus America, gives -1, which shows no selection.
		/// </summary>
		private void setRegionForms()
		{
			int index;
			bool isJapan = (bool)hSrl.hIsRegionJapan;
			bool isAmerica = (bool)hSrl.hIsRegionAmerica;
			bool isEurope = (bool)hSrl.hIsRegionEurope;
			bool isAustralia = (bool)hSrl.hIsRegionAustralia;
			if (isJapan && !isAmerica && !isEurope && !isAustralia)
			{
				index = 0;
			}
			else if (!isJapan && isAmerica && !isEurope && !isAustralia)
			{
				index = 1;
			}
			else if (!isJapan && !isAmerica && isEurope && !isAustralia)
			{
				index = 2;
			}
			else if (!isJapan && !isAmerica && !isEurope && isAustralia)
			{
				index = 3;
			}
			else if (!isJapan && !isAmerica && isEurope && isAustralia)
			{
				index = 4;
			}
			else
			{
				index = -1;
			}
			// This runs after the if-chain, because the all-four pattern falls into the else
			// branch there and gets -1 first; this line then overrides it to 5.
			if (isJapan && isAmerica && isEurope && isAustralia)
			{
				index = 5;
			}
			combRegion.SelectedIndex = index;
			// Called after the index changes so that the rating boxes shown always match the
			// region.
			maskParentalForms();
		}

		/// <summary>
		/// Slots 2 and 5 of hArrayParentalIndex are neither written here nor read in
		/// setParentalForms. A cleared box stores -1.
		/// </summary>
		private void setParentalSrlProperties()
		{
			hSrl.hArrayParentalIndex[0] = combCERO.SelectedIndex;
			hSrl.hArrayParentalIndex[1] = combESRB.SelectedIndex;
			hSrl.hArrayParentalIndex[3] = combUSK.SelectedIndex;
			hSrl.hArrayParentalIndex[4] = combPEGI.SelectedIndex;
			hSrl.hArrayParentalIndex[6] = combPEGI_PRT.SelectedIndex;
			hSrl.hArrayParentalIndex[7] = combPEGI_BBFC.SelectedIndex;
			hSrl.hArrayParentalIndex[8] = combOFLC.SelectedIndex;
		}

		private void setParentalForms()
		{
			combCERO.SelectedIndex = hSrl.hArrayParentalIndex[0];
			combESRB.SelectedIndex = hSrl.hArrayParentalIndex[1];
			combUSK.SelectedIndex = hSrl.hArrayParentalIndex[3];
			combPEGI.SelectedIndex = hSrl.hArrayParentalIndex[4];
			combPEGI_PRT.SelectedIndex = hSrl.hArrayParentalIndex[6];
			combPEGI_BBFC.SelectedIndex = hSrl.hArrayParentalIndex[7];
			combOFLC.SelectedIndex = hSrl.hArrayParentalIndex[8];
		}

		/// <summary>
		/// First makes every rating box visible, then hides the ones outside the region. Index 5,
		/// or no selection, matches no case, so all boxes stay shown.
		/// </summary>
		private void maskParentalForms()
		{
			enableParental(combCERO, labCERO, null);
			enableParental(combESRB, labESRB, null);
			enableParental(combUSK, labUSK, null);
			enableParental(combPEGI, labPEGI, null);
			enableParental(combPEGI_PRT, labPEGI_PRT, null);
			enableParental(combPEGI_BBFC, labPEGI_BBFC, null);
			enableParental(combOFLC, labOFLC, null);
			switch (combRegion.SelectedIndex)
			{
				case 0:
					enableParental(combCERO, labCERO, null);
					disableParental(combESRB, labESRB, null);
					disableParental(combUSK, labUSK, null);
					disableParental(combPEGI, labPEGI, null);
					disableParental(combPEGI_PRT, labPEGI_PRT, null);
					disableParental(combPEGI_BBFC, labPEGI_BBFC, null);
					disableParental(combOFLC, labOFLC, null);
					break;
				case 1:
					disableParental(combCERO, labCERO, null);
					enableParental(combESRB, labESRB, null);
					disableParental(combUSK, labUSK, null);
					disableParental(combPEGI, labPEGI, null);
					disableParental(combPEGI_PRT, labPEGI_PRT, null);
					disableParental(combPEGI_BBFC, labPEGI_BBFC, null);
					disableParental(combOFLC, labOFLC, null);
					break;
				case 2:
					disableParental(combCERO, labCERO, null);
					disableParental(combESRB, labESRB, null);
					enableParental(combUSK, labUSK, null);
					enableParental(combPEGI, labPEGI, null);
					enableParental(combPEGI_PRT, labPEGI_PRT, null);
					enableParental(combPEGI_BBFC, labPEGI_BBFC, null);
					disableParental(combOFLC, labOFLC, null);
					break;
				case 3:
					disableParental(combCERO, labCERO, null);
					disableParental(combESRB, labESRB, null);
					disableParental(combUSK, labUSK, null);
					disableParental(combPEGI, labPEGI, null);
					disableParental(combPEGI_PRT, labPEGI_PRT, null);
					disableParental(combPEGI_BBFC, labPEGI_BBFC, null);
					enableParental(combOFLC, labOFLC, null);
					break;
				case 4:
					disableParental(combCERO, labCERO, null);
					disableParental(combESRB, labESRB, null);
					enableParental(combUSK, labUSK, null);
					enableParental(combPEGI, labPEGI, null);
					enableParental(combPEGI_PRT, labPEGI_PRT, null);
					enableParental(combPEGI_BBFC, labPEGI_BBFC, null);
					enableParental(combOFLC, labOFLC, null);
					break;
			}
			// readOnly runs last, after enableParental has set Enabled back to true on the shown
			// boxes.
			if (hIsReadOnly)
			{
				readOnly();
			}
		}

		/// <summary>
		/// Applies only when inRegion is true. No selection adds an error, and picking the last
		/// item adds a warning. With an empty item list, SelectedIndex -1 equals Count - 1, so both
		/// are added.
		/// </summary>
		private void checkParentalForms(bool inRegion, ComboBox comb, string msg)
		{
			if (inRegion)
			{
				if (comb.SelectedIndex < 0 || comb.SelectedIndex >= comb.Items.Count)
				{
					hErrorList.Add(new RCMrcError("ペアレンタルコントロール情報", 0u, 0u, msg + ": レーティングを選択してください。", "Parental Control", msg + ": Please select a rating.", enableModify: true, affectRom: true));
				}
				if (comb.SelectedIndex == comb.Items.Count - 1)
				{
					hWarnList.Add(new RCMrcError("ペアレンタルコントロール情報", 0u, 0u, msg + ": 審査中指定がされています。審査が決まりしだい、再提出してください。", "Parental Control", msg + ": Save ROM data as Game soft which needs rating examinination.", enableModify: true, affectRom: true));
				}
			}
		}

		/// <summary>
		/// SelectedIndex -1 is what the checks and setDeliverableProperties treat as "no rating".
		/// </summary>
		private void clearParental(ComboBox comb)
		{
			comb.SelectedIndex = -1;
		}

		private void enableParental(ComboBox comb, Label lab1, Label lab2)
		{
			comb.Enabled = true;
			comb.Visible = true;
			lab1.Visible = true;
			if (lab2 != null)
			{
				lab2.Visible = true;
			}
		}

		/// <summary>
		/// Clears the selection as well as hiding the box. Ratings for other regions are therefore
		/// stored as -1 and sent on as the fallback text, not as a stale choice.
		/// </summary>
		private void disableParental(ComboBox comb, Label lab1, Label lab2)
		{
			clearParental(comb);
			comb.Enabled = false;
			comb.Visible = false;
			lab1.Visible = false;
			if (lab2 != null)
			{
				lab2.Visible = false;
			}
		}

		/// <summary>
		/// A value made only of spaces counts as empty: "   " becomes "" after Replace and adds an
		/// error. Other whitespace, such as tabs, is not removed. The error is recorded in
		/// hErrorList, and the bool lets callers branch.
		/// </summary>
		private bool checkTextForm(string formtext, string labelJ, string labelE, bool affectRom)
		{
			bool result = false;
			string msgJ = "入力されていません。";
			string msgE = "No item is set. Please retry to input.";
			string compare = formtext.Replace(" ", "");
			if (formtext == null || formtext.Equals("") || compare.Equals(""))
			{
				hErrorList.Add(new RCMrcError(labelJ, 0u, 0u, msgJ, labelE, msgE, enableModify: true, affectRom));
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Text that int.Parse rejects is replaced by max + 1. That value is out of range, so the
		/// int overload records the same range error as a real out-of-range number.
		/// </summary>
		private bool checkNumRange(string strval, int min, int max, string labelJ, string labelE, bool affectRom)
		{
			try
			{
				int val = int.Parse(strval);
				return checkNumRange(val, min, max, labelJ, labelE, affectRom);
			}
			catch (Exception)
			{
				return checkNumRange(max + 1, min, max, labelJ, labelE, affectRom);
			}
		}

		/// <summary>
		/// Both bounds are inclusive: with min 1 and max 99, the values 1 and 99 pass and 100
		/// fails.
		/// </summary>
		private bool checkNumRange(int val, int min, int max, string labelJ, string labelE, bool affectRom)
		{
			string msgJ = "値の範囲が不正です。やり直してください。";
			string msgE = "Invalidate range of value. Please retry.";
			if (val < min || max < val)
			{
				hErrorList.Add(new RCMrcError(labelJ, 0u, 0u, msgJ, labelE, msgE, enableModify: true, affectRom));
				return false;
			}
			return true;
		}

		private bool checkBoxIndex(ComboBox box, string labelJ, string labelE, bool affectRom)
		{
			string msgJ = "選択されていません。";
			string msgE = "One item is not selected.";
			// Only a missing selection (-1) is rejected; whether the chosen index makes sense is
			// left to the caller.
			if (box.SelectedIndex < 0)
			{
				hErrorList.Add(new RCMrcError(labelJ, 0u, 0u, msgJ, labelE, msgE, enableModify: true, affectRom));
				return false;
			}
			return true;
		}

		/// <summary>
		/// Copies every submission-sheet control into hDeliv. Optional sections (foreign release,
		/// second contact, furigana) are set to null when they are off, so values typed earlier are
		/// not carried along.
		/// </summary>
		private void setDeliverableProperties()
		{
			string compare = null;
			hDeliv.hProductName = tboxProductName.Text;
			hDeliv.hProductCode1 = tboxProductCode1.Text;
			hDeliv.hProductCode2 = tboxProductCode2.Text;
			hDeliv.hReleaseForeign = cboxReleaseForeign.Checked;
			if (cboxReleaseForeign.Checked)
			{
				hDeliv.hProductNameForeign = tboxProductNameForeign.Text;
				hDeliv.hProductCode1Foreign = tboxProductCode1Foreign.Text;
				// Only filled extra boxes are appended with a slash: "A", "B" and an empty third
				// box give "A/B".
				hDeliv.hProductCode2Foreign = tboxProductCode2Foreign1.Text;
				if (!string.IsNullOrEmpty(tboxProductCode2Foreign2.Text))
				{
					hDeliv.hProductCode2Foreign = hDeliv.hProductCode2Foreign + "/" + tboxProductCode2Foreign2.Text;
				}
				if (!string.IsNullOrEmpty(tboxProductCode2Foreign3.Text))
				{
					hDeliv.hProductCode2Foreign = hDeliv.hProductCode2Foreign + "/" + tboxProductCode2Foreign3.Text;
				}
			}
			else
			{
				hDeliv.hProductNameForeign = null;
				hDeliv.hProductCode1Foreign = null;
				hDeliv.hProductCode2Foreign = null;
			}
			hDeliv.hReleaseYear = dateRelease.Value.Year;
			hDeliv.hReleaseMonth = dateRelease.Value.Month;
			hDeliv.hReleaseDay = dateRelease.Value.Day;
			hDeliv.hSubmitYear = dateSubmit.Value.Year;
			hDeliv.hSubmitMonth = dateSubmit.Value.Month;
			hDeliv.hSubmitDay = dateSubmit.Value.Day;
			hDeliv.hSubmitVersion = decimal.ToInt32(numSubmitVersion.Value);
			hDeliv.hSDK = null;
			if (hSrl.hSDKList != null)
			{
				// No break, so when several entries are static the last one wins. If none is
				// static, hSDK ends up as "".
				foreach (RCSDKVersion sdk in hSrl.hSDKList)
				{
					if (sdk.IsStatic)
					{
						hDeliv.hSDK = sdk.Version;
					}
				}

			}
			if (hDeliv.hSDK == null)
			{
				hDeliv.hSDK = "";
			}
			if (rSubmitPost.Checked)
			{
				hDeliv.hSubmitWay = rSubmitPost.Text;
			}
			else
			{
				hDeliv.hSubmitWay = rSubmitHand.Text;
			}
			if (rUsageSale.Checked)
			{
				hDeliv.hUsage = rUsageSale.Text;
				hDeliv.hUsageOther = null;
			}
			else if (rUsageSample.Checked)
			{
				hDeliv.hUsage = rUsageSample.Text;
				hDeliv.hUsageOther = null;
			}
			else if (rUsageDst.Checked)
			{
				hDeliv.hUsage = rUsageDst.Text;
				hDeliv.hUsageOther = null;
			}
			else if (rUsageOther.Checked)
			{
				hDeliv.hUsage = rUsageOther.Text;
				hDeliv.hUsageOther = tboxUsageOther.Text;
			}
			// Company and department are joined with one space, even when the department is empty.
			hDeliv.hCompany1 = tboxCompany1.Text + " " + tboxDepart1.Text;
			hDeliv.hPerson1 = tboxPerson1.Text;
			if (stripItemJapanese.Checked)
			{
				hDeliv.hFurigana1 = tboxFurigana1.Text;
			}
			else
			{
				hDeliv.hFurigana1 = null;
			}
			hDeliv.hTel1 = tboxTel1.Text;
			hDeliv.hFax1 = tboxFax1.Text;
			hDeliv.hMail1 = tboxMail1.Text;
			hDeliv.hNTSC1 = tboxNTSC1.Text;
			if (cboxIsInputPerson2.Checked)
			{
				hDeliv.hCompany2 = tboxCompany2.Text + " " + tboxDepart2.Text;
				hDeliv.hPerson2 = tboxPerson2.Text;
				if (stripItemJapanese.Checked)
				{
					hDeliv.hFurigana2 = tboxFurigana2.Text;
				}
				else
				{
					hDeliv.hFurigana2 = null;
				}
				hDeliv.hTel2 = tboxTel2.Text;
				hDeliv.hFax2 = tboxFax2.Text;
				hDeliv.hMail2 = tboxMail2.Text;
				hDeliv.hNTSC2 = tboxNTSC2.Text;
			}
			else
			{
				hDeliv.hCompany2 = null;
				hDeliv.hPerson2 = null;
				hDeliv.hFurigana2 = null;
				hDeliv.hTel2 = null;
				hDeliv.hFax2 = null;
				hDeliv.hMail2 = null;
				hDeliv.hNTSC2 = null;
			}
			// A caption made only of spaces is stored as null.
			compare = tboxCaption.Text.Replace(" ", "");
			if (tboxCaption.Text.Equals("") || compare.Equals(""))
			{
				hDeliv.hCaption = null;
			}
			else
			{
				hDeliv.hCaption = tboxCaption.Text;
			}
			compare = tboxCaptionEx.Text.Replace(" ", "");
			if (!tboxCaptionEx.Text.Equals("") && !compare.Equals(""))
			{
				// Concatenating with a null hCaption yields just the parentheses: a blank caption
				// with extra text "DS Clone Boot.\r\n" gives "(DS Clone Boot.\r\n)".
				hDeliv.hCaption = hDeliv.hCaption + "(" + tboxCaptionEx.Text + ")";
			}
			hDeliv.hAppTypeOther = tboxAppTypeOther.Text;
			if (hDeliv.hAppTypeOther != null)
			{
				// Removes the CRLFs added by setSrlFormsCaptionEx, so two notes run together with
				// no separator, such as "Not Display On the Launcher.Data Only.".
				hDeliv.hAppTypeOther = hDeliv.hAppTypeOther.Replace("\r\n", "");
			}
			// The last backup item means "other", and its value then comes from tboxBackupOther.
			// If the item list is empty, SelectedIndex -1 equals Count - 1 and this branch is
			// taken.
			if (combBackup.SelectedIndex != combBackup.Items.Count - 1)
			{
				if (combBackup.SelectedIndex >= 0)
				{
					hDeliv.hBackupMemory = combBackup.SelectedItem.ToString();
				}
				else
				{
					hDeliv.hBackupMemory = "";
				}
			}
			else
			{
				hDeliv.hBackupMemory = tboxBackupOther.Text;
			}
			// An unselected combo, such as a rating hidden by disableParental, gets a fallback
			// text in the current language instead of null. The Japanese fallback for the region
			// differs from the one used for the ratings.
			if (combRegion.SelectedIndex < 0)
			{
				if (stripItemJapanese.Checked)
				{
					hDeliv.hRegion = "不明";
				}
				else
				{
					hDeliv.hRegion = "Undefined";
				}
			}
			else
			{
				hDeliv.hRegion = combRegion.SelectedItem as string;
			}
			if (combCERO.SelectedIndex < 0)
			{
				if (stripItemJapanese.Checked)
				{
					hDeliv.hCERO = "不可";
				}
				else
				{
					hDeliv.hCERO = "Undefined";
				}
			}
			else
			{
				hDeliv.hCERO = combCERO.SelectedItem as string;
			}
			if (combESRB.SelectedIndex < 0)
			{
				if (stripItemJapanese.Checked)
				{
					hDeliv.hESRB = "不可";
				}
				else
				{
					hDeliv.hESRB = "Undefined";
				}
			}
			else
			{
				hDeliv.hESRB = combESRB.SelectedItem as string;
			}
			if (combUSK.SelectedIndex < 0)
			{
				if (stripItemJapanese.Checked)
				{
					hDeliv.hUSK = "不可";
				}
				else
				{
					hDeliv.hUSK = "Undefined";
				}
			}
			else
			{
				hDeliv.hUSK = combUSK.SelectedItem as string;
			}
			if (combPEGI.SelectedIndex < 0)
			{
				if (stripItemJapanese.Checked)
				{
					hDeliv.hPEGI = "不可";
				}
				else
				{
					hDeliv.hPEGI = "Undefined";
				}
			}
			else
			{
				hDeliv.hPEGI = combPEGI.SelectedItem as string;
			}
			if (combPEGI_PRT.SelectedIndex < 0)
			{
				if (stripItemJapanese.Checked)
				{
					hDeliv.hPEGI_PRT = "不可";
				}
				else
				{
					hDeliv.hPEGI_PRT = "Undefined";
				}
			}
			else
			{
				hDeliv.hPEGI_PRT = combPEGI_PRT.SelectedItem as string;
			}
			if (combPEGI_BBFC.SelectedIndex < 0)
			{
				if (stripItemJapanese.Checked)
				{
					hDeliv.hPEGI_BBFC = "不可";
				}
				else
				{
					hDeliv.hPEGI_BBFC = "Undefined";
				}
			}
			else
			{
				hDeliv.hPEGI_BBFC = combPEGI_BBFC.SelectedItem as string;
			}
			if (combOFLC.SelectedIndex < 0)
			{
				if (stripItemJapanese.Checked)
				{
					hDeliv.hOFLC = "不可";
				}
				else
				{
					hDeliv.hOFLC = "Undefined";
				}
			}
			else
			{
				hDeliv.hOFLC = combOFLC.SelectedItem as string;
			}
			hDeliv.hIsUGC = cboxIsUGC.Checked;
			hDeliv.hIsPhotoEx = cboxIsPhotoEx.Checked;
		}

		/// <summary>
		/// Runs every deliverable check without stopping, so hErrorList collects all missing fields
		/// with affectRom false. The result then comes from isValidOnlyDeliverable.
		/// </summary>
		private bool checkDeliverableForms()
		{
			checkTextForm(tboxProductName.Text, "製品名", "Product Name", affectRom: false);
			checkTextForm(tboxProductCode1.Text, "製品コード", "Product Code", affectRom: false);
			checkTextForm(tboxProductCode2.Text, "製品コード", "Product Code", affectRom: false);
			if (cboxReleaseForeign.Checked)
			{
				checkTextForm(tboxProductNameForeign.Text, "製品名", "Product Name", affectRom: false);
				checkTextForm(tboxProductCode1Foreign.Text, "製品コード", "Product Code", affectRom: false);
				// Only the first foreign second-code box is required; the other two are optional
				// and are joined in only when filled.
				checkTextForm(tboxProductCode2Foreign1.Text, "製品コード", "Product Code", affectRom: false);
			}
			if (rUsageOther.Checked)
			{
				checkTextForm(tboxUsageOther.Text, "用途", "Purpose", affectRom: false);
			}
			checkTextForm(tboxPerson1.Text, "ご氏名", "Contact", affectRom: false);
			checkTextForm(tboxCompany1.Text, "貴社名", "Company", affectRom: false);
			checkTextForm(tboxDepart1.Text, "部署名", "Dept.", affectRom: false);
			// Furigana is required only in Japanese mode, matching setDeliverableProperties, which
			// stores it only then.
			if (stripItemJapanese.Checked)
			{
				checkTextForm(tboxFurigana1.Text, "ふりがな", "ふりがな", affectRom: false);
			}
			checkTextForm(tboxTel1.Text, "Tel", "Tel", affectRom: false);
			checkTextForm(tboxMail1.Text, "e-mail", "e-mail", affectRom: false);
			if (cboxIsInputPerson2.Checked)
			{
				checkTextForm(tboxPerson2.Text, "ご氏名", "Contact", affectRom: false);
				checkTextForm(tboxCompany2.Text, "貴社名", "Company", affectRom: false);
				checkTextForm(tboxDepart2.Text, "部署名", "Dept.", affectRom: false);
				if (stripItemJapanese.Checked)
				{
					checkTextForm(tboxFurigana2.Text, "ふりがな", "ふりがな", affectRom: false);
				}
				checkTextForm(tboxTel2.Text, "Tel", "Tel", affectRom: false);
				checkTextForm(tboxMail2.Text, "e-mail", "e-mail", affectRom: false);
			}
			checkBoxIndex(combBackup, "バックアップメモリ", "Backup Memory", affectRom: false);
			// When "other" (the last item) is chosen, the free-text box must also be filled.
			if (combBackup.SelectedIndex == combBackup.Items.Count - 1)
			{
				checkTextForm(tboxBackupOther.Text, "バックアップメモリ", "Backup Memory", affectRom: false);
			}
			return isValidOnlyDeliverable();
		}

		/// <summary>
		/// Shows msgJ or msgE depending on the language menu. The caption stays the same in both
		/// languages.
		/// </summary>
		private void sucMsg(string msgJ, string msgE)
		{
			if (stripItemJapanese.Checked)
			{
				MessageBox.Show(msgJ, "Information", MessageBoxButtons.OK, MessageBoxIcon.None);
			}
			else
			{
				MessageBox.Show(msgE, "Information", MessageBoxButtons.OK, MessageBoxIcon.None);
			}
		}

		private void errMsg(string msgJ, string msgE)
		{
			if (stripItemJapanese.Checked)
			{
				MessageBox.Show(msgJ, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				MessageBox.Show(msgE, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// A text longer than the new limit is cleared, not cut short: "ABCDEF" with maxlen 4
		/// becomes "". MaxLength on its own only limits further typing, so without this step an
		/// over-long value would stay in the box.
		/// </summary>
		private void changeMaxLength(TextBox tbox, int maxlen)
		{
			if (tbox.Text.Length > maxlen)
			{
				tbox.Text = "";
			}
			tbox.MaxLength = maxlen;
		}
	}
}
