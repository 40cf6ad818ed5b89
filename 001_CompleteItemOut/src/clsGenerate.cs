/*
 * Loads a user record and a service record for frmGenerate, each by integer key, into ref
 * parameters. Both methods read on the shared clsConnect connection and return whether a matching
 * row was found. A SqlException is logged through clsError and gives false. The form reference and
 * the clsPublicSQL instance are only stored.
 */
using System;


using System.Data.SqlClient;


namespace CompleteItemOut
{
    class clsGenerate
    {
        private const string CLASS_NAME = "clsGenerate";

        private clsConnect oConect;
        private clsError cErr;
        private clsPublicSQL cSQL;

        private frmGenerate oForm;

        public clsGenerate(frmGenerate Form)
        {
            oForm = Form;
            oConect = new clsConnect();
            cErr = new clsError();
            cSQL = new clsPublicSQL();
        }
         //GetUserData
        public bool GetUserData(int intUserSign, 
                                ref string strUserLog, ref string strUserName, ref string strUserPass, ref string strUserActive, ref int intUserSub, ref string strPassSub)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlReader1;

            // Becomes true only when a row is read. With no match, the ref arguments keep whatever
            // the caller passed in.
            bool blnExec = false;
            try
            {
                string strSQL = "select UserLog,UserName,UserPass,UserActive,UserSub,UserPassSub from jop_cpl_user(nolock) where UserSign = " + intUserSign.ToString();
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {                   
                        // Every matching row overwrites the outputs, so if UserSign matched
                        // several rows the last one wins.
                        strUserLog = sqlReader1["UserLog"].ToString(); 
                        strUserName = sqlReader1["UserName"].ToString();
                        strUserPass = sqlReader1["UserPass"].ToString();
                        strUserActive = sqlReader1["UserActive"].ToString();
                        // UserSub goes through ToString before conversion, so a NULL becomes an
                        // empty string and Convert.ToInt32 throws a FormatException, which the
                        // SqlException handler does not catch.
                        intUserSub = Convert.ToInt32(sqlReader1["UserSub"].ToString());
                        strPassSub = sqlReader1["UserPassSub"].ToString();
                        blnExec = true;
                }
                sqlReader1.Close();

            }
            catch (SqlException eSQLExc)
            {
                cErr.SaveErrLog(eSQLExc.Message + ":clsGenerate:GetUserData");
                blnExec = false;
            }

            return (blnExec);
        }
        //GetServiceData
        public bool GetServiceData(int intServID,
                        ref string strServCode, ref string strServName, ref string strServDesc)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlReader1;

            bool blnExec = false;
            try
            {
                // Works the same way as GetUserData: the last matching row fills the outputs, and
                // false with untouched outputs means no row has this ServID.
                string strSQL = "select ServCode,ServName,ServDesc from zenvitix_cpl_service(nolock) where ServID = " + intServID.ToString();
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    strServCode = sqlReader1["ServCode"].ToString();
                    strServName = sqlReader1["ServName"].ToString();
                    strServDesc = sqlReader1["ServDesc"].ToString();
                    blnExec = true;
                }
                sqlReader1.Close();

            }
            catch (SqlException eSQLExc)
            {
                cErr.SaveErrLog(eSQLExc.Message + ":clsGenerate:GetServiceData");
                blnExec = false;
            }

            return (blnExec);
        }

    }//class
}//namespace
