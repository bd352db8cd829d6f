/*
 * Routes the events of the main window's controls to the form's App_ and Printer_ routines, and
 * adds a few helpers those handlers share. Pages of MenuTab are reached through the side menu
 * buttons via App_SelectMenuPage. A page's Enter handler refreshes it from the printer only when
 * App_TabPageOpened reports a fresh visit, and MenuTab_Deselecting clears OpenedTabPage so the
 * next visit refreshes again. Settings controls compare their value with a saved value and report
 * the difference to App_MarkSettingChange, and hover or focus pairs show and hide help text by
 * key. The cost-per-copy steps must run in order (prices, file, print, ink use), each checking
 * state the previous step left, and both printer scans pause DevIDPollTimer while they run.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ILP1101_Toolbox
{
    // Event handlers wired by Form1.Layout.Designer.cs.
    public partial class Form1
    {
        private void MenuTab_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }

        private void MenuTab_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // The page is left: its next visit refreshes it again.
            OpenedTabPage = null;
        }

        private void StatusTab_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refreshes the status page once per visit, because repeated Enter events during the same
        /// visit make App_TabPageOpened return false.
        /// </summary>
        private void StatusTab_Enter(object sender, EventArgs e)
        {
            if (App_TabPageOpened(StatusTab))
            {
                App_RefreshPrinterStatus(true, true);
            }
        }

        /// <summary>
        /// Refreshes whether or not the page was just opened, with the same arguments the page's
        /// first Enter uses.
        /// </summary>
        private void StatusRefreshButton_Click(object sender, EventArgs e)
        {
            App_RefreshPrinterStatus(true, true);
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }

        private void GWidthLab_Click(object sender, EventArgs e)
        {
        }

        private void MHeightLab_Click(object sender, EventArgs e)
        {
        }

        private void AtOutputLab_Click(object sender, EventArgs e)
        {
        }

        private void MultiSizeLab_Click(object sender, EventArgs e)
        {
        }

        private void label6_Click(object sender, EventArgs e)
        {
        }

        private void MediaLoadLab_Click(object sender, EventArgs e)
        {
        }

        private void TeachLab_Click(object sender, EventArgs e)
        {
        }

        private void TeachStatusLabel_Click(object sender, EventArgs e)
        {
        }

        private void RollLoadedLabel_Click(object sender, EventArgs e)
        {
        }

        private void LabelStateLabel_Click(object sender, EventArgs e)
        {
        }

        private void GapHeightLabel_Click(object sender, EventArgs e)
        {
        }

        private void LabelHeightLabel_Click(object sender, EventArgs e)
        {
        }

        private void TwoSizeLabel_Click(object sender, EventArgs e)
        {
        }

        private void AtOutputLabel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the ID page once per visit, through the same guard as the status page.
        /// </summary>
        private void PrinterIDTab_Enter(object sender, EventArgs e)
        {
            if (App_TabPageOpened(PrinterIDTab))
            {
                App_RefreshPrinterIDTab(true);
            }
        }

        /// <summary>
        /// Reading the settings replaces any edits not yet sent, which is why later Enter events
        /// within one visit must not reach this call.
        /// </summary>
        private void SettingsTab_Enter(object sender, EventArgs e)
        {
            if (App_TabPageOpened(SettingsTab))
            {
                App_ReadPrinterSettings();
            }
        }

        private void MarginImageButton_Click(object sender, EventArgs e)
        {
            App_ShowMarginImage();
        }

        private void LoadDefaultPrintSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            App_SetPrintDefaultSettings();
        }

        /// <summary>
        /// Writes the single line App_PrintSettingsString builds; the loader below reads back only
        /// the first line of a file, so the two make a round trip.
        /// </summary>
        private void SavePrintSettingsToDiscToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Form1SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(Form1SaveFileDialog.FileName, App_PrintSettingsString() + Environment.NewLine);
            }
        }

        private void LoadPrintSettingsFromDiscToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The values stay marked as changed until they are written to the printer.
            if (Form1OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // An unreadable file throws here, and so does an empty one, whose line array has
                // no element 0; anything App_ShowPrintSettings throws is caught the same way and
                // ends in the localized error box.
                try
                {
                    App_ShowPrintSettings(File.ReadAllLines(Form1OpenFileDialog.FileName)[0]);
                }
                catch (Exception)
                {
                    MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("FileReadException"), LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Settings controls pass four things: the control, whether its value now differs from its
        /// saved value, an optional star label (none here) and the key of its help text.
        /// </summary>
        private void AutoLFCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            App_MarkSettingChange(AutoLFCheckBox, AutoLFCheckBox.Checked != AutoLFSavedValue, null, "LFCheckBox");
        }

        /// <summary>
        /// The key picks this control's help text; MouseLeave passes an empty key with false to
        /// hide it again.
        /// </summary>
        private void AutoLFCheckBox_MouseEnter(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("LFCheckBox", true);
        }

        private void AutoLFCheckBox_MouseLeave(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("", false);
        }

        private void AutoPPSCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // A cancelled PPS dialog falls back to automatic, which the box then shows.
            App_SetPPS(AutoPPSCheckBox.Checked);
            // Reads back the stage App_SetPPS left: only stage 3 shows as checked. If this
            // assignment changes the box, CheckedChanged is raised again and this handler runs
            // once more with the new state.
            AutoPPSCheckBox.Checked = PPSStage == 3;
            App_MarkSettingChange(AutoPPSCheckBox, AutoPPSCheckBox.Checked != AutoPPSSavedValue, null, "PPSCheckBox");
        }

        private void AutoPPSCheckBox_MouseEnter(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("PPSCheckBox", true);
        }

        private void AutoPPSCheckBox_MouseLeave(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("", false);
        }

        private void OverlapCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            App_MarkSettingChange(OverlapCheckBox, OverlapCheckBox.Checked != OverlapSavedValue, null, "OverlapCheckBox");
        }

        private void OverlapCheckBox_MouseEnter(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("OverlapCheckBox", true);
        }

        private void OverlapCheckBox_MouseLeave(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("", false);
        }

        private void SlowPrintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            App_MarkSettingChange(SlowPrintCheckBox, SlowPrintCheckBox.Checked != SlowPrintSavedValue, null, "SlowPrintCheckBox");
        }

        private void SlowPrintCheckBox_MouseEnter(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("SlowPrintCheckBox", true);
        }

        private void SlowPrintCheckBox_MouseLeave(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("", false);
        }

        private void PrintSettingsProfileButton_Click(object sender, EventArgs e)
        {
            App_LoadPrintSettingForm();
        }

        /// <summary>
        /// The up-down's decimal Value is compared exactly with AutoCapSavedValue, so stepping away
        /// and back to the saved value passes false again.
        /// </summary>
        private void AutoCapUpDown_ValueChanged(object sender, EventArgs e)
        {
            App_MarkSettingChange(AutoCapUpDown, AutoCapUpDown.Value != AutoCapSavedValue, null, "AutoCap");
        }

        /// <summary>
        /// Up-down fields show their help on focus rather than on hover, and hide it on Leave.
        /// </summary>
        private void AutoCapUpDown_Enter(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("AutoCap", true);
        }

        private void AutoCapUpDown_Leave(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("", false);
        }

        private void SettingsButton_Click(object sender, EventArgs e)
        {
            App_SendPrinterSettings();
        }

        /// <summary>
        /// Reloads the page through App_ReadPrinterSettings, the same call a fresh SettingsTab
        /// visit makes.
        /// </summary>
        private void SettingsUploadButton_Click(object sender, EventArgs e)
        {
            App_ReadPrinterSettings();
        }

        /// <summary>
        /// Media type changes go through App_MediaTypeSelectionEvent instead of calling
        /// App_MarkSettingChange directly.
        /// </summary>
        private void MediaTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            App_MediaTypeSelectionEvent();
        }

        private void MediaTypeComboBox_MouseEnter(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("MediaTypeCombo", true);
        }

        private void MediaTypeComboBox_MouseLeave(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("", false);
        }

        /// <summary>
        /// Passes null for both the star label and the help key, unlike the other settings
        /// controls.
        /// </summary>
        private void ZHeightUpDown_ValueChanged(object sender, EventArgs e)
        {
            App_MarkSettingChange(ZHeightUpDown, ZHeightUpDown.Value != ZHeightSavedValue, null, null);
        }

        private void EjectModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo boxes compare the selected index, not a value, and pass their own star label
            // for App_MarkSettingChange to use.
            App_MarkSettingChange(EjectModeComboBox, EjectModeComboBox.SelectedIndex != EjectModeSavedIndex, EjectModeStarLabel, "EjectModeCombo");
        }

        private void EjectModeComboBox_MouseEnter(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("EjectModeCombo", true);
        }

        private void EjectModeComboBox_MouseLeave(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("", false);
        }

        private void LeftMarginUpDown_ValueChanged(object sender, EventArgs e)
        {
            App_MarkSettingChange(LeftMarginUpDown, LeftMarginUpDown.Value != LeftMarginSavedValue, null, "LeftMargin");
        }

        /// <summary>
        /// Moves the shared MarginImageButton beside this field by passing the field's Top; the
        /// button keeps its own Left.
        /// </summary>
        private void LeftMarginUpDown_Enter(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("LeftMargin", true);
            App_ShowMarginImageButton(true, MarginImageButton.Left, LeftMarginUpDown.Top);
        }

        private void LeftMarginUpDown_Leave(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("", false);
            // A click on the margin image button has moved the focus to it: it stays for that click.
            App_ShowMarginImageButton(ActiveControl == MarginImageButton, MarginImageButton.Left, LeftMarginUpDown.Top);
        }

        private void TearTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            App_MarkSettingChange(TearTypeComboBox, TearTypeComboBox.SelectedIndex != TearTypeSavedIndex, TearTypeStarLabel, "TearTypeCombo");
        }

        private void TearTypeComboBox_MouseEnter(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("TearTypeCombo", true);
        }

        private void TearTypeComboBox_MouseLeave(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("", false);
        }

        private void TopMarginUpDown_ValueChanged(object sender, EventArgs e)
        {
            App_MarkSettingChange(TopMarginUpDown, TopMarginUpDown.Value != TopMarginSavedValue, null, "TopMargin");
        }

        /// <summary>
        /// Same placement as the left margin field, here at the top margin field's height.
        /// </summary>
        private void TopMarginUpDown_Enter(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("TopMargin", true);
            App_ShowMarginImageButton(true, MarginImageButton.Left, TopMarginUpDown.Top);
        }

        private void TopMarginUpDown_Leave(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("", false);
            // A click on the margin image button has moved the focus to it: it stays for that click.
            App_ShowMarginImageButton(ActiveControl == MarginImageButton, MarginImageButton.Left, TopMarginUpDown.Top);
        }

        private void EjectMarginUpDown_ValueChanged(object sender, EventArgs e)
        {
            App_MarkSettingChange(EjectMarginUpDown, EjectMarginUpDown.Value != EjectMarginSavedValue, null, "EjectMargin");
        }

        /// <summary>
        /// Same placement again, at the eject margin field's height.
        /// </summary>
        private void EjectMarginUpDown_Enter(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("EjectMargin", true);
            App_ShowMarginImageButton(true, MarginImageButton.Left, EjectMarginUpDown.Top);
        }

        private void EjectMarginUpDown_Leave(object sender, EventArgs e)
        {
            App_ShowSettingsHelp("", false);
            // A click on the margin image button has moved the focus to it: it stays for that click.
            App_ShowMarginImageButton(ActiveControl == MarginImageButton, MarginImageButton.Left, EjectMarginUpDown.Top);
        }

        private void CommandTab_Enter(object sender, EventArgs e)
        {
            if (App_TabPageOpened(CommandTab))
            {
                App_RefreshCommandTab();
            }
        }

        private void PrintPosButton_Click(object sender, EventArgs e)
        {
            // Each media button sends one command string through App_RunMediaCommand, which
            // returns whether the printer took it; TeachButton_Click relies on that result.
            App_RunMediaCommand("PRINTPOS");
        }

        private void PrintPosButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("ToPrintPos", true);
        }

        private void PrintPosButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("", false);
        }

        private void AutoCutterButton_Click(object sender, EventArgs e)
        {
            App_RunMediaCommand("CUT");
        }

        private void AutoCutterButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("AutoCutter", true);
        }

        private void AutoCutterButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("", false);
        }

        private void SetHeightGapButton_Click(object sender, EventArgs e)
        {
            // Cancel in the dialog leaves the height 0: nothing is sent.
            App_LoadHeightGapForm();
            if (Module1.UserDefinedLabelHeight != 0)
            {
                // Both numbers go with one decimal and a dot whatever the user's culture: a height
                // of 25 and a gap of 3 send "SETLEARN 25.0,3.0".
                App_RunMediaCommand("SETLEARN " + Module1.UserDefinedLabelHeight.ToString("F1", CultureInfo.InvariantCulture) + "," + Module1.UserDefinedGapWidth.ToString("F1", CultureInfo.InvariantCulture));
            }
        }

        private void SetHeightGapButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("SetHeightGap", true);
        }

        private void SetHeightGapButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("", false);
        }

        private void LFCalibButton_Click(object sender, EventArgs e)
        {
            App_RunMediaCommand("LFCAL");
        }

        private void LFCalibButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("LFCal", true);
        }

        private void LFCalibButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("", false);
        }

        private void FormFeedButton_Click(object sender, EventArgs e)
        {
            App_RunMediaCommand("FORMFEED");
        }

        private void FormFeedButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("FormFeed", true);
        }

        private void FormFeedButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("", false);
        }

        private void LoadUnloadButton_Click(object sender, EventArgs e)
        {
            // One button toggles: a LabelRollLoaded of 0 sends LOAD, and any other value sends
            // UNLOAD.
            App_RunMediaCommand(LabelRollLoaded == 0 ? "LOAD" : "UNLOAD");
        }

        private void LoadUnloadButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("Load", true);
        }

        private void LoadUnloadButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("", false);
        }

        private void TeachButton_Click(object sender, EventArgs e)
        {
            // && stops at the first false, so the learn info is read only after TEACH was
            // accepted, and the result box appears only when both calls succeed.
            if (App_RunMediaCommand("TEACH") && Printer_GetLearnInfo(false))
            {
                // The message shows LabelHeight and GapHeight with one decimal in the current
                // culture, unlike the invariant format SETLEARN uses.
                MessageBox.Show(string.Format(LangRes[Module1.SelectedLanguage].GetString("TeachResultText"), LabelHeight.ToString("F1"), GapHeight.ToString("F1")), MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void TeachButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("Teach", true);
        }

        private void TeachButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("", false);
        }

        private void ActivateGapButton_Click(object sender, EventArgs e)
        {
            App_RunMediaCommand("GAPSENSOR ON");
        }

        private void ActivateGapButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("ActivateGap", true);
        }

        private void ActivateGapButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("", false);
        }

        private void SensorStateButton_Click(object sender, EventArgs e)
        {
            // Queries are shown rather than run: App_ShowPrinterAnswer takes the query string and
            // the resource key of the text shown with the answer.
            App_ShowPrinterAnswer("SENSOR?", "SensorReadingText");
        }

        private void SensorStateButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("SensorState", true);
        }

        private void SensorStateButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("", false);
        }

        private void FindGapSensorButton_Click(object sender, EventArgs e)
        {
            App_RunMediaCommand("FINDGAP");
        }

        private void FindGapSensorButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("FindGap", true);
        }

        private void FindGapSensorButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowMediaCmdHelp("", false);
        }

        private void InkTab_Enter(object sender, EventArgs e)
        {
            if (App_TabPageOpened(InkTab))
            {
                App_RefreshSupplyStatusTab(true);
            }
        }

        private void CInkInstalledLabel_Click(object sender, EventArgs e)
        {
        }

        private void CInkHealthLabel_Click(object sender, EventArgs e)
        {
        }

        private void CInkTrigLabel_Click(object sender, EventArgs e)
        {
        }

        private void ErrorTab_Enter(object sender, EventArgs e)
        {
            if (App_TabPageOpened(ErrorTab))
            {
                // App_ShowErrorCode runs before App_RefreshErrorCode, the same order
                // GetErrorButton_Click uses.
                App_ShowErrorCode();
                App_RefreshErrorCode(true);
            }
        }

        private void GetErrorButton_Click(object sender, EventArgs e)
        {
            App_ShowErrorCode();
            App_RefreshErrorCode(true);
        }

        private void HelpTabPage_Enter(object sender, EventArgs e)
        {
            // The help page ships beside the program; the designer's C:\ path exists on no user's machine.
            if (App_TabPageOpened(HelpTabPage))
            {
                webBrowser1.Navigate(Path.Combine(Application.StartupPath, "ilp1101help.html"));
            }
        }

        private void label43_Click(object sender, EventArgs e)
        {
        }

        private void WebLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Starts whatever WebLinkLabel_Web.Text holds through the shell; any failure shows
                // the exception's message in a box instead of leaving the handler with an
                // exception.
                Process.Start(WebLinkLabel_Web.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MessageBoxCaption + " Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void PrintPrnButton_Click(object sender, EventArgs e)
        {
            // Each copy is a job of its own; the label counts the copies still to print.
            if (PrintFileOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The file is read once, and the same bytes are sent for every copy.
                byte[] JobData = File.ReadAllBytes(PrintFileOpenFileDialog.FileName);
                // Counts down from the copies field: with 3 copies the label reads 3, 2 and 1
                // before each job and 0 after the last; a value of 0 sends nothing and only sets
                // the label to 0.
                for (int Copy = (int)PrintCopiesUpDown.Value; Copy > 0; Copy--)
                {
                    PrintCopiesRemainingLabel.Text = Copy.ToString();
                    // Processes pending window messages so the new count is painted before
                    // App_PrintJob runs on this same thread.
                    Application.DoEvents();
                    // A failed job stops the remaining copies, and the label keeps the count of
                    // the copy that failed.
                    if (!App_PrintJob(JobData))
                    {
                        return;
                    }
                }
                PrintCopiesRemainingLabel.Text = "0";
            }
        }

        private void PrintPrnButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowServiceHelp("SendPrn", true);
        }

        private void PrintPrnButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowServiceHelp("", false);
        }

        private void DiagnosticButton_Click(object sender, EventArgs e)
        {
            App_DiagnosticReports();
        }

        private void DiagnosticButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowServiceHelp("Diagnostic", true);
        }

        private void DiagnosticButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowServiceHelp("", false);
        }

        private void PageCountButton_Click(object sender, EventArgs e)
        {
            App_ShowPrinterAnswer("PAGECOUNT?", "PageCountText");
        }

        private void PageCountButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowServiceHelp("PageCount", true);
        }

        private void PageCountButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowServiceHelp("", false);
        }

        private void ServiceInfoPicBox_Click(object sender, EventArgs e)
        {
        }

        private void PenServiceButton_Click(object sender, EventArgs e)
        {
            App_PrintheadService_TapSeq();
        }

        private void PenServiceButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowServiceHelp("PenService", true);
        }

        private void PenServiceButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowServiceHelp("", false);
        }

        private void ShelacButton_Click(object sender, EventArgs e)
        {
            // Service buttons send through App_RunPrinterCommand rather than App_RunMediaCommand.
            App_RunPrinterCommand("SHELAC");
        }

        private void ShelacButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowServiceHelp("ShelacButton", true);
        }

        private void ShelacButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowServiceHelp("", false);
        }

        private void ShelacButton_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void PenUnCapButton_Click(object sender, EventArgs e)
        {
            App_RunPrinterCommand("UNCAP");
        }

        private void PenUnCapButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowServiceHelp("PenUncap", true);
        }

        private void PenUnCapButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowServiceHelp("", false);
        }

        private void PenUnCapButton_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void PenCapButton_Click(object sender, EventArgs e)
        {
            App_RunPrinterCommand("CAP");
        }

        private void PenCapButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowServiceHelp("Pencap", true);
        }

        private void PenCapButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowServiceHelp("", false);
        }

        private void PenCapButton_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void APAButton_Click(object sender, EventArgs e)
        {
            // The alignment ends in standby, or in a state that Printer_WaitForIdle reports in
            // APA_ErrorCode.
            if (!Printer_Command("APA"))
            {
                // The printer refused the command, so there is nothing to wait for and no result
                // to report.
                App_ShowCommandRefused();
                return;
            }
            // Cleared before waiting, so a code left by an earlier run cannot turn this run into a
            // failure.
            APA_ErrorCode = NO_ERROR;
            Cursor = Cursors.WaitCursor;
            // The value 500 is passed on to Printer_WaitForIdle as it stands; the wait cursor
            // shows for as long as the call runs.
            Printer_WaitForIdle(500);
            Cursor = Cursors.Default;
            if (APA_ErrorCode == NO_ERROR)
            {
                MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("APASuccessText"), MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("APAFailedText"), MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void APAButton_MouseEnter(object sender, EventArgs e)
        {
            App_ShowServiceHelp("apa", true);
        }

        private void APAButton_MouseLeave(object sender, EventArgs e)
        {
            App_ShowServiceHelp("", false);
        }

        private void APAButton_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void LFCSaveButton_Click(object sender, EventArgs e)
        {
            if (Form1SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Saves the same diameter,amplitude,phase line that LFCWriteButton_Click sends
                // after "LFC ".
                File.WriteAllText(Form1SaveFileDialog.FileName, App_LFCValuesString() + Environment.NewLine);
            }
        }

        private void LFCWriteButton_Click(object sender, EventArgs e)
        {
            // All three values go together.
            if (Printer_Command("LFC " + App_LFCValuesString()))
            {
                // The stored values follow the fields only after the printer accepted them, so a
                // refused write leaves them as they were.
                Diameter = (int)DiameterUpDown.Value;
                RunoutAmp = (int)AmpUpDown.Value;
                RunoutPhase = (int)PhaseUpDown.Value;
            }
            else
            {
                App_ShowCommandRefused();
            }
        }

        private void LFCReadButton_Click(object sender, EventArgs e)
        {
            string Answer = Printer_Query("LFC?");
            // An empty or missing answer is treated as a refusal, and the stored values and fields
            // stay as they were.
            if (string.IsNullOrEmpty(Answer))
            {
                App_ShowCommandRefused();
                return;
            }
            // App_ParseNumbers gives the answer's numbers in order; the first three are diameter,
            // amplitude and phase, and the int casts drop any fraction, so 50.7 becomes 50.
            float[] Values = App_ParseNumbers(Answer);
            Diameter = (int)Values[0];
            RunoutAmp = (int)Values[1];
            RunoutPhase = (int)Values[2];
            // The fields are set from the values just stored, so after a read both agree.
            DiameterUpDown.Value = Diameter;
            AmpUpDown.Value = RunoutAmp;
            PhaseUpDown.Value = RunoutPhase;
        }

        private void CostPerCopyButton_Click(object sender, EventArgs e)
        {
            // The ink the printed copy used (ml of K, C, M, Y), each at its cartridge's price per ml.
            if (!CostPrnPrinted)
            {
                // Printing the selected file is the step before this one; until it succeeds there
                // is no ink use to price.
                App_ShowCostStepOrder();
                return;
            }
            string Answer = Printer_Query("INKUSE?");
            if (string.IsNullOrEmpty(Answer))
            {
                App_ShowCommandRefused();
                return;
            }
            float[] InkMl = App_ParseNumbers(Answer);
            // The label order K, C, M, Y matches the order of InkMl and of CostInkPrices, since
            // all three are indexed with the same i.
            Label[] InkLabels = { KmlLabel, CmlLabel, MmlLabel, YmlLabel };
            decimal Cost = 0;
            for (int i = 0; i < 4; i++)
            {
                // "KCMY"[i] picks the channel letter, so i = 1 writes a line such as "C: 0.125
                // ml".
                InkLabels[i].Text = "KCMY"[i] + ": " + InkMl[i].ToString("F3") + " ml";
                // Each channel adds its millilitres times the cartridge price divided by the
                // cartridge volume: 0.2 ml from a cartridge priced 20 for 40 ml adds 0.2 × 20 / 40
                // = 0.1. The float is converted to decimal before the arithmetic.
                Cost += (decimal)InkMl[i] * CostInkPrices[i] / InkCartridgeVolumeMl;
            }
            // The sum is shown with four decimals, followed by the currency text that
            // PriceOKButton_Click stored.
            CostValueLabel.Text = Cost.ToString("F4") + " " + CostCurrencyStr;
            CalcCostTickPicBox.Visible = true;
        }

        private void CostFileSelectButton_Click(object sender, EventArgs e)
        {
            // Prices are the first step; until PriceOKButton_Click has run, no file can be chosen.
            if (CostInkPrices == null)
            {
                App_ShowCostStepOrder();
            }
            else if (PrintFileOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                PrnFilePathTextBox.Text = PrintFileOpenFileDialog.FileName;
                SelectPrnTickPicBox.Visible = true;
                PrintTickPicBox.Visible = false;
                // A newly chosen file has not been printed yet, so the ink-use step stays locked
                // until CostSendPrnButton_Click succeeds.
                CostPrnPrinted = false;
            }
        }

        private void PriceOKButton_Click(object sender, EventArgs e)
        {
            // The order K, C, M, Y here fixes the index of each price used in
            // CostPerCopyButton_Click.
            CostInkPrices = new decimal[] { KPriceUpDown.Value, CPriceUpDown.Value, MPriceUpDown.Value, YPriceUpDown.Value };
            // The currency text is the chosen radio button's own caption; any state other than USD
            // checked takes the Euro caption.
            CostCurrencyStr = USDRadioButton.Checked ? USDRadioButton.Text : EuroRadioButton.Text;
            PriceTickPicBox.Visible = true;
        }

        private void CostSendPrnButton_Click(object sender, EventArgs e)
        {
            // An empty path means no file was chosen in the previous step.
            if (string.IsNullOrEmpty(PrnFilePathTextBox.Text))
            {
                App_ShowCostStepOrder();
            }
            else if (App_PrintJob(File.ReadAllBytes(PrnFilePathTextBox.Text)))
            {
                // Only a successful send unlocks the ink-use step.
                PrintTickPicBox.Visible = true;
                CostPrnPrinted = true;
            }
        }

        private void IPRadioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void USBRadioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ManualLanConnectButton_Click(object sender, EventArgs e)
        {
            string Address = ManualLanIPTextBox.Text.Trim();
            string SerialNum = "";
            // The address must be a four-part dotted IPv4 address before any network call is made.
            if (!App_IsIPv4Address(Address))
            {
                MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("String_InvalidIP"), MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The check fills SerialNum by reference; a false result stops here with the not-found
            // message.
            if (!Printer_EthReadPrinterNameAndCheckForILP1100(Address, ref SerialNum))
            {
                MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("PrinterNotFoundText"), MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Selecting the entry connects through LANSelectComboBox_SelectedIndexChanged.
            string Entry = SerialNum + ">" + Address;
            // An entry already listed is reused rather than added twice, so the list keeps one
            // entry per serial and address.
            int Index = LANSelectComboBox.Items.IndexOf(Entry);
            if (Index == -1)
            {
                Index = LANSelectComboBox.Items.Add(Entry);
            }
            // Assigning the index that is already selected raises no SelectedIndexChanged, so in
            // that case the connection is started directly.
            if (LANSelectComboBox.SelectedIndex == Index)
            {
                App_ConnectNWPrinter();
            }
            LANSelectComboBox.SelectedIndex = Index;
        }

        private void ManualLANCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ManualLanIPTextBox.Enabled = ManualLANCheckBox.Checked;
            ManualLanConnectButton.Enabled = ManualLANCheckBox.Checked;
        }

        private void LANSelectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of selection, whether by the user or by ManualLanConnectButton_Click,
            // switches the connection type to network before connecting.
            IPRadioButton.Checked = true;
            App_ConnectNWPrinter();
        }

        private void LANScanButton_Click(object sender, EventArgs e)
        {
            // Each IPv4 adapter that is up (loopback aside) is shown, and the device ID GET goes to its
            // broadcast address.
            DevIDPollTimer.Enabled = false;
            Cursor = Cursors.WaitCursor;
            // Collects one line per address for SystemIPSubnetLabel; it stays empty when no
            // adapter qualifies.
            string Adapters = "";
            // The sum of the counts App_ScanLANPrinters returns for each broadcast address it is
            // given.
            int Found = 0;
            foreach (NetworkInterface Adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (Adapter.OperationalStatus != OperationalStatus.Up || Adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }
                foreach (UnicastIPAddressInformation Unicast in Adapter.GetIPProperties().UnicastAddresses)
                {
                    // Only IPv4 addresses are used: IPv6 has no broadcast address to send to.
                    if (Unicast.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        Adapters += Adapter.Description + " > " + Unicast.Address + "/" + Unicast.IPv4Mask + Environment.NewLine;
                        byte[] Broadcast = Unicast.Address.GetAddressBytes();
                        byte[] Mask = Unicast.IPv4Mask.GetAddressBytes();
                        for (int i = 0; i < 4; i++)
                        {
                            Broadcast[i] |= (byte)~Mask[i];
                        }
                        // Runs once per IPv4 address, so an adapter with two such addresses is
                        // scanned twice and both counts are added.
                        Found += App_ScanLANPrinters(new IPAddress(Broadcast));
                    }
                }
            }
            NWCableWarningLabel.Visible = Adapters == "";
            // Trim drops the newline that ends the last adapter line.
            SystemIPSubnetLabel.Text = Adapters == "" ? LangRes[Module1.SelectedLanguage].GetString("String_NoActiveAdapter") : Adapters.Trim();
            Cursor = Cursors.Default;
            // Polling restarts before the no-printer message box, which waits for the user.
            DevIDPollTimer.Enabled = true;
            if (Found == 0)
            {
                MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("String_NoPrinterFound"), MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ManualIPButton_Click(object sender, EventArgs e)
        {
            string Address = ManualIPTextBox.Text.Trim();
            if (!App_IsIPv4Address(Address))
            {
                MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("String_InvalidIP"), MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (Printer_Command("SETIP " + Address))
            {
                Printer_GetIPAddress();
            }
            else
            {
                App_ShowCommandRefused();
            }
        }

        private void ManualIPCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The manual entry controls are usable only while the box is checked.
            ManualIPTextBox.Enabled = ManualIPCheckBox.Checked;
            ManualIPButton.Enabled = ManualIPCheckBox.Checked;
        }

        private void USBPrinterListComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (USBPrinterListComboBox.SelectedIndex != -1)
            {
                string Entry = USBPrinterListComboBox.SelectedItem.ToString();
                // Entries have the form "<serial>><port>"; the text after the first '>' is the
                // port, so "12345>COM3" gives "COM3".
                UserSelectedUSBPrinterStr = Entry.Substring(Entry.IndexOf(">", 0) + 1).Trim();
                USBRadioButton.Checked = true;
                // Port settings are saved only when RefreshUSBPort reports success.
                if (RefreshUSBPort())
                {
                    App_SavePortSettingsToDisc();
                }
            }
        }

        private void USBScanButton_Click(object sender, EventArgs e)
        {
            // Each serial port whose printer answers DEVID? with a supported printer is listed as
            // "<serial>><port>", the form LANSelectComboBox uses.
            DevIDPollTimer.Enabled = false;
            Cursor = Cursors.WaitCursor;
            // The chosen port is kept here because the loop below reuses UserSelectedUSBPrinterStr
            // for each port it tries; it is put back after the loop.
            string SelectedPort = UserSelectedUSBPrinterStr;
            USBPrinterListComboBox.Items.Clear();
            foreach (string PortName in SerialPort.GetPortNames())
            {
                UserSelectedUSBPrinterStr = PortName;
                // && stops at the first failing step: the device ID is asked only of a port that
                // opened, and the name is checked only after the ID came back.
                if (RefreshUSBPort() && USB_GetDeviceID(ref PrinterDevIDStr) == NO_ERROR && Printer_GetPrinterName(false))
                {
                    // Lists the serial number held in PrinterSerialNumStr with the port name, in
                    // the form USBPrinterListComboBox_SelectedIndexChanged splits on '>'.
                    USBPrinterListComboBox.Items.Add(PrinterSerialNumStr + ">" + PortName);
                }
            }
            UserSelectedUSBPrinterStr = SelectedPort;
            Cursor = Cursors.Default;
            DevIDPollTimer.Enabled = true;
        }

        private void EWSLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            App_EWSLink();
        }

        private void ColorcontextMenuStrip1_Click(object sender, EventArgs e)
        {
        }

        private void backgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog Dialog = new ColorDialog();
            // The dialog starts at the current color, and Cancel keeps it.
            Dialog.Color = BackColor;
            if (Dialog.ShowDialog() == DialogResult.OK)
            {
                BackColor = Dialog.Color;
            }
        }

        private void textColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog Dialog = new ColorDialog();
            Dialog.Color = ForeColor;
            if (Dialog.ShowDialog() == DialogResult.OK)
            {
                ForeColor = Dialog.Color;
            }
        }

        private void DevIDPollTimer_Tick(object sender, EventArgs e)
        {
            // Enabled in Form1_Load and switched off for the length of each LAN or USB scan.
            App_PollDevID();
        }

        private void MainMenuPanel_MouseEnter(object sender, EventArgs e)
        {
        }

        private void MainMenuPanel_MouseLeave(object sender, EventArgs e)
        {
        }

        private void MenuInkCostButton_Click(object sender, EventArgs e)
        {
            // Each menu button passes itself and its page; App_SelectMenuPage moves the highlight
            // and selects the page.
            App_SelectMenuPage(MenuInkCostButton, CostPerCopyTab);
        }

        private void MenuPortSettingsButton_Click(object sender, EventArgs e)
        {
            App_SelectMenuPage(MenuPortSettingsButton, PrinterSelectTabPage);
        }

        private void MenuLFCButton_Click(object sender, EventArgs e)
        {
            App_SelectMenuPage(MenuLFCButton, LFCTabPage);
        }

        private void ServiceCmdButton_Click(object sender, EventArgs e)
        {
            App_SelectMenuPage(ServiceCmdButton, ServiceTabPage);
        }

        private void ContactButton_Click(object sender, EventArgs e)
        {
            App_SelectMenuPage(ContactButton, ContactTabPage);
        }

        private void ContactButton_Enter(object sender, EventArgs e)
        {
        }

        private void MenuAboutButton_Click(object sender, EventArgs e)
        {
            App_SelectMenuPage(MenuAboutButton, AboutTab);
        }

        private void MenuAboutButton_Enter(object sender, EventArgs e)
        {
        }

        private void MenuErrorButton_Click(object sender, EventArgs e)
        {
            App_SelectMenuPage(MenuErrorButton, ErrorTab);
        }

        private void MenuErrorButton_Enter(object sender, EventArgs e)
        {
        }

        private void MenuSupplyButton_Click(object sender, EventArgs e)
        {
            App_SelectMenuPage(MenuSupplyButton, InkTab);
        }

        private void MenuSupplyButton_Enter(object sender, EventArgs e)
        {
        }

        private void MenuCommandsButton_Click(object sender, EventArgs e)
        {
            App_SelectMenuPage(MenuCommandsButton, CommandTab);
        }

        private void MenuCommandsButton_Enter(object sender, EventArgs e)
        {
        }

        private void MenuSettingsButton_Click(object sender, EventArgs e)
        {
            App_SelectMenuPage(MenuSettingsButton, SettingsTab);
        }

        private void MenuSettingsButton_Enter(object sender, EventArgs e)
        {
        }

        private void MenuIDButton_Click(object sender, EventArgs e)
        {
            App_SelectMenuPage(MenuIDButton, PrinterIDTab);
        }

        private void MenuIDButton_Enter(object sender, EventArgs e)
        {
        }

        private void MenuStatusButton_Click(object sender, EventArgs e)
        {
            App_SelectMenuPage(MenuStatusButton, StatusTab);
        }

        private void MenuStatusButton_Enter(object sender, EventArgs e)
        {
        }

        private void MenuHelpButton_Click(object sender, EventArgs e)
        {
            App_SelectMenuPage(MenuHelpButton, HelpTabPage);
        }

        private void MenuHelpButton_Enter(object sender, EventArgs e)
        {
        }

        private void ToolboxColorProfileButton_Click(object sender, EventArgs e)
        {
            App_LoadColorProfileForm();
        }

        private void ENRadioButton_Click(object sender, EventArgs e)
        {
            App_LanguageChange();
        }

        private void DERadioButton_Click(object sender, EventArgs e)
        {
            App_LanguageChange();
        }

        private void PortDisconnectedTimer_Tick(object sender, EventArgs e)
        {
            App_PortDisconnectionBlink();
        }

        private void MSBlinkTimer_Tick(object sender, EventArgs e)
        {
            App_MSErrorBlinking();
        }

        private void StatusMonitorButton_Click(object sender, EventArgs e)
        {
            App_StatusMonitorOnOff();
        }

        private void StatusMonOffTimer_Tick(object sender, EventArgs e)
        {
            App_StatusMonitorOffBlink();
        }

        private void WrongPrinterTimer_Tick(object sender, EventArgs e)
        {
            App_WrongPrinterImageBlink();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // English first; OldButton differs from NewButton so the Status title and highlight are set.
            ENRadioButton.Checked = true;
            OldButton = MenuHelpButton;
            NewButton = MenuStatusButton;
            App_LanguageChange();
            App_SetMenuButtonColor();
            MenuTab.SelectedTab = StatusTab;
            // Right-clicking the form opens the color menu for the background and text colors.
            ContextMenuStrip = ColorcontextMenuStrip1;
            // Polling starts only after the saved port settings are loaded.
            App_LoadPortSettingsFromDisc();
            DevIDPollTimer.Enabled = true;
        }

        /// <summary>
        /// True the first time a page's Enter comes after the page was opened. Mono raises a
        /// page's Enter again for clicks inside it; refreshing then would undo the user's changes
        /// and swallow the click.
        /// </summary>
        private bool App_TabPageOpened(TabPage Page)
        {
            // Same page as the last fresh visit: this Enter is a repeat, so no refresh.
            if (OpenedTabPage == Page)
                return false;
            OpenedTabPage = Page;
            return true;
        }

        /// <summary>
        /// Shows a menu button's page: the button is highlighted through OldButton/NewButton and
        /// the page title follows. Choosing the shown page again changes nothing but the page.
        /// </summary>
        public void App_SelectMenuPage(Button MenuButton, TabPage Page)
        {
            if (MenuButton != NewButton)
            {
                // The order matters: OldButton takes the current NewButton before NewButton is
                // replaced, so the previous button is known when App_SetMenuButtonColor runs.
                OldButton = NewButton;
                NewButton = MenuButton;
                App_SetMenuButtonColor();
                App_ChangeTabPageLabel();
            }
            MenuTab.SelectedTab = Page;
        }

        public void App_ShowCostStepOrder()
        {
            MessageBox.Show(LangRes[Module1.SelectedLanguage].GetString("CostStepOrderText"), MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>The LF calibration fields as the printer takes them: diameter,amplitude,phase.</summary>
        public string App_LFCValuesString()
        {
            // Each decimal is written as its own ToString gives it, so 50, 3 and 90 give
            // "50,3,90".
            return DiameterUpDown.Value + "," + AmpUpDown.Value + "," + PhaseUpDown.Value;
        }

        /// <summary>A dotted IPv4 address with four parts, such as 192.168.0.10.</summary>
        public static bool App_IsIPv4Address(string Address)
        {
            IPAddress Parsed;
            // The four-part check rejects shorter forms that IPAddress.TryParse accepts, such as
            // "10.1", which it reads as 10.0.0.1.
            return Address.Split('.').Length == 4 && IPAddress.TryParse(Address, out Parsed)
                && Parsed.AddressFamily == AddressFamily.InterNetwork;
        }

        // The help methods take the control's key by reference.
        private void App_ShowServiceHelp(string HelpId, bool DisplayHelp)
        {
            // The parameter copy of HelpId is what goes by reference, so the caller's string
            // cannot be changed by the call.
            App_DisplayHelp(ref HelpId, DisplayHelp);
        }

        private void App_ShowMediaCmdHelp(string HelpId, bool DisplayHelp)
        {
            App_DisplayMediaCmdInfo(ref HelpId, DisplayHelp);
        }

        private void App_ShowSettingsHelp(string HelpId, bool DisplayHelp)
        {
            App_DisplayPrintSettingsInfo(ref HelpId, DisplayHelp);
        }
    }
}
