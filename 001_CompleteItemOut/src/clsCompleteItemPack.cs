/*
 * Wraps two database operations for packs: deleting a pack through a stored procedure that reports
 * its own status, and looking up a report template name by ID. Both use the connection held by the
 * clsConnect instance created in the constructor, and neither method opens or closes it. A caught
 * SqlException is written through clsError and becomes a false or empty result instead of being
 * rethrown.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace CompleteItemOut
{
    class clsCompleteItemPack
    {
        private const string CLASS_NAME = "clsCompleteItemPack";

        private clsConnect oConect;
        private clsError cErr;
        private clsPublicSQL cSQL;

        public clsCompleteItemPack()
        {
            oConect = new clsConnect();
            cErr = new clsError();
            cSQL = new clsPublicSQL();
        }
       //DeletePack
        public bool DeletePack(int intCplEntry,int intPackNum,int intUserSign ,string strHostName,ref string strErrDesc)
        {
            // Starts true and is cleared either by a caught SqlException or by a negative
            // procedure return code. intReturnValue starts at -1, so a failure before the read
            // also ends as false.
            bool blnEx = true;
            int intReturnValue = -1;

            SqlConnection oConnection = oConect.Connection;
            SqlCommand command = new SqlCommand();

            try
            {
                //DEL PACK
                command.Connection = oConnection;
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "zenvitix_cpl_del_pack";

                // Added first so that Parameters[0] below is the procedure's return code.
                command.Parameters.Add(new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, 10, 0, null, System.Data.DataRowVersion.Current, false, null, "", "", ""));
                command.Parameters.Add("@CplEntry", System.Data.SqlDbType.Int).Value = intCplEntry;
                command.Parameters.Add("@PackNum", System.Data.SqlDbType.Int).Value = intPackNum;
                command.Parameters.Add("@UserSign", System.Data.SqlDbType.Int).Value = intUserSign;
                command.Parameters.Add("@HostName", System.Data.SqlDbType.NVarChar, 50).Value = strHostName;
                //output
                SqlParameter pOutPut1 = command.Parameters.Add("@ErrDesc", System.Data.SqlDbType.NVarChar, 255);
                // @ErrDesc is the last parameter added, which is why it is read back as the final
                // entry in the collection.
                pOutPut1.Direction = System.Data.ParameterDirection.Output;
                
                command.ExecuteNonQuery();

                intReturnValue = (int)command.Parameters[0].Value;
                // Only SqlException is caught, so a failed cast here propagates to the caller, for
                // example if @ErrDesc comes back as DBNull.
                strErrDesc = (string)command.Parameters[command.Parameters.Count - 1].Value;

                command = null;
            }
            catch (SqlException eSQLExc)
            {
                string strErr = eSQLExc.Message;
                command = null;
                cErr.SaveErrLog(eSQLExc.Message + ":clsCompleteItemPack:DeletePack");
                blnEx = false;
            }

            // Example: a return code of -2 gives false even when no exception was thrown, while 0
            // or any positive code keeps true.
            if (intReturnValue < 0)
                blnEx = false;

            return (blnEx);
        }
        //GetTempetePrintName
        public string GetTempetePrintName(int intTempletePrint)
        {

            string strTempleteName = "";
            try
             {
                // If several rows match, the loop leaves the last RaportName. No match, or a
                // caught SqlException, leaves the empty string.
                string strSQL = "select RaportName from jop_cpl_rap_raport(nolock) where ID = " + intTempletePrint.ToString();
                SqlCommand sqlComm = new SqlCommand(strSQL, oConect.Connection);
                SqlDataReader sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    strTempleteName = Convert.ToString(sqlReader1["RaportName"]);
                }
                sqlReader1.Close();

            }
            catch (SqlException eSQLExc)
            {
                cErr.SaveErrLog(eSQLExc.Message + ":clsCompleteItemPack:GetTempetePrintName");
                strTempleteName = "";
            }

            return (strTempleteName);
        }
    } //class
}//namespace
