/*
 * Refreshes the printer toolbox form from the printer: it reads the device ID, detects the printer
 * name, and fills the Status, Printer ID, Supply and Command tabs with localized text from
 * LangRes. Each refresh first calls Printer_GetPrinterName and Printer_DetectSupportedPrinter, and
 * reads shared fields such as LabelState, the pen and ink values or PrinterSKU only after the
 * matching query call. App_PollDevID runs the timer-driven cycle: it decodes the device ID,
 * enables the menu in standby, refreshes only the visible tab and may jump to the error tab. The
 * remaining methods handle combo-box commands, media-type settings, connection and printer logos,
 * and menu button colours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ILP1101_Toolbox
{
	public partial class Form1
	{
		/// <summary>
		/// Fills the Status tab. ReadDevID false keeps PrinterDevIDStr as last stored;
		/// OkToSendCommand gates the learn-info and page-count queries, which also need the machine
		/// state to be standby. App_PollDevID passes false for both, so a timer tick never sends
		/// those queries.
		/// </summary>
		public void App_RefreshPrinterStatus(bool OkToSendCommand, bool ReadDevID)
		{
			// Lets pending paint and input messages run before the printer calls, which can hold
			// the UI thread.
			Application.DoEvents();

			// 08-17-11 -- Do not read in DevID if want to skip to command
			if (ReadDevID == true)
			{
				// Passed by ref so the field itself is replaced; when skipped, PrinterDevIDStr
				// keeps whatever was last stored in it.
				GetDeviceID(ref PrinterDevIDStr);
			}

			Printer_GetPrinterName(false);

			// For an unsupported printer only the name label and logo change; every other status
			// label keeps its previous text.
			if (!Printer_DetectSupportedPrinter())
			{
				// The localized wrong-printer text is appended after the name and "- ".
				PrinterNameLabel.Text = PrinterName + "- " + LangRes[Module1.SelectedLanguage].GetString("WrongPrinterText");
				// Besides the logo, this starts WrongPrinterTimer; the true call below stops it.
				App_ShowPrinterLogo(false);
			}
			else
			{
				PrinterNameLabel.Text = PrinterName;
				App_ShowPrinterLogo(true);

				// When the port refresh fails, the else branch at the end sets every state label
				// to the unknown text.
				if (App_RefreshPrinterPort() == true)
				{
					// If the status query fails, the five state labels keep their old text, but
					// the machine-state and height steps below still run.
					if (Printer_GetDevStatus(false, false) == true)
					{
						// A LabelState not listed here, such as LABEL_STATE_WAIT, leaves
						// LabelStateLabel unchanged.
						switch (LabelState)
						{
							case (int)GALLAREX_LABEL_STATE.LABEL_STATE_EMPTY:
								// An empty label state with the roll flag at 1 shows the
								// media-behind-print-zone text instead of label-empty.
								if (LabelRollLoaded == 1)
								{
									LabelStateLabel.Text = LangRes[Module1.SelectedLanguage].GetString("MediaBehindPrintZoneText");
								}
								else
								{
									LabelStateLabel.Text = LangRes[Module1.SelectedLanguage].GetString("LabelEmptyText");
								}
								break;
							case (int)GALLAREX_LABEL_STATE.LABEL_STATE_CALIB:
								LabelStateLabel.Text = LangRes[Module1.SelectedLanguage].GetString("LabelReadyText");
								break;
							case (int)GALLAREX_LABEL_STATE.LABEL_STATE_LOADED:
								LabelStateLabel.Text = LangRes[Module1.SelectedLanguage].GetString("LabelLoadedText");
								break;
							case (int)GALLAREX_LABEL_STATE.LABEL_STATE_PRINT:
								LabelStateLabel.Text = LangRes[Module1.SelectedLanguage].GetString("LabelPrintText");
								break;
							case (int)GALLAREX_LABEL_STATE.LABEL_STATE_PEEL_RELOAD:
								LabelStateLabel.Text = LangRes[Module1.SelectedLanguage].GetString("LabelWaitText");
								break;
							case (int)GALLAREX_LABEL_STATE.LABEL_STATE_WINDER:
								LabelStateLabel.Text = LangRes[Module1.SelectedLanguage].GetString("Str_WinderPeelWait");
								break;
						}

						// TeachStatus values other than these three leave TeachStatusLabel
						// unchanged.
						switch (TeachStatus)
						{
							case (int)GALLAREX_TEACH_STATUS.TEACH_STATUS_MISSING:
								TeachStatusLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TeachFailText");
								break;
							case (int)GALLAREX_TEACH_STATUS.TEACH_STATUS_OK:
								TeachStatusLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TeachOkText");
								break;
							case (int)GALLAREX_TEACH_STATUS.TEACH_INPROGRESS:
								TeachStatusLabel.Text = LangRes[Module1.SelectedLanguage].GetString("TeachProgrText");
								break;
						}

						// The flag must equal 1 exactly; 0 or any other value shows No.
						if (TwoSizeLabelSelected == 1)
						{
							TwoSizeLabel.Text = LangRes[Module1.SelectedLanguage].GetString("YesText");
						}
						else
						{
							TwoSizeLabel.Text = LangRes[Module1.SelectedLanguage].GetString("NoText");
						}

						// The WAIT label state counts as a label at the output even when
						// LabelAtOutput is not 1.
						if ((LabelAtOutput == 1) || (LabelState == (int)GALLAREX_LABEL_STATE.LABEL_STATE_WAIT))
						{
							AtOutputLabel.Text = LangRes[Module1.SelectedLanguage].GetString("YesText");
						}
						else
						{
							AtOutputLabel.Text = LangRes[Module1.SelectedLanguage].GetString("NoText");
						}

						if (LabelRollLoaded == 1)
						{
							RollLoadedLabel.Text = LangRes[Module1.SelectedLanguage].GetString("YesText");
						}
						else
						{
							RollLoadedLabel.Text = LangRes[Module1.SelectedLanguage].GetString("NoText");
						}
					}

					// When the query reports info not available, PrinterMSLabel keeps its previous
					// text rather than being cleared.
					if (Printer_GetPrinterMS(false) != (int)GALLAREX_MACHINE_RESPONSE.GALLAREX_LB_PRNT_MACML2_INFO_NOT_AVAIL)
					{
						PrinterMSLabel.Text = PrinterMSString;
					}

					// Printer_MachineState is read as it stands after the calls above; any state
					// other than standby takes the else branch.
					if ((OkToSendCommand == true) && (Printer_MachineState == (int)GALLAREX_MACHINE_STATUS_REPLY1.GALLAREX_MAINLOOPHEAD_STANDBY))
					{
						// When the learn-info query fails, both height labels keep their previous
						// text, but the page count is still queried.
						if (Printer_GetLearnInfo(false) == true)
						{
							// F1 gives one decimal and uses the current culture's separator, so a
							// height of 25.43 shows " 25.4 mm", or " 25,4 mm" under a German
							// culture.
							LabelHeightLabel.Text = " " + LabelHeight.ToString("F1") + " mm";
							GapHeightLabel.Text = " " + GapHeight.ToString("F1") + " mm";
						}

						// The page count is concatenated as returned, after a leading space.
						PagesPrintedLabel.Text = " " + Printer_GetPagesPrintedInLastJob();
					}
					else
					{
						// Only the German or English "unknown" placeholder is re-translated; a
						// height already read from the printer stays on screen while the printer
						// is busy or commands are not allowed.
						if (object.Equals(LabelHeightLabel.Text, "Unbekannt") ||
							object.Equals(LabelHeightLabel.Text, "Unknown"))
						{
							LabelHeightLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
						}
						if (object.Equals(GapHeightLabel.Text, "Unbekannt") ||
							object.Equals(GapHeightLabel.Text, "Unknown"))
						{
							GapHeightLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
						}
					}
				}
				else
				{
					// A port that could not be refreshed makes every status value unknown.
					LabelStateLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					TeachStatusLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					TwoSizeLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					AtOutputLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					RollLoadedLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					LabelHeightLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					GapHeightLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					// The machine-state label is emptied rather than set to the unknown text.
					PrinterMSLabel.Text = "";
				}
			}

			// The cursor is reset to Default, not to a saved cursor as in App_RefreshPrinterIDTab.
			Cursor = Cursors.Default;
			Application.DoEvents();
		}

		/// <summary>
		/// Polls the device ID and refreshes whichever tab is showing. It returns false, without
		/// touching the printer, while the status monitor image is OFF. The timer is off for the
		/// whole call so no tick arrives while DoEvents pumps messages, and it is re-enabled on
		/// every path.
		/// </summary>
		public bool App_PollDevID()
		{
            // Stays true when App_GetDevIDAndDecode fails; only the monitor being OFF makes the
            // method return false.
            bool FuncSuccess = true;

            // Pumps messages before the timer is stopped, so a tick already queued can still run
            // first.
            Application.DoEvents();
			// Disable the timer
			DevIDPollTimer.Enabled = false;

            // With the monitor off, the device read is skipped, but a pending error-page switch
            // below still runs.
            if (StatusMonitorButton.ImageIndex == (int)GALLAREX_MONITOR_IMAGE_STATUS.OFF)
            {
                // No device access happens on this path.
                FuncSuccess = false;
            }
            else
            {
                Application.DoEvents();
                // Grab the DevID
                if (App_GetDevIDAndDecode() == true)
                {
                    // The menu controls follow the machine state on every successful decode:
                    // enabled in standby, disabled in any other state.
                    if (Printer_MachineState == (int)GALLAREX_MACHINE_STATUS_REPLY1.GALLAREX_MAINLOOPHEAD_STANDBY)
                    {
                        // Turn on the menu bar to enable size setting or printing
                        App_MainMenuButtonControls(true);
                    }
                    else
                    {
                        App_MainMenuButtonControls(false);
                    }

                    // Only the visible tab is refreshed; the Printer ID tab is never refreshed
                    // from the poll.
                    if (MenuTab.SelectedTab == StatusTab)
                    {
                        // false, false: GetDeviceID is not called again and no learn-info or
                        // page-count query is sent from the timer.
                        App_RefreshPrinterStatus(false, false);
                    }
                    else if (MenuTab.SelectedTab == InkTab)
                    {
                        // false skips a second GetDeviceID call within the same tick.
                        App_RefreshSupplyStatusTab(false);
                    }
                    else if (MenuTab.SelectedTab == CommandTab)
                    {
                        // On the Command tab only the button text follows LabelRollLoaded, without
                        // the status query App_RefreshCommandTab makes.
                        if (LabelRollLoaded == 0)
                        {
                            LoadUnloadButton.Text = LangRes[Module1.SelectedLanguage].GetString("LoadText");
                        }
                        else
                        {
                            LoadUnloadButton.Text = LangRes[Module1.SelectedLanguage].GetString("UnloadText");
                        }
                        Application.DoEvents();
                    }
                }
            }
            // A one-shot request, checked even when the monitor is off or the decode failed.
            if (ErrorPageAutoSelect == true)
            {
                // OldButton must take the current highlight before NewButton changes, so
                // App_SetMenuButtonColor can restore its colour and App_ChangeTabPageLabel sees a change.
                OldButton = NewButton;
                NewButton = MenuErrorButton;
                App_SetMenuButtonColor();
                App_ChangeTabPageLabel();

                // The tab is selected after the button colour and label updates, so those run
                // against the previous selection.
                MenuTab.SelectedTab = ErrorTab;
                // Cleared so later ticks do not switch to the error tab again.
                ErrorPageAutoSelect = false;
            }

            // Enable the timer
            DevIDPollTimer.Enabled = true;			

			return(FuncSuccess);
		}

		/// <summary>
		/// Fills the Printer ID tab under a wait cursor and puts the caller's cursor back
		/// afterwards. For an unsupported printer only the four identity labels become unknown; the
		/// flow and ink model labels keep their old text.
		/// </summary>
		public void App_RefreshPrinterIDTab(bool ReadDevID)
		{
			string PrinterSKUString;
			Cursor PrevCursor = this.Cursor;

			this.Cursor = Cursors.WaitCursor;
			Application.DoEvents();

			// 08-17-11 -- Do not read in DevID if want to skip to command
			if (ReadDevID == true)
			{
				GetDeviceID(ref PrinterDevIDStr);
			}

			Printer_GetPrinterName(false);

			if (Printer_DetectSupportedPrinter() == true)
			{
				// Sets PrinterSKU, which the switch below reads.
				App_GetPrinterSKU();
				// The suffix text is fixed English, not from LangRes; an unlisted SKU gives " [?
				// SKU]", so a peel SKU on model "ABC" shows "ABC [Peel sensor SKU]".
				switch (PrinterSKU)
				{
					case (int)GALLAREX_PRINTER_SKU.GALLAREX_BASE_PRINTER_SKU:
						PrinterSKUString = " [Base SKU]";
						break;
					case (int)GALLAREX_PRINTER_SKU.GALLAREX_PEEL_PRINTER_SKU:
						PrinterSKUString = " [Peel sensor SKU]";
						break;
					case (int)GALLAREX_PRINTER_SKU.GALLAREX_AUTOCUTTER_PRINTER_SKU:
						PrinterSKUString = " [Auto cutter SKU]";
						break;
					case (int)GALLAREX_PRINTER_SKU.GALLAREX_AUTOPEEL_PRINTER_SKU:
						PrinterSKUString = " [Auto peel SKU]";
						break;
					default:
						PrinterSKUString = " [? SKU]";
						break;
				}
				MfgLabel.Text = PrinterMfgStr;
				ModelNameLabel.Text = PrinterModelStr+PrinterSKUString;
				ModelNumberLabel.Text = PrinterDesStr;
				SerialLabel.Text = PrinterSerialNumStr;
				// Both version strings are read before either label is built, because the flow
				// label shows both.
				Printer_GetPrinterFlowRev();
				Printer_GetFirmwareVersion();
				// Only the flow string decides the branch; a flow "X" with firmware "Y" shows "X
				// (Y)".
				if (!string.IsNullOrEmpty(FlowVersionStr))
				{
					FlowLabel.Text = FlowVersionStr + " (" + FirmwareVersionStr + ")";
				}
				else
				{
					FlowLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
				}

				if (!string.IsNullOrEmpty(FirmwareVersionStr))
				{
					// The whole firmware string must match exactly, case-sensitively, to name an
					// ink model; every other non-empty value shows unknown.
					if (object.Equals(FirmwareVersionStr, "ODL3FN1526BR") == true)
					{
						InkModelLabel.Text = "KCMY DYE";
					}
					else if (object.Equals(FirmwareVersionStr, "OAL3FN1526BR") == true)
					{
						InkModelLabel.Text = "KCMY PIGMENT";
					}
					else
					{
						InkModelLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					}
				}
				else
				{
					InkModelLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
				}
            }
			else
			{
				MfgLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
				ModelNameLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
				ModelNumberLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
				SerialLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
			}

			// Restores the cursor saved at entry, whatever it was.
			this.Cursor = PrevCursor;
			Application.DoEvents();
		}

		/// <summary>
		/// Fills the Supply tab. For an unsupported printer no label changes; when the printhead
		/// query fails, the four ink rows become unknown and "xx" while the KY and MC pen rows keep
		/// their old text.
		/// </summary>
		public void App_RefreshSupplyStatusTab(bool ReadDevID)
		{
			// 08-17-11 -- Do not read in DevID if want to skip to command
			if (ReadDevID == true)
			{
				GetDeviceID(ref PrinterDevIDStr);
			}

			Printer_GetPrinterName(false);

			if (Printer_DetectSupportedPrinter())
			{
                // Pumps messages before the printhead query so the UI repaints first.
                Application.DoEvents();

                if (Printer_GetPrintheadStatus(false) == true)
				{
					// NONE and UNKNOWN both count as missing; any other pen type counts as
					// installed.
					switch (KY_PenType)
					{
						case (int)GALLAREX_PENTYPE.PENTYPE_NONE:
						case (int)GALLAREX_PENTYPE.PENTYPE_UNKNOWN:
							KYInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("MissingText");
							KYHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
							break;
						default:
							KYInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("InstalledText");
							// A health value outside these four leaves KYHealthLabel unchanged.
							switch (KY_PenHealth)
							{
								case (int)GALLAREX_PENHEALTH.PENHEALTH_OK:
									KYHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OKText");
									break;
								case (int)GALLAREX_PENHEALTH.PENHEALTH_FAIR:
									KYHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("FairText");
									break;
								case (int)GALLAREX_PENHEALTH.PENHEALTH_INCORRECT:
									KYHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("IncorrectText");
									break;
								case (int)GALLAREX_PENHEALTH.PENHEALTH_BAD:
									KYHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("BadText");
									break;
							}
							break;
					}

					// Same mapping as the KY pen, applied to the MC pen labels.
					switch (MC_PenType)
					{
						case (int)GALLAREX_PENTYPE.PENTYPE_NONE:
						case (int)GALLAREX_PENTYPE.PENTYPE_UNKNOWN:
							MCInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("MissingText");
							MCHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
							break;
						default:
							MCInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("InstalledText");
							switch (MC_PenHealth)
							{
								case (int)GALLAREX_PENHEALTH.PENHEALTH_OK:
									MCHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OKText");
									break;
								case (int)GALLAREX_PENHEALTH.PENHEALTH_FAIR:
									MCHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("FairText");
									break;
								case (int)GALLAREX_PENHEALTH.PENHEALTH_INCORRECT:
									MCHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("IncorrectText");
									break;
								case (int)GALLAREX_PENHEALTH.PENHEALTH_BAD:
									MCHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("BadText");
									break;
							}
							break;
					}

					// With no K ink, the level text becomes "xx" but KPercentLabel keeps its last
					// width.
					if (K_InkType == (int)GALLAREX_INKTYPE.INKTYPE_NONE)
					{
						KInkInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("MissingText");
						KInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
						KInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
						KInkVolLabel.Text = "xx";
					}
					else
					{
						KInkInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("InstalledText");
						switch (K_InkHealth)
						{
							case (int)GALLAREX_INKHEALTH.INKHEALTH_OK:
								KInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OKText");
								break;
							case (int)GALLAREX_INKHEALTH.INKHEALTH_DONTUSE:
								KInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("DontUseText");
								break;
							case (int)GALLAREX_INKHEALTH.INKHEALTH_INCORRECT:
								KInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("IncorrectText");
								break;
							case (int)GALLAREX_INKHEALTH.INKHEALTH_FAILED:
								KInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("FailedText");
								break;
						}
						// FULL, INSUFFICIENT and INVALID share an empty case, so those states
						// leave KInkTrigLabel unchanged.
						switch (K_inkLevelTrig)
						{
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_SUFFICIENTINK:
								KInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("SufficientInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_FULLINK:
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_INSUFFICIENTINK:
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_INVALIDINK:
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_ALMOSTLOW:
								KInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("AlmostLowInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_LOW1:
								KInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("LowInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_LOW2:
								KInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("ReserveInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_EMPTY:
								KInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OOIText");
								break;
						}
						KInkVolLabel.Text = " " + K_inkLevel + "%";
						// Scales the level to a bar 129 pixels wide at 100 percent; multiplying
						// before the integer division keeps precision, so 50 gives 6450 / 100 = 64
						// and 33 gives 4257 / 100 = 42.
						KPercentLabel.Width = (K_inkLevel * 129) / 100;
					}

					// The cyan block repeats the K logic: missing, health, trigger text, level and
					// bar width.
					if (C_InkType == (int)GALLAREX_INKTYPE.INKTYPE_NONE)
					{
						CInkInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("MissingText");
						CInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
						CInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
						CInkVolLabel.Text = "xx";
					}
					else
					{
						CInkInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("InstalledText");
						switch (C_InkHealth)
						{
							case (int)GALLAREX_INKHEALTH.INKHEALTH_OK:
								CInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OKText");
								break;
							case (int)GALLAREX_INKHEALTH.INKHEALTH_DONTUSE:
								CInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("DontUseText");
								break;
							case (int)GALLAREX_INKHEALTH.INKHEALTH_INCORRECT:
								CInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("IncorrectText");
								break;
							case (int)GALLAREX_INKHEALTH.INKHEALTH_FAILED:
								CInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("FailedText");
								break;
						}
						switch (C_inkLevelTrig)
						{
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_SUFFICIENTINK:
								CInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("SufficientInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_FULLINK:
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_INSUFFICIENTINK:
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_INVALIDINK:
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_ALMOSTLOW:
								CInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("AlmostLowInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_LOW1:
								CInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("LowInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_LOW2:
								CInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("ReserveInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_EMPTY:
								CInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OOIText");
								break;
						}
						CInkVolLabel.Text = " " + C_inkLevel + "%";
						CPercentLabel.Width = (C_inkLevel * 129) / 100;
					}

					// The magenta block follows the same pattern as K and C.
					if (M_InkType == (int)GALLAREX_INKTYPE.INKTYPE_NONE)
					{
						MInkInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("MissingText");
						MInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
						MInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
						MInkVolLabel.Text = "xx";
					}
					else
					{
						MInkInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("InstalledText");
						switch (M_InkHealth)
						{
							case (int)GALLAREX_INKHEALTH.INKHEALTH_OK:
								MInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OKText");
								break;
							case (int)GALLAREX_INKHEALTH.INKHEALTH_DONTUSE:
								MInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("DontUseText");
								break;
							case (int)GALLAREX_INKHEALTH.INKHEALTH_INCORRECT:
								MInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("IncorrectText");
								break;
							case (int)GALLAREX_INKHEALTH.INKHEALTH_FAILED:
								MInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("FailedText");
								break;
						}
						switch (M_inkLevelTrig)
						{
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_SUFFICIENTINK:
								MInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("SufficientInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_FULLINK:
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_INSUFFICIENTINK:
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_INVALIDINK:
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_ALMOSTLOW:
								MInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("AlmostLowInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_LOW1:
								MInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("LowInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_LOW2:
								MInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("ReserveInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_EMPTY:
								MInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OOIText");
								break;
						}
						MInkVolLabel.Text = " " + M_inkLevel + "%";
						MPercentLabel.Width = (M_inkLevel * 129) / 100;
					}

					// The yellow block follows the same pattern as K, C and M.
					if (Y_InkType == (int)GALLAREX_INKTYPE.INKTYPE_NONE)
					{
						YInkInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("MissingText");
						YInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
						YInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
						YInkVolLabel.Text = "xx";
					}
					else
					{
						YInkInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("InstalledText");
						switch (Y_InkHealth)
						{
							case (int)GALLAREX_INKHEALTH.INKHEALTH_OK:
								YInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OKText");
								break;
							case (int)GALLAREX_INKHEALTH.INKHEALTH_DONTUSE:
								YInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("DontUseText");
								break;
							case (int)GALLAREX_INKHEALTH.INKHEALTH_INCORRECT:
								YInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("IncorrectText");
								break;
							case (int)GALLAREX_INKHEALTH.INKHEALTH_FAILED:
								YInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("FailedText");
								break;
						}
						switch (Y_inkLevelTrig)
						{
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_SUFFICIENTINK:
								YInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("SufficientInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_FULLINK:
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_INSUFFICIENTINK:
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_INVALIDINK:
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_ALMOSTLOW:
								YInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("AlmostLowInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_LOW1:
								YInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("LowInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_LOW2:
								YInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("ReserveInkText");
								break;
							case (int)GALLAREX_INKTHRESHOLD_STATE.INKTHRESHOLDSTATE_EMPTY:
								YInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("OOIText");
								break;
						}
						YInkVolLabel.Text = " " + Y_inkLevel + "%";
						YPercentLabel.Width = (Y_inkLevel * 129) / 100;
					}
				}
				else
				{
					// Only the ink rows are reset here; the bars keep their widths.
					KInkInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					KInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					KInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					KInkVolLabel.Text = "xx";
					CInkInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					CInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					CInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					CInkVolLabel.Text = "xx";
					MInkInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					MInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					MInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					MInkVolLabel.Text = "xx";
					YInkInstalledLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					YInkHealthLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					YInkTrigLabel.Text = LangRes[Module1.SelectedLanguage].GetString("UnknownText");
					YInkVolLabel.Text = "xx";
				}
			}

			Application.DoEvents();
		}

		/// <summary>
		/// Always reads a fresh device ID; the error code label changes only for a supported
		/// printer whose status query succeeds, and otherwise keeps its old text.
		/// </summary>
		public void App_ShowErrorCode()
		{
			GetDeviceID(ref PrinterDevIDStr);
			Printer_GetPrinterName(false);

			if (Printer_DetectSupportedPrinter())
			{
				if (Printer_GetDevStatus(false, false) == true)
				{
					ErrorCodeLabel.Text = " " + ErrorCodeVal;
				}
			}

			Application.DoEvents();
		}

		/// <summary>
		/// Copies Str into CharBuff as one byte per char, keeping only the low 8 bits, then writes
		/// a 0x00 terminator. The buffer must hold Str.Length + 1 bytes. For "AB" it writes 0x41,
		/// 0x42, 0x00; a null Str throws NullReferenceException. Str is taken by ref but not
		/// changed.
		/// </summary>
		public unsafe void App_ConvertStringClassToCharString(ref string Str, byte* CharBuff)
		{
			int i, size;

			size = Str.Length;
			for (i = 0; i < size; i++)
			{
				CharBuff[i] = (byte)Str[i];
			}
			// After the loop i equals the length, so the terminator goes right after the last
			// copied byte; an empty string writes only this byte.
			CharBuff[i] = 0x00;
		}

		/// <summary>
		/// The status query's result is ignored, so the button text follows LabelRollLoaded even
		/// when the query fails; for an unsupported printer nothing changes.
		/// </summary>
		public void App_RefreshCommandTab()
		{
			if (Printer_DetectSupportedPrinter() == true)
			{
				Printer_GetDevStatus(true, false);
				if (LabelRollLoaded == 0)
				{
					LoadUnloadButton.Text = LangRes[Module1.SelectedLanguage].GetString("LoadText");
				}
				else
				{
					LoadUnloadButton.Text = LangRes[Module1.SelectedLanguage].GetString("UnloadText");
				}
				Application.DoEvents();
			}
		}

		public void App_PrintheadService_TapSeq()
		{
			// With no selection an error box is shown and nothing is sent.
			if (ServiceComboBox.SelectedIndex == -1)
			{
				MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("ServiceSelectMsg"), LangRes[Module1.SelectedLanguage].GetString("ServiceSelectCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (ServiceComboBox.Text == "SPIT AND WIPE")
			{
				Printer_Reports_TapSeq(20);
			}
			else if (ServiceComboBox.Text == "MEDIUM")
			{
				Printer_Reports_TapSeq(21);
			}
			else if (ServiceComboBox.Text == "HEAVY")
			{
				Printer_Reports_TapSeq(22);
			}
		}

		public void App_DiagnosticReports()
		{
			// As in App_PrintheadService_TapSeq, no selection shows an error box and returns
			// without sending.
			if (ReportsComboBox.SelectedIndex == -1)
			{
				MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("DiagnosticMsg"), LangRes[Module1.SelectedLanguage].GetString("DiagnosticCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else
			{
				// Each exact item text maps to one numeric code passed to Printer_Reports_TapSeq;
				// any other text sends nothing.
				if (ReportsComboBox.Text == "SELF TEST")
				{
					Printer_Reports_TapSeq(4);
				}
				else if (ReportsComboBox.Text == "TECH INFO")
				{
					Printer_Reports_TapSeq(12);
				}
				else if (ReportsComboBox.Text == "NEDD DIAGNOSTIC")
				{
					Printer_Reports_TapSeq(18);
				}
				else if (ReportsComboBox.Text == "INK SUPPLY REPORT")
				{
					Printer_Reports_TapSeq(63);
				}
				else if (ReportsComboBox.Text == "NOZZLE PATTERN")
				{
					Printer_Reports_TapSeq(84);
				}
				else if (ReportsComboBox.Text == "NW CONFIG PAGE")
				{
					Printer_Reports_TapSeq(240);
				}
			}
		}

		/// <summary>
		/// Applies a media-type change: sets the Z-height floor and whether it can be edited, marks
		/// a change from the printer's saved type, rebuilds the eject modes and refreshes the
		/// settings info text.
		/// </summary>
		public void App_MediaTypeSelectionEvent()
		{
			// The floor used for every media type except cut sheet.
			int StandardDownValue = 15;

			// Need to adjust up the LabelLength for CutSheet
			int CutSheetLabelLengthMin = 200;
			// The value forced into ZHeightUpDown when cut sheet is chosen.
			int CutSheetLabelLength = 297;

			// Any type other than cut sheet or liner-free gets the standard floor and a disabled
			// height box.
			if ((MediaTypeComboBox.SelectedIndex != (int)MEDIA_TYPE_COMBO.CUTSHEET) && 
				(MediaTypeComboBox.SelectedIndex != (int)MEDIA_TYPE_COMBO.LINERFREE))
			{
				// The cut sheet floor goes back to the standard one, so a lower height can be shown.
				ZHeightUpDown.Minimum = StandardDownValue;
				ZHeightUpDown.Enabled = false;
			}
			else
			{
				if (MediaTypeComboBox.SelectedIndex == (int)MEDIA_TYPE_COMBO.LINERFREE)
				{
					// Liner-free keeps the current height and only lowers the floor.
					ZHeightUpDown.Minimum = StandardDownValue;
				}
				else
				{
					// Minimum is set before Value, so the 297 value is set against the new 200
					// floor; NumericUpDown raises any Value below a new Minimum up to it.
					ZHeightUpDown.Minimum = CutSheetLabelLengthMin;
					ZHeightUpDown.Value = CutSheetLabelLength;
					// Forces after-each-label before the rebuild below, so that index is the one
					// kept.
					EjectModeComboBox.SelectedIndex = (int)MEDIA_EJECT_MODE.AFTER_EACH_LABEL;
					Application.DoEvents();
				}
				ZHeightUpDown.Enabled = true;
			}

			// Check the MediaTypeComboBox value against the one stored in printer and change back ground color accordingly
			if (MediaTypeSavedIndex != MediaTypeComboBox.SelectedIndex)
			{
				MediaTypeComboBox.BackColor = Color.LightGreen;
				MediaTypeStarLabel.Visible = true;
			}
			else
			{
				MediaTypeComboBox.BackColor = SystemColors.Window;
				MediaTypeStarLabel.Visible = false;
			}

			// 05-24-12 -- Change Eject Modes for Cut Sheets
			// The selection (for cut sheets the forced after-each-label above) is put back after
			// the rebuild, within the modes left.
			int EjectModeIndex = EjectModeComboBox.SelectedIndex;
			// Clearing the items sets SelectedIndex to -1, which is why the index was saved first.
			EjectModeComboBox.Items.Clear();
			// Matched on the exact display text; cut sheet or an Auto Peel tear type both leave
			// only one mode.
			if (string.Equals(MediaTypeComboBox.Text, "CutSheet"))
			{
				EjectModeComboBox.Items.Add("After Each Label");
			}
			else if (string.Equals(TearTypeComboBox.Text, "Auto Peel"))
			{
				EjectModeComboBox.Items.Add("After Each Label");
			}
			else
			{
				EjectModeComboBox.Items.Add("After Each Label");
				EjectModeComboBox.Items.Add("After Job");
				EjectModeComboBox.Items.Add("Continuous");
			}
			// Clamps the old index to the new list: Continuous at index 2 with one item left gives
			// Math.Min(2, 0) = 0, and an old -1 stays -1.
			EjectModeComboBox.SelectedIndex = Math.Min(EjectModeIndex, EjectModeComboBox.Items.Count - 1);

			string id = "MediaTypeCombo";
			// id names the control that changed; it is passed by ref together with true.
			App_DisplayPrintSettingsInfo(ref id, true);

		}

		/// <summary>
		/// Sets the connection icon for the checked port type. A failed connection shows the failed
		/// icon, pumps messages so it paints, then starts PortDisconnectedTimer; a good connection
		/// stops the timer. With neither radio checked the image is unchanged but still made
		/// visible.
		/// </summary>
		public void App_ShowPortConnectionLogo(bool PrinterConnection)
		{
			if (USBRadioButton.Checked == true)
			{
				if (PrinterConnection == true)
				{
					PortDisconnectedTimer.Enabled = false;
					ConnectionImageLabel.ImageIndex = (int)CONNECTION_IMAGE.CONNECTION_LOGO_USB_FILLED;
					Application.DoEvents();
				}
				else
				{
					ConnectionImageLabel.ImageIndex = (int)CONNECTION_IMAGE.CONNECTION_LOGO_USB_FAILED;
					Application.DoEvents();
					PortDisconnectedTimer.Enabled = true;
				}
			}
			else if (IPRadioButton.Checked == true)
			{
				if (PrinterConnection == true)
				{
					PortDisconnectedTimer.Enabled = false;
					ConnectionImageLabel.ImageIndex = (int)CONNECTION_IMAGE.CONNECTION_LOGO_IP_FILLED;
					Application.DoEvents();
				}
				else
				{
					ConnectionImageLabel.ImageIndex = (int)CONNECTION_IMAGE.CONNECTION_LOGO_IP_FAILED;
					Application.DoEvents();
					PortDisconnectedTimer.Enabled = true;
				}
			}

			ConnectionImageLabel.Visible = true;
		}

		/// <summary>
		/// WrongPrinterTimer runs only while a wrong-printer logo is displayed; Toolbox_GALLAREX
		/// picks which logo set is used.
		/// </summary>
		public void App_ShowPrinterLogo(bool CorrectPrinter)
		{
            if (CorrectPrinter == true)
			{
				WrongPrinterTimer.Enabled = false;
				if (Toolbox_GALLAREX == true)
				{
					CorrectPrinterImageLabel.ImageIndex = (int)CORRECT_PRINTER_IMAGE.IMAGE_LOGO_GALLAREX;
				}
				else
				{
					CorrectPrinterImageLabel.ImageIndex = (int)CORRECT_PRINTER_IMAGE.IMAGE_LOGO_CORRECT;
				}
				Application.DoEvents();
			}
			else
			{
				WrongPrinterTimer.Enabled = true;
				if (Toolbox_GALLAREX == true)
				{
					CorrectPrinterImageLabel.ImageIndex = (int)CORRECT_PRINTER_IMAGE.IMAGE_LOGO_WRONG;
				}
				else
				{
					CorrectPrinterImageLabel.ImageIndex = (int)CORRECT_PRINTER_IMAGE.IMAGE_LOGO_BULLET_WRONG;
				}
				Application.DoEvents();
			}
			CorrectPrinterImageLabel.Visible = true;
		}

		/// <summary>
		/// Gives NewButton the highlight colour and OldButton the base colour. When both refer to
		/// the same button nothing changes, so the highlight is kept.
		/// </summary>
		public void App_SetMenuButtonColor()
		{
			if (!object.ReferenceEquals(NewButton, OldButton))
			{
				// The highlight colour for the active menu button.
				NewButton.BackColor = Color.FromArgb(204, 204, 2);

				// The base colour restored on the previously highlighted button.
				OldButton.BackColor = Color.FromArgb(48, 56, 69);
			}
		}
	}
}
