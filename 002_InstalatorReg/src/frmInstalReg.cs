/*
 * Installer window for a client program that records settings for the program's install folder. On
 * load it fills in a default folder and locks the path controls; the checkbox unlocks them, and
 * the browse button picks a folder through a dialog. The install button checks that the chosen
 * folder exists and holds CompleteItemOut.exe. It then writes a fixed set of values through
 * cAppIni.SaveRejestrValue and builds a local folder tree with CreateFolderPathLocal. A failing
 * step only clears a shared result flag, so all steps still run and one message box reports the
 * outcome.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Resources;
using CompleteItemOut;




namespace InstalatorReg
{
    public partial class frmInstalReg : Form
    {
        #region private fields
        /// <summary>
        /// Oblsuga bledow
        /// </summary>
        private clsError cErr;
        /// <summary>
        /// Metody na bazie danych
        /// </summary>
        private clsPublicSQL cSQL;
        /// <summary>
        /// Odczyt plików .ini
        /// </summary>
        private clsAppIni cAppIni;

        #endregion
  

        #region frmload
        public frmInstalReg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the helpers that the button handlers use, so the install button depends on Load
        /// having run first. The path controls start disabled, so the default folder is used unless
        /// chkDifrentPatch is ticked.
        /// </summary>
        private void frmInstalReg_Load(object sender, EventArgs e)
        {
            cAppIni = new clsAppIni();
            cErr = new clsError();
            cSQL = new clsPublicSQL();
   
  
            this.Text = "Instalator: Klient";
            lblInicjacja.Text = "Kompletacja wydań magazynowych";
            // Must match the value restored in chkDifrentPatch_CheckedChanged, so unticking the
            // box brings back the same default.
            txtPath.Text =  @"C:\Program Files\Ralnomex\CompleteItemOut";
   
            btnPatch.Enabled = false;
            txtPath.Enabled = false;
        }
        #endregion

        #region btn
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The folder check comes before the file check. A missing folder or a missing exe each
        /// stops with its own message before any value is written.
        /// </summary>
        private void btnInstal_Click(object sender, EventArgs e)
        {
            clsFile file = new clsFile();
            bool result;
            // The text is trimmed at every use, so spaces around the typed path affect neither the
            // checks nor the stored paths.
            if (file.FolderExists(txtPath.Text.Trim()))
            {
                if (file.FileExist(txtPath.Text.Trim(), "CompleteItemOut.exe"))
                {
                    // result starts true and each failing step sets it false without returning, so
                    // every value is still attempted. For example, if only "ModPrint" fails, all
                    // later values are written and the error box appears at the end.
                    result = true;
                    // The same trimmed folder is stored under both "ConnectionPath" and
                    // "AppFilePathLocal".
                    if (cAppIni.SaveRejestrValue("ConnectionPath", txtPath.Text.Trim()) == false)
                    {
                        result = false;
                    }
                    if (cAppIni.SaveRejestrValue("AppFilePathLocal", txtPath.Text.Trim()) == false)
                    {
                        result = false;
                    }

                    if (cAppIni.SaveRejestrValue("HideScan", "Y") == false)
                    {
                        result = false;
                    }

                    if (cAppIni.SaveRejestrValue("HideScanTime", "2") == false)
                    {
                        result = false;
                    }

                    if (cAppIni.SaveRejestrValue("ModPrint", "Y") == false)
                    {
                        result = false;
                    }

                    // Folder creation is part of the same chain, and its false result counts as an
                    // install failure just like a failed save. The path passed in is the literal
                    // default, whatever txtPath holds.
                    if (CreateFolderPathLocal("C:\\Program Files\\Ralnomex\\CompleteItemOut") == false)
                    {
                        result = false;
                    }



                    // These literals are passed to SaveRejestrValue exactly as written; this
                    // method does not transform them.
                    if (cAppIni.SaveRejestrValue("MU","2922234974surgCmrsdo1frp1tp") == false)
                    {
                        result = false;
                    }
                    if (cAppIni.SaveRejestrValue("MS", "1;;;1722;;;;;8vpws1mrsdo1frp1tp") == false)
                    {
                        result = false;
                    }
                    if (cAppIni.SaveRejestrValue("MP", "21172263;458") == false)
                    {
                        result = false;
                    }
                    if (cAppIni.SaveRejestrValue("MPS", "2922236432surg78(") == false)
                    {
                        result = false;
                    }
                    if (cAppIni.SaveRejestrValue("MF", "2922233643surgCmrsdo1frp1tp") == false)
                    {
                        result = false;
                    }
                    if (cAppIni.SaveRejestrValue("MT", "292223;;32Nrqwurod#z|gdqle$qeke~}rs{iks$1$Osqtpixehof") == false)
                    {
                        result = false;
                    }
                    if (cAppIni.SaveRejestrValue("MSU", "2922239252FrpsohwhLwhpRxw") == false)
                    {
                        result = false;
                    }
                    if (cAppIni.SaveRejestrValue("MA1", "292223;7;;;4surgCmrsdo1frp1tp") == false)
                    {
                        result = false;
                    }
                    //nie istotne zawsze puste
                    if (cAppIni.SaveRejestrValue("MA2", "") == false)
                    {
                        result = false;
                    }
                    //nie istotne zawsze puste
                    if (cAppIni.SaveRejestrValue("MA3", "") == false)
                    {
                        result = false;
                    }
                    //nie istotne zawsze puste
                    if (cAppIni.SaveRejestrValue("SSM", "") == false)
                    {
                        result = false;
                    }
                    //nie istotne zawsze puste
                    if (cAppIni.SaveRejestrValue("LDSM", "") == false)
                    {
                        result = false;
                    }
                    //nie istotne zawsze puste
                    if (cAppIni.SaveRejestrValue("CSM", "") == false)
                    {
                        result = false;
                    }
 
                    if (cAppIni.SaveRejestrValue("INS", "32222357;;Wuxh") == false)
                    {
                        result = false;
                    }

                    if (cAppIni.SaveRejestrValue("WWR", "32222394;;;2Ghpr") == false)
                    {
                        result = false;
                    }

                    // On success btnInstal is hidden, so the values cannot be written a second
                    // time from this window. On failure the button stays visible and the user can
                    // retry.
                    if (result != false)
                    {
                        btnInstal.Visible = false;
                        cErr.ShowMessageBox("Instalacja zakończona sukcesem",
                         "Komunikat", MessageBoxIcon.Asterisk);
                        lblInicjacja.Text = "Rejestracja: Zakończona sukcesem";
                    }
                    else
                    {
                        cErr.ShowMessageBox("Błąd rejestracji"
                        , "Komunikat", MessageBoxIcon.Stop);
                    }
                }
                else
                {
                    // Reached when the folder exists but contains no CompleteItemOut.exe; nothing
                    // has been written at this point.
                    cErr.ShowMessageBox("Wskazany folder instalacji klienta nie zawiera konrtoli wydań\r\n" + 
                        " Plik: ComplateItemOut.exe", "Komunikat", System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }
            else
            {
                cErr.ShowMessageBox("Wskazany folder instalacji klienta nie istnieje",
                 "Komunikat", System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Walks the path one segment at a time, creates each missing folder, then adds a
        /// BarCodeGen subfolder at the end. It returns false only when an exception is thrown, and
        /// that exception is logged through cErr.SaveErrLog.
        /// </summary>
        private bool CreateFolderPathLocal(String strPatchFileLocal)
        {
            bool isOk = true;
            clsFile _file = new clsFile();
            string[] folder;
    
            string spatch = "";
            try
            {
                // Example: "C:\Program Files\X" splits into ["C:", "Program Files", "X"].
                folder = strPatchFileLocal.Split('\\');

                if (folder.Length > 0)
                {

                    // A path that starts with a backslash has an empty first segment; then nothing
                    // is created and the method returns true.
                    if (folder[0] != "")
                    {
                        //stworzenie drzewa folderów
                        for (int j = 0; j < folder.Length; j++)
                        {
                            string s = folder[j];
                            // spatch grows with a trailing backslash at each step. For the example
                            // it becomes "C:\", then "C:\Program Files\", then "C:\Program
                            // Files\X\".
                            spatch += s + "\\";
                            // Index 0 is the drive root, for example "C:\", and is skipped because
                            // it is never created.
                            if (j > 0)
                            {
                                //stworzenie folderu
                                if (!_file.FolderExists(spatch))
                                {
                                    _file.CreateFolder(spatch);
                                }
                            }

                        }
                        // Appended after the trailing backslash, giving for example "C:\Program
                        // Files\X\BarCodeGen".
                        spatch = spatch + "BarCodeGen";
                        if (!_file.FolderExists(spatch))
                        {
                            _file.CreateFolder(spatch);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                isOk = false;
                cErr.SaveErrLog(err.Message + ":CreateFolderPathLocal");
            }
            return isOk;
        }


        /// <summary>
        /// Starts the dialog at the current path if that folder exists, and otherwise at C:\. New
        /// folders cannot be created from the dialog.
        /// </summary>
        private void btnPatch_Click(object sender, EventArgs e)
        {
            String txt = txtPath.Text.Trim();
            clsFile file = new clsFile();
            this.folderBrowserDialog.Description = "Oczekiwany folder kontroli wydań: ...\\CompleteItemOut";
            this.folderBrowserDialog.ShowNewFolderButton = false;
            if (txt.Length > 0)
            {
                if (file.FolderExists(txt))
                {
                    // Only an existing path is shown in the description as the current one.
                    this.folderBrowserDialog.Description += "\n\r" + "\n\r" + "Aktualny: " + txt;
                    this.folderBrowserDialog.SelectedPath = txt;
                }
                else
                {
                    this.folderBrowserDialog.SelectedPath = @"C:\";
                }


            }
            else
            {
                this.folderBrowserDialog.SelectedPath = @"C:\";
            }
            // The dialog result is not checked, so txtPath is overwritten with whatever
            // SelectedPath holds once the dialog closes. For example, an unknown path typed
            // earlier can come back as C:\.
            this.folderBrowserDialog.ShowDialog();
            this.txtPath.Text = this.folderBrowserDialog.SelectedPath;

        }

        /// <summary>
        /// Ticking the box enables typing and browsing for a path. Unticking locks both controls
        /// again and resets txtPath to the default, which discards any custom path.
        /// </summary>
        private void chkDifrentPatch_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDifrentPatch.Checked)
            {
                txtPath.Enabled = true;
                btnPatch.Enabled = true;
            }
            else
            {
                txtPath.Enabled = false;
                btnPatch.Enabled = false;
                txtPath.Text = @"C:\Program Files\Ralnomex\CompleteItemOut";
            }              
            
            
        }

        #endregion

    }
}
