/*
 * Edits a scan hide timeout of 0 to 10 and an on/off flag. Loading fills the trackbar and checkbox
 * from this class's static fields. Saving writes the choices into frmItemCode's static fields
 * instead, stores them through clsAppIni, and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace CompleteItemOut
{
	/// <summary>
    /// Description of frmItemCodeParam.
	/// </summary>
	public partial class frmItemCodeParam : Form
	{

        public frmItemCodeParam()
		{
			// The InitializeComponent() call is required for a Windows Form.
			InitializeComponent();
		}
		// Deklaracje zmiennych:
        clsAppIni cAppIni;
        clsPublicSQL cSQL;
        /// <summary>
        /// Static, so the values are shared by every instance of the form and outlive it.
        /// </summary>
        public static int mintTimeShowScan = 0;
		public static bool mblnTimeShowScan = false;
		// Deklaracja właściwości:
        public int TimeShowScan
		{
			get{ return mintTimeShowScan; }
			set{ mintTimeShowScan = value; }
		}
		public bool TimeShowScanOn
		{
			get{ return mblnTimeShowScan; }
			set{ mblnTimeShowScan = value; }
		}
        // Procedury formularza:
        void frmItemCodeParam_Load(object sender, EventArgs e)
        {
            cAppIni = new clsAppIni();
            cSQL = new clsPublicSQL();
            // The range must be set before Value, since a Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException.
            trcTimeShow.Minimum = 0; trcTimeShow.Maximum = 10;
            trcTimeShow.Value = mintTimeShowScan;
            // The checkbox is only ever switched on here.
            if (mblnTimeShowScan)
            { chkTimeShow.Checked = true; }
        }
        void mnuExit_Click(object sender, EventArgs e)
		{ Close(); }
        void btnSaveParam_Click(object sender, EventArgs e)
        {
            clsAppIni cAppIni = new clsAppIni();
            frmItemCode.mintTimerHideScanValue = trcTimeShow.Value;
            if (chkTimeShow.Checked)
            { frmItemCode.mblnTimerHideScanValue = true; cAppIni.SaveRejestrValue("HideScan", "Y"); }
            else { frmItemCode.mblnTimerHideScanValue = false; cAppIni.SaveRejestrValue("HideScan", "N"); }
            // The time is stored even when hiding is off, as text such as "5".
            cAppIni.SaveRejestrValue("HideScanTime", trcTimeShow.Value.ToString());
            Close();
        }
	}
}
