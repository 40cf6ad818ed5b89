/*
 * Runs a statistics query for the reports form and returns its counts through ref parameters. The
 * caller supplies the whole query text. It must return the columns CountRec, CountRecTrue,
 * CountRecFalse, CountRecFalsePercent, RecCountLineTrue, RecCountLineFalse and CountRecDocNotCpl.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;

namespace CompleteItemOut
{
    class clsReports
    {
        private const string CLASS_NAME = "clsReports";
        clsConnect oConect;
        clsError cErr;
        clsPublicSQL cSQL;
        frmReports oForm;

        /////wskaźnik do formularza raportów
        public clsReports (frmReports Form)
        {
            // Keeps the form reference in oForm and creates fresh connection, error-log and
            // SQL-helper objects for each instance.
            oForm = Form;
            oConect = new clsConnect();
            cErr = new clsError();
            cSQL = new clsPublicSQL();
        }

        /// <summary>
        /// wypelnia danymi statysktycznymi label lblStatisticRaport 
        /// </summary>
        public bool GetStatisticRaport(string strSQL, ref int intRecCount, ref int intRecCountTrue, ref int intRecCountFalse, ref double dblRecCountFalsePercent, ref int intRecCountLineTrue, ref int intRecCountLineFalse, ref int intCountRecDocNotCpl)
        {
            SqlCommand objCom;
            SqlDataReader objDataReader;

            // Becomes true only when the query returns at least one row; with several rows, the
            // ref values hold the last row.
            bool blnOutVal = false;
            try
            {
                objCom = new SqlCommand(strSQL, oConect.Connection);
                objDataReader = objCom.ExecuteReader();
                while (objDataReader.Read())
                {
                    // A NULL in any column throws a conversion exception rather than a
                    // SqlException, so it reaches the caller, and any ref values already assigned
                    // stay changed.
                    intRecCount =  Convert.ToInt32(objDataReader["CountRec"].ToString());
                    intRecCountTrue = Convert.ToInt32(objDataReader["CountRecTrue"].ToString());
                    intRecCountFalse = Convert.ToInt32(objDataReader["CountRecFalse"]);
                    // The percentage is converted through its string form, so parsing follows the
                    // current culture's decimal separator.
                    dblRecCountFalsePercent = Convert.ToDouble(objDataReader["CountRecFalsePercent"].ToString());
                    intRecCountLineTrue =  Convert.ToInt32(objDataReader["RecCountLineTrue"]);
                    intRecCountLineFalse = Convert.ToInt32(objDataReader["RecCountLineFalse"]);
                    intCountRecDocNotCpl = Convert.ToInt32(objDataReader["CountRecDocNotCpl"]);
                    blnOutVal = true;
                }
                objDataReader.Close();
            }
            catch (SqlException err)
            {
                blnOutVal = false;
                cErr.SaveErrLog(err.Message + ":" + CLASS_NAME + ":" + "GetStatisticRaport");
            }
            return blnOutVal;
        }
    }
}
