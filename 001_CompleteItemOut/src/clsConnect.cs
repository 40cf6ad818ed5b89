/*
 * Opens and holds three SQL Server connections, a main one, one named Tym and one named Test, each
 * built from server, database, user and password strings. The connections live in static fields,
 * so every clsConnect instance sees the last connection opened by any instance, and the properties
 * read or replace that shared state. GetDataBaseList depends on the Tym connection, so
 * ConnectToDataBaseTym must have succeeded first. Connection errors are logged, shown in a message
 * box, and reported as false.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CompleteItemOut
{
    class clsConnect
    {
        private const string CLASE_NAME = "clsConnect";
        private clsError   cErr;

        /// <summary>
        /// Static, so a connection opened through one instance is reused by all others until a
        /// later Connect call replaces it.
        /// </summary>
        private static SqlConnection connection;
        private static SqlConnection connectionTym;
        private static SqlConnection connectionTest;
        public SqlConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }
        public SqlConnection ConnectionTym
        {
            get { return connectionTym; }
            set { connectionTym = value; }
        }
        public SqlConnection ConnectionTest
        {
            get { return connectionTest; }
            set { connectionTest = value; }
        }
        
        public clsConnect()
        {
            cErr = new clsError();
        }

        /// <summary>
        /// Builds a SQL-authentication connection string and opens a new main connection. It
        /// returns true only when the connection ends up in the Open state.
        /// </summary>
        public bool ConnectToDataBase(string strServerName, string strDataBase, string strUserID, string strUserPass)
        {
            string str = "server=" + strServerName +
                         ";DATABASE=" + strDataBase +
                         ";UID=" + strUserID +
                         ";PWD=" + strUserPass;

            bool blnRet = false;
            try
            {
                // A fresh SqlConnection replaces the shared one on every call. The previous object
                // is not closed here.
                connection = new System.Data.SqlClient.SqlConnection();
                connection.ConnectionString = str;
                connection.Open();
            }
            catch (System.Data.SqlClient.SqlException ep)
            {
                cErr.SaveErrLog(ep.Message + ";ConnectToDataBase;clsConnect");
                // Only SqlException is caught and shown. Other exceptions, such as an
                // ArgumentException from a malformed connection string, propagate to the caller.
                cErr.ShowMessageBox(ep.Message, CLASE_NAME, MessageBoxIcon.Error);
                blnRet = false;
            }

            // The result comes from the connection state, not the catch block: after a failed Open
            // the state is Closed, so false is returned.
            if (connection.State.ToString() == "Open")
            {
                blnRet = true;
            }

            return blnRet;
        }

        /// <summary>
        /// Same steps as ConnectToDataBase, but stores the result in the shared Test connection.
        /// </summary>
        public bool ConnectToDataBaseTest(string strServerName, string strDataBase, string strUserID, string strUserPass)
        {
            string str = "server=" + strServerName +
                         ";DATABASE=" + strDataBase +
                         ";UID=" + strUserID +
                         ";PWD=" + strUserPass;

            bool blnRet = false;
            try
            {
                connectionTest = new System.Data.SqlClient.SqlConnection();
                connectionTest.ConnectionString = str;
                connectionTest.Open();
            }
            catch (System.Data.SqlClient.SqlException ep)
            {
                cErr.SaveErrLog(ep.Message + ";ConnectToDataBaseTest;clsConnect");
                cErr.ShowMessageBox(ep.Message, CLASE_NAME, MessageBoxIcon.Error);
                blnRet = false;
            }

            if (connectionTest.State.ToString() == "Open")
            {
                blnRet = true;
            }

            return blnRet;
        }

        /// <summary>
        /// Same steps as ConnectToDataBase, but stores the result in the shared Tym connection,
        /// which GetDataBaseList uses.
        /// </summary>
        public bool ConnectToDataBaseTym(string strServerName, string strDataBase, string strUserID, string strUserPass)
        {
            string str = "server=" + strServerName +
                         ";DATABASE=" + strDataBase +
                         ";UID=" + strUserID +
                         ";PWD=" + strUserPass;

            bool blnRet = false;
            try
            {
                connectionTym = new System.Data.SqlClient.SqlConnection();
                connectionTym.ConnectionString = str;
                connectionTym.Open();
            }
            catch (System.Data.SqlClient.SqlException ep)
            {
                cErr.SaveErrLog(ep.Message + ";ConnectToDataBaseTym;clsConnect");
                cErr.ShowMessageBox(ep.Message, CLASE_NAME, MessageBoxIcon.Error);
                blnRet = false;
            }

            if (connectionTym.State.ToString() == "Open")
            {
                blnRet = true;
            }

            return blnRet;
        }

        /// <summary>
        /// Lists user databases on the server behind ConnectionTym, excluding the four system
        /// databases. Names are appended to the caller's list without clearing it first.
        /// </summary>
        public bool GetDataBaseList(ref List<string> lstDBList)
        {
            bool blnRet = true;

            
            SqlCommand Cmd;
            SqlDataReader SqlReader;
            string strDBName = "";
            try
            {
                string sSQLGetDB = "select name from sysdatabases where name not in('master','tempdb','model','msdb')";
                // Requires ConnectionTym to be open; it is set only by ConnectToDataBaseTym.
                Cmd = new SqlCommand(sSQLGetDB, this.ConnectionTym);
                SqlReader = Cmd.ExecuteReader();
                while (SqlReader.Read())
                {
                    strDBName = SqlReader["name"].ToString();
                    lstDBList.Add(strDBName);
                }
                SqlReader.Close();
            }
            catch (SqlException ep)
            {
                // On a SqlException partway through reading, names already added stay in the list
                // while false is returned.
                cErr.SaveErrLog(ep.Message + ";GetDataBaseList;clsConnect");
                blnRet = false;
                return false;
            }

            return blnRet;
        }

    }
}
