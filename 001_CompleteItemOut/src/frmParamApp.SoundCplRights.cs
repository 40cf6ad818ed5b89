/*
 * Event handlers for the application settings form. The sound buttons each play the wave file
 * named in their combo box from the application's Sound folder. The save buttons read the sound,
 * completion and rights controls and pass them to cParamApp, one call per value. Settings are
 * turned into flag strings or whole numbers, with defaults kept when a box is unchecked or its
 * text is not numeric. Each key is saved even if an earlier save failed, and only full success
 * refreshes the main form through ofrmMain.SetStartParamApp. Moving the mouse over the form
 * records the current time as the application's last use.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;


namespace CompleteItemOut
{
	public partial class frmParamApp : System.Windows.Forms.Form
	{
        /// <summary>
        /// Plays the sound chosen in the third combo so the user can hear it before saving;
        /// handlers 4 to 8 below repeat this pattern for their own combo and button.
        /// </summary>
        private void btnSound_3_Click(object sender, System.EventArgs e)
        {
            // Text that cSQL.NZ returns as "brak" counts as no sound assigned, so nothing is
            // played and the user is told instead.
            if (cSQL.NZ(cmbSound_3.Text, "brak") != "brak")
            {
                string strFileName = cmbSound_3.Text;
                // The file name is taken as typed or selected and joined to the application
                // folder, e.g. folder "<app>" and "ok.wav" give "<app>\Sound\ok.wav"; nothing
                // checks that the file exists before cPlayWave receives it.
                string path = clsPublicVariables.gstrAppPatch + "\\Sound\\" + strFileName;
                cPlayWave.PlayWaveTest(path);
            }
            else
            {
                MessageBox.Show(this, "Brak przypisanego efektu dzwiękowego", "Komunikat",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                              MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Same test-play logic as the other sound buttons, bound to the fourth combo.
        /// </summary>
        private void btnSound_4_Click(object sender, System.EventArgs e)
        {
            if (cSQL.NZ(cmbSound_4.Text, "brak") != "brak")
            {
                string strFileName = cmbSound_4.Text;
                string path = clsPublicVariables.gstrAppPatch + "\\Sound\\" + strFileName;
                cPlayWave.PlayWaveTest(path);
            }
            else
            {
                MessageBox.Show(this, "Brak przypisanego efektu dzwiękowego", "Komunikat",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                              MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Same test-play logic, bound to the fifth combo.
        /// </summary>
        private void btnSound_5_Click(object sender, System.EventArgs e)
        {
            if (cSQL.NZ(cmbSound_5.Text, "brak") != "brak")
            {
                string strFileName = cmbSound_5.Text;
                string path = clsPublicVariables.gstrAppPatch + "\\Sound\\" + strFileName;
                cPlayWave.PlayWaveTest(path);
            }
            else
            {
                MessageBox.Show(this, "Brak przypisanego efektu dzwiękowego", "Komunikat",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                              MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Same test-play logic, bound to the sixth combo.
        /// </summary>
        private void btnSound_6_Click(object sender, System.EventArgs e)
        {
            if (cSQL.NZ(cmbSound_6.Text, "brak") != "brak")
            {
                string strFileName = cmbSound_6.Text;
                string path = clsPublicVariables.gstrAppPatch + "\\Sound\\" + strFileName;
                cPlayWave.PlayWaveTest(path);
            }
            else
            {
                MessageBox.Show(this, "Brak przypisanego efektu dzwiękowego", "Komunikat",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                              MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Same test-play logic, bound to the seventh combo.
        /// </summary>
        private void btnSound_7_Click(object sender, System.EventArgs e)
        {
            if (cSQL.NZ(cmbSound_7.Text, "brak") != "brak")
            {
                string strFileName = cmbSound_7.Text;
                string path = clsPublicVariables.gstrAppPatch + "\\Sound\\" + strFileName;
                cPlayWave.PlayWaveTest(path);
            }
            else
            {
                MessageBox.Show(this, "Brak przypisanego efektu dzwiękowego", "Komunikat",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                              MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Saves the sound assignments of combos 1 to 7 in one call, all or none.
        /// </summary>
        private void btnSaveParamSound_Click(object sender, System.EventArgs e)
        {
            string strKeyErr = "";
            string str1 = "";
            string str2 = "";
            string str3 = "";
            string str4 = "";
            string str5 = "";
            string str6 = "";
            string str7 = "";
            // Text is trimmed before cSQL.NZ sees it, so the stored names carry no surrounding
            // spaces; only combos 1 to 7 are read here.
            str1 = cSQL.NZ(cmbSound_1.Text.Trim(), "brak");
            str2 = cSQL.NZ(cmbSound_2.Text.Trim(), "brak");
            str3 = cSQL.NZ(cmbSound_3.Text.Trim(), "brak");
            str4 = cSQL.NZ(cmbSound_4.Text.Trim(), "brak");
            str5 = cSQL.NZ(cmbSound_5.Text.Trim(), "brak");
            str6 = cSQL.NZ(cmbSound_6.Text.Trim(), "brak");
            str7 = cSQL.NZ(cmbSound_7.Text.Trim(), "brak");
            // A single unassigned slot blocks the whole save: the user gets the warning below and
            // nothing reaches cParamApp.
            if (str1 != "brak" && str2 != "brak" && str3 != "brak" && str4 != "brak" && str5 != "brak" && str6 != "brak" && str7 != "brak")
            {
                // The seven names go in combo order, followed by the signed-in user's
                // gintUserSign; on failure strKeyErr carries the text shown in the error box.
                if (cParamApp.SavePlayEfectSong(str1, str2, str3, str4, str5, str6, str7, clsPublicVariables.gintUserSign, ref strKeyErr) == true)
                {
                    MessageBox.Show(this, "Przypisania efektów dzwiękowaych zostały wykonane prawidłowo", "Komunikat",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                }
                else
                {
                    MessageBox.Show(this, strKeyErr + " : Błąd zapisu ", "Komunikat",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RtlReading);
                }
            }
            else
            {
                MessageBox.Show(this, "Brak przypisania wszytkich parametrów do efektów dzwiękowych", "Komunikat",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Collects every completion setting from the form and saves each one as a separate
        /// parameter under user -1, then reports one overall result.
        /// </summary>
        private void btnSaveParamCpl_Click(object sender, System.EventArgs e)
        {
            string strKeyErr = "";
            // Flag defaults are "N"; for most flags TBoolToString is only called when the box is
            // checked, so an unchecked box keeps "N" without going through the conversion.
            string strHideCplLine = "N";
            string strLogScan = "N";
            string strDelBitmapGen = "N";
            string strClearCplWhenMove = "N";
            string strClearCplWhenLogin = "N";
            string strOnlyHostCpl = "N";
            string strAlwaysFirstSmallCpl = "N";
            string strUnitPackName = "";
            string strDocCplFa = "N";
            string strDocCplFaDet = "N";
            string strDocCplWz = "N";
            string strDocCplRw = "N";
            string strDocCplMm = "N";
            string strDocCplZk = "N";
            string strDocCplPz = "N";
            string strDocCplPzFromFa = "N";
            string strDocCplPzFromFz = "N";
            string strAkceptDocNotCpl = "N";
            string strTemplPrint = "CompleteItemOut";
            string strShiftToNewComp = "N";
            string strClearCplWhenStart = "N";
            string strOnCplPackBox = "N";
            string strOffCplPack = "N";
            string strItemComplet = "N";
            string strSerchDocScan = "N";

            // blnIsOK starts true and is only ever cleared, so any single failed save turns the
            // final message into an error.
            bool blnIsOK = true;
            // For the timed settings, -1 is kept when the option box is unchecked or the combo
            // text is not numeric.
            int intLogoutTimeNotUseDef = -1;
            int intCplExistsTimeNotUse = -1;
            int intCplExistsTimeNotUseBig = -1;
            // Unlike the other timings, the scan character wait falls back to 50 rather than -1
            // when its option is off.
            int intTimeWaitNextCharScanMilSec = 50;
            int intTimeNotUseExtraStartScan = -1;
            int intTimerConfirmChange = -1;
            int intWaitPrint = -1;

            // These two flags are converted unconditionally, so their unchecked value comes from
            // TBoolToString(false) rather than from the "N" default.
            strHideCplLine = cSQL.TBoolToString(chkHideCplLine.Checked);
            strLogScan = cSQL.TBoolToString(chkLogScan.Checked);
            // The new-document check interval has no option box; it is 3 unless the combo holds a
            // number, and it is saved under the key TimeCheckExistsDocSec.
            int intTimeCheckNewDoc = 3;
            if (cSQL.IsNumeric(cmbTimeCheckNewDoc.Text))
            {
                intTimeCheckNewDoc = Convert.ToInt32(cmbTimeCheckNewDoc.Text);
            }
            if (chkLogoutTimeNotUseDef.Checked)
            {
                if (cSQL.IsNumeric(cmbLogoutTimeNotUseDef.Text))
                {
                    // "0,5" is a fractional choice that Convert.ToInt32 cannot parse, so when
                    // cSQL.IsNumeric accepts it the code stores 0 instead of letting the
                    // conversion throw; whole numbers such as "15" become 15.
                    if (cmbLogoutTimeNotUseDef.Text == "0,5")
                    {
                        intLogoutTimeNotUseDef = 0;
                    }
                    else
                    {
                        // Saved later under the key LogoutTimeNotUse.
                        intLogoutTimeNotUseDef = Convert.ToInt32(cmbLogoutTimeNotUseDef.Text);
                    }
                }
            }
            if (chkCplExistsTimeNotUse.Checked)
            {
                if (cSQL.IsNumeric(cmbCplExistsTimeNotUse.Text))
                {
                    intCplExistsTimeNotUse = Convert.ToInt32(cmbCplExistsTimeNotUse.Text);
                }
            }
            if (chkCplExistsTimeNotUseBig.Checked)
            {
                if (cSQL.IsNumeric(cmbCplExistsTimeNotUseBig.Text))
                {
                    // Same "0,5" to 0 mapping as the logout timeout, for the big completion
                    // timeout.
                    if (cmbCplExistsTimeNotUseBig.Text == "0,5")
                    {
                        intCplExistsTimeNotUseBig = 0;
                    }
                    else
                    {
                        intCplExistsTimeNotUseBig = Convert.ToInt32(cmbCplExistsTimeNotUseBig.Text);
                    }
                }
            }
            // From here on, each checked box replaces its "N" default with the converted flag, and
            // each checked timing option with a numeric combo replaces its default.
            if (chkDelBitmapGen.Checked)
            {
                strDelBitmapGen = cSQL.TBoolToString(chkDelBitmapGen.Checked);
            }
            if (chkClearCplWhenMove.Checked)
            {
                strClearCplWhenMove = cSQL.TBoolToString(chkClearCplWhenMove.Checked);
            }
            if (chkTimeWaitNextCharScanMilSec.Checked)
            {
                if (cSQL.IsNumeric(cmbTimeWaitNextCharScanMilSec.Text))
                {
                    intTimeWaitNextCharScanMilSec = Convert.ToInt32(cmbTimeWaitNextCharScanMilSec.Text);
                }
            }
            if (chkTimeNotUseExtraStartScan.Checked)
            {
                if (cSQL.IsNumeric(cmbTimeNotUseExtraStartScan.Text))
                {
                    intTimeNotUseExtraStartScan = Convert.ToInt32(cmbTimeNotUseExtraStartScan.Text);
                }
            }
            if (chkAlwaysFirstSmallCpl.Checked)
            {
                strAlwaysFirstSmallCpl = cSQL.TBoolToString(chkAlwaysFirstSmallCpl.Checked);
            }
            // The unit pack name is saved as free text, with no default or check, so an empty
            // field is stored empty.
            strUnitPackName = dtcUnitPackName.Text;
            if (chkClearCplWhenLogin.Checked)
            {
                strClearCplWhenLogin = cSQL.TBoolToString(chkClearCplWhenLogin.Checked);
            }
            if (chkOnlyHostCpl.Checked)
            {
                strOnlyHostCpl = cSQL.TBoolToString(chkOnlyHostCpl.Checked);
            }
            if (chkTimerConfirmChange.Checked)
            {
                if (cSQL.IsNumeric(cmbTimerConfirmChange.Text))
                {
                    intTimerConfirmChange = Convert.ToInt32(cmbTimerConfirmChange.Text);
                }
            }
            if (chkDocCplFa.Checked)
            {
                strDocCplFa = cSQL.TBoolToString(chkDocCplFa.Checked);
            }
            if (chkDocCplFaDet.Checked)
            {
                strDocCplFaDet = cSQL.TBoolToString(chkDocCplFaDet.Checked);
            }
            if (chkDocCplWz.Checked)
            {
                strDocCplWz = cSQL.TBoolToString(chkDocCplWz.Checked);
            }
            if (chkDocCplRw.Checked)
            {
                strDocCplRw = cSQL.TBoolToString(chkDocCplRw.Checked);
            }
            if (chkDocCplMm.Checked)
            {
                strDocCplMm = cSQL.TBoolToString(chkDocCplMm.Checked);
            }
            if (chkDocCplZk.Checked)
            {
                strDocCplZk = cSQL.TBoolToString(chkDocCplZk.Checked);
            }
            if (chkDocCplPz.Checked)
            {
                strDocCplPz = cSQL.TBoolToString(chkDocCplPz.Checked);
            }
            if (chkDocCplPzFromFa.Checked)
            {
                strDocCplPzFromFa = cSQL.TBoolToString(chkDocCplPzFromFa.Checked);
            }
            if (chkDocCplPzFromFz.Checked)
            {
                strDocCplPzFromFz = cSQL.TBoolToString(chkDocCplPzFromFz.Checked);
            }
            if (chkAkceptDocNotCpl.Checked)
            {
                strAkceptDocNotCpl = cSQL.TBoolToString(chkAkceptDocNotCpl.Checked);
            }
            // The selected item's value, not its displayed text, is stored as the print template.
            strTemplPrint = dtcTemplPrint.SelectedValue.ToString();
            if (chkShiftToNewComp.Checked)
            {
                strShiftToNewComp = cSQL.TBoolToString(chkShiftToNewComp.Checked);
            }
            if (chkClearCplWhenStart.Checked)
            {
                strClearCplWhenStart = cSQL.TBoolToString(chkClearCplWhenStart.Checked);
            }
            if (chkWaitPrint.Checked)
            {
                if (cSQL.IsNumeric(cmbWaitPrint.Text))
                {
                    intWaitPrint = Convert.ToInt32(cmbWaitPrint.Text);
                }
            }
            if (chkOffCplPack.Checked)
            {
                strOffCplPack = cSQL.TBoolToString(chkOffCplPack.Checked);
            }
            // The checkbox chkOnPackBox feeds the value saved under the key OnCplPackBox.
            if (chkOnPackBox.Checked)
            {
                strOnCplPackBox = cSQL.TBoolToString(chkOnPackBox.Checked);
            }
            if (chkItemComplet.Checked)
            {
                strItemComplet = cSQL.TBoolToString(chkItemComplet.Checked);
            }
            if (chkSerchDocScan.Checked)
            {
                strSerchDocScan = cSQL.TBoolToString(chkSerchDocScan.Checked);
            }

            // User id -1 is passed to every SaveParamUser call here. strKeyErr is shared by
            // reference, so the final message shows whatever the calls left in it, not a list of
            // every failing key.
            if (cParamApp.SaveParamUser(-1, "HideCplLine", strHideCplLine, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            // Saves continue after a failure; no earlier result stops later keys from being
            // written, so a partial save is possible.
            if (cParamApp.SaveParamUser(-1, "TimeCheckExistsDocSec", intTimeCheckNewDoc.ToString(), ref strKeyErr) == false)
            {
                blnIsOK = false;
            }            

            if (cParamApp.SaveParamUser(-1, "LogScan", strLogScan, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "LogoutTimeNotUse", intLogoutTimeNotUseDef.ToString(), ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "CplExistsTimeNotUse", intCplExistsTimeNotUse.ToString(), ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "CplExistsTimeNotUseBig", intCplExistsTimeNotUseBig.ToString(), ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "DelBitmapGen", strDelBitmapGen, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "ClearCplWhenMove", strClearCplWhenMove, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "TimeWaitNextCharScanMilSec", intTimeWaitNextCharScanMilSec.ToString(), ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "TimeNotUseExtraStartScan", intTimeNotUseExtraStartScan.ToString(), ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "AlwaysFirstSmallCpl", strAlwaysFirstSmallCpl, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "UnitPackName", strUnitPackName, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "ClearCplWhenLogin", strClearCplWhenLogin, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "OnlyHostCpl", strOnlyHostCpl, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "TimerConfirmChange", intTimerConfirmChange.ToString(), ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "DocCplFa", strDocCplFa, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "DocCplFaDet", strDocCplFaDet, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "DocCplWz", strDocCplWz, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "DocCplRw", strDocCplRw, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "DocCplMm", strDocCplMm, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "DocCplZk", strDocCplZk, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "DocCplPz", strDocCplPz, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "DocCplPzFromFa", strDocCplPzFromFa, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "DocCplPzFromFz", strDocCplPzFromFz, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "AkceptDocNotCpl", strAkceptDocNotCpl, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "TemplPrint", strTemplPrint, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "ShiftToNewComp", strShiftToNewComp, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "ClearCplWhenStart", strClearCplWhenStart, ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "WaitPrint", intWaitPrint.ToString(), ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "OffCplPack", strOffCplPack.ToString(), ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "OnCplPackBox", strOnCplPackBox.ToString(), ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "ItemComplet", strItemComplet.ToString(), ref strKeyErr) == false)
            {
                blnIsOK = false;
            }

            if (cParamApp.SaveParamUser(-1, "SerchDocScan", strSerchDocScan.ToString(), ref strKeyErr) == false)
            {
                blnIsOK = false;
            }
            
            // Only a fully successful run calls SetStartParamApp, so the main form picks up the
            // new values; after any failure it keeps its previous settings.
            if (blnIsOK == true)
            {
                MessageBox.Show(this, "Parametry zostały zapisane poprawnie", "Komunikat",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                ofrmMain.SetStartParamApp();
            }
            else
            {
                MessageBox.Show(this, strKeyErr + " : Błąd zapisu parametrów ", "Komunikat",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RtlReading);
            }
        }

        /// <summary>
        /// Every mouse move over the form writes the current time under LastUseApp through a new
        /// clsAppIni, so the stored value follows the latest activity.
        /// </summary>
        private void frmParamApp_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            clsAppIni ini = new clsAppIni();
            // DateTime.Now.ToString uses the current culture's format, so any code reading this
            // value back must parse it the same way.
            ini.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
        }

        /// <summary>
        /// Rewrites the block flag of every right listed in the check list: first all are set to
        /// "N", then the checked ones are set to "Y".
        /// </summary>
        private void btnSaveRight_Click(object sender, System.EventArgs e)
        {
            bool blnIsOk = true;
            string strBlock = "N";
            int i = 0;
            int intUserRightClear;

            // The reset pass must come first; without it a right unchecked since the last save
            // would keep its old "Y", because the second pass only touches checked items.
            for (i = 0; i < chkListUserRights.Items.Count; i++)
            {
                // The right's id is read from the first three characters of the item text, with any
                // ":" removed, so items must start like "7 :", "12 " or "123". Text with no leading
                // number makes Convert.ToInt32 throw.
                intUserRightClear = Convert.ToInt32(cSQL.Left(chkListUserRights.Items[i].ToString(), 3).Replace(":", "").Trim());
                // A failed save clears blnIsOk but the loop goes on, so the remaining rights are
                // still written.
                if (cParamApp.SaveParamRights(intUserRightClear, strBlock) == false)
                {
                    blnIsOk = false;
                }
            }

            // Checked items are written a second time, so their last stored value is "Y"; e.g.
            // with items 3 and 7 listed and only 7 checked, 3 ends at "N" and 7 at "N" then "Y".
            for (i = 0; i < chkListUserRights.CheckedItems.Count; i++)
            {
                strBlock = "Y";
                Object item = chkListUserRights.CheckedItems[i];
                // Same id parsing as the reset pass, so each checked item maps to the id that was
                // just reset.
                intUserRightClear = Convert.ToInt32(cSQL.Left(item.ToString(), 3).Replace(":", "").Trim());
                if (cParamApp.SaveParamRights(intUserRightClear, strBlock) == false)
                {
                    blnIsOk = false;
                }
            }
            // One message covers both passes; on error the user cannot tell which right failed.
            if (blnIsOk == true)
            {
                MessageBox.Show(this, "Parametry zostały zapisane poprawnie", "Komunikat",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
            }
            else
            {
                MessageBox.Show(this, "Błąd zapisu parametrów uprawnień", "Komunikat",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RtlReading);
            }
        }

        /// <summary>
        /// Same test-play logic, bound to the eighth combo; its value is not part of the sound save
        /// above, which reads only combos 1 to 7.
        /// </summary>
        private void btnSound_8_Click(object sender, System.EventArgs e)
        {
            if (cSQL.NZ(cmbSound_8.Text, "brak") != "brak")
            {
                string strFileName = cmbSound_8.Text;
                string path = clsPublicVariables.gstrAppPatch + "\\Sound\\" + strFileName;
                cPlayWave.PlayWaveTest(path);
            }
            else
            {
                MessageBox.Show(this, "Brak przypisanego efektu dzwiękowego", "Komunikat",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                              MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign);
            }
        }
    } //end class
} //end namespace
