/*
 * Keeps the main form's captions in the chosen language and manages the printer connection over
 * USB or the network. App_LanguageChange sets Module1.SelectedLanguage, which indexes LangRes for
 * every caption, and reuses App_ChangeTabPageLabel for the page title. App_RefreshPrinterPort and
 * GetDeviceID both pick the transport from USBRadioButton and IPRadioButton. App_GetDevIDAndDecode
 * chains them: it refreshes the status pages for a supported printer or sends the user to the port
 * settings page. The chosen port is saved as one "TYPE:address" line, which
 * App_LoadPortSettingsFromDisc reads back, and three blink methods each toggle a control and
 * restart their own 500 ms timer.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace ILP1101_Toolbox
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Maps the radio buttons to a language index: 0 for ENRadioButton, 1 for DERadioButton. If
		/// neither is checked, SelectedLanguage keeps its old value and every caption is reloaded
		/// in that language. Each caption below is looked up in LangRes by that index, so the index
		/// must stay within the LangRes array.
		/// </summary>
		public void App_LanguageChange()
		{
			if (ENRadioButton.Checked)
			{
				Module1.SelectedLanguage = 0;
			}
			else if (DERadioButton.Checked)
			{
				Module1.SelectedLanguage = 1;
			}
			MenuStatusButton.Text = LangRes[Module1.SelectedLanguage].GetString("StatusButtonText");
			MenuIDButton.Text = LangRes[Module1.SelectedLanguage].GetString("MenuIDButtonText");
			MenuSettingsButton.Text = LangRes[Module1.SelectedLanguage].GetString("MenuSettingsButtonText");
			MenuCommandsButton.Text = LangRes[Module1.SelectedLanguage].GetString("MenuCommandsButtonText");
			MenuSupplyButton.Text = LangRes[Module1.SelectedLanguage].GetString("MenuSupplyButtonText");
			MenuErrorButton.Text = LangRes[Module1.SelectedLanguage].GetString("MenuErrorButtonText");
			MenuHelpButton.Text = LangRes[Module1.SelectedLanguage].GetString("MenuHelpButtonText");
			MenuAboutButton.Text = LangRes[Module1.SelectedLanguage].GetString("MenuAboutButtonText");
			ContactButton.Text = LangRes[Module1.SelectedLanguage].GetString("ContactButtonText");
			ToolboxColorProfileButton.Text = LangRes[Module1.SelectedLanguage].GetString("ToolboxColorProfileButtonText");
			ServiceCmdButton.Text = LangRes[Module1.SelectedLanguage].GetString("ServiceCmdButtonText");
			MenuLFCButton.Text = LangRes[Module1.SelectedLanguage].GetString("BandingButtonText");
			MenuInkCostButton.Text = LangRes[Module1.SelectedLanguage].GetString("MainMenuInkCostButtonText");
			MenuPortSettingsButton.Text = LangRes[Module1.SelectedLanguage].GetString("PortSettingText");
			this.TeachLab.Text = LangRes[Module1.SelectedLanguage].GetString("TeachLabText");
			this.MediaLoadLab.Text = LangRes[Module1.SelectedLanguage].GetString("MediaLoadLabText");
			this.MediaStateLab.Text = LangRes[Module1.SelectedLanguage].GetString("MediaStateLabText");
			this.MultiSizeLab.Text = LangRes[Module1.SelectedLanguage].GetString("MultiSizeLabText");
			this.AtOutputLab.Text = LangRes[Module1.SelectedLanguage].GetString("AtOutputLabText");
			this.MHeightLab.Text = LangRes[Module1.SelectedLanguage].GetString("MHeightLabText");
			this.GWidthLab.Text = LangRes[Module1.SelectedLanguage].GetString("GWidthLabText");
			this.PagesLab.Text = LangRes[Module1.SelectedLanguage].GetString("PagesPrintedText");
			// Value labels are translated only while they hold the "unknown" placeholder in either
			// language. Real values read from the printer are left as they are. This test only
			// keeps working on later switches if the resource's UnknownText is one of these two
			// literals.
			if (object.Equals(this.TeachStatusLabel.Text, "Unbekannt") || object.Equals(this.TeachStatusLabel.Text, "Unknown"))
			{
				this.TeachStatusLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			if (object.Equals(this.RollLoadedLabel.Text, "Unbekannt") || object.Equals(this.RollLoadedLabel.Text, "Unknown"))
			{
				this.RollLoadedLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			if (object.Equals(this.LabelStateLabel.Text, "Unbekannt") || object.Equals(this.LabelStateLabel.Text, "Unknown"))
			{
				this.LabelStateLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			if (object.Equals(this.TwoSizeLabel.Text, "Unbekannt") || object.Equals(this.TwoSizeLabel.Text, "Unknown"))
			{
				this.TwoSizeLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			if (object.Equals(this.AtOutputLabel.Text, "Unbekannt") || object.Equals(this.AtOutputLabel.Text, "Unknown"))
			{
				this.AtOutputLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			if (object.Equals(this.LabelHeightLabel.Text, "Unbekannt") || object.Equals(this.LabelHeightLabel.Text, "Unknown"))
			{
				this.LabelHeightLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			if (object.Equals(this.GapHeightLabel.Text, "Unbekannt") || object.Equals(this.GapHeightLabel.Text, "Unknown"))
			{
				this.GapHeightLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			if (object.Equals(this.PagesPrintedLabel.Text, "Unbekannt") || object.Equals(this.PagesPrintedLabel.Text, "Unknown"))
			{
				this.PagesPrintedLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			this.MfgLab.Text = LangRes[Module1.SelectedLanguage].GetString("MfgLabText");
			this.MdlNameLab.Text = LangRes[Module1.SelectedLanguage].GetString("MdlNameLabText");
			this.MdlNumLab.Text = LangRes[Module1.SelectedLanguage].GetString("MdlNumLabText");
			this.SerNumLab.Text = LangRes[Module1.SelectedLanguage].GetString("SerNumLabText");
			this.InkMdlLab.Text = LangRes[Module1.SelectedLanguage].GetString("InkMdlLabText");
			this.FWLab.Text = LangRes[Module1.SelectedLanguage].GetString("FWLabText");
			if (object.Equals(this.MfgLabel.Text, "Unbekannt") || object.Equals(this.MfgLabel.Text, "Unknown"))
			{
				this.MfgLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			if (object.Equals(this.ModelNameLabel.Text, "Unbekannt") || object.Equals(this.ModelNameLabel.Text, "Unknown"))
			{
				this.ModelNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			if (object.Equals(this.ModelNumberLabel.Text, "Unbekannt") || object.Equals(this.ModelNumberLabel.Text, "Unknown"))
			{
				this.ModelNumberLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			if (object.Equals(this.SerialLabel.Text, "Unbekannt") || object.Equals(this.SerialLabel.Text, "Unknown"))
			{
				this.SerialLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			if (object.Equals(this.FlowLabel.Text, "Unbekannt") || object.Equals(this.FlowLabel.Text, "Unknown"))
			{
				this.FlowLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			if (object.Equals(this.InkModelLabel.Text, "Unbekannt") || object.Equals(this.InkModelLabel.Text, "Unknown"))
			{
				this.InkModelLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}
			// Lets pending window messages run halfway through the update, so the form can repaint
			// the captions changed so far.
			Application.DoEvents();
			this.MedTypeLab.Text = LangRes[Module1.SelectedLanguage].GetString("MedTypeLabText");
			this.MedHeightLab.Text = LangRes[Module1.SelectedLanguage].GetString("MedHeightLabText");
			this.EjeModeLab.Text = LangRes[Module1.SelectedLanguage].GetString("EjeModeLabText");
			this.TearLab.Text = LangRes[Module1.SelectedLanguage].GetString("TearLabText");
			this.LMarginLab.Text = LangRes[Module1.SelectedLanguage].GetString("LMarginLabText");
			this.TMarginLab.Text = LangRes[Module1.SelectedLanguage].GetString("TMarginLabText");
			this.EjPosLab.Text = LangRes[Module1.SelectedLanguage].GetString("EjPosLabText");
			this.CapTimeLab.Text = LangRes[Module1.SelectedLanguage].GetString("CapTimeLabText");
			this.FeatureLab.Text = LangRes[Module1.SelectedLanguage].GetString("FeatureLabText");
			PrintSettingsProfileButton.Text = LangRes[Module1.SelectedLanguage].GetString("PrintSettingsProfileButtonText");
			SettingsUploadButton.Text = LangRes[Module1.SelectedLanguage].GetString("SettingsUploadButtonText");
			SettingsButton.Text = LangRes[Module1.SelectedLanguage].GetString("WriteSettingsButtonText");
			LFCalibButton.Text = LangRes[Module1.SelectedLanguage].GetString("LFCalibButtonText");
			ActivateGapButton.Text = LangRes[Module1.SelectedLanguage].GetString("ActivateGapButtonText");
			FindGapSensorButton.Text = LangRes[Module1.SelectedLanguage].GetString("FindGapSensorButtonText");
			SensorStateButton.Text = LangRes[Module1.SelectedLanguage].GetString("SensorStateButtonText");
			FormFeedButton.Text = LangRes[Module1.SelectedLanguage].GetString("FormFeedButtonText");
			LoadUnloadButton.Text = LangRes[Module1.SelectedLanguage].GetString("LoadUnloadButtonText");
			TeachButton.Text = LangRes[Module1.SelectedLanguage].GetString("TeachButtonText");
			SetHeightGapButton.Text = LangRes[Module1.SelectedLanguage].GetString("SetHeightGapButtonText");
			AutoCutterButton.Text = LangRes[Module1.SelectedLanguage].GetString("string_AutoCutter");
			PrintPosButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_ToPrintPos");
			ShelacButton.Text = LangRes[Module1.SelectedLanguage].GetString("ShelacButtonText");
			APAButton.Text = LangRes[Module1.SelectedLanguage].GetString("APAButtonText");
			PenCapButton.Text = LangRes[Module1.SelectedLanguage].GetString("PenCapButtonText");
			PenUnCapButton.Text = LangRes[Module1.SelectedLanguage].GetString("PenUnCapButtonText");
			PageCountButton.Text = LangRes[Module1.SelectedLanguage].GetString("PageCountButtonText");
			PenServiceButton.Text = LangRes[Module1.SelectedLanguage].GetString("PenServiceButtonText");
			ServiceLevelLabel.Text = LangRes[Module1.SelectedLanguage].GetString("ServiceLevelLabelText");
			DiagnosticButton.Text = LangRes[Module1.SelectedLanguage].GetString("DiagnosticButtonText");
			ReportTypeLabel.Text = LangRes[Module1.SelectedLanguage].GetString("ReportTypeLabelText");
			PrintPrnButton.Text = LangRes[Module1.SelectedLanguage].GetString("SendPrnFileButtonText");
			CopyLabel.Text = LangRes[Module1.SelectedLanguage].GetString("CopyLabelText");
			RemainingLabel.Text = LangRes[Module1.SelectedLanguage].GetString("RemainingLabel");
			LoadDefaultPrintSettingsToolStripMenuItem.Text = LangRes[Module1.SelectedLanguage].GetString("PrintSettingDefaultButtonText");
			SavePrintSettingsToDiscToolStripMenuItem.Text = LangRes[Module1.SelectedLanguage].GetString("PrintSettingSaveButtonText");
			LoadPrintSettingsFromDiscToolStripMenuItem.Text = LangRes[Module1.SelectedLanguage].GetString("PrintSettingLoadButtonText");
			GetErrorButton.Text = LangRes[Module1.SelectedLanguage].GetString("ErrorButtonText");
			LFCReadButton.Text = LangRes[Module1.SelectedLanguage].GetString("ReadFromPrinterText");
			LFCWriteButton.Text = LangRes[Module1.SelectedLanguage].GetString("WriteToPrinterText");
			LFCSaveButton.Text = LangRes[Module1.SelectedLanguage].GetString("SaveToDiscText");
			LFCHelpLabel.Text = LangRes[Module1.SelectedLanguage].GetString("LFCInfoText");
			// Refreshes the page title in the new language, but App_ChangeTabPageLabel changes it
			// only while NewButton differs from OldButton.
			this.App_ChangeTabPageLabel();
			UsbSelectFromListLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_UsbSelectFromListLabel");
			USBScanButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_UsbEnumerateButton");
			LANSelectFromListLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_EthSelectFromListLabel");
			LANScanButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_EthScanButton");
			PrinterIPLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_PrinterIPLabel");
			SystemIPLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_SystemIPLabel");
			// A subnet label whose text contains ">" is treated as live adapter information and
			// kept. Any other text is replaced by the translated no-adapter message.
			if (SystemIPSubnetLabel.Text.IndexOf(">") == -1)
			{
				SystemIPSubnetLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_NoActiveAdapter");
			}
			NWCableWarningLabel.Text = LangRes[Module1.SelectedLanguage].GetString("String_LANUnplugged");
			LANScanToolTip.SetToolTip(LanScanInfoLabel, LangRes[Module1.SelectedLanguage].GetString("String_LanScanInfo"));
			StaticIPToolTip.SetToolTip(ManualIPInfoLabel, LangRes[Module1.SelectedLanguage].GetString("String_ManualIPInfo"));
			ManualLanConnectToolTip.SetToolTip(ManualLanInfoLabel, LangRes[Module1.SelectedLanguage].GetString("String_ManualConnectInfo"));
			ManualIPCheckBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_StaticIP");
			ManualLANCheckBox.Text = LangRes[Module1.SelectedLanguage].GetString("String_ManualConnect");
			ManualIPButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_SetManualIP");
			ManualLanConnectButton.Text = LangRes[Module1.SelectedLanguage].GetString("String_ManualLanConnect");
			PriceCaptionLabel.Text = LangRes[Module1.SelectedLanguage].GetString("InkPriceText");
			PriceOKButton.Text = LangRes[Module1.SelectedLanguage].GetString("NextText");
			PriceStepLabel.Text = LangRes[Module1.SelectedLanguage].GetString("SelectPriceText");
			SelectPrnLabel.Text = LangRes[Module1.SelectedLanguage].GetString("SelectPrnText");
			SendPrnlabel.Text = LangRes[Module1.SelectedLanguage].GetString("SendPrnText");
			PriceCalcLabel.Text = LangRes[Module1.SelectedLanguage].GetString("CalculateText");
			CostLabel.Text = LangRes[Module1.SelectedLanguage].GetString("CostPerCopyText");
			CostFileSelectButton.Text = LangRes[Module1.SelectedLanguage].GetString("FileSelectText");
			CostSendPrnButton.Text = LangRes[Module1.SelectedLanguage].GetString("PrintCostPageText");
			CostPerCopyButton.Text = LangRes[Module1.SelectedLanguage].GetString("CostCalculateText");
			EstimateLabel.Text = LangRes[Module1.SelectedLanguage].GetString("EstimationText");
			MaterialCostLabel.Text = LangRes[Module1.SelectedLanguage].GetString("NoLabelCostText");
			// The resource text is a format pattern with a {0} slot for InkCartridgeVolumeMl. For
			// example, a pattern "Volume {0} ml" with 50 gives "Volume 50 ml".
			KVolMlLabel.Text = string.Format(LangRes[Module1.SelectedLanguage].GetString("CartridgeVolumeText"), InkCartridgeVolumeMl);
		}

		/// <summary>
		/// The dialog is set up with App_DisableControl and its language before ShowDialog, because
		/// ShowDialog blocks until the user closes the form.
		/// </summary>
		public void App_LoadHeightGapForm()
		{
			HeightGapInput heightGapInput = new HeightGapInput();
			heightGapInput.App_DisableControl(false, false);
			heightGapInput.App_HeightGapFormControlLanguage();
			heightGapInput.ShowDialog();
		}

		/// <summary>
		/// Each call flips the connection image's visibility once. Disabling the timer before
		/// setting Interval and enabling it again restarts the countdown, so repeated calls give on
		/// and off phases of 500 ms each.
		/// </summary>
		public void App_PortDisconnectionBlink()
		{
			this.PortDisconnectedTimer.Enabled = false;
			if (this.ConnectionImageLabel.Visible)
			{
				this.ConnectionImageLabel.Visible = false;
			}
			else
			{
				this.ConnectionImageLabel.Visible = true;
			}
			this.PortDisconnectedTimer.Interval = 500;
			this.PortDisconnectedTimer.Enabled = true;
			Application.DoEvents();
		}

		/// <summary>
		/// Blinks the printer status label on the same pattern, driven by MSBlinkTimer.
		/// </summary>
		public void App_MSErrorBlinking()
		{
			this.MSBlinkTimer.Enabled = false;
			if (this.PrinterMSLabel.Visible)
			{
				this.PrinterMSLabel.Visible = false;
			}
			else
			{
				this.PrinterMSLabel.Visible = true;
			}
			this.MSBlinkTimer.Interval = 500;
			this.MSBlinkTimer.Enabled = true;
			Application.DoEvents();
		}

		public void App_StatusMonitorOnOff()
		{
			// The old cursor is saved here and restored at the end. The button is disabled while
			// the state changes, so clicks handled during the DoEvents calls cannot toggle it a
			// second time.
			Cursor cursor = base.Cursor;
			base.Cursor = Cursors.WaitCursor;
			this.StatusMonitorButton.Enabled = false;
			// ImageIndex is the on/off state of the monitoring.
			// Turning it off stops the poll timer and sets a 60 s interval. Turning it on polls
			// every 1 s.
			if (this.StatusMonitorButton.ImageIndex == (int)GALLAREX_MONITOR_IMAGE_STATUS.ON)
			{
				this.StatusMonitorButton.ImageIndex = (int)GALLAREX_MONITOR_IMAGE_STATUS.OFF;
				Application.DoEvents();
				this.DevIDPollTimer.Enabled = false;
				this.DevIDPollTimer.Interval = 60000;
			}
			else if (this.StatusMonitorButton.ImageIndex == (int)GALLAREX_MONITOR_IMAGE_STATUS.OFF)
			{
				this.StatusMonitorButton.ImageIndex = (int)GALLAREX_MONITOR_IMAGE_STATUS.ON;
				Application.DoEvents();
				this.DevIDPollTimer.Interval = 1000;
				this.DevIDPollTimer.Enabled = true;
				// If ImageIndex is neither ON nor OFF, neither branch runs and the monitor state
				// is left unchanged.
				this.StatusMonitorButton.Visible = true;
			}
			this.StatusMonitorButton.Enabled = true;
			base.Cursor = cursor;
			Application.DoEvents();
		}

		/// <summary>
		/// Sets the page title from whichever menu button NewButton holds. Nothing changes if
		/// NewButton equals OldButton, or if the button is not one of the twelve listed.
		/// </summary>
		public void App_ChangeTabPageLabel()
		{
			Button button = this.NewButton;
			if (button != this.OldButton)
			{
				if (button == this.MenuStatusButton)
				{
					this.TabPageNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TabPageStatusText");
				}
				else if (button == this.MenuIDButton)
				{
					this.TabPageNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TabPageIDText");
				}
				else if (button == this.MenuAboutButton)
				{
					this.TabPageNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TabPageAboutText");
				}
				else if (button == this.MenuErrorButton)
				{
					this.TabPageNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TabPageErrorText");
				}
				else if (button == this.MenuSupplyButton)
				{
					this.TabPageNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TabPageSupplyText");
				}
				else if (button == this.MenuCommandsButton)
				{
					this.TabPageNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TabPageCommandText");
				}
				else if (button == this.MenuSettingsButton)
				{
					this.TabPageNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TabPageSettingsText");
				}
				else if (button == this.ServiceCmdButton)
				{
					this.TabPageNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TabPageServiceText");
				}
				else if (button == this.ContactButton)
				{
					this.TabPageNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TabPageContactText");
				}
				else if (button == this.MenuLFCButton)
				{
					this.TabPageNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TabPageLFCText");
				}
				else if (button == this.MenuPortSettingsButton)
				{
					this.TabPageNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TabPagePortText");
				}
				else if (button == this.MenuInkCostButton)
				{
					this.TabPageNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TabPageCostCalcText");
				}
			}
		}

		public void App_StatusMonitorOffBlink()
		{
		}

		/// <summary>
		/// The button text doubles as the state: "?" shows the picture and turns into "X", and "X"
		/// hides it again. The picture sits 1 pixel right of the button and is centred on the
		/// button's top edge. For example, a button at (100,200) that is 20 wide, with an 80-high
		/// picture, puts the picture at (121,160).
		/// </summary>
		public void App_ShowMarginImage()
		{
			if (this.MarginImageButton.Text == "?")
			{
				Point ButtonLocation = this.MarginImageButton.Location;
				this.MarginImagePic.Location = new Point(ButtonLocation.X + this.MarginImageButton.Width + 1, ButtonLocation.Y - this.MarginImagePic.Height / 2);
				this.MarginImagePic.Visible = true;
				this.MarginImageButton.Text = "X";
			}
			else
			{
				this.MarginImagePic.Visible = false;
				this.MarginImageButton.Text = "?";
			}
		}

		/// <summary>
		/// The location is applied in both branches, so a hidden button still moves to the given
		/// point.
		/// </summary>
		public void App_ShowMarginImageButton(bool ShowButton, int XLoc, int YLoc)
		{
			if (ShowButton)
			{
				this.MarginImageButton.Location = new Point(XLoc, YLoc);
				this.MarginImageButton.Visible = true;
			}
			else
			{
				this.MarginImageButton.Location = new Point(XLoc, YLoc);
				this.MarginImageButton.Visible = false;
			}
		}

		/// <summary>
		/// Blinks the correct-printer image on the same pattern, driven by WrongPrinterTimer.
		/// </summary>
		public void App_WrongPrinterImageBlink()
		{
			this.WrongPrinterTimer.Enabled = false;
			if (this.CorrectPrinterImageLabel.Visible)
			{
				this.CorrectPrinterImageLabel.Visible = false;
			}
			else
			{
				this.CorrectPrinterImageLabel.Visible = true;
			}
			this.WrongPrinterTimer.Interval = 500;
			this.WrongPrinterTimer.Enabled = true;
			Application.DoEvents();
		}

		/// <summary>
		/// With neither radio button checked, PortFound stays false and the printer-not-found path
		/// runs. USBErrorCode becomes 2 on failure and NO_ERROR on success.
		/// </summary>
		public bool App_RefreshPrinterPort()
		{
			bool PortFound = false;
			if (this.USBRadioButton.Checked)
			{
				PortFound = this.RefreshUSBPort();
			}
			else if (this.IPRadioButton.Checked)
			{
				PortFound = this.Socket_PingPrinter(this.SNMPAgentIPAddressStr);
			}
			if (!PortFound)
			{
				this.App_ShowPortConnectionLogo(false);
				this.PrinterNameLabel.ForeColor = Color.Gold;
				this.PrinterNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("PrinterNotFoundText");
				this.PrinterMSLabel.Text = "";
				this.App_ShowPrinterLogo(false);
				this.USBErrorCode = 2;
				// The warning sound plays once per disconnection. The flag is set after the first
				// play and cleared only when a port is found again.
				if (!Module1.USBDiconnectSoundPlayed)
				{
					SystemSounds.Asterisk.Play();
					Module1.USBDiconnectSoundPlayed = true;
				}
			}
			else
			{
				this.PrinterNameLabel.ForeColor = Color.White;
				this.App_ShowPortConnectionLogo(true);
				this.USBErrorCode = NO_ERROR;
				Module1.USBDiconnectSoundPlayed = false;
			}
			return PortFound;
		}

		/// <summary>
		/// Returns the port call's numeric result, or 0 when neither port type is selected. In that
		/// case no read happens, and the buffer's earlier content still goes through the check
		/// below.
		/// </summary>
		public int GetDeviceID(ref string DevIDBufferStr)
		{
			int result = 0;
			if (this.USBRadioButton.Checked)
			{
				result = Form1.USB_GetDeviceID(ref DevIDBufferStr);
			}
			else if (this.IPRadioButton.Checked)
			{
				result = Form1.SNMP_GetDeviceID(ref DevIDBufferStr, this.SNMPAgentIPAddressStr);
			}
			// The string is kept only if the device ID just read starts with "MFG:". Otherwise the
			// caller's buffer is cleared while the numeric result from the port call is still returned.
			if (!string.IsNullOrEmpty(DevIDBufferStr) && !DevIDBufferStr.StartsWith("MFG:"))
			{
				DevIDBufferStr = "";
			}
			return result;
		}

		/// <summary>
		/// Highlights the newly selected port menu button and returns the old one to the base
		/// colour. They differ only in the green channel, 96 against 56. Nothing changes when both
		/// fields refer to the same button.
		/// </summary>
		public void App_SetPortMenuButtonColor()
		{
			if (this.PortMenuNewButton != this.PortMenuOldButton)
			{
				this.PortMenuNewButton.BackColor = Color.FromArgb(48, 96, 69);
				this.PortMenuOldButton.BackColor = Color.FromArgb(48, 56, 69);
			}
		}

		/// <summary>
		/// Combo entries have the form "serial&gt;address", and the text after the first "&gt;" is
		/// trimmed to get the address. GlobalNWConnectStatusNum becomes 1 when the ping succeeds
		/// and the port is saved, 3 when the ping fails, and 4 when the entry has no "&gt;". With
		/// no selection, or an empty address, nothing is changed.
		/// </summary>
		public void App_ConnectNWPrinter()
		{
			try
			{
				// Polling is paused so device ID reads don't run against a half-changed address.
				// The finally block turns the poll timer on in every case, even after an exception
				// or when monitoring was off before.
				this.DevIDPollTimer.Enabled = false;
				if (this.LANSelectComboBox.SelectedIndex != -1)
				{
					string Entry = this.LANSelectComboBox.SelectedItem.ToString();
					int Pos = Entry.IndexOf(">", 0);
					if (Pos != -1)
					{
						string Address = Entry.Substring(Pos + 1).Trim();
						if (!string.IsNullOrEmpty(Address))
						{
							this.SNMPAgentIPAddressStr = Address;
							if (this.Socket_PingPrinter(Address))
							{
								this.GlobalNWConnectStatusNum = 1;
								this.App_SavePortSettingsToDisc();
							}
							else
							{
								this.GlobalNWConnectStatusNum = 3;
								this.SNMPAgentIPAddressStr = "";
							}
						}
					}
					else
					{
						this.GlobalNWConnectStatusNum = 4;
						this.SNMPAgentIPAddressStr = "";
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, MessageBoxCaption + " Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				this.DevIDPollTimer.Enabled = true;
			}
		}

		/// <summary>
		/// Returns true only when a port answers, a device ID is read, and the printer is
		/// recognised as supported. The numeric result of GetDeviceID is ignored; only the
		/// emptiness of PrinterDevIDStr decides.
		/// </summary>
		public bool App_GetDevIDAndDecode()
		{
			bool Decoded = false;
			if (this.App_RefreshPrinterPort())
			{
				// The field is passed by ref, so PrinterDevIDStr is cleared directly when the ID
				// does not start with "MFG:".
				this.GetDeviceID(ref this.PrinterDevIDStr);
				if (!string.IsNullOrEmpty(this.PrinterDevIDStr))
				{
					this.Printer_GetPrinterName(false);
					if (this.Printer_DetectSupportedPrinter())
					{
						this.MainMenuPanel.Enabled = true;
						this.Printer_GetPrinterMS(false);
						this.Printer_GetDevStatus(false, false);
						this.Printer_GetPrintheadStatus(false);
						this.App_RefreshErrorCode(false);
						Decoded = true;
					}
					else
					{
						// OldButton is set before NewButton, so App_SetMenuButtonColor and
						// App_ChangeTabPageLabel see a change and switch the highlight and title
						// to the port settings page.
						Decoded = false;
						this.MainMenuPanel.Enabled = false;
						this.OldButton = this.NewButton;
						this.NewButton = this.MenuPortSettingsButton;
						this.App_SetMenuButtonColor();
						this.App_ChangeTabPageLabel();
						this.MenuTab.SelectedTab = this.PrinterSelectTabPage;
					}
				}
			}
			return Decoded;
		}

		/// <summary>
		/// Reads only the first line of the settings file and splits it at the first colon, so
		/// later colons stay in the address. For example, "USB:abc" gives type "USB" and address
		/// "abc". Type names are compared case-sensitively. An empty file makes ReadLine return
		/// null, so IndexOf throws, and the catch shows the read error without choosing a port.
		/// </summary>
		public void App_LoadPortSettingsFromDisc()
		{
			string FileName = null;
			StreamReader streamReader = null;
			try
			{
				FileName = App_PortSettingsFileName();
				if (File.Exists(FileName))
				{
					streamReader = new StreamReader(FileName);
					string Line = streamReader.ReadLine();
					streamReader.Close();
					int Pos = Line.IndexOf(":", 0);
					if (Pos != -1)
					{
						string PortType = Line.Substring(0, Pos).Trim();
						string PortAddress = Line.Substring(Pos + 1).Trim();
						if (!string.IsNullOrEmpty(PortType) && !string.IsNullOrEmpty(PortAddress))
						{
							if (string.Equals(PortType, "USB"))
							{
								this.UserSelectedUSBPrinterStr = PortAddress;
								this.IPRadioButton.Checked = false;
								this.USBRadioButton.Checked = true;
								return;
							}
							if (string.Equals(PortType, "ETH"))
							{
								this.SNMPAgentIPAddressStr = PortAddress;
								this.USBRadioButton.Checked = false;
								this.IPRadioButton.Checked = true;
								this.ManualLanIPTextBox.Text = PortAddress;
								// The combo entry is built as "serial>address", the same form
								// App_ConnectNWPrinter parses. Add appends the entry, so index 0
								// selects this entry only if the list was empty before.
								this.Printer_GetPrinterName(true);
								this.LANSelectComboBox.Items.Add(this.PrinterSerialNumStr + ">" + PortAddress);
								this.LANSelectComboBox.SelectedIndex = 0;
								return;
							}
						}
					}
				}
				// Reached when the file is missing, has no colon, has an empty part, or names an
				// unknown type: USB becomes the default.
				this.IPRadioButton.Checked = false;
				this.USBRadioButton.Checked = true;
			}
			catch (Exception)
			{
				MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("FileReadException"), LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// Closes the reader if the exception came before the Close call above. Calling
				// Close on an already closed reader does no harm.
				if (streamReader != null)
				{
					streamReader.Close();
				}
			}
		}

		/// <summary>
		/// The branding's port settings file. Only one variant flag is expected to be set. If
		/// several are set, the last one checked wins. If none is set, the path stays null,
		/// File.Exists returns false, and USB is chosen. The separator is the system's, since
		/// Mono's File.Exists does not take a backslash for one.
		/// </summary>
		public string App_PortSettingsFileName()
		{
			// The returned path is relative, so it is resolved against the process's current
			// working directory.
			string FileName = null;
			if (Toolbox_ZENDANEX)
			{
				FileName = "ILP1100SeriesToolbox\\PortSetting.txt";
			}
			if (Toolbox_GALLAREX)
			{
				FileName = "C690Toolbox\\PortSetting.txt";
			}
			if (Toolbox_REA)
			{
				FileName = "ReaToolbox\\PortSetting.txt";
			}
			return FileName == null ? null : FileName.Replace('\\', Path.DirectorySeparatorChar);
		}

		/// <summary>
		/// The address is read from PrinterIPAddressLabel after Printer_GetIPAddress runs.
		/// Process.Start hands the http URL to the shell, which opens it in the default browser.
		/// LinkVisited is set before the start, so the link shows as visited even if Start throws.
		/// </summary>
		public void App_EWSLink()
		{
			try
			{
				this.Printer_GetIPAddress();
				string Address = this.PrinterIPAddressLabel.Text;
				if (!string.IsNullOrEmpty(Address))
				{
					this.EWSLinkLabel.LinkVisited = true;
					Process.Start("http://" + Address);
				}
				else
				{
					MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("String_NoIP"), MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, MessageBoxCaption + " Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}
