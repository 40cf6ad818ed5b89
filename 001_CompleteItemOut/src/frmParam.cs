/*
 * Form for viewing and editing the database connection settings kept in the application's
 * parameter file. On load it reads the saved server, user, password and database into the fields.
 * Opening the database list connects to the server's master database with the typed credentials
 * and lists the databases found. The test button tries a connection with the current field values.
 * Saving writes key:value lines to the parameter file and asks the user to restart. The helper
 * objects are created in frmParam_Load, so handlers that use cErr rely on Load having run first.
 */
namespace CompleteItemOut
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    #endregion

    public partial class frmParam : Form
    {
        /// <summary>
        /// Shows message boxes; created in frmParam_Load, so it is null until the form has loaded.
        /// </summary>
        clsError cErr;
        clsFormObjectFillFunction cFillFunction;
        clsPulicParam cPublicParam;
        clsFile cFile;

        
        
        public frmParam()
        {
            InitializeComponent();
        }

        #region Zdarzenia

        private void frmParam_Load(object sender, EventArgs e)
        {
            this.cPublicParam = new clsPulicParam();
            this.cFile = new clsFile();
            this.cFillFunction = new clsFormObjectFillFunction();
            this.cErr = new clsError();
            this.ShowParam();
         
        }
        // test połączenia z bazą danych
        private void btnTestConnDB_Click(object sender, EventArgs e)
        {
            clsConnect cConnect = new clsConnect();
            // All four values are trimmed before use, so stray spaces typed around a server or
            // login do not reach the connection attempt; only success is reported here.
            if (cConnect.ConnectToDataBaseTest(this.txtSerwer.Text.Trim(), this.dtcDataBase.Text.Trim(), this.txtLogin.Text.Trim(), this.txtPassword.Text.Trim()))
            {
                this.cErr.ShowMessageBox("Połączenie z bazą danych zostało nawiązane !!!", "Komunikat", MessageBoxIcon.Information);
            }

            // Drops the test connection reference whether or not the attempt succeeded.
            cConnect.ConnectionTest = null;
        }

        private void btnSaveParamConnect_Click(object sender, EventArgs e)
        {
            this.SaveParamToFileIni();
        }
       
        #endregion
        #region Procedury i funkcje
        // zapis do pliku INI
        private void SaveParamToFileIni()
        {
            List<string> lToInit = new List<string>();
            clsFile cFile = new clsFile();
            clsCrypt cCrypt = new clsCrypt();

            lToInit.Add("Company:Ralnomex");
            lToInit.Add("Contact:support@mail.example");

            // The timestamp uses the current culture's default date format, so the stored text
            // depends on the machine's regional settings.
            lToInit.Add("DateCreate:" + DateTime.Now.ToString());
            lToInit.Add("ProductVersion:" + Application.ProductVersion.ToString());
           
             // connect
            lToInit.Add("Server:" + cCrypt.DecryptString(this.txtSerwer.Text.ToString()));
            // Each connection value is passed through the clsCrypt instance before being written
            // with its key prefix, which is the form GetParamFromFileToShow reads back when the
            // form is shown.
            lToInit.Add("UserDB:" + cCrypt.DecryptString(this.txtLogin.Text.ToString()));
            lToInit.Add("PassDB:" + cCrypt.DecryptString(this.txtPassword.Text.ToString()));
            lToInit.Add("DataBase:" + cCrypt.DecryptString(this.dtcDataBase.Text.ToString()));
            
            clsPublicSQL cPublicSQL = new clsPublicSQL();


            // The list is passed by reference to SavaParamApp; the restart message appears only
            // when it reports success, because the new values take effect only after the
            // application starts again.
            if (cFile.SavaParamApp(clsPulicParam.gstrFileParamName, ref lToInit))
            {
                this.cErr.ShowMessageBox("Parametry zostały zapisane w pliku konfiguracyjnym : Uruchom ponownie aplikacje z nowymi parametrami ", "Komunikat", MessageBoxIcon.Information);
            }
        }

        private void mnuClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtcDataBase_DropDown(object sender, EventArgs e)
        {
            // Clearing first rebuilds the list from the server on every drop-down, so a changed
            // server or login is reflected and no names repeat.
            this.dtcDataBase.Items.Clear();
            clsConnect cConnect = new clsConnect();

            // Only the login is required; an empty password is still sent to the server.
            if (this.txtLogin.Text.Trim() != "")
            {
                // Connects to master because a database must be named to open a connection before
                // the target database has been chosen.
                if (cConnect.ConnectToDataBaseTym(this.txtSerwer.Text.Trim(), "master", this.txtLogin.Text.Trim(), this.txtPassword.Text.Trim()))
                {
                    List<string> lDataBase = new List<string>();
                    if (cConnect.GetDataBaseList(ref lDataBase))
                    {
                        for (int intI = 0; intI < lDataBase.Count; intI++)
                        {
                            this.dtcDataBase.Items.Add(lDataBase[intI].ToString());
                        }
                    }
                }

                // Releases the temporary connection reference whether or not the connection or the
                // listing succeeded.
                cConnect.ConnectionTym = null;
            }
            else
            {
                this.cErr.ShowMessageBox("Brak podanego loginu i hasła do serwera bazy danych", "Komunukat", MessageBoxIcon.Information);
            }
        }

        private void ShowParam()
        {
            string sPath = Application.ExecutablePath;
            int i = sPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            sPath = sPath.Substring(0, i);

            clsPulicParam cPublicParam = new clsPulicParam();
            clsFile cFile = new clsFile();

            string strServer = "";
            string strUser = "";
            string strPass = "";
            string strDataBase = "";
            string strServerSql = "";
            string strdDataBaseSql = "";
            string strLoginSql = "";
            // The parameter file is looked up under clsPublicVariables.gstrAppFileConnect using
            // the file name from cPublicParam.FileParamName.
            sPath = clsPublicVariables.gstrAppFileConnect;
            if (cFile.FileExist(sPath, cPublicParam.FileParamName))
            {
                cPublicParam.GetParamFromFileToShow(sPath, cPublicParam.FileParamName, ref strServer, ref strUser, ref strPass, ref strDataBase,
                    ref strServerSql, ref strdDataBaseSql, ref strLoginSql);

                this.txtSerwer.Text = strServer;
                // The combo box uses DropDownList style, which only displays text matching an
                // existing item, so the saved name is added as an item first when the list is
                // empty, as it is during Load.
                if (this.dtcDataBase.Items.Count == 0)
                {
                    this.dtcDataBase.Items.Add(strDataBase);
                    this.dtcDataBase.Text = strDataBase;
                }
                else
                {
                    this.dtcDataBase.Text = strDataBase;
                }

                // podstawienie logowania
                this.txtLogin.Text = strUser;
                this.txtPassword.Text = strPass;
            }

        }



        #endregion

        private void btnExitPara_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
