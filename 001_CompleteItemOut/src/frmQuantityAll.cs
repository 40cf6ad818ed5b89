using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CompleteItemOut
{
    /// <summary>
    /// All entry state lives in the fields below, and results go only to the parent chosen by the
    /// last SetParamFatherForm call.
    /// </summary>
    public class frmQuantityAll : System.Windows.Forms.Form
    {
        #region Explicit class handles !!!

        //--------------------------------------------------------------
        // Member Variables !!!!
        //--------------------------------------------------------------
        private clsPublicSQL cSQL;
        /// <summary>
        /// Used only to play the warning sound when ScanBarCode rejects a scanned code.
        /// </summary>
        private clsPalyWave cPlayWave = new clsPalyWave();
        /// <summary>
        /// Only one of these two parent references is written to, selected by mstrFatherFormName
        /// matching "frmCompleteItem" or "frmAbsentForm"; with any other name no Quantity,
        /// Operation or message ever reaches a parent.
        /// </summary>
        private frmCompleteItem mFormCompleteItem;
        private frmAbsentForm mAbsentForm;
        private string mstrFatherFormName;
        /// <summary>
        /// Created in frmQuantity_Load with a null argument and used only to ask, through
        /// SeparatorExistsCpl, whether the entry mintCplEntry uses a decimal separator.
        /// </summary>
        private clsCompleteItem cCompleteItem;
        private clsAppIni cAppIni;
        /// <summary>
        /// Starting quantity from the caller. Load shows it only when it is above zero, and
        /// ValueQuantityAddOne later steps this field, not the typed text, when the parent's
        /// barcode is scanned again.
        /// </summary>
        private double mdblQuantity = 0;
        /// <summary>
        /// Set to 6 in Load, which overrides the designer MaxLength of 10; digit handlers stop
        /// appending at 6 characters and the separator handler at 5.
        /// </summary>
        private int mintMaxLenght = 0;
        /// <summary>
        /// Either "Number" or "Price"; it selects both how digits are added to the display and how
        /// btn_ENTER_Click parses the text, and btn_Sep_Option_Click can switch it to "Price" at
        /// run time.
        /// </summary>
        private string mstrTypeQuantity = "";
        private bool mblnPasswordChar = false;
        /// <summary>
        /// "S" and "M" return the typed value as it is, while "P" multiplies it by
        /// mdblPackQuantity; with any other value Enter writes no Quantity but still writes
        /// Operation.
        /// </summary>
        private string mstrSimpleOrPack = "";
        private double mdblPackQuantity = 0;
        /// <summary>
        /// Number of decimals passed to Math.Round and ConvertPrice. Load forces it to 3 for a
        /// Number entry that has a separator, and btn_Sep_Option_Click also forces it to 3.
        /// </summary>
        private int mintCountPozSep = 0;
        /// <summary>
        /// Buffer of the digit characters '0' to '9' from key codes 48 to 57; it is cleared only
        /// after Enter hands it to ScanBarCode.
        /// </summary>
        private string mstrBarCode = "";
        /// <summary>
        /// Progress shown while a scan is running. Each timer tick adds mintAddValueProgress (4) up
        /// to mintProgressScanMax (12): ticks give 4, 8 and 12, and the fourth tick reaches 16,
        /// which stops the timer and resets the bar.
        /// </summary>
        private int mintProgressScan = 0;
        private int mintProgressScanMax = 12;
        private int mintAddValueProgress = 4;
        /// <summary>
        /// Set by any digit key and cleared after Enter has processed the buffer; it decides
        /// whether Enter goes through ScanBarCode or straight to btn_ENTER_Click.
        /// </summary>
        private bool mblnStartScan = false;
        /// <summary>
        /// Barcode passed by the caller; ScanBarCode compares every scanned code with it, and a
        /// match steps the quantity by one instead of typing digits.
        /// </summary>
        private string mstrBarCodeFather = "";
        /// <summary>
        /// Entry identifier that is only passed on to SeparatorExistsCpl.
        /// </summary>
        private int mintCplEntry = 0;
        /// <summary>
        /// Initial sign from the caller, read only in Load; after that btnOperation.Tag holds the
        /// current sign.
        /// </summary>
        private string mstrOperation = "+";
        /// <summary>
        /// Time within the current minute, in milliseconds from 0 to 59999, of the last key
        /// ScanChar accepted; it is reset to 0 after each completed scan.
        /// </summary>
        private int mintTimeMilSec = 0;
        /// <summary>
        /// Display text saved when a fast key burst starts, so ScanBarCode can put it back after
        /// the burst; the flag on the next line makes only the first fast key of a burst save it.
        /// </summary>
        private string mstrValuBefScanValue = "";
        private bool mblnValuBefScanValue = false;
        private System.Windows.Forms.ImageList imgList;
        /// <summary>
        /// Set when Enter arrives as a slow, typed key. ScanBarCode then commits the entered value
        /// instead of warning about an unknown code.
        /// </summary>
        private bool blnEnterKeyDown = false;
        private System.ComponentModel.IContainer components = null;
        
        #endregion

        #region Variable Explicit !!!

        internal System.Windows.Forms.Panel frmQuanrityButon;
        internal System.Windows.Forms.Button btn_0;
        internal System.Windows.Forms.Button btn_9;
        internal System.Windows.Forms.Button btn_8;
        internal System.Windows.Forms.Button btn_7;
        internal System.Windows.Forms.Button btn_6;
        internal System.Windows.Forms.Button btn_5;
        internal System.Windows.Forms.Button btn_4;
        internal System.Windows.Forms.Button btn_3;
        internal System.Windows.Forms.Button btn_2;
        internal System.Windows.Forms.Button btn_1;
        internal System.Windows.Forms.Button btn_C;
        internal System.Windows.Forms.Button btn_ENTER;
        internal System.Windows.Forms.Button btn_BEC;
        internal System.Windows.Forms.TextBox txtQuantityShow;
        internal System.Windows.Forms.Button btn_Sep;
        internal System.Windows.Forms.Timer timTimerScan;
        internal System.Windows.Forms.TextBox txtScanBarCode;
        internal System.Windows.Forms.GroupBox frmScanStatus;
        internal System.Windows.Forms.ProgressBar prgScanStatus;
        internal System.Windows.Forms.Button btnExit;
        internal System.Windows.Forms.Button btnOperation;
        internal System.Windows.Forms.GroupBox frmPackCount;
        internal System.Windows.Forms.Label lblPackCount;
        internal System.Windows.Forms.Button btn_Sep_Option;
        internal System.Windows.Forms.Label lblPackCountData;
        
        #endregion

        #region  Windows Form Code

        //--------------------------------------------------------------
        // Method Public frmQuantityAll 
        //--------------------------------------------------------------
        public frmQuantityAll()
            : base()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        //--------------------------------------------------------------
        // Method Public StartParamForm 
        //--------------------------------------------------------------
        public void StartParamForm(double dblQuantity, string strTypeQuantity, string strBarCode, string strOperation, string strSimpleOrPack, double dblPackQuantity, int intCountPozSep, int intCplEntry)
        {

            // Only stores the values; the form must not be loaded yet, because frmQuantity_Load
            // reads them once to set up the display, buttons and labels.
            mdblQuantity = dblQuantity;
            mstrTypeQuantity = strTypeQuantity;
            mstrBarCodeFather = strBarCode;
            mstrOperation = strOperation;
            mstrSimpleOrPack = strSimpleOrPack;
            mdblPackQuantity = dblPackQuantity;
            mintCountPozSep = intCountPozSep;
            mintCplEntry = intCplEntry;
        }

        //--------------------------------------------------------------
        // Method Public SetParamFatherForm 
        //--------------------------------------------------------------
        public void SetParamFatherForm(string strFatherFormName,frmCompleteItem FormCompleteItem, frmAbsentForm AbsentForm)
        {
            // The name string, not the references, chooses which parent receives results, so a
            // matching reference must be passed for the name given.
            mFormCompleteItem = FormCompleteItem;
            mAbsentForm = AbsentForm;
            mstrFatherFormName = strFatherFormName;
        }

        //--------------------------------------------------------------
        // Method Public StartParamPasswordChar 
        //--------------------------------------------------------------
        public void StartParamPasswordChar( bool blnPasswoddChar)
        {
            // Read only in Load; calling it after the form has loaded has no visible effect.
            mblnPasswordChar = blnPasswoddChar;
        }

        //--------------------------------------------------------------
        // Method Private frmQuantity_Load 
        //--------------------------------------------------------------
        private void frmQuantity_Load(System.Object sender, System.EventArgs e)
        {

            // Helpers are created here rather than in the constructor, so StartParamForm values
            // set before Show are already in place when they are used below.
            cCompleteItem = new clsCompleteItem(null);
            cAppIni = new clsAppIni();

            prgScanStatus.Minimum = 0;
            prgScanStatus.Maximum = mintProgressScanMax;
            // Moving the scan box left by its own width places it just outside the client area, so
            // it cannot be seen yet can still take focus and raise KeyDown, which is how keys
            // reach ScanChar.
            txtScanBarCode.Left = -txtScanBarCode.Width;


            // The display length limit is fixed at 6 here and copied to MaxLength so that typing
            // straight into the box obeys the same limit as the keypad.
            mintMaxLenght = 6;
            cSQL = new clsPublicSQL();

            txtQuantityShow.ReadOnly = false;
            txtQuantityShow.MaxLength = mintMaxLenght;

            // A zero or negative starting quantity shows an empty display rather than "0", so the
            // first digit entered does not follow a leading zero.
            if (mdblQuantity > 0)
            {
                txtQuantityShow.Text = mdblQuantity.ToString();
            }
            else
            {
                txtQuantityShow.Text = "";
            }


            txtQuantityShow.BackColor = System.Drawing.Color.White;

            btn_Sep.Visible = false;
            btn_Sep_Option.Visible = true;
            // The flag starts as "N" and is filled through ref, so the comma key stays hidden
            // unless SeparatorExistsCpl sets it to "Y". Only a Number entry with a separator gets
            // the comma key and 3 decimals; a Price entry always gets the comma key but keeps the
            // caller's decimals.
            string strSeparatorExists = "N";
            cCompleteItem.SeparatorExistsCpl(mintCplEntry, "G", ref strSeparatorExists);
            if (strSeparatorExists == "Y" && mstrTypeQuantity == "Number")
            {
                btn_Sep.Visible = true;
                btn_Sep_Option.Visible = false;
                mintCountPozSep = 3;
            }
            if(mstrTypeQuantity == "Price")
            {
                btn_Sep.Visible = true;
                btn_Sep_Option.Visible = false;
            }



            if (mblnPasswordChar == true)
            {
                // Masks the shown digits with asterisks; the underlying Text that Enter parses is
                // unchanged.
                char chrPasswordChar = System.Convert.ToChar("*");
                txtQuantityShow.PasswordChar = chrPasswordChar;
            }

            // In imgList, index 0 is plus.ico and index 1 is minus.ico. The Tag string is what
            // Enter writes back as Operation, so image and Tag must always change together, and
            // any value other than "+" starts as minus.
            if (mstrOperation == "+")
            {
                btnOperation.ImageIndex = 0;
                btnOperation.Tag = "+";
            }
            else
            {
                btnOperation.ImageIndex = 1;
                btnOperation.Tag = "-";
            }


            // "S" and "M" show the same label with factor 1, while "P" shows the pack size
            // formatted by ConvertPrice with mintCountPozSep decimals; any other value leaves the
            // designer text in place.
            if (mstrSimpleOrPack == "S")
            {
                lblPackCount.Text = "Sztuka: ilość x";
                lblPackCountData.Text = "1";
            }
            if (mstrSimpleOrPack == "M")
            {
                lblPackCount.Text = "Sztuka: ilość x";
                lblPackCountData.Text = "1";
            }
            if (mstrSimpleOrPack == "P")
            {
                lblPackCount.Text = "Paczka: ilość x";
                lblPackCountData.Text = cSQL.ConvertPrice(mdblPackQuantity.ToString(), mintCountPozSep);
            }

        }


        //--------------------------------------------------------------
        // Method Private btn_1_Click 
        //--------------------------------------------------------------
        private void btn_1_Click(System.Object sender, System.EventArgs e)
        {
            // All ten digit handlers share this body and differ only in the digit they add.
            // Nothing is added once the text holds mintMaxLenght (6) characters, and for a Number
            // the digit is simply appended, so "12" becomes "121".
            string strValue = txtQuantityShow.Text;
            if (strValue.Length < mintMaxLenght)
            {
                // For a Price, text shorter than 3 characters, or text with a comma after its
                // first character, gets the digit appended. With 3 or 4 characters and no such
                // comma, the spaces are stripped and the text plus the digit goes through
                // ConvertPriceSpaceWhenWrite, whose result replaces the display.
                if (mstrTypeQuantity == "Price")
                {
                    if (strValue.Length >= 3 && strValue.IndexOf(",") <= 0)
                    {
                        if (strValue.Length >= 6 && strValue.IndexOf(",") > 0)
                        {
                            txtQuantityShow.Text = strValue + "1";
                        }
                        if (strValue.Length < 5)
                        {
                            txtQuantityShow.Text = cSQL.ConvertPriceSpaceWhenWrite(strValue.Replace(" ", "") + "1");
                        }
                    }
                    else
                    {
                        txtQuantityShow.Text = strValue + "1";
                    }
                }
                else
                {
                    txtQuantityShow.Text = strValue + "1";
                }
            }
            // Every handler stores the current time under LastUseApp and then returns focus to the
            // hidden scan box, so the next key still arrives through ScanChar.
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Private btn_2_Click 
        //--------------------------------------------------------------
        private void btn_2_Click(System.Object sender, System.EventArgs e)
        {
            // Same logic as btn_1_Click for the digit 2. ScanBarCode and frmQuantityKeyPressUser
            // call it with null arguments, which the body never reads.
            string strValue = txtQuantityShow.Text;
            if (strValue.Length < mintMaxLenght)
            {
                if (mstrTypeQuantity == "Price")
                {
                    if (strValue.Length >= 3 && strValue.IndexOf(",") <= 0)
                    {
                        if (strValue.Length >= 6 && strValue.IndexOf(",") > 0)
                        {
                            txtQuantityShow.Text = strValue + "2";
                        }
                        if (strValue.Length < 5)
                        {
                            txtQuantityShow.Text = cSQL.ConvertPriceSpaceWhenWrite(strValue.Replace(" ", "") + "2");
                        }
                    }
                    else
                    {
                        txtQuantityShow.Text = strValue + "2";
                    }
                }
                else
                {
                    txtQuantityShow.Text = strValue + "2";
                }
            }
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Private btn_3_Click 
        //--------------------------------------------------------------
        private void btn_3_Click(System.Object sender, System.EventArgs e)
        {
            // Same logic as btn_1_Click for the digit 3; it is reached by the button, by typed
            // keys mapped in frmQuantityKeyPressUser, or by a six-character code that ScanBarCode
            // matches to "0303".
            string strValue = txtQuantityShow.Text;
            if (strValue.Length < mintMaxLenght)
            {
                if (mstrTypeQuantity == "Price")
                {
                    if (strValue.Length >= 3 && strValue.IndexOf(",") <= 0)
                    {
                        if (strValue.Length >= 6 && strValue.IndexOf(",") > 0)
                        {
                            txtQuantityShow.Text = strValue + "3";
                        }
                        if (strValue.Length < 5)
                        {
                            txtQuantityShow.Text = cSQL.ConvertPriceSpaceWhenWrite(strValue.Replace(" ", "") + "3");
                        }
                    }
                    else
                    {
                        txtQuantityShow.Text = strValue + "3";
                    }
                }
                else
                {
                    txtQuantityShow.Text = strValue + "3";
                }
            }
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Private btn_4_Click 
        //--------------------------------------------------------------
        private void btn_4_Click(System.Object sender, System.EventArgs e)
        {
            // Same logic as btn_1_Click for the digit 4, with the same 6-character limit and the
            // same Price formatting for 3 or 4 characters.
            string strValue = txtQuantityShow.Text;
            if (strValue.Length < mintMaxLenght)
            {
                if (mstrTypeQuantity == "Price")
                {
                    if (strValue.Length >= 3 && strValue.IndexOf(",") <= 0)
                    {
                        if (strValue.Length >= 6 && strValue.IndexOf(",") > 0)
                        {
                            txtQuantityShow.Text = strValue + "4";
                        }
                        if (strValue.Length < 5)
                        {
                            txtQuantityShow.Text = cSQL.ConvertPriceSpaceWhenWrite(strValue.Replace(" ", "") + "4");
                        }
                    }
                    else
                    {
                        txtQuantityShow.Text = strValue + "4";
                    }
                }
                else
                {
                    txtQuantityShow.Text = strValue + "4";
                }
            }
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Private btn_5_Click 
        //--------------------------------------------------------------
        private void btn_5_Click(System.Object sender, System.EventArgs e)
        {
            // Same logic as btn_1_Click for the digit 5.
            string strValue = txtQuantityShow.Text;
            if (strValue.Length < mintMaxLenght)
            {
                if (mstrTypeQuantity == "Price")
                {
                    if (strValue.Length >= 3 && strValue.IndexOf(",") <= 0)
                    {
                        if (strValue.Length >= 6 && strValue.IndexOf(",") > 0)
                        {
                            txtQuantityShow.Text = strValue + "5";
                        }
                        if (strValue.Length < 5)
                        {
                            txtQuantityShow.Text = cSQL.ConvertPriceSpaceWhenWrite(strValue.Replace(" ", "") + "5");
                        }
                    }
                    else
                    {
                        txtQuantityShow.Text = strValue + "5";
                    }
                }
                else
                {
                    txtQuantityShow.Text = strValue + "5";
                }
            }
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Private btn_6_Click 
        //--------------------------------------------------------------
        private void btn_6_Click(System.Object sender, System.EventArgs e)
        {
            // Same logic as btn_1_Click for the digit 6.
            string strValue = txtQuantityShow.Text;
            if (strValue.Length < mintMaxLenght)
            {
                if (mstrTypeQuantity == "Price")
                {
                    if (strValue.Length >= 3 && strValue.IndexOf(",") <= 0)
                    {
                        if (strValue.Length >= 6 && strValue.IndexOf(",") > 0)
                        {
                            txtQuantityShow.Text = strValue + "6";
                        }
                        if (strValue.Length < 5)
                        {
                            txtQuantityShow.Text = cSQL.ConvertPriceSpaceWhenWrite(strValue.Replace(" ", "") + "6");
                        }
                    }
                    else
                    {
                        txtQuantityShow.Text = strValue + "6";
                    }
                }
                else
                {
                    txtQuantityShow.Text = strValue + "6";
                }
            }
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Private btn_7_Click 
        //--------------------------------------------------------------
        private void btn_7_Click(System.Object sender, System.EventArgs e)
        {
            // Same logic as btn_1_Click for the digit 7.
            string strValue = txtQuantityShow.Text;
            if (strValue.Length < mintMaxLenght)
            {
                if (mstrTypeQuantity == "Price")
                {
                    if (strValue.Length >= 3 && strValue.IndexOf(",") <= 0)
                    {
                        if (strValue.Length >= 6 && strValue.IndexOf(",") > 0)
                        {
                            txtQuantityShow.Text = strValue + "7";
                        }
                        if (strValue.Length < 5)
                        {
                            txtQuantityShow.Text = cSQL.ConvertPriceSpaceWhenWrite(strValue.Replace(" ", "") + "7");
                        }
                    }
                    else
                    {
                        txtQuantityShow.Text = strValue + "7";
                    }
                }
                else
                {
                    txtQuantityShow.Text = strValue + "7";
                }
            }
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Private btn_8_Click 
        //--------------------------------------------------------------
        private void btn_8_Click(System.Object sender, System.EventArgs e)
        {
            // Same logic as btn_1_Click for the digit 8.
            string strValue = txtQuantityShow.Text;
            if (strValue.Length < mintMaxLenght)
            {
                if (mstrTypeQuantity == "Price")
                {
                    if (strValue.Length >= 3 && strValue.IndexOf(",") <= 0)
                    {
                        if (strValue.Length >= 6 && strValue.IndexOf(",") > 0)
                        {
                            txtQuantityShow.Text = strValue + "8";
                        }
                        if (strValue.Length < 5)
                        {
                            txtQuantityShow.Text = cSQL.ConvertPriceSpaceWhenWrite(strValue.Replace(" ", "") + "8");
                        }
                    }
                    else
                    {
                        txtQuantityShow.Text = strValue + "8";
                    }
                }
                else
                {
                    txtQuantityShow.Text = strValue + "8";
                }
            }
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Private btn_9_Click 
        //--------------------------------------------------------------
        private void btn_9_Click(System.Object sender, System.EventArgs e)
        {
            // Same logic as btn_1_Click for the digit 9.
            string strValue = txtQuantityShow.Text;
            if (strValue.Length < mintMaxLenght)
            {
                if (mstrTypeQuantity == "Price")
                {
                    if (strValue.Length >= 3 && strValue.IndexOf(",") <= 0)
                    {
                        if (strValue.Length >= 6 && strValue.IndexOf(",") > 0)
                        {
                            txtQuantityShow.Text = strValue + "9";
                        }
                        if (strValue.Length < 5)
                        {
                            txtQuantityShow.Text = cSQL.ConvertPriceSpaceWhenWrite(strValue.Replace(" ", "") + "9");
                        }
                    }
                    else
                    {
                        txtQuantityShow.Text = strValue + "9";
                    }
                }
                else
                {
                    txtQuantityShow.Text = strValue + "9";
                }
            }
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Private btn_0_Click 
        //--------------------------------------------------------------
        private void btn_0_Click(System.Object sender, System.EventArgs e)
        {
            // Same logic as btn_1_Click for the digit 0, so a leading zero is kept as text, for
            // example "" then "0" then "05".
            string strValue = txtQuantityShow.Text;
            if (strValue.Length < mintMaxLenght)
            {
                if (mstrTypeQuantity == "Price")
                {
                    if (strValue.Length >= 3 && strValue.IndexOf(",") <= 0)
                    {
                        if (strValue.Length >= 6 && strValue.IndexOf(",") > 0)
                        {
                            txtQuantityShow.Text = strValue + "0";
                        }
                        if (strValue.Length < 5)
                        {
                            txtQuantityShow.Text = cSQL.ConvertPriceSpaceWhenWrite(strValue.Replace(" ", "") + "0");
                        }
                    }
                    else
                    {
                        txtQuantityShow.Text = strValue + "0";
                    }
                }
                else
                {
                    txtQuantityShow.Text = strValue + "0";
                }
            }
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Private btn_Sep_Click 
        //--------------------------------------------------------------
        private void btn_Sep_Click(System.Object sender, System.EventArgs e)
        {
            // The limit is one less than the digit limit, so a comma can go in only while the text
            // has fewer than 5 characters and no comma after its first character; for example "12"
            // becomes "12,", while "12,3" stays unchanged.
            string strValue = txtQuantityShow.Text;
            if (strValue.Length < mintMaxLenght-1 )
            {
                if (strValue.IndexOf(",") <= 0)
                {
                    txtQuantityShow.Text = strValue + ",";
                }
                
            }
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Private btn_C_Click 
        //--------------------------------------------------------------
        private void btn_C_Click(System.Object sender, System.EventArgs e)
        {
          // Empties the display only; mdblQuantity and the saved pre-scan value are left as they
          // are.
          txtQuantityShow.Text = "";
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
            txtScanBarCode.Select();
        }


        //--------------------------------------------------------------
        // Method Private btn_BEC_Click 
        //--------------------------------------------------------------
        private void btn_BEC_Click(System.Object sender, System.EventArgs e)
        {
            // Passes the text and its length minus one to cSQL.Left and shows the result; an empty
            // display is left untouched, which avoids a negative length.
            string strValue = txtQuantityShow.Text;
            if(strValue.Length>0)
            {
                txtQuantityShow.Text = cSQL.Left(strValue, strValue.Length - 1);
            }
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());
            txtScanBarCode.Select();
        }


        //--------------------------------------------------------------
        // Method Private btn_ENTER_Click 
        //--------------------------------------------------------------
        private void btn_ENTER_Click(System.Object sender, System.EventArgs e)
        {
            // Commas and spaces are removed only for this numeric test; the parsing below still
            // uses the full display text.
            if (cSQL.IsNumeric(txtQuantityShow.Text.Replace(",", "").Replace(" ", "")) == true)
            {
                switch (mstrTypeQuantity)
                {
                    case "Price":
                        if (mstrSimpleOrPack == "S" || mstrSimpleOrPack == "M")
                        {
                            switch (mstrFatherFormName)
                                {
                                case "frmCompleteItem":
                                    mFormCompleteItem.Quantity = Math.Round(System.Convert.ToDouble(cSQL.ConvertPrice(txtQuantityShow.Text, mintCountPozSep)), mintCountPozSep);
                                    break;
                                case "frmAbsentForm":
                                    mAbsentForm.Quantity = Math.Round(System.Convert.ToDouble(cSQL.ConvertPrice(txtQuantityShow.Text, mintCountPozSep)), mintCountPozSep);
                                    break;
                            }
                        }
                        if (mstrSimpleOrPack == "P")
                        {
                            switch (mstrFatherFormName)
                            {
                                case "frmCompleteItem":
                                    // A pack entry multiplies the parsed amount by the full
                                    // mdblPackQuantity before rounding, so a fractional pack size
                                    // is applied exactly.
                                    mFormCompleteItem.Quantity = Math.Round(System.Convert.ToDouble(cSQL.ConvertPrice(txtQuantityShow.Text, mintCountPozSep)) * mdblPackQuantity, mintCountPozSep);
                                    break;
                                case "frmAbsentForm":
                                    mAbsentForm.Quantity = Math.Round(System.Convert.ToDouble(cSQL.ConvertPrice(txtQuantityShow.Text, mintCountPozSep)) * mdblPackQuantity, mintCountPozSep);
                                    break;
                            }
                        }
                        // The sign is written to the parent after the quantity, for both Price and
                        // Number, taken from btnOperation.Tag as it stands when Enter is pressed.
                        switch (mstrFatherFormName)
                        {
                            case "frmCompleteItem":
                                mFormCompleteItem.Operation = System.Convert.ToString(btnOperation.Tag);
                                break;
                            case "frmAbsentForm":
                                mAbsentForm.Operation = System.Convert.ToString(btnOperation.Tag);
                                break;
                        }
                        break;
                    case "Number":
                        if (mstrSimpleOrPack == "S" || mstrSimpleOrPack == "M")
                        {
                            switch (mstrFatherFormName)
                            {
                                case "frmCompleteItem":
                                    // For a Number both forms parse the text as a double and round
                                    // it to mintCountPozSep places.
                                    mFormCompleteItem.Quantity = Math.Round(System.Convert.ToDouble(txtQuantityShow.Text), mintCountPozSep);
                                    break;
                                case "frmAbsentForm":
                                    mAbsentForm.Quantity = Math.Round(System.Convert.ToDouble(txtQuantityShow.Text), mintCountPozSep);
                                    break;
                            }
                        }
                        if (mstrSimpleOrPack == "P")
                        {
                            switch (mstrFatherFormName)
                            {
                                case "frmCompleteItem":
                                    // Here the pack size is truncated to an int before
                                    // multiplying: a display of "3" with a pack of 2.5 gives 3 × 2
                                    // = 6, rounded to mintCountPozSep decimals.
                                    mFormCompleteItem.Quantity = Math.Round(System.Convert.ToDouble(txtQuantityShow.Text) * (int)mdblPackQuantity, mintCountPozSep);
                                    break;
                                case "frmAbsentForm":
                                    mAbsentForm.Quantity = Math.Round(System.Convert.ToDouble(txtQuantityShow.Text) * (int)mdblPackQuantity, mintCountPozSep);
                                    break;
                            }
                        }
                        switch (mstrFatherFormName)
                        {
                            case "frmCompleteItem":
                                mFormCompleteItem.Operation = System.Convert.ToString(btnOperation.Tag);
                                break;
                            case "frmAbsentForm":
                                mAbsentForm.Operation = System.Convert.ToString(btnOperation.Tag);
                                break;
                        }
                        break;

                }
                // Closes only after the parent has received its values, so the parent can read
                // Quantity and Operation once the dialog returns.
                Close();

            }
            else
            {
                // Text that fails the numeric test sends a quantity of 0 to the parent; Operation
                // is not written on this path.
                switch (mstrFatherFormName)
                {
                    case "frmCompleteItem":
                        mFormCompleteItem.Quantity = 0;
                        break;
                    case "frmAbsentForm":
                        mAbsentForm.Quantity = 0;
                        break;
                }
                Close();
            }
        }

        //--------------------------------------------------------------
        // Method Private tlbMenu_ButtonClick 
        //--------------------------------------------------------------
        private void tlbMenu_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // Closes only when the clicked toolbar button carries the Tag "tlbExit".
            if (System.Convert.ToString(e.Button.Tag) == "tlbExit") Close();

        }

        //--------------------------------------------------------------
        // Method Private picExit_Click 
        //--------------------------------------------------------------
        private void picExit_Click(System.Object sender, System.EventArgs e)
        {
            // Closes without writing anything to the parent.
            Close();
        }

        //--------------------------------------------------------------
        // Method Private ScanChar 
        //--------------------------------------------------------------
        private void ScanChar(string strKeyCode)
        {
            string strValue = "";

            // Only the listed key codes are handled by the typed-key and fast-burst logic below;
            // any other key skips straight to the barcode and Enter checks after this block.
            if
                ((Convert.ToInt32(strKeyCode) >= 48 && Convert.ToInt32(strKeyCode) <= 57) || (strKeyCode == "13" || strKeyCode == "187" || strKeyCode == "189" || strKeyCode == "35" || strKeyCode == "40" ||
                strKeyCode == "34" || strKeyCode == "37" || strKeyCode == "12" || strKeyCode == "39" || strKeyCode == "36" ||
                strKeyCode == "38" || strKeyCode == "33" || strKeyCode == "45" || strKeyCode == "107" || strKeyCode == "109" || strKeyCode == "46"
                || strKeyCode == "8" || strKeyCode == "96" || strKeyCode == "97" || strKeyCode == "98" || strKeyCode == "99" ||
                strKeyCode == "100" || strKeyCode == "101" || strKeyCode == "102" || strKeyCode == "103" || strKeyCode == "104" ||
                strKeyCode == "105" || strKeyCode == "107" || strKeyCode == "109") || strKeyCode == "188")
            {
                if (cSQL.IsNumeric(strKeyCode) == true)
                {

                    int intValue;

                    // Time stamp counted within the current minute, from 0 to 59999, for example
                    // 12.345 s gives 12345. It starts over each minute, so the difference is taken
                    // modulo a minute.
                    intValue = System.DateTime.Now.Second * 1000 + System.DateTime.Now.Millisecond;
                    // The time stamp is counted within the current minute, so the gap is taken
                    // modulo 60000 to survive the turn of the minute: last key at 59900 and this
                    // key at 100 give (100 − 59900 + 60000) % 60000 = 200 ms. A gap below
                    // gintTimeWaitNextCharScanMilSec is treated as part of a scanner burst.
                    if ((intValue - mintTimeMilSec + 60000) % 60000 < clsPublicVariables.gintTimeWaitNextCharScanMilSec)
                    {
                        mintTimeMilSec = System.DateTime.Now.Second * 1000 + System.DateTime.Now.Millisecond;
                        string strTemp = txtQuantityShow.Text;
                        // On the first fast key of a burst, the display text is saved without its
                        // last character, because the previous, slow key of the same burst has
                        // already put that character into the display.
                        if (mblnValuBefScanValue == false)
                        {
                            if (strTemp.Length > 0)
                            {
                                mstrValuBefScanValue = strTemp.Substring(0, strTemp.Length - 1);
                            }
                            else
                            {
                                mstrValuBefScanValue = "";
                            }
                            mblnValuBefScanValue = true;
                        }
                        // Fast keys are not typed into the display; they only reach the barcode
                        // buffer below.
                        txtScanBarCode.Select();
                    }
                    else
                    {

                        // A slow key becomes the character with the same code: 49 gives "1", 97
                        // gives "a" and 187 gives "»", and frmQuantityKeyPressUser maps each of
                        // these to a keypad action.
                        strValue = System.Convert.ToString((char)System.Convert.ToInt32(strKeyCode));
                        mintTimeMilSec = System.DateTime.Now.Second * 1000 + System.DateTime.Now.Millisecond;
                        // Enter is not forwarded here but only flagged, because the Enter checks
                        // at the end of this method decide whether it commits directly or goes
                        // through ScanBarCode.
                        if (System.Convert.ToInt32(strKeyCode) == 13)
                        {
                            blnEnterKeyDown = true;
                        }
                        else
                        {
                            frmQuantityKeyPressUser(strValue);
                        }
                        txtScanBarCode.Select();
                    }
                }
            }

            // Digit keys are also collected as barcode characters whether they arrive fast or
            // slow, so a typed number followed by Enter is checked as a barcode too.
            if (strKeyCode != "13")
            {
                if (cSQL.IsNumeric(strKeyCode) == true)
                {
                    if (Convert.ToInt32(strKeyCode) >= 48 && Convert.ToInt32(strKeyCode) <= 57)
                    {
                        mblnStartScan = true;
                        timTimerScan.Enabled = true;
                        strValue = System.Convert.ToString((char)System.Convert.ToInt32(strKeyCode));
                        mstrBarCode = mstrBarCode + strValue;
                    }
                }
            }

            // Enter after digit keys hands the buffer to ScanBarCode and then resets the buffer,
            // the scan box, the progress bar and the timing, so the next code starts clean.
            if (strKeyCode == "13" && mblnStartScan == true)
            {
                ScanBarCode(mstrBarCode);
                mstrBarCode = "";
                txtScanBarCode.Text = "";
                mblnStartScan = false;
                timTimerScan.Enabled = false;
                prgScanStatus.Value = 0;
                mintProgressScan = 0;
                mintTimeMilSec = 0;
         
            }

            // Enter with no collected digits, for example after numpad-only input, commits the
            // display directly.
            if (strKeyCode == "13" && mblnStartScan == false && blnEnterKeyDown == true)
            {
                btn_ENTER_Click(null, null);
            }

        }



        //--------------------------------------------------------------
        // Method Private timTimerScan_Tick 
        //--------------------------------------------------------------
        private void timTimerScan_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Progress steps by 4 up to 12; the step that passes 12 stops the timer and resets the
            // bar to 0.
            mintProgressScan = mintProgressScan + mintAddValueProgress;
            if (mintProgressScan <= mintProgressScanMax) prgScanStatus.Value = mintProgressScan;
            if (mintProgressScan > mintProgressScanMax)
            {
                timTimerScan.Enabled = false;
                mintProgressScan = 0;
                prgScanStatus.Value = 0;
            }
        }

        //--------------------------------------------------------------
        // Method Private ScanBarCode 
        //--------------------------------------------------------------
        private void ScanBarCode(string strBarCode)
        {
            // Starts as true, meaning "not recognised"; each branch that recognises the code
            // clears it, and whatever still holds true at the end is either a foreign code or a
            // manual Enter.
            bool blnValueOk = true;

            // A code ending in one of these ten four-character groups puts back the display saved
            // at the start of the burst, removing the characters the scan itself typed into it.
            if (cSQL.Right(strBarCode, 4) == "0000" || cSQL.Right(strBarCode, 4) == "0101" || cSQL.Right(strBarCode, 4) == "0202" ||
                cSQL.Right(strBarCode, 4) == "0303" || cSQL.Right(strBarCode, 4) == "0404" || cSQL.Right(strBarCode, 4) == "0505" ||
                cSQL.Right(strBarCode, 4) == "0606" || cSQL.Right(strBarCode, 4) == "0707" || cSQL.Right(strBarCode, 4) == "0808" ||
                cSQL.Right(strBarCode, 4) == "0909")
            {
                txtQuantityShow.Text = mstrValuBefScanValue;
                mblnValuBefScanValue = false;
                mstrValuBefScanValue = "";
            }

            // Scanning the parent's own barcode again steps the quantity by one in the current
            // sign's direction, instead of treating the code as digits.
            if (mstrBarCodeFather == strBarCode)
            {
                ValueQuantityAddOne();
                blnValueOk = false;
            }
            else
            {
                string strValue;

                // The value cSQL.GetBarCodeRate returns for a four-character code selects a
                // command: "10" restores the display and commits, "01" clears it and closes
                // without writing to the parent, "02" adds a separator, and "03" or "04" set plus
                // or minus.
                if (strBarCode.Length == 4)
                {
                    strValue = cSQL.GetBarCodeRate(strBarCode, 3, 2);
                    switch (strValue)
                    {
                        case "10":
                            txtQuantityShow.Text = mstrValuBefScanValue;
                            mblnValuBefScanValue = false;
                            mstrValuBefScanValue = "";
                            blnValueOk = false;
                            btn_ENTER_Click(null, null);
                            break;
                        case "01":
                            txtQuantityShow.Text = "";
                            mblnValuBefScanValue = false;
                            mstrValuBefScanValue = "";
                            blnValueOk = false;
                            Close();
                            break;
                        case "02":
                            // When the comma key is hidden, "02" leaves blnValueOk true, so the
                            // code then counts as foreign or as a manual Enter.
                            if (btn_Sep.Visible == true)
                            {
                                blnValueOk = false;
                                btn_Sep_Click(null, null);
                            }
                            break;
                        case "03":
                            blnValueOk = false;
                            btnOperation.ImageIndex = 0;
                            btnOperation.Tag = "+";
                            break;
                        case "04":
                            blnValueOk = false;
                            btnOperation.ImageIndex = 1;
                            btnOperation.Tag = "-";
                            break;
                    }
                }
                // A six-character code whose value from GetBarCodeRate is a doubled digit pair,
                // such as "0505", presses that digit through the matching button handler, obeying
                // the same length and Price rules.
                if (strBarCode.Length == 6)
                {
                    strValue = cSQL.GetBarCodeRate(strBarCode, 3, 4);
                    switch (strValue)
                    {
                        case "0000":
                            blnValueOk = false;
                            btn_0_Click(null, null);
                            break;
                        case "0101":
                            blnValueOk = false;
                            btn_1_Click(null, null);
                            break;
                        case "0202":
                            blnValueOk = false;
                            btn_2_Click(null, null);
                            break;
                        case "0303":
                            blnValueOk = false;
                            btn_3_Click(null, null);
                            break;
                        case "0404":
                            blnValueOk = false;
                            btn_4_Click(null, null);
                            break;
                        case "0505":
                            blnValueOk = false;
                            btn_5_Click(null, null);
                            break;
                        case "0606":
                            blnValueOk = false;
                            btn_6_Click(null, null);
                            break;
                        case "0707":
                            blnValueOk = false;
                            btn_7_Click(null, null);
                            break;
                        case "0808":
                            blnValueOk = false;
                            btn_8_Click(null, null);
                            break;
                        case "0909":
                            blnValueOk = false;
                            btn_9_Click(null, null);
                            break;
                    }
                }

            }
            // An unrecognised code that did not end with a typed Enter clears the display and its
            // saved value, sounds the warning and sends the message to the chosen parent form.
            if (blnValueOk == true && blnEnterKeyDown == false)
            {
                mblnValuBefScanValue = false;
                mstrValuBefScanValue = "";
                txtQuantityShow.Text = "";
                cPlayWave.SoundWarning();

                switch (mstrFatherFormName)
                {
                    case "frmCompleteItem":
                        mFormCompleteItem.ShowMessage("Zeskanowano kod obcy - dopuszczane są to kod indeksu i kody czynności", true, 2);
                        break;
                    case "frmAbsentForm":
                        mAbsentForm.ShowMessage("Zeskanowano kod obcy - dopuszczane są to kod indeksu i kody czynności", true, 2);
                        break;
                }
            }

            // An unrecognised buffer that ended with a slow, typed Enter is taken as manual input,
            // so the flag is cleared and the display is committed through btn_ENTER_Click.
            if (blnEnterKeyDown == true && blnValueOk == true)
            {
                mblnValuBefScanValue = false;
                mstrValuBefScanValue = "";
                blnValueOk = false;
                blnEnterKeyDown = false;
                btn_ENTER_Click(null, null);
            }

            // Records the activity time even when the code was rejected.
            cAppIni.SaveRejestrValue("LastUseApp", System.DateTime.Now.ToString());

        }

        //--------------------------------------------------------------
        // Method Private ValueQuantityAddOne 
        //--------------------------------------------------------------
        private void ValueQuantityAddOne()
        {
            // The step follows btnOperation.Tag, and mdblQuantity starts from the caller's value,
            // not from the typed text: a start of 5 with "+" shows 6.
            if (System.Convert.ToString(btnOperation.Tag) == "+") mdblQuantity = mdblQuantity + 1;
            if (System.Convert.ToString(btnOperation.Tag) == "-") mdblQuantity = mdblQuantity - 1;
            if (mdblQuantity >= 0) txtQuantityShow.Text = System.Convert.ToString(mdblQuantity);
            // With "-" the quantity may go below zero and then shows as a positive whole number: 0
            // becomes −1 and the display reads "1"; a negative quantity under "+" leaves the
            // display unchanged.
            if (mdblQuantity < 0 && System.Convert.ToString(btnOperation.Tag) == "-") txtQuantityShow.Text = System.Convert.ToInt32(Math.Abs(mdblQuantity)).ToString();
            // Stored as the pre-scan value so that a later restore in ScanBarCode keeps the
            // stepped count rather than older text.
            mstrValuBefScanValue = System.Convert.ToString(mdblQuantity);
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Private txtScanBarCode_KeyDown 
        //--------------------------------------------------------------
        private void txtScanBarCode_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            // The integer key code is passed on as a decimal string, for example Enter as "13",
            // because ScanChar compares codes as strings.
            ScanChar(System.Convert.ToString(eventArgs.KeyValue));
        }

        //--------------------------------------------------------------
        // Method Private frmQuantity_KeyDown 
        //--------------------------------------------------------------
        private void frmQuantity_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            // Same path as the scan box, for keys that reach the form itself while the scan box
            // does not have focus.
            ScanChar(System.Convert.ToString(eventArgs.KeyValue));
        }

        //--------------------------------------------------------------
        // Method Private btnExit_Click 
        //--------------------------------------------------------------
        private void btnExit_Click(System.Object sender, System.EventArgs e)
        {
            // btnExit is also the form's CancelButton with DialogResult Cancel, so Escape leads
            // here as well, and the parent receives nothing.
            Close();
        }

        //--------------------------------------------------------------
        // Method Private frmQuantityKeyPressUser 
        //--------------------------------------------------------------
        private void frmQuantityKeyPressUser(string strKeyChar)
        {

            // The characters come from key codes cast to char in ScanChar, so each digit is
            // reachable from several keys: "1" (code 49), "#" (35) and "a" (97) all press btn_1.
            switch (strKeyChar)
            {
                case "\r":
                    btn_ENTER_Click(null, null);
                    break;
                // "½" (code 189) and "m" (code 109) set minus; image index 1 and Tag "-" are
                // changed together.
                case "½":
                    btnOperation.ImageIndex = 1;
                    btnOperation.Tag = "-";
                    break;
                case "m":
                    btnOperation.ImageIndex = 1;
                    btnOperation.Tag = "-";
                    break;
                // "»" (code 187) and "k" (code 107) set plus.
                case "»":
                    btnOperation.ImageIndex = 0;
                    btnOperation.Tag = "+";
                    break;
                case "k":
                    btnOperation.ImageIndex = 0;
                    btnOperation.Tag = "+";
                    break;
                // "." comes from code 46 and clears the display.
                case ".":
                    btn_C_Click(null, null);
                    break;
                // "\b" comes from code 8 and deletes the last character.
                case "\b":
                    btn_BEC_Click(null, null);
                    break;
                // "¼" comes from code 188 and adds a separator, following the same limits as the
                // comma button.
                case "¼":
                    btn_Sep_Click(null, null);
                    break;
                // "0" (48), "-" (45) and "`" (96) all press the zero key.
                case "0":
                    btn_0_Click(null, null);
                    break;
                case "-":
                    btn_0_Click(null, null);
                    break;
                case "`":
                    btn_0_Click(null, null);
                    break;
                case "1":
                    btn_1_Click(null, null);
                    break;
                case "#":
                    btn_1_Click(null, null);
                    break;
                case "a":
                    btn_1_Click(null, null);
                    break;
                case "2":
                    btn_2_Click(null, null);
                    break;
                case "(":
                    btn_2_Click(null, null);
                    break;
                case "b":
                    btn_2_Click(null, null);
                    break;
                case "3":
                    btn_3_Click(null, null);
                    break;
                case "\"":
                    btn_3_Click(null, null);
                    break;
                case "c":
                    btn_3_Click(null, null);
                    break;
                case "4":
                    btn_4_Click(null, null);
                    break;
                case "%":
                    btn_4_Click(null, null);
                    break;
                case "d":
                    btn_4_Click(null, null);
                    break;
                case "5":
                    btn_5_Click(null, null);
                    break;
                // "\f" comes from code 12 and is mapped to the digit 5.
                case "\f":
                    btn_5_Click(null, null);
                    break;
                case "e":
                    btn_5_Click(null, null);
                    break;
                case "6":
                    btn_6_Click(null, null);
                    break;
                case "'":
                    btn_6_Click(null, null);
                    break;
                case "f":
                    btn_6_Click(null, null);
                    break;
                case "7":
                    btn_7_Click(null, null);
                    break;
                case "$":
                    btn_7_Click(null, null);
                    break;
                case "g":
                    btn_7_Click(null, null);
                    break;
                case "8":
                    btn_8_Click(null, null);
                    break;
                case "&":
                    btn_8_Click(null, null);
                    break;
                case "h":
                    btn_8_Click(null, null);
                    break;
                case "9":
                    btn_9_Click(null, null);
                    break;
                case "!":
                    btn_9_Click(null, null);
                    break;
                case "i":
                    btn_9_Click(null, null);
                    break;

            }


        }

        //--------------------------------------------------------------
        // Method Private btnOperation_Click 
        //--------------------------------------------------------------
        private void btnOperation_Click(System.Object sender, System.EventArgs e)
        {
            // Toggles on the image index and keeps the Tag in step with it, because Enter reads
            // the Tag while the user sees the icon.
            if (btnOperation.ImageIndex == 0)
            {
                btnOperation.ImageIndex = 1;
                btnOperation.Tag = "-";
            }
            else
            {
                btnOperation.ImageIndex = 0;
                btnOperation.Tag = "+";
            }
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Private btn_Sep_Option_Click 
        //--------------------------------------------------------------
        private void btn_Sep_Option_Click(System.Object sender, System.EventArgs e)
        {
            // Switches the entry to Price with 3 decimals and shows the full comma key, so later
            // digits follow the Price formatting rules and Enter parses through ConvertPrice.
            btn_Sep.Visible = true;
            btn_Sep_Option.Visible = false;
            mstrTypeQuantity = "Price";
            mintCountPozSep = 3;
            string strSeparatorExists = "N";
            cCompleteItem.SeparatorExistsCpl(mintCplEntry, "P", ref strSeparatorExists);
            txtScanBarCode.Select();
        }

        //--------------------------------------------------------------
        // Method Explicit Dispose 
        //--------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the image list and the scan timer,
            // before the base form releases its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //--------------------------------------------------------------
        // Method Explicit  InitializeComponent 
        //--------------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuantityAll));
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.frmQuanrityButon = new System.Windows.Forms.Panel();
            this.btn_Sep_Option = new System.Windows.Forms.Button();
            this.btn_Sep = new System.Windows.Forms.Button();
            this.btn_C = new System.Windows.Forms.Button();
            this.btn_ENTER = new System.Windows.Forms.Button();
            this.btn_BEC = new System.Windows.Forms.Button();
            this.btn_0 = new System.Windows.Forms.Button();
            this.btn_9 = new System.Windows.Forms.Button();
            this.btn_8 = new System.Windows.Forms.Button();
            this.btn_7 = new System.Windows.Forms.Button();
            this.btn_6 = new System.Windows.Forms.Button();
            this.btn_5 = new System.Windows.Forms.Button();
            this.btn_4 = new System.Windows.Forms.Button();
            this.btn_3 = new System.Windows.Forms.Button();
            this.btn_2 = new System.Windows.Forms.Button();
            this.btn_1 = new System.Windows.Forms.Button();
            this.txtQuantityShow = new System.Windows.Forms.TextBox();
            this.timTimerScan = new System.Windows.Forms.Timer(this.components);
            this.txtScanBarCode = new System.Windows.Forms.TextBox();
            this.frmScanStatus = new System.Windows.Forms.GroupBox();
            this.prgScanStatus = new System.Windows.Forms.ProgressBar();
            this.btnOperation = new System.Windows.Forms.Button();
            this.frmPackCount = new System.Windows.Forms.GroupBox();
            this.lblPackCountData = new System.Windows.Forms.Label();
            this.lblPackCount = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.frmQuanrityButon.SuspendLayout();
            this.frmScanStatus.SuspendLayout();
            this.frmPackCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "plus.ico");
            this.imgList.Images.SetKeyName(1, "minus.ico");
            // 
            // frmQuanrityButon
            // 
            this.frmQuanrityButon.BackColor = System.Drawing.Color.DarkGray;
            this.frmQuanrityButon.Controls.Add(this.btn_Sep_Option);
            this.frmQuanrityButon.Controls.Add(this.btn_Sep);
            this.frmQuanrityButon.Controls.Add(this.btn_C);
            this.frmQuanrityButon.Controls.Add(this.btn_ENTER);
            this.frmQuanrityButon.Controls.Add(this.btn_BEC);
            this.frmQuanrityButon.Controls.Add(this.btn_0);
            this.frmQuanrityButon.Controls.Add(this.btn_9);
            this.frmQuanrityButon.Controls.Add(this.btn_8);
            this.frmQuanrityButon.Controls.Add(this.btn_7);
            this.frmQuanrityButon.Controls.Add(this.btn_6);
            this.frmQuanrityButon.Controls.Add(this.btn_5);
            this.frmQuanrityButon.Controls.Add(this.btn_4);
            this.frmQuanrityButon.Controls.Add(this.btn_3);
            this.frmQuanrityButon.Controls.Add(this.btn_2);
            this.frmQuanrityButon.Controls.Add(this.btn_1);
            this.frmQuanrityButon.Location = new System.Drawing.Point(3, 84);
            this.frmQuanrityButon.Name = "frmQuanrityButon";
            this.frmQuanrityButon.Size = new System.Drawing.Size(254, 255);
            this.frmQuanrityButon.TabIndex = 20;
            // 
            // btn_Sep_Option
            // 
            this.btn_Sep_Option.BackColor = System.Drawing.Color.Goldenrod;
            this.btn_Sep_Option.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_Sep_Option.Location = new System.Drawing.Point(217, 66);
            this.btn_Sep_Option.Name = "btn_Sep_Option";
            this.btn_Sep_Option.Size = new System.Drawing.Size(35, 35);
            this.btn_Sep_Option.TabIndex = 54;
            this.btn_Sep_Option.TabStop = false;
            this.btn_Sep_Option.Text = " ,";
            this.btn_Sep_Option.UseVisualStyleBackColor = false;
            this.btn_Sep_Option.Click += new System.EventHandler(this.btn_Sep_Option_Click);
            // 
            // btn_Sep
            // 
            this.btn_Sep.BackColor = System.Drawing.Color.Goldenrod;
            this.btn_Sep.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_Sep.Location = new System.Drawing.Point(193, 66);
            this.btn_Sep.Name = "btn_Sep";
            this.btn_Sep.Size = new System.Drawing.Size(60, 60);
            this.btn_Sep.TabIndex = 15;
            this.btn_Sep.TabStop = false;
            this.btn_Sep.Text = " ,";
            this.btn_Sep.UseVisualStyleBackColor = false;
            this.btn_Sep.Click += new System.EventHandler(this.btn_Sep_Click);
            // 
            // btn_C
            // 
            this.btn_C.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btn_C.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_C.Location = new System.Drawing.Point(193, 3);
            this.btn_C.Name = "btn_C";
            this.btn_C.Size = new System.Drawing.Size(60, 60);
            this.btn_C.TabIndex = 14;
            this.btn_C.TabStop = false;
            this.btn_C.Text = "C";
            this.btn_C.UseVisualStyleBackColor = false;
            this.btn_C.Click += new System.EventHandler(this.btn_C_Click);
            // 
            // btn_ENTER
            // 
            this.btn_ENTER.BackColor = System.Drawing.Color.Red;
            this.btn_ENTER.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_ENTER.Location = new System.Drawing.Point(192, 129);
            this.btn_ENTER.Name = "btn_ENTER";
            this.btn_ENTER.Size = new System.Drawing.Size(60, 123);
            this.btn_ENTER.TabIndex = 13;
            this.btn_ENTER.TabStop = false;
            this.btn_ENTER.Text = "E";
            this.btn_ENTER.UseVisualStyleBackColor = false;
            this.btn_ENTER.Click += new System.EventHandler(this.btn_ENTER_Click);
            // 
            // btn_BEC
            // 
            this.btn_BEC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_BEC.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_BEC.Location = new System.Drawing.Point(66, 192);
            this.btn_BEC.Name = "btn_BEC";
            this.btn_BEC.Size = new System.Drawing.Size(122, 60);
            this.btn_BEC.TabIndex = 12;
            this.btn_BEC.TabStop = false;
            this.btn_BEC.Text = "BACK";
            this.btn_BEC.UseVisualStyleBackColor = false;
            this.btn_BEC.Click += new System.EventHandler(this.btn_BEC_Click);
            // 
            // btn_0
            // 
            this.btn_0.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_0.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_0.Location = new System.Drawing.Point(3, 192);
            this.btn_0.Name = "btn_0";
            this.btn_0.Size = new System.Drawing.Size(60, 60);
            this.btn_0.TabIndex = 11;
            this.btn_0.TabStop = false;
            this.btn_0.Text = "0";
            this.btn_0.UseVisualStyleBackColor = false;
            this.btn_0.Click += new System.EventHandler(this.btn_0_Click);
            // 
            // btn_9
            // 
            this.btn_9.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_9.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_9.Location = new System.Drawing.Point(129, 129);
            this.btn_9.Name = "btn_9";
            this.btn_9.Size = new System.Drawing.Size(60, 60);
            this.btn_9.TabIndex = 10;
            this.btn_9.TabStop = false;
            this.btn_9.Text = "9";
            this.btn_9.UseVisualStyleBackColor = false;
            this.btn_9.Click += new System.EventHandler(this.btn_9_Click);
            // 
            // btn_8
            // 
            this.btn_8.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_8.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_8.Location = new System.Drawing.Point(66, 129);
            this.btn_8.Name = "btn_8";
            this.btn_8.Size = new System.Drawing.Size(60, 60);
            this.btn_8.TabIndex = 9;
            this.btn_8.TabStop = false;
            this.btn_8.Text = "8";
            this.btn_8.UseVisualStyleBackColor = false;
            this.btn_8.Click += new System.EventHandler(this.btn_8_Click);
            // 
            // btn_7
            // 
            this.btn_7.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_7.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_7.Location = new System.Drawing.Point(3, 129);
            this.btn_7.Name = "btn_7";
            this.btn_7.Size = new System.Drawing.Size(60, 60);
            this.btn_7.TabIndex = 8;
            this.btn_7.TabStop = false;
            this.btn_7.Text = "7";
            this.btn_7.UseVisualStyleBackColor = false;
            this.btn_7.Click += new System.EventHandler(this.btn_7_Click);
            // 
            // btn_6
            // 
            this.btn_6.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_6.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_6.Location = new System.Drawing.Point(129, 66);
            this.btn_6.Name = "btn_6";
            this.btn_6.Size = new System.Drawing.Size(60, 60);
            this.btn_6.TabIndex = 7;
            this.btn_6.TabStop = false;
            this.btn_6.Text = "6";
            this.btn_6.UseVisualStyleBackColor = false;
            this.btn_6.Click += new System.EventHandler(this.btn_6_Click);
            // 
            // btn_5
            // 
            this.btn_5.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_5.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_5.Location = new System.Drawing.Point(64, 66);
            this.btn_5.Name = "btn_5";
            this.btn_5.Size = new System.Drawing.Size(60, 60);
            this.btn_5.TabIndex = 6;
            this.btn_5.TabStop = false;
            this.btn_5.Text = "5";
            this.btn_5.UseVisualStyleBackColor = false;
            this.btn_5.Click += new System.EventHandler(this.btn_5_Click);
            // 
            // btn_4
            // 
            this.btn_4.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_4.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_4.Location = new System.Drawing.Point(3, 66);
            this.btn_4.Name = "btn_4";
            this.btn_4.Size = new System.Drawing.Size(60, 60);
            this.btn_4.TabIndex = 5;
            this.btn_4.TabStop = false;
            this.btn_4.Text = "4";
            this.btn_4.UseVisualStyleBackColor = false;
            this.btn_4.Click += new System.EventHandler(this.btn_4_Click);
            // 
            // btn_3
            // 
            this.btn_3.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_3.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_3.Location = new System.Drawing.Point(129, 3);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new System.Drawing.Size(60, 60);
            this.btn_3.TabIndex = 4;
            this.btn_3.TabStop = false;
            this.btn_3.Text = "3";
            this.btn_3.UseVisualStyleBackColor = false;
            this.btn_3.Click += new System.EventHandler(this.btn_3_Click);
            // 
            // btn_2
            // 
            this.btn_2.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_2.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_2.Location = new System.Drawing.Point(66, 3);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new System.Drawing.Size(60, 60);
            this.btn_2.TabIndex = 3;
            this.btn_2.TabStop = false;
            this.btn_2.Text = "2";
            this.btn_2.UseVisualStyleBackColor = false;
            this.btn_2.Click += new System.EventHandler(this.btn_2_Click);
            // 
            // btn_1
            // 
            this.btn_1.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_1.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_1.Location = new System.Drawing.Point(3, 3);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new System.Drawing.Size(60, 60);
            this.btn_1.TabIndex = 2;
            this.btn_1.TabStop = false;
            this.btn_1.Text = "1";
            this.btn_1.UseVisualStyleBackColor = false;
            this.btn_1.Click += new System.EventHandler(this.btn_1_Click);
            // 
            // txtQuantityShow
            // 
            this.txtQuantityShow.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtQuantityShow.Location = new System.Drawing.Point(56, 35);
            this.txtQuantityShow.MaxLength = 10;
            this.txtQuantityShow.Name = "txtQuantityShow";
            this.txtQuantityShow.Size = new System.Drawing.Size(145, 46);
            this.txtQuantityShow.TabIndex = 18;
            this.txtQuantityShow.TabStop = false;
            this.txtQuantityShow.Text = "88,888";
            this.txtQuantityShow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // timTimerScan
            // 
            this.timTimerScan.Interval = 1;
            this.timTimerScan.Tick += new System.EventHandler(this.timTimerScan_Tick);
            // 
            // txtScanBarCode
            // 
            this.txtScanBarCode.ForeColor = System.Drawing.Color.Blue;
            this.txtScanBarCode.Location = new System.Drawing.Point(171, 62);
            this.txtScanBarCode.Multiline = true;
            this.txtScanBarCode.Name = "txtScanBarCode";
            this.txtScanBarCode.Size = new System.Drawing.Size(37, 20);
            this.txtScanBarCode.TabIndex = 48;
            this.txtScanBarCode.TabStop = false;
            this.txtScanBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScanBarCode_KeyDown);
            // 
            // frmScanStatus
            // 
            this.frmScanStatus.Controls.Add(this.prgScanStatus);
            this.frmScanStatus.Location = new System.Drawing.Point(2, 337);
            this.frmScanStatus.Margin = new System.Windows.Forms.Padding(1);
            this.frmScanStatus.Name = "frmScanStatus";
            this.frmScanStatus.Size = new System.Drawing.Size(254, 32);
            this.frmScanStatus.TabIndex = 49;
            this.frmScanStatus.TabStop = false;
            // 
            // prgScanStatus
            // 
            this.prgScanStatus.Location = new System.Drawing.Point(6, 11);
            this.prgScanStatus.Margin = new System.Windows.Forms.Padding(0);
            this.prgScanStatus.Name = "prgScanStatus";
            this.prgScanStatus.Size = new System.Drawing.Size(243, 16);
            this.prgScanStatus.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgScanStatus.TabIndex = 0;
            // 
            // btnOperation
            // 
            this.btnOperation.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnOperation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnOperation.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOperation.ImageList = this.imgList;
            this.btnOperation.Location = new System.Drawing.Point(203, 32);
            this.btnOperation.Name = "btnOperation";
            this.btnOperation.Size = new System.Drawing.Size(55, 50);
            this.btnOperation.TabIndex = 51;
            this.btnOperation.TabStop = false;
            this.btnOperation.UseVisualStyleBackColor = false;
            this.btnOperation.Click += new System.EventHandler(this.btnOperation_Click);
            // 
            // frmPackCount
            // 
            this.frmPackCount.Controls.Add(this.lblPackCountData);
            this.frmPackCount.Controls.Add(this.lblPackCount);
            this.frmPackCount.Location = new System.Drawing.Point(2, -4);
            this.frmPackCount.Margin = new System.Windows.Forms.Padding(0);
            this.frmPackCount.Name = "frmPackCount";
            this.frmPackCount.Size = new System.Drawing.Size(255, 36);
            this.frmPackCount.TabIndex = 52;
            this.frmPackCount.TabStop = false;
            // 
            // lblPackCountData
            // 
            this.lblPackCountData.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPackCountData.ForeColor = System.Drawing.Color.White;
            this.lblPackCountData.Location = new System.Drawing.Point(161, 10);
            this.lblPackCountData.Margin = new System.Windows.Forms.Padding(0);
            this.lblPackCountData.Name = "lblPackCountData";
            this.lblPackCountData.Size = new System.Drawing.Size(77, 22);
            this.lblPackCountData.TabIndex = 1;
            this.lblPackCountData.Text = "88,888";
            // 
            // lblPackCount
            // 
            this.lblPackCount.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPackCount.ForeColor = System.Drawing.Color.White;
            this.lblPackCount.Location = new System.Drawing.Point(15, 10);
            this.lblPackCount.Margin = new System.Windows.Forms.Padding(0);
            this.lblPackCount.Name = "lblPackCount";
            this.lblPackCount.Size = new System.Drawing.Size(149, 20);
            this.lblPackCount.TabIndex = 0;
            this.lblPackCount.Text = "Paczka:Ilość x";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = global::CompleteItemOut.Properties.Resources.contents1;
            this.btnExit.Location = new System.Drawing.Point(1, 33);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(55, 50);
            this.btnExit.TabIndex = 50;
            this.btnExit.TabStop = false;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmQuantityAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.DimGray;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(264, 378);
            this.ControlBox = false;
            this.Controls.Add(this.frmQuanrityButon);
            this.Controls.Add(this.frmPackCount);
            this.Controls.Add(this.btnOperation);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtScanBarCode);
            this.Controls.Add(this.txtQuantityShow);
            this.Controls.Add(this.frmScanStatus);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(280, 394);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(280, 394);
            this.Name = "frmQuantityAll";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmQuantity_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmQuantity_KeyDown);
            this.frmQuanrityButon.ResumeLayout(false);
            this.frmScanStatus.ResumeLayout(false);
            this.frmPackCount.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
