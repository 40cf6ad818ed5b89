/*
 * Lets the user declare which documents linked to one completion entry should be issued: a
 * customer order and an inter-warehouse transfer, one checkbox each. SetStartParam and
 * SetObjectMainForm must run before Load, which places the form relative to the main form and
 * reads the current declaration into the checkboxes. Confirming sends the checked states back
 * through clsCompleteItem and reports the result on the main form, leaving this form open; Cancel
 * and the menu item close it.
 */
using System;
using System.Windows.Forms;

namespace CompleteItemOut
{
    public partial class frmCompletateDocAddParam : Form
    {
        const string FORM_NAME = "frmCompletateDocAddParam";

        private clsPublicSQL cSQL;
        private clsFormObjectFillFunction cFormFunc;
        private clsError cErr;
        private clsPalyWave cPlayWave;
        private clsAppIni cAppIni;
        private clsCompleteItem cComplateItem;

        private int mintCplEntry; 
        /// <summary>
        /// These two fields are static, so every instance shares the main form and menu strip last
        /// passed to SetObjectMainForm.
        /// </summary>
        private static frmMain ofrmMain;
        private static MenuStrip oMenuStrip;

        public frmCompletateDocAddParam()
        {
            InitializeComponent();
            
        }

        public void SetStartParam(int intCplEntry)
        {
            mintCplEntry = intCplEntry;
        }

        public void SetObjectMainForm(frmMain oForm, MenuStrip oMenuStripForm)
        {
            ofrmMain = oForm;
            oMenuStrip = oMenuStripForm;
        }
              
        private void frmCompletateDocAddParam_Load(object sender, EventArgs e)
        {
            cErr = new clsError();
            cSQL = new clsPublicSQL();
            cFormFunc = new clsFormObjectFillFunction();
            cPlayWave = new clsPalyWave();
            cAppIni = new clsAppIni();
            cComplateItem = new clsCompleteItem(null);

            // Places the form 300 pixels right of and below the main form's top-left corner, so
            // ofrmMain must be set first.
            this.Top = ofrmMain.Top + 300;
            this.Left = ofrmMain.Left + 300;
            btnUserComplete.Visible = false;
            LoadDataForm();
        }

        /// <summary>
        /// pobranie danych dla zgłoszneia kompletacji
        /// </summary>
        private void LoadDataForm()
        {
            // These "N" defaults remain if GetDeclareAddDoc leaves a ref value unchanged.
            string strDocZk = "N";
            string strDocMm = "N";
            string strDocUserDc = "N";
            cComplateItem.GetDeclareAddDoc(mintCplEntry, clsPublicVariables.gintUserSign, clsPublicVariables.gstrHostName, ref strDocZk,
                                           ref strDocMm, ref strDocUserDc);

            chkDocZk.Checked = cSQL.TBool(strDocZk);
            chkDocMm.Checked = cSQL.TBool(strDocMm);
            btnUserComplete.Visible = false;
            // Only an exact "Y" in the third value shows the user button; any other value keeps it
            // hidden.
            if (strDocUserDc == "Y")
            {
                btnUserComplete.Visible = true;
            }              

        }

        private void AkceptDocAdd()
        {
            string strDocZk = "N";
            string strDocMm = "N";           

            // The checkbox states go back as text through TBoolToString, the counterpart of the
            // TBool reading done on load.
            strDocZk = cSQL.TBoolToString(chkDocZk.Checked);
            strDocMm = cSQL.TBoolToString(chkDocMm.Checked);

            // The user sign and host name are sent with the declaration. A true result shows a
            // confirmation and a false one shows an error, both through the main form with the
            // same third argument of 3.
            if (cComplateItem.DeclareAddDoc(mintCplEntry, strDocZk, strDocMm, clsPublicVariables.gintUserSign, clsPublicVariables.gstrHostName))
            {               
                ofrmMain.ShowMessage("Zgłoszenie dokumentu do wystawienia z kompletacji zostało przyjęte", false, 3);
            }
            else
            {
                ofrmMain.ShowMessage("Bład zgłoszenie dokumentu z kompletacji do wystawienia dokumentu", true, 3);
            }      

        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void btn_CANCEL_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void btn_ENTER_Click(object sender, EventArgs e)
        {
            AkceptDocAdd();

        }

    }
}
