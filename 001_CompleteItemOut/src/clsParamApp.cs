/*
 * Reads and writes application settings in the database. These cover per-user parameters, sound
 * effects, the rights change code, user records, warehouse colours and selections, and the report
 * print path. Each method builds one command on oConect.Connection, reads any result rows and
 * closes the reader, then returns a string or a flag. A SqlException is caught, logged through
 * cErr with the class and method name, and turned into an empty string or false; other exceptions
 * reach the caller. Most save methods rely on the procedure returning a row with Err and ErrDesc
 * columns, where an Err of zero means success.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Windows.Forms;

namespace CompleteItemOut
{
    class clsParamApp
    {
        /// <summary>
        /// Appended to every log entry as message:class:method, so the log shows where the SQL
        /// error came from.
        /// </summary>
        private const string CLASS_NAME = "clsParamApp";
        clsConnect oConect;
        clsError cErr;
        clsPublicSQL cSQL;

        /// <summary>
        /// Creates its own connection, error-log and SQL-helper objects once; every method below
        /// reuses these three fields.
        /// </summary>
        public clsParamApp()
        {
            oConect = new clsConnect();
            cErr = new clsError();
            cSQL = new clsPublicSQL();
        }


        /// <summary>
        /// Pobiera parametr aplikacji dla zalogowanego użytkownika
        /// </summary>
        public string GetParamUser(int intUserSign, string strParamName, string strDefValue)
        {
            // Starts from the caller's default, so when no row matches the user the default is
            // returned unchanged.
            string strOutVal = strDefValue;
            string strSQL = "";
            try
            {
                SqlCommand objCom;
                SqlDataReader objDataReader;
                // The parameter name picks a column, so it cannot be passed as a SQL parameter;
                // instead it is wrapped in brackets with each ] doubled. Example: the name a]b
                // gives select [a]]b]. A null name becomes an empty bracketed identifier.
                strSQL = "select [" + (strParamName ?? "").Replace("]", "]]") + "]  from jop_cpl_param_user(nolock) where UserSign = " + intUserSign.ToString();

                objCom = new SqlCommand(strSQL, oConect.Connection);
                objDataReader = objCom.ExecuteReader();
                // If several rows match the user, the value from the last row read is returned.
                while (objDataReader.Read())
                {
                    // A DBNull column value converts to an empty string, not to strDefValue.
                    strOutVal = Convert.ToString(objDataReader[strParamName]);
                }
                objDataReader.Close();

            }
            catch (SqlException err)
            {
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":" + "GetParamUser");
                // On a SQL error the result is an empty string, not strDefValue.
                strOutVal = "";
            }
            return strOutVal;
        }

        /// <summary>
        /// zapisuje parametry aplikacji dla zalogowanego użytkownika 
        /// </summary>
        public bool SaveParamUser(int intUserSign, string strParamName, string strParamValue, ref string strErrDesc)
        {
            bool blnReturn = true;
            // Starts below zero, so if the command throws, the status check after the catch still
            // returns false.
            long intReturnValue = -1;
            SqlConnection cn = oConect.Connection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = cn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "zenvitix_cpl_save_param_user";
                // Added first because the procedure's return status is later read back by index 0.
                cmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));
                cmd.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                cmd.Parameters.Add("@ParamName", SqlDbType.NVarChar, 30).Value = strParamName;
                cmd.Parameters.Add("@ParamValue", SqlDbType.NVarChar, 100).Value = strParamValue;

                // Added last because its value is read back through Parameters.Count - 1.
                SqlParameter parErr = cmd.Parameters.Add("@ErrDesc", System.Data.SqlDbType.NVarChar, 255);
                parErr.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // The return value and output parameter are filled only after ExecuteNonQuery has
                // completed.
                intReturnValue = (int)cmd.Parameters[0].Value;
                strErrDesc = (string)cmd.Parameters[cmd.Parameters.Count - 1].Value;
                cmd = null;
            }
            catch (SqlException err)
            {
                string strErr = err.Message;
                cmd = null;
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":" + "SaveParamUser");
                blnReturn = false;
            }
            // A negative procedure status, or the -1 left when the call failed, gives false; a
            // status of zero or above counts as success.
            if (intReturnValue < 0)
            {
                blnReturn = false;

            }
            return blnReturn;

        }


        /// <summary>
        /// zapisuje efekty dźwiękowe  
        /// </summary>
        public bool SavePlayEfectSong(string strSound_1, string strSound_2, string strSound_3, string strSound_4, string strSound_5, string strSound_6, string strSound_7, int intUserSign, ref string strErrDesc)
        {
            // Starts false, so a procedure that returns no rows reports failure and leaves
            // strErrDesc unchanged.
            bool blnOutVal = false;
            string strSQL = "";
            try
            {
                SqlCommand objCom;
                SqlDataReader objDataReader;
                // Passes the seven sound values in order 1 to 7, then the user sign, as positional
                // exec arguments. Each string goes through cSQL.TString before it is joined into
                // the text, so this order must match the procedure's parameter order.
                strSQL = "exec zenvitix_cpl_save_param_sound " + cSQL.TString(strSound_1) + "," + cSQL.TString(strSound_2) + "," + cSQL.TString(strSound_3) + "," +
                                                             cSQL.TString(strSound_4) + "," + cSQL.TString(strSound_5) + "," + cSQL.TString(strSound_6) + "," +
                                                             cSQL.TString(strSound_7) + "," + intUserSign.ToString();
                objCom = new SqlCommand(strSQL, oConect.Connection);
                objDataReader = objCom.ExecuteReader();
                // When Err is 0 the result is true; any other value copies ErrDesc to the caller.
                // With several rows, the last one decides.
                while (objDataReader.Read())
                {
                    if (Convert.ToInt32(objDataReader["Err"]) == 0)
                    {
                        blnOutVal = true;
                    }
                    else
                    {
                        strErrDesc = objDataReader["ErrDesc"].ToString();
                        blnOutVal = false;
                    }

                }
                objDataReader.Close();

            }
            catch (SqlException err)
            {
                // A SQL error is only logged here; strErrDesc is left as the caller passed it.
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":" + "SavePlayEfectSong");
                blnOutVal = false;
            }
            return blnOutVal;
        }


        /// <summary>
        /// Zapisuje zmieniony kod uprawnień 
        /// </summary>
        public bool SaveParamRights(int intUserSign, string strRights)
        {
            // Starts true because an UPDATE returns no rows, so only a SQL error turns it false.
            // Updating zero rows still counts as success.
            bool blnOutVal = true;
            string strSQL = "";
            try
            {
                SqlCommand objCom;
                SqlDataReader objDataReader;
                strSQL = "Update jop_cpl_user Set RightsChangeCode = " + cSQL.TString(strRights) + " where UserSign = " + intUserSign.ToString();
                objCom = new SqlCommand(strSQL, oConect.Connection);
                // ExecuteReader runs the update, and the reader is closed at once since there is
                // nothing to read.
                objDataReader = objCom.ExecuteReader();
                objDataReader.Close();

            }
            catch (SqlException err)
            {
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":" + "SaveParamRights");
                blnOutVal = false;
            }
            return blnOutVal;
        }

        /// <summary>
        /// zapisuje parametry użytkownika
        /// </summary>
        public bool SaveParamUserApp(int intUserSign, string strOperation, string strLogin, string strUserName, string strUserActive, int intUserGroup, int intUserSub, string strPassSub, int intUserSignChange, ref string strErrDesc)
        {
            bool blnOutVal = false;
            string strSQL = "";
            try
            {
                SqlCommand objCom;
                SqlDataReader objDataReader;
                // The argument order differs from this method's parameter order: operation, user
                // sign, login, name, active flag, group, the changing user's sign, then sub and
                // its password.
                strSQL = "exec zenvitix_cpl_save_param_user_work " + cSQL.TString(strOperation) + "," + intUserSign.ToString() + "," + cSQL.TString(strLogin) + "," + cSQL.TString(strUserName) + "," +
                                            cSQL.TString(strUserActive) + "," + intUserGroup.ToString() + "," + intUserSignChange.ToString() + "," + intUserSub.ToString() + "," + cSQL.TString(strPassSub); ;
                objCom = new SqlCommand(strSQL, oConect.Connection);
                objDataReader = objCom.ExecuteReader();
                // Uses the same Err and ErrDesc row as the other save procedures; with no rows the
                // result stays false.
                while (objDataReader.Read())
                {
                    if (Convert.ToInt32(objDataReader["Err"]) == 0)
                    {
                        blnOutVal = true;
                    }
                    else
                    {
                        strErrDesc = objDataReader["ErrDesc"].ToString();
                        blnOutVal = false;
                    }

                }
                objDataReader.Close();

            }
            catch (SqlException err)
            {
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":" + "SaveParamUserApp");
                blnOutVal = false;
            }
            return blnOutVal;
        }


        /// <summary>
        /// zapisuje parametry koloru o estawowego magazynu
        /// </summary>
        public bool SaveParamWarehouseColorApp(int intMag_Id, string strColorName, int intColorRGB, string STRColorDocNumber,int intUserSign, ref string strErrDesc)
        {
            bool blnOutVal = false;
            string strSQL = "";
            try
            {
                SqlCommand objCom;
                SqlDataReader objDataReader;
                // The warehouse id, intColorRGB and user sign are sent as bare numbers; the colour
                // name and document number go through cSQL.TString.
                strSQL = "exec zenvitix_cpl_save_param_warehouse_color " + intMag_Id.ToString() + "," + cSQL.TString(strColorName) + "," + intColorRGB.ToString() + "," + cSQL.TString(STRColorDocNumber) + "," + intUserSign.ToString();
                objCom = new SqlCommand(strSQL, oConect.Connection);
                objDataReader = objCom.ExecuteReader();
                while (objDataReader.Read())
                {
                    if (Convert.ToInt32(objDataReader["Err"]) == 0)
                    {
                        blnOutVal = true;
                    }
                    else
                    {
                        strErrDesc = objDataReader["ErrDesc"].ToString();
                        blnOutVal = false;
                    }

                }
                objDataReader.Close();
            }
            catch (SqlException err)
            {
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":" + "SaveParamWarehouseColorApp");
                blnOutVal = false;
            }
            return blnOutVal;
        }


        /// <summary>
        /// zapisuje wybrane magazyny użytkownika
        /// </summary>
        public bool SaveParamWarehouseApp(string strMagIdCheck,int intUserSign, ref string strErrDesc)
        {
            bool blnOutVal = false;
            string strSQL = "";
            try
            {
                SqlCommand objCom;
                SqlDataReader objDataReader;
                // strMagIdCheck is sent as one string argument and is not parsed here.
                strSQL = "exec zenvitix_cpl_save_param_warehouse " + cSQL.TString(strMagIdCheck) + "," + intUserSign.ToString();
                objCom = new SqlCommand(strSQL, oConect.Connection);
                objDataReader = objCom.ExecuteReader();
                while (objDataReader.Read())
                {
                    if (Convert.ToInt32(objDataReader["Err"]) == 0)
                    {
                        blnOutVal = true;
                    }
                    else
                    {
                        strErrDesc = objDataReader["ErrDesc"].ToString();
                        blnOutVal = false;
                    }

                }
                objDataReader.Close();
            }
            catch (SqlException err)
            {
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":" + "SaveParamWarehouseApp");
                // Unlike the other save methods, a SQL error here also puts the exception message
                // into strErrDesc for the caller.
                strErrDesc = err.Message;
                blnOutVal = false;
            }
            return blnOutVal;
        }
        /// <summary>
        /// pobiera parametr: ścieżka zapisu plików wydrukowanych jop_cpl_rap_raport
        /// </summary>
        public string GetParamPrintPath()
        {
            // Stays empty when the table has no rows, because the MAX(ID) subquery then matches
            // nothing.
            string strOutVal = "";
            string strSQL = "";
            try
            {
                SqlCommand objCom;
                SqlDataReader objDataReader;
                // Reads only the row with the highest ID and removes every \Raport substring from
                // its path; the doubled backslash in C# becomes one backslash in SQL. Example:
                // D:\Out\Raport becomes D:\Out.
                strSQL = "select replace(FilePathRaport,'\\Raport','') as FilePathRaport  from jop_cpl_rap_raport(nolock) where ID =(select MAX(ID) from jop_cpl_rap_raport(nolock))";

                objCom = new SqlCommand(strSQL, oConect.Connection);
                objDataReader = objCom.ExecuteReader();
                while (objDataReader.Read())
                {
                    strOutVal = Convert.ToString(objDataReader["FilePathRaport"]);
                }
                objDataReader.Close();

            }
            catch (SqlException err)
            {
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":" + "GetParamPrintPath");
                strOutVal = "";
            }
            return strOutVal;
        }
        /// <summary>
        /// zapisuje wszystkie wydruki poprzednie na drugą ścieżke
        /// </summary>
        public bool SetParamPrintPath(string strFilePathRaport)
        {
            bool blnOutVal = true;
            string strSQL = "";
            try
            {
                SqlCommand objCom;
                SqlDataReader objDataReader;
                // There is no WHERE clause, so every report row gets the same path.
                strSQL = "Update jop_cpl_rap_raport Set FilePathRaport = " + cSQL.TString(strFilePathRaport);
                objCom = new SqlCommand(strSQL, oConect.Connection);
                objDataReader = objCom.ExecuteReader();
                while (objDataReader.Read())
                {
                }
                objDataReader.Close();

            }
            catch (SqlException err)
            {
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":" + "SetParamPrintPath");
                blnOutVal = false;
            }
            return blnOutVal;
        }
    }
}
