/*
 * Records one barcode scan by calling the stored procedure jop_cpl_arch_scan_add on the connection
 * taken from clsConnect, passing the user, barcode, operation, form name and in/out flag. SQL
 * errors are written to the error log through clsError and are not passed to the caller.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace CompleteItemOut
{
    class clsAllFormUseDB
    {
        private const string CLASS_NAME = "clsAllFormUseDB";

        #region Constructor, Open base

        clsConnect oConect;

        clsError cErr;
        clsPublicSQL cSQL;

        public clsAllFormUseDB()
        {
            oConect = new clsConnect();

            cErr = new clsError();
            cSQL = new clsPublicSQL();
        }

        #endregion Constructor, Open base


        public void ScanSaveArch(Int32 intUserSign, string strBarCode, string strOperation, string strScanForm, string strLogInOrOut)
        {
            int intReturn = -1;
            string strErrDesc = "";

            // The connection is used as clsConnect hands it over; this method neither opens nor
            // closes it.
            SqlConnection cnn = oConect.Connection;
            SqlCommand oCmd = new SqlCommand();

            try
            {
                oCmd.Connection = cnn;
                oCmd.CommandType = CommandType.StoredProcedure;
                oCmd.CommandText = "jop_cpl_arch_scan_add";

                // The return value is read by position as Parameters[0] and the error text as the
                // last parameter, so any new parameter must be added between these two.
                oCmd.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));

                oCmd.Parameters.Add("@UserSign", SqlDbType.Int).Value = intUserSign;
                oCmd.Parameters.Add("@BarCode", SqlDbType.NVarChar, 20).Value = strBarCode;
                oCmd.Parameters.Add("@Operation", SqlDbType.NVarChar, 20).Value = strOperation;
                oCmd.Parameters.Add("@ScanForm", SqlDbType.NVarChar, 20).Value = strScanForm;
                oCmd.Parameters.Add("@LogInOrOut", SqlDbType.NVarChar, 1).Value = strLogInOrOut;

                SqlParameter oParam = oCmd.Parameters.Add("@ErrDesc", SqlDbType.NVarChar, 255);
                oParam.Direction = ParameterDirection.Output;

                oCmd.ExecuteNonQuery();
                intReturn = (int)oCmd.Parameters[0].Value;
                strErrDesc = (string)oCmd.Parameters[oCmd.Parameters.Count - 1].Value;

                oCmd = null;
            }
            catch (SqlException exe)
            {
                string strMessage;
                strMessage = exe.Message + ":" + strErrDesc;
                oCmd = null;
                // Only SqlException is caught; any other exception reaches the caller. The log
                // line carries the driver message plus the class and method name.
                cErr.SaveErrLog(exe.Message + ":clsAllFormUseDB:ScanSaveArch");
            }

        }
    }
}
