/*
 * Reads digit keystrokes from an off-screen text box as a barcode. It then either shows the
 * matching item or, after a menu arms a mode, assigns the scan to the shown item as a unit code or
 * a pack code. ScanChar buffers digits while timTimerScan animates a short progress bar, and Enter
 * hands the buffer to ScanBarCode, which branches on mstrModeScan. ShowItem records mstrItemCode,
 * which the assign menu requires, and ClearItem resets both that and the mode. Status text goes
 * through ShowMessage, whose timer clears it after a set number of ticks. The static fields are
 * reset before each dialog and read after it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CompleteItemOut
{
    public partial class frmItemCode : Form
    {
        private const string FORM_NAME = "frmItemCode";

        private clsPublicSQL cSQL;
        private clsAppIni cAppIni;
        private clsPalyWave cPlayWave;
        private clsItemCode cItemCode;
        /// <summary>
        /// Static, so every instance shares the last main form passed to SetObjectMainForm; Load
        /// dereferences it, so that call must come before the form loads.
        /// </summary>
        private static frmMain ofrmMain;
        private static MenuStrip oMenuStrip;

        // Zmienne skanowania
        private string mstrBarCode = "";
        /// <summary>
        /// Set only by a digit key, so an Enter with nothing buffered starts no lookup.
        /// </summary>
        private bool mblnStartScan = false;
        private int mintProgressScan = 0;
        /// <summary>
        /// The scan timer adds 4 per tick against a maximum of 12, so the bar shows 4, 8, 12, and
        /// on the fourth tick (16 &gt; 12) it resets to 0 and the timer stops.
        /// </summary>
        private int mintProgressScanMax = 12;
        private int mintAddValueProgress = 4;
        /// <summary>
        /// Message display time is counted in ticks of timTimerMessage: the limit set by
        /// ShowMessage and the count so far.
        /// </summary>
        private int mintTimerMessageTimeShow = 0;
        private int mintTimerMessageTime = 0;

        // Pokazany towar i tryb skanu: "" - identyfikacja, "C" - nowy kod sztuki, "P" - nowy kod paczki
        private string mstrItemCode = "";
        /// <summary>
        /// Set only by mnuSaveBarCode_Click and cleared by SaveBarCode and ClearItem, so one armed
        /// mode consumes exactly one scan.
        /// </summary>
        private string mstrModeScan = "";

        // Wynik frmQuestion i wybrany towar z frmSerchItem
        public static string mstrStatusFromFormMessage = "";
        /// <summary>
        /// Reset to empty before the search dialog; a non-empty value after it closes is taken as
        /// the chosen item code.
        /// </summary>
        public static string mstrItemCodeSerch = "";
        // Czas pokazywania skanu (rejestr HideScan / HideScanTime, zmieniany przez frmItemCodeParam)
        public static int mintTimerHideScanValue = 0;
        /// <summary>
        /// ShowItem starts the hide timer only when this is true and mintTimerHideScanValue is
        /// above zero.
        /// </summary>
        public static bool mblnTimerHideScanValue = false;

        public frmItemCode()
        {
            InitializeComponent();
        }

        //Ustawienie informacji o obiektach z formy głównej
        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
        }

        // Aktywacja formy przed wyborem pola skanu: pod Mono po oknie modalnym lub menu klawisze nie trafiają do nieaktywnej formy MDI
        public void SetFocusScanBarCode()
        {
            this.Activate();
            txtScanBarCode.Select();
        }

        private void frmItemCode_Load(object sender, EventArgs e)
        {
            cSQL = new clsPublicSQL();
            cAppIni = new clsAppIni();
            cPlayWave = new clsPalyWave();
            cItemCode = new clsItemCode(this);

            // Wpis w menu Okna; obrazki z listy formy głównej (ta sama lista co przycisk btnKeyUser)
            clsFormParam cFormParam = new clsFormParam();
            // Reuses the image list of the main form's btnKeyUser button; if that control is
            // missing, the cast yields null and reading ImageList throws.
            ImageList oImgList = ((Button)ofrmMain.Controls["btnKeyUser"]).ImageList;
            ToolStripMenuItem oMenuItem = cFormParam.AddDropDownItemsMenu(oMenuStrip, "mnuMainWindow", "Identyfikacja", "mnuMainWin_ItemCode", oImgList, 10);
            // Choosing the menu entry brings this form to the front; FormClosed removes the entry
            // by the same key "mnuMain Win_ItemCode".
            oMenuItem.Click += new EventHandler(this.mnuMenuItemSub_Click);

            // Parametry czasu pokazywania skanu z rejestru
            mblnTimerHideScanValue = cSQL.TBool(cAppIni.GetRejestrValue("HideScan"));
            // A non-numeric HideScanTime leaves the static value as it was, which is 0 until some
            // instance or the parameter dialog sets it.
            if (cSQL.IsNumeric(cAppIni.GetRejestrValue("HideScanTime")))
            {
                mintTimerHideScanValue = Convert.ToInt32(cAppIni.GetRejestrValue("HideScanTime"));
            }

            prgScanStatus.Maximum = mintProgressScanMax;
            // Places the scan box left of the visible area; it still receives keys once selected.
            txtScanBarCode.Left = -100;
            ClearItem();
            ShowMessage("Zeskanuj kod kreskowy towaru", false, 3);
        }

        private void mnuMenuItemSub_Click(object sender, EventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            cFormParam.FormOnFrontUse = FORM_NAME;
            this.BringToFront();
            SetFocusScanBarCode();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmItemCode_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsFormParam cFormParam = new clsFormParam();
            // Removes this form's registration and the menu entry that Load added.
            cFormParam.RemoveMcolObjectForm(this.Name);
            cFormParam.ClearMenuDropDownItem(oMenuStrip, "mnuMainWindow", "mnuMainWin_ItemCode");
        }

        private void frmItemCode_MouseMove(object sender, MouseEventArgs e)
        {
            // zapis do rejestru daty i godziny ostatniego użycia programu
            cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());
        }

        // Klawisze formy i ukrytego pola skanu
        private void txtScanBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue is the numeric key code, passed on as text, for example "53" for the 5 key.
            ScanChar(e.KeyValue.ToString());
        }

        private void ScanChar(string strKeyCode)
        {
            // Only key codes 48 to 57 (top-row digits 0 to 9) are kept, and each is turned into
            // its character; for example 53 becomes '5'. Other keys, numeric keypad digits
            // included, are ignored.
            if (strKeyCode != "13" && cSQL.IsNumeric(strKeyCode))
            {
                if (Convert.ToInt32(strKeyCode) >= 48 && Convert.ToInt32(strKeyCode) <= 57)
                {
                    mblnStartScan = true;
                    timTimerScan.Enabled = true;
                    // The tick handler never touches this buffer, so digits accumulate across
                    // pauses until Enter.
                    mstrBarCode = mstrBarCode + Convert.ToString((char)Convert.ToInt32(strKeyCode));
                }
            }

            if (strKeyCode == "13" && mblnStartScan)
            {
                // The buffer and scan state are cleared before ScanBarCode runs, because
                // SaveBarCode opens a modal dialog; the next scan therefore starts from empty.
                string strBarCode = mstrBarCode;
                mstrBarCode = "";
                txtScanBarCode.Text = "";
                mblnStartScan = false;
                timTimerScan.Enabled = false;
                prgScanStatus.Value = 0;
                mintProgressScan = 0;
                ScanBarCode(strBarCode);
            }
        }

        private void timTimerScan_Tick(object sender, EventArgs e)
        {
            mintProgressScan = mintProgressScan + mintAddValueProgress;
            if (mintProgressScan <= mintProgressScanMax)
            {
                prgScanStatus.Value = mintProgressScan;
            }
            else
            {
                timTimerScan.Enabled = false;
                mintProgressScan = 0;
                prgScanStatus.Value = 0;
            }
        }

        private void ScanBarCode(string strBarCode)
        {
            cAppIni.SaveRejestrValue("LastUseAppScan", DateTime.Now.ToString());
            cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.ToString());

            // An armed mode routes the scan to assignment instead of lookup.
            if (mstrModeScan != "")
            {
                SaveBarCode(strBarCode);
            }
            else
            {
                ShowItemBarCode(strBarCode);
            }
        }

        // Pokazanie towaru dla zeskanowanego kodu
        private void ShowItemBarCode(string strBarCode)
        {
            string strItemCode = "", strItemName = "", strItmsGrpNam = "", strManyItemCode = "";
            string strExistsItem = "", strSimpleOrPack = "", strBarCodePack = "";
            double dblOnHand = 0, dblPackCount = 0;
            // Success needs ExistBarCode to return true and set intErr to 0; otherwise strErrDesc
            // is shown, either this default or the text the call wrote into it.
            int intErr = -1;
            string strErrDesc = "Brak towaru dla kodu: " + strBarCode;

            // Clearing first means a failed lookup leaves no item shown and mstrItemCode empty,
            // which blocks code assignment.
            ClearItem();
            if (cItemCode.ExistBarCode(strBarCode, ref strItemCode, ref strItemName, ref dblOnHand, ref strItmsGrpNam,
                                       ref strManyItemCode, ref strExistsItem, ref strSimpleOrPack, ref strBarCodePack,
                                       ref dblPackCount, ref intErr, ref strErrDesc) && intErr == 0)
            {
                ShowItem(strItemCode, strItemName, dblOnHand, strItmsGrpNam, strBarCode);
                // Only "Y" shows Tak and only "P" shows Paczka; any other value, empty included,
                // shows Nie or Sztuka.
                lblManyItemCode.Text = strManyItemCode == "Y" ? "Tak" : "Nie";
                lblSimpleOrPack.Text = strSimpleOrPack == "P" ? "Paczka" : "Sztuka";
                lblBarCodePack.Text = strBarCodePack;
                lblPackCount.Text = dblPackCount.ToString();
                cPlayWave.SoundOk();
            }
            else
            {
                ShowMessage(strErrDesc, true, 3);
                cPlayWave.SoundScanCodeNotFind();
            }
        }

        private void ShowItem(string strItemCode, string strItemName, double dblOnHand, string strItmsGrpNam, string strBarCode)
        {
            // This code is the target of later code assignments.
            mstrItemCode = strItemCode;
            lblItemCode.Text = strItemCode;
            lblItemName.Text = strItemName;
            lblOnHand.Text = dblOnHand.ToString();
            lblItmsGrpNam.Text = strItmsGrpNam;
            lblBarCode.Text = strBarCode;

            // Ukrycie pokazanego towaru po czasie z parametrów
            timHideScan.Enabled = false;
            // The hide timer is stopped first so that each new item restarts the countdown, for
            // example 5 seconds gives an Interval of 5000 ms. Its tick calls ClearItem, which
            // disables it, so it fires once.
            if (mblnTimerHideScanValue && mintTimerHideScanValue > 0)
            {
                timHideScan.Interval = mintTimerHideScanValue * 1000;
                timHideScan.Enabled = true;
            }
        }

        private void ClearItem()
        {
            // Clearing the mode here means a timed-out display or a new lookup also drops any
            // pending assignment.
            mstrItemCode = "";
            mstrModeScan = "";
            timHideScan.Enabled = false;
            lblItemCode.Text = ""; lblItemName.Text = ""; lblOnHand.Text = ""; lblItmsGrpNam.Text = "";
            lblManyItemCode.Text = ""; lblSimpleOrPack.Text = ""; lblBarCode.Text = "";
            lblBarCodePack.Text = ""; lblPackCount.Text = "";
        }

        private void timHideScan_Tick(object sender, EventArgs e)
        {
            ClearItem();
        }

        // Wyszukanie towaru w kartotece
        private void mnuSerchItem_Click(object sender, EventArgs e)
        {
            mstrItemCodeSerch = "";
            frmSerchItem oForm = new frmSerchItem();
            oForm.ShowDialog();

            string strItemName = "", strItmsGrpNam = "", strBarCode = "";
            double dblOnHand = 0;
            // If no code comes back or GetDataItem fails, the previously shown item stays. On
            // success the many-codes and pack labels stay empty, because only ShowItem runs.
            if (mstrItemCodeSerch != "" && cItemCode.GetDataItem(mstrItemCodeSerch, ref strItemName, ref dblOnHand, ref strItmsGrpNam, ref strBarCode))
            {
                ClearItem();
                ShowItem(mstrItemCodeSerch, strItemName, dblOnHand, strItmsGrpNam, strBarCode);
            }
            SetFocusScanBarCode();
        }

        // Czas pokazywania skanu
        private void mnuParam_Click(object sender, EventArgs e)
        {
            frmItemCodeParam oForm = new frmItemCodeParam();
            // New values from the dialog affect the next ShowItem; a hide timer already running
            // keeps its interval.
            oForm.TimeShowScan = mintTimerHideScanValue;
            oForm.TimeShowScanOn = mblnTimerHideScanValue;
            oForm.ShowDialog();
            SetFocusScanBarCode();
        }

        // Następny skan zostanie przypisany do pokazanego towaru: kod sztuki ("C") lub kod paczki ("P")
        private void mnuSaveBarCode_Click(object sender, EventArgs e)
        {
            // Both assign menu items share this handler: the pack item gives "P", and any other
            // sender gives "C".
            string strMode = (sender == mnuSaveBarCodePack) ? "P" : "C";
            // The checks run in order: user rights first, then a shown item, then a positive pack
            // count for pack mode only.
            if (clsPublicVariables.glstRightsChangeCode == null || !clsPublicVariables.glstRightsChangeCode.Contains(clsPublicVariables.gintUserSign))
            {
                ShowMessage("Brak uprawnień do zmiany kodów towaru", true, 3);
            }
            else if (mstrItemCode == "")
            {
                ShowMessage("Brak towaru - zeskanuj lub wyszukaj towar", true, 3);
            }
            else if (strMode == "P" && nudPackCount.Value <= 0)
            {
                ShowMessage("Podaj ilość sztuk w paczce", true, 3);
            }
            else
            {
                mstrModeScan = strMode;
                // Stopping the hide timer keeps ClearItem from wiping the shown item and the armed
                // mode before the scan arrives.
                timHideScan.Enabled = false;
                ShowMessage((strMode == "P" ? "Zeskanuj kod paczki dla towaru: " : "Zeskanuj nowy kod dla towaru: ") + mstrItemCode, false, 10);
            }
            SetFocusScanBarCode();
        }

        private void SaveBarCode(string strBarCode)
        {
            string strPackCode = "";
            string strErrDesc = "";
            double dblPackCount = 0;
            string strMsg = "Przypisać kod " + strBarCode + " do towaru " + mstrItemCode + " - " + lblItemName.Text + " ?";

            // Kod paczki: kod sztuki pusty (bez zmian)
            if (mstrModeScan == "P")
            {
                // For a pack, the scan becomes the pack code and an empty unit code is passed. The
                // pack count is read now, at scan time, not when the mode was armed.
                strPackCode = strBarCode;
                strBarCode = "";
                dblPackCount = (double)nudPackCount.Value;
                strMsg = "Przypisać kod paczki " + strPackCode + " (" + dblPackCount.ToString() + " szt.) do towaru " + mstrItemCode + " - " + lblItemName.Text + " ?";
            }
            // Cleared before the dialog, so the armed mode is used up whatever the answer.
            mstrModeScan = "";

            mstrStatusFromFormMessage = "";
            frmQuestion oForm = new frmQuestion();
            oForm.SetMessageShowParam(strMsg, Color.DarkBlue, FORM_NAME);
            oForm.ShowDialog();

            // Only "ENTER" confirms; any other value, empty included, cancels.
            if (mstrStatusFromFormMessage != "ENTER")
            {
                ShowMessage("Przypisanie kodu anulowane", false, 2);
            }
            else if (cItemCode.UpdateItemBarCode(mstrItemCode, strBarCode, strPackCode, dblPackCount, ref strErrDesc))
            {
                ShowMessage("Kod został przypisany do towaru: " + mstrItemCode, false, 3);
                cPlayWave.SoundOk();
            }
            else
            {
                ShowMessage("Błąd przypisania kodu: " + strErrDesc, true, 3);
                cPlayWave.SoundWarning();
            }
            SetFocusScanBarCode();
        }

        public void ShowMessage(string strMsg, bool blnErr, int intTimeShow)
        {
            lblMessage.Text = strMsg;
            lblMessage.ForeColor = blnErr ? Color.OrangeRed : Color.DarkBlue;
            // Each call restarts the count, so a newer message replaces the old one with its own
            // duration; a limit of 0 or less clears on the first tick.
            mintTimerMessageTimeShow = intTimeShow;
            mintTimerMessageTime = 0;
            timTimerMessage.Enabled = true;
        }

        private void timTimerMessage_Tick(object sender, EventArgs e)
        {
            mintTimerMessageTime++;
            if (mintTimerMessageTime >= mintTimerMessageTimeShow)
            {
                lblMessage.Text = "";
                timTimerMessage.Enabled = false;
                mintTimerMessageTime = 0;
            }
        }
    }
}
