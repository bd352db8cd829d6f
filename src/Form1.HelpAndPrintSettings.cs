/*
 * Fills the info panels on the service, media-command and print-settings tabs with localized help
 * text, and manages the print-settings state. Each display method takes a key string from the
 * calling control. When DisplayHelp is false it clears or hides the panel. When true it shows the
 * icon and title, then picks resource strings from LangRes indexed by Module1.SelectedLanguage, so
 * that index must be valid first. The settings methods share values through the form's saved-value
 * fields, the PPSStage field and static Module1 fields that a separate input dialog and the range
 * checks here both use.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ILP1101_Toolbox
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Keys are matched with string.Equals, which is ordinal and case-sensitive. HelpButtonStr
		/// is only read, despite being passed by ref. A key that matches no branch, including null,
		/// still makes the icon and title visible but leaves both labels holding whatever text they
		/// had before.
		/// </summary>
		public void App_DisplayHelp(ref string HelpButtonStr, bool DisplayHelp)
		{
			// The hide path empties both texts but hides only the picture box and title label;
			// ServiceHelpDisplayLabel stays visible with empty text.
			if (!DisplayHelp)
			{
				this.ServiceHelpLabel.Text = "";
				this.ServiceHelpDisplayLabel.Text = "";
				this.ServiceInfoPicBox.Visible = false;
				this.ServiceHelpLabel.Visible = false;
				return;
			}
			this.ServiceInfoPicBox.Visible = true;
			this.ServiceHelpLabel.Visible = true;
			// Each branch sets the title, prefixed with "INFO - ", and the body from two separate
			// resource keys, then returns. The final SendPrn branch simply reaches the end of the
			// method.
			if (string.Equals(HelpButtonStr, "ShelacButton"))
			{
				this.ServiceHelpLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoShelacText");
				this.ServiceHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("ShelacButtonInofText");
				return;
			}
			if (string.Equals(HelpButtonStr, "apa"))
			{
				this.ServiceHelpLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoPenCalibText");
				this.ServiceHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("APAInfoText");
				return;
			}
			if (string.Equals(HelpButtonStr, "Pencap"))
			{
				this.ServiceHelpLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoCapText");
				this.ServiceHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("PenCapInfoText");
				return;
			}
			if (string.Equals(HelpButtonStr, "PenUncap"))
			{
				this.ServiceHelpLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoUncapText");
				this.ServiceHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("PenUncapInfoText");
				return;
			}
			if (string.Equals(HelpButtonStr, "PenService"))
			{
				this.ServiceHelpLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoPHServiceText");
				this.ServiceHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("PenServiceInfoText");
				return;
			}
			if (string.Equals(HelpButtonStr, "Diagnostic"))
			{
				this.ServiceHelpLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoDiagnosticText");
				this.ServiceHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("DiagnosticInfoPage");
				return;
			}
			if (string.Equals(HelpButtonStr, "PageCount"))
			{
				this.ServiceHelpLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoPageCountText");
				this.ServiceHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("PageCountInofText");
				return;
			}
			if (string.Equals(HelpButtonStr, "SendPrn"))
			{
				this.ServiceHelpLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoPrintFileText");
				this.ServiceHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("SendPrnButtonHelpText");
			}
		}
		/// <summary>
		/// Same show/hide pattern as App_DisplayHelp, applied to the media-command panel's labels
		/// and picture box. An unmatched key leaves the previous title and body text in place while
		/// making them visible.
		/// </summary>
		public void App_DisplayMediaCmdInfo(ref string HelpButtonStr, bool DisplayHelp)
		{
			if (!DisplayHelp)
			{
				// As on the service panel, the body label is emptied but not hidden; only the
				// picture box and title label are hidden.
				this.MediaCmdInfoLabel.Text = "";
				this.MediaCmdHelpDisplayLabel.Text = "";
				this.MediaCmdInfoPicBox.Visible = false;
				this.MediaCmdInfoLabel.Visible = false;
				return;
			}
			this.MediaCmdInfoPicBox.Visible = true;
			this.MediaCmdInfoLabel.Visible = true;
			// The branches are independent equality tests checked in order; the first match sets
			// both labels and returns, so the order only matters for speed.
			if (string.Equals(HelpButtonStr, "ActivateGap"))
			{
				this.MediaCmdInfoLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoGapActivateText");
				this.MediaCmdHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("ActivateGapInfo");
				return;
			}
			if (string.Equals(HelpButtonStr, "FindGap"))
			{
				this.MediaCmdInfoLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoFindGapText");
				this.MediaCmdHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("FindSensorInfo");
				return;
			}
			if (string.Equals(HelpButtonStr, "SensorState"))
			{
				this.MediaCmdInfoLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoSensorStateText");
				this.MediaCmdHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("SensorStateInfo");
				return;
			}
			if (string.Equals(HelpButtonStr, "FormFeed"))
			{
				this.MediaCmdInfoLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoFormfeedText");
				this.MediaCmdHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("FormfeedInfo");
				return;
			}
			if (string.Equals(HelpButtonStr, "Load"))
			{
				this.MediaCmdInfoLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoLoadText");
				this.MediaCmdHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("LoadUnloadInfo");
				return;
			}
			if (string.Equals(HelpButtonStr, "Teach"))
			{
				this.MediaCmdInfoLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoTeachText");
				this.MediaCmdHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("TeachInfo");
				return;
			}
			if (string.Equals(HelpButtonStr, "LFCal"))
			{
				this.MediaCmdInfoLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoIndexText");
				this.MediaCmdHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("LFCalibInfo");
				return;
			}
			if (string.Equals(HelpButtonStr, "SetHeightGap"))
			{
				this.MediaCmdInfoLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoSetHeightText");
				this.MediaCmdHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("SetHeightGapInfo");
				return;
			}
			if (string.Equals(HelpButtonStr, "SpotCrgPos"))
			{
				this.MediaCmdInfoLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("InfoSpotPosText");
				this.MediaCmdHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("SpotPosInfo");
				return;
			}
			if (string.Equals(HelpButtonStr, "LEDBDefault"))
			{
				this.MediaCmdInfoLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("LEDBButtonText");
				this.MediaCmdHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("LEDBDefaultInfo");
				return;
			}
			if (string.Equals(HelpButtonStr, "AutoCutter"))
			{
				this.MediaCmdInfoLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("string_AutoCutter");
				this.MediaCmdHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("string_CutLabelInfo");
				return;
			}
			if (string.Equals(HelpButtonStr, "ToPrintPos"))
			{
				this.MediaCmdInfoLabel.Text = "INFO - " + this.LangRes[Module1.SelectedLanguage].GetString("String_ToPrintPos");
				this.MediaCmdHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("String_ToPrintPosInfo");
			}
		}
		/// <summary>
		/// Copies each control's current value into its matching saved field: SelectedIndex for the
		/// combo boxes, the decimal Value for the up-downs, and Checked for the check boxes. Each
		/// control's BackColor is then reset to SystemColors.Window. Only the three combo boxes
		/// have a star label, and each is hidden here. Nothing is sent to the printer by this
		/// method.
		/// </summary>
		public void App_SaveNewPrintSettings()
		{
			this.MediaTypeSavedIndex = this.MediaTypeComboBox.SelectedIndex;
			this.MediaTypeComboBox.BackColor = SystemColors.Window;
			this.MediaTypeStarLabel.Visible = false;
			this.ZHeightSavedValue = this.ZHeightUpDown.Value;
			this.ZHeightUpDown.BackColor = SystemColors.Window;
			this.EjectModeSavedIndex = this.EjectModeComboBox.SelectedIndex;
			this.EjectModeComboBox.BackColor = SystemColors.Window;
			this.EjectModeStarLabel.Visible = false;
			this.TearTypeSavedIndex = this.TearTypeComboBox.SelectedIndex;
			this.TearTypeComboBox.BackColor = SystemColors.Window;
			this.TearTypeStarLabel.Visible = false;
			this.LeftMarginSavedValue = this.LeftMarginUpDown.Value;
			this.LeftMarginUpDown.BackColor = SystemColors.Window;
			this.TopMarginSavedValue = this.TopMarginUpDown.Value;
			this.TopMarginUpDown.BackColor = SystemColors.Window;
			this.EjectMarginSavedValue = this.EjectMarginUpDown.Value;
			this.EjectMarginUpDown.BackColor = SystemColors.Window;
			this.AutoCapSavedValue = this.AutoCapUpDown.Value;
			this.AutoCapUpDown.BackColor = SystemColors.Window;
			this.AutoLFSavedValue = this.AutoLFCheckBox.Checked;
			this.AutoLFCheckBox.BackColor = SystemColors.Window;
			this.AutoPPSSavedValue = this.AutoPPSCheckBox.Checked;
			this.AutoPPSCheckBox.BackColor = SystemColors.Window;
			this.OverlapSavedValue = this.OverlapCheckBox.Checked;
			this.OverlapCheckBox.BackColor = SystemColors.Window;
			this.SlowPrintSavedValue = this.SlowPrintCheckBox.Checked;
			this.SlowPrintCheckBox.BackColor = SystemColors.Window;
		}
		/// <summary>
		/// The body text depends on both the key and the current state of the named control. Combo
		/// boxes are matched by their displayed Text against fixed English literals, and check
		/// boxes choose between on and off text. On the hide path the title is reset to "INFO- "
		/// rather than emptied before it is hidden.
		/// </summary>
		public void App_DisplayPrintSettingsInfo(ref string SourceControlStr, bool DisplayHelp)
		{
			if (!DisplayHelp)
			{
				this.SettingsHelpLabel.Text = "INFO- ";
				this.SettingsHelpLabel.Visible = false;
				this.SettingsInfoPicBox.Visible = false;
				this.SettingsHelpDisplayLabel.Text = "";
				return;
			}
			this.SettingsHelpLabel.Visible = true;
			this.SettingsInfoPicBox.Visible = true;
			if (string.Equals(SourceControlStr, "MediaTypeCombo"))
			{
				this.SettingsHelpLabel.Text = "INFO- " + this.LangRes[Module1.SelectedLanguage].GetString("InfoMediaTypeText");
				// The comparison is exact and case-sensitive. For example, a combo showing "Label
				// with gap" matches none of the four literals and falls through to the empty body
				// below.
				if (string.Equals(this.MediaTypeComboBox.Text, "Label With Gap"))
				{
					this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("MTLabelWithGapInfo");
					return;
				}
				if (string.Equals(this.MediaTypeComboBox.Text, "Label With BlackMark"))
				{
					this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("MTLabelWithBMInfo");
					return;
				}
				if (string.Equals(this.MediaTypeComboBox.Text, "Z-Fold"))
				{
					this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("MTZfoldInfo");
					return;
				}
				if (string.Equals(this.MediaTypeComboBox.Text, "CutSheet"))
				{
					this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("MTCutsheetInfo");
					return;
				}
				// Any other media-type text gives an empty body while the title and icon stay
				// shown; the eject-mode and tear-type branches end the same way.
				this.SettingsHelpDisplayLabel.Text = "";
				return;
			}
			if (string.Equals(SourceControlStr, "EjectModeCombo"))
			{
				this.SettingsHelpLabel.Text = "INFO- " + this.LangRes[Module1.SelectedLanguage].GetString("InfoEjectModeText");
				if (string.Equals(this.EjectModeComboBox.Text, "After Each Label"))
				{
					this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("EMAfterEachInfo");
					return;
				}
				if (string.Equals(this.EjectModeComboBox.Text, "After Job"))
				{
					this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("EMAfterJobInfo");
					return;
				}
				if (string.Equals(this.EjectModeComboBox.Text, "Continuous"))
				{
					this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("EMContinuousInfo");
					return;
				}
				this.SettingsHelpDisplayLabel.Text = "";
				return;
			}
			else
			{
				if (string.Equals(SourceControlStr, "TearTypeCombo"))
				{
					this.SettingsHelpLabel.Text = "INFO- " + this.LangRes[Module1.SelectedLanguage].GetString("InfoCutModeText");
					if (string.Equals(this.TearTypeComboBox.Text, "Manual Tear Bar"))
					{
						this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("TTManualInfo");
						return;
					}
					if (string.Equals(this.TearTypeComboBox.Text, "Auto Cutter"))
					{
						this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("string_AutoCutterInfo");
						return;
					}
					if (string.Equals(this.TearTypeComboBox.Text, "Auto Peel"))
					{
						this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("string_AutoPeelInfo");
						return;
					}
					this.SettingsHelpDisplayLabel.Text = "";
					return;
				}
				else
				{
					if (string.Equals(SourceControlStr, "LFCheckBox"))
					{
						this.SettingsHelpLabel.Text = "INFO- " + this.LangRes[Module1.SelectedLanguage].GetString("InfoAutoLFText");
						// The two check-box text keys differ only in their On/Off suffix, and the
						// checked state is read at call time, so calling this after the box
						// toggles shows the new state.
						if (this.AutoLFCheckBox.Checked)
						{
							this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("LFCheckOnInfo");
							return;
						}
						this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("LFCheckOffInfo");
						return;
					}
					else
					{
						if (string.Equals(SourceControlStr, "PPSCheckBox"))
						{
							this.SettingsHelpLabel.Text = "INFO- " + this.LangRes[Module1.SelectedLanguage].GetString("InfoAutoPPSText");
							// When auto PPS is checked, the on text is shown whatever PPSStage
							// holds.
							if (this.AutoPPSCheckBox.Checked)
							{
								this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("PPSCheckOnInfo");
								return;
							}
							// With auto PPS unchecked, the off text gets a suffix naming the
							// manual stage: 0 is LOW, 1 is MEDIUM and 2 is HIGH.
							if (this.PPSStage == 0)
							{
								this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("PPSCheckOffInfo") + "  (PPS = LOW)";
								return;
							}
							if (this.PPSStage == 1)
							{
								this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("PPSCheckOffInfo") + "  (PPS = MEDIUM)";
								return;
							}
							// Any other stage, such as 3, which App_SetPPS uses for auto, returns
							// after setting the title only. The body keeps its previous text.
							if (this.PPSStage != 2)
							{
								return;
							}
							this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("PPSCheckOffInfo") + "  (PPS = HIGH)";
							return;
						}
						else
						{
							if (string.Equals(SourceControlStr, "OverlapCheckBox"))
							{
								this.SettingsHelpLabel.Text = "INFO- " + this.LangRes[Module1.SelectedLanguage].GetString("InfoOversprayText");
								if (this.OverlapCheckBox.Checked)
								{
									this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("OverlapCheckOnInfo");
									return;
								}
								this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("OverlapCheckOffInfo");
								return;
							}
							else
							{
								if (string.Equals(SourceControlStr, "SlowPrintCheckBox"))
								{
									this.SettingsHelpLabel.Text = "INFO- " + this.LangRes[Module1.SelectedLanguage].GetString("InfoSlowText");
									if (this.SlowPrintCheckBox.Checked)
									{
										this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("SlowCheckOnInfo");
										return;
									}
									this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("SlowCheckOffInfo");
									return;
								}
								else
								{
									// The remaining keys need no control state: each sets a fixed
									// title and body.
									if (string.Equals(SourceControlStr, "AutoCap"))
									{
										this.SettingsHelpLabel.Text = "INFO- " + this.LangRes[Module1.SelectedLanguage].GetString("InfoAutoCapText");
										this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("AutocapTimeoutInfoText");
										return;
									}
									if (string.Equals(SourceControlStr, "LeftMargin"))
									{
										this.SettingsHelpLabel.Text = "INFO- " + this.LangRes[Module1.SelectedLanguage].GetString("InfoLeftMarginText");
										this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("LeftMarginInfoText");
										return;
									}
									if (string.Equals(SourceControlStr, "TopMargin"))
									{
										this.SettingsHelpLabel.Text = "INFO- " + this.LangRes[Module1.SelectedLanguage].GetString("InfoTopMarginText");
										this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("TopMarginInfoText");
										return;
									}
									// EjectMargin is the last key tested. An unrecognized key ends
									// here with the panel visible and both texts unchanged.
									if (string.Equals(SourceControlStr, "EjectMargin"))
									{
										this.SettingsHelpLabel.Text = "INFO- " + this.LangRes[Module1.SelectedLanguage].GetString("InfoEjectPosText");
										this.SettingsHelpDisplayLabel.Text = this.LangRes[Module1.SelectedLanguage].GetString("EjectOffsetInfoText");
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Validates each value on its own, so a rejected height does not affect a valid gap.
		/// Height must lie in [15, 350] and Gap in (0, 10]. A rejected value is stored as 0 in the
		/// matching Module1 field. For example, Height 12.5 and Gap 10 store 0 and 10, while Gap 0
		/// or a negative gap stores 0. A NaN fails both comparisons and also stores 0.
		/// </summary>
		public void App_ProcessUserDefinedHeightGap(float Height, float Gap)
		{
			if (Height >= 15f && Height <= 350f)
			{
				Module1.UserDefinedLabelHeight = Height;
			}
			else
			{
				Module1.UserDefinedLabelHeight = 0f;
			}
			if (Gap > 0f && Gap <= 10f)
			{
				Module1.UserDefinedGapWidth = Gap;
				return;
			}
			Module1.UserDefinedGapWidth = 0f;
		}
		/// <summary>
		/// Stages 0 to 2 are the manual levels and 3 is used for auto. With AutoPPS false the user
		/// picks a level in a modal PPSInputForm. Afterwards the level is read from
		/// Module1.UserDefinedPPS, the field that App_ProcessPPSSetting writes.
		/// </summary>
		public void App_SetPPS(bool AutoPPS)
		{
			if (AutoPPS)
			{
				this.PPSStage = 3;
				return;
			}
			PPSInputForm PPSForm = new PPSInputForm();
			// Called before ShowDialog so that it runs before the dialog is displayed.
			PPSForm.PPSFormLanguageControl();
			PPSForm.ShowDialog();
			// A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
			// disposed explicitly once the modal loop returns.
			PPSForm.Dispose();
			// The value is taken as is from the static field. If the dialog left it unchanged, the
			// previous choice is reused. Anything outside 0 to 2, for example 5 or -1, falls back
			// to stage 3.
			if (Module1.UserDefinedPPS >= 0 && Module1.UserDefinedPPS <= 2)
			{
				this.PPSStage = Module1.UserDefinedPPS;
				return;
			}
			this.PPSStage = 3;
		}
		/// <summary>
		/// Puts every print-settings control back to its default and sends the result to the
		/// printer. The saved-value fields are not updated, so App_SaveNewPrintSettings must be
		/// called separately to make these values the new baseline.
		/// </summary>
		public void App_SetPrintDefaultSettings()
		{
			this.MediaTypeComboBox.SelectedIndex = 0;
			this.TearTypeComboBox.SelectedIndex = 0;
			// The eject modes are rebuilt for the default tear type (auto peel leaves only one).
			this.App_MediaTypeSelectionEvent();
			// This is set only after the eject-mode list has been rebuilt, so the index refers to
			// the new list. It needs at least two items there; a one-item list would make this
			// assignment throw ArgumentOutOfRangeException.
			this.EjectModeComboBox.SelectedIndex = 1;
			// NumericUpDown.Value throws ArgumentOutOfRangeException if the value is outside
			// Minimum and Maximum. These defaults, and the 5 for auto-cap below, must therefore
			// stay within each control's configured range.
			this.LeftMarginUpDown.Value = 0;
			this.TopMarginUpDown.Value = 0;
			this.EjectMarginUpDown.Value = 0;
			this.AutoLFCheckBox.Checked = true;
			this.AutoPPSCheckBox.Checked = true;
			this.SlowPrintCheckBox.Checked = false;
			this.OverlapCheckBox.Checked = false;
			this.AutoCapUpDown.Value = 5;
			// Runs last, so the printer receives the complete default set instead of a mix of old
			// and new values.
			this.App_SendPrinterSettings();
		}
		/// <summary>
		/// Stores the value without a range check. App_SetPPS validates it, mapping anything
		/// outside 0 to 2 to stage 3.
		/// </summary>
		public void App_ProcessPPSSetting(int PPSSetting)
		{
			Module1.UserDefinedPPS = PPSSetting;
		}
		public void App_LoadColorProfileForm()
		{
			// The dialog reads and sets the main window's colours through its Owner.
			new ColorProfileForm().ShowDialog(this);
		}
		/// <summary>
		/// Opens no separate form: it relabels the three disc menu items in the current language,
		/// then shows the print-settings tool strip and the disc option label. Nothing in this
		/// method hides them again.
		/// </summary>
		public void App_LoadPrintSettingForm()
		{
			this.LoadDefaultPrintSettingsToolStripMenuItem.Text = this.LangRes[Module1.SelectedLanguage].GetString("PrintSettingDefaultButtonText");
			this.SavePrintSettingsToDiscToolStripMenuItem.Text = this.LangRes[Module1.SelectedLanguage].GetString("PrintSettingSaveButtonText");
			this.LoadPrintSettingsFromDiscToolStripMenuItem.Text = this.LangRes[Module1.SelectedLanguage].GetString("PrintSettingLoadButtonText");
			this.PrintSettingToolStrip.Visible = true;
			this.DiscOptionLabel.Visible = true;
		}
	}
}
