/*
 * Looks up stock items by barcode or by item code, and saves barcode and pack data. All three
 * calls are stored procedures run through parameterised exec statements on the clsConnect
 * connection, and a null string argument is sent as DBNull. The lookups return true when the
 * procedure yields a row and hand its fields back through ref parameters. The business outcome of
 * a barcode lookup travels separately in intErr and strErrDesc. A caught SqlException is logged
 * through clsError and gives false.
 */
using System;

using System.Data.SqlClient;

namespace CompleteItemOut
{
    class clsItemCode
    {
        private const string CLASS_NAME = "clsItemCode";

        private clsConnect oConect;
        private clsError cErr;
        private clsPublicSQL cSQL;

        private frmItemCode oForm;

        public clsItemCode(frmItemCode Form)
        {
            oForm = Form;
            oConect = new clsConnect();
            cErr = new clsError();
            cSQL = new clsPublicSQL();
        }
        //ExistBarCode
        public bool ExistBarCode(string strBarCode,
                                    ref string strItemCode, ref string strItemName, ref double dblOnHand,ref string strItmsGrpNam,
                                    ref string strManyItemCode, ref string strExistsItem, ref string strSimpleOrPack,ref string strBarCodePack,
                                    ref double dblPackCount,
                                    ref int intErr, ref string strErrDesc)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlReader1;

            // True means only that the procedure returned a row. The caller must still check
            // intErr, because the procedure reports its own errors as row values rather than as an
            // exception.
            bool blnExec = false;
            try
            {
                string strSQL = "exec zenvitix_cpl_get_itemcode @BarCode";
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlComm.Parameters.AddWithValue("@BarCode", (object)strBarCode ?? DBNull.Value);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    strItemCode =  sqlReader1["ItemCode"].ToString();
                    strItemName =  sqlReader1["ItemName"].ToString();
                    // OnHand is converted directly, so a NULL throws InvalidCastException.
                    // PackCount below goes through ToString first, so a NULL there becomes an
                    // empty string and throws FormatException. The SqlException handler catches
                    // neither.
                    dblOnHand = Convert.ToDouble(sqlReader1["OnHand"]);
                    strItmsGrpNam = sqlReader1["ItmsGrpNam"].ToString();
                    strManyItemCode = sqlReader1["ManyItemCode"].ToString();
                    strExistsItem = sqlReader1["ExistsItem"].ToString();
                    strSimpleOrPack = sqlReader1["SimpleOrPack"].ToString();
                    strBarCodePack = sqlReader1["BarCodePack"].ToString();
                    dblPackCount = Convert.ToDouble(sqlReader1["PackCount"].ToString());
                    intErr = Convert.ToInt32(sqlReader1["Err"].ToString());
                    strErrDesc = sqlReader1["ErrDesc"].ToString();
                    blnExec = true;
                }
                sqlReader1.Close();

            }
            catch (SqlException eSQLExc)
            {
                blnExec = false;
                cErr.SaveErrLog(eSQLExc.Message + ":clsItemCode:ExistBarCode");            }

            return (blnExec);
        }
        //GetDataItem
        public bool GetDataItem(string strItemCode, 
                                    ref string strItemName, ref double dblOnHand, ref string strItmsGrpNam,
                                    ref string strBarCode)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlReader1;

            bool blnExec = false;
            try
            {
                string strSQL = "exec zenvitix_cpl_get_item_data @ItemCode";
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlComm.Parameters.AddWithValue("@ItemCode", (object)strItemCode ?? DBNull.Value);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    strItemName = sqlReader1["ItemName"].ToString();
                    dblOnHand = Convert.ToDouble(sqlReader1["OnHand"]);
                    // The procedure returns its columns as GroupName and CodeBars, and these map
                    // to strItmsGrpNam and strBarCode.
                    strItmsGrpNam = sqlReader1["GroupName"].ToString();
                    strBarCode = sqlReader1["CodeBars"].ToString();
                    blnExec = true;
                }
                sqlReader1.Close();

            }
            catch (SqlException eSQLExc)
            {
                blnExec = false;
                cErr.SaveErrLog(eSQLExc.Message + ":clsItemCode:GetDataItem");
            }

            return (blnExec);
        }
        //UpdateItemBarCode
        public bool UpdateItemBarCode(string strItemCode,string strBarCode,string strPackCode
                                     ,double dblPackCount,
                                     ref string strErrDesc)
        {
            SqlCommand sqlComm;
            SqlDataReader sqlReader1;

            // Starts true, so a procedure that returns no rows counts as success. Only a row with
            // a nonzero ErrNum, or a caught SqlException, makes the result false.
            bool blnExec = true;
            int intErrNum = 0;
            try
            {
                string strSQL = "exec zenvitix_cpl_save_item_barcode @ItemCode,@BarCode,@PackCode,@PackCount";
                sqlComm = new SqlCommand(strSQL, oConect.Connection);
                sqlComm.Parameters.AddWithValue("@ItemCode", (object)strItemCode ?? DBNull.Value);
                sqlComm.Parameters.AddWithValue("@BarCode", (object)strBarCode ?? DBNull.Value);
                sqlComm.Parameters.AddWithValue("@PackCode", (object)strPackCode ?? DBNull.Value);
                // AddWithValue infers the SQL type from the double, so @PackCount is sent as
                // float.
                sqlComm.Parameters.AddWithValue("@PackCount", dblPackCount);
                sqlReader1 = sqlComm.ExecuteReader();
                while (sqlReader1.Read())
                {
                    intErrNum = Convert.ToInt32(sqlReader1["ErrNum"]);

                    // Example: rows with ErrNum 0 and then 3 give false with the second row's
                    // ErrDesc. If two rows fail, strErrDesc keeps the later one, and a zero row
                    // after a failing one does not set the result back to true.
                    if (intErrNum != 0)
                    {
                        blnExec = false;
                        strErrDesc = sqlReader1["ErrDesc"].ToString();
                    }
                }
                sqlReader1.Close();

            }
            catch (SqlException eSQLExc)
            {
                blnExec = false;
                cErr.SaveErrLog(eSQLExc.Message + ":clsItemCode:UpdateItemBarCode");
            }

            return (blnExec);
        }

    }//class
}//namespace
