/*
 * Runs SQL text and stored procedures on the connection held by a clsConnect instance, and logs
 * failures through clsErr.SaveErrLog instead of throwing them. The two bool methods judge success
 * by the first column of the first row, where 0 means success. The reader and adapter methods hand
 * their objects to the caller; nothing here opens or closes the connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CompleteItemOut;

namespace OceanGenRap
{
    class clsUseDB
    {
        private clsConnect oConect = new clsConnect();
        private clsErr cErr = new clsErr();

        /// <summary>
        /// Procedura ini raportu (prefiks ini + nazwa raportu) - pierwsza kolumna pierwszego wiersza 0 = sukces
        /// </summary>
        public bool RapOceanicActivRaport(string strRaportName, string strPrefixNag, string strPrefixLin, string strPrefixProc, string strPrefixProcIni, int intStatus)
        {
            bool blnSuccess = true;
            try
            {
                // The procedure called is the ini prefix followed by the report name, so prefix
                // "ini_" and report "Sales" would call "ini_Sales"; the same pieces also go in as
                // parameters.
                SqlCommand cmd = new SqlCommand(strPrefixProcIni + strRaportName, oConect.Connection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@RaportName", SqlDbType.NVarChar, 100).Value = strRaportName;
                cmd.Parameters.Add("@PrefixNag", SqlDbType.NVarChar, 100).Value = strPrefixNag;
                cmd.Parameters.Add("@PrefixLin", SqlDbType.NVarChar, 100).Value = strPrefixLin;
                cmd.Parameters.Add("@PrefixProc", SqlDbType.NVarChar, 100).Value = strPrefixProc;
                cmd.Parameters.Add("@PrefixProcIni", SqlDbType.NVarChar, 100).Value = strPrefixProcIni;
                cmd.Parameters.Add("@Status", SqlDbType.Int).Value = intStatus;
                SqlDataReader dr = cmd.ExecuteReader();
                // An empty result counts as failure, as does any nonzero first column; a NULL
                // there makes Convert.ToInt32 throw, which lands in the catch and also gives
                // false.
                if (!dr.Read() || Convert.ToInt32(dr[0]) != 0)
                {
                    blnSuccess = false;
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                blnSuccess = false;
                cErr.SaveErrLog(ex.Message + ":clsUseDB:RapOceanicActivRaport");
            }
            return blnSuccess;
        }

        /// <summary>
        /// Reader ustawiony juz na pierwszym wierszu
        /// </summary>
        public SqlDataReader GetDataReader(string strSQL)
        {
            SqlDataReader rtnDataReader = null;
            try
            {
                // The reader is advanced to the first row before it is returned, so callers read
                // row one at once and call Read only for the next; on an error null comes back and
                // must be checked.
                rtnDataReader = new SqlCommand(strSQL, oConect.Connection).ExecuteReader();
                rtnDataReader.Read();
            }
            catch (Exception ex)
            {
                rtnDataReader = null;
                cErr.SaveErrLog(ex.Message + ":clsUseDB:GetDataReader");
            }
            return rtnDataReader;
        }

        public SqlDataAdapter GetDataAdapter(string strSQL)
        {
            // The adapter is only built here; its command runs when the caller fills a DataSet or
            // DataTable.
            return new SqlDataAdapter(new SqlCommand(strSQL, oConect.Connection));
        }

        /// <summary>
        /// Wywołanie procedury raportu - pierwsza kolumna pierwszego wiersza 0 = sukces
        /// </summary>
        public bool ExecuteProcedure(string strSQL)
        {
            bool blnSuccess = true;
            try
            {
                // strSQL runs as command text, so it must hold the whole call, such as an EXEC
                // statement with its arguments.
                SqlDataReader dr = new SqlCommand(strSQL, oConect.Connection).ExecuteReader();
                if (!dr.Read() || Convert.ToInt32(dr[0]) != 0)
                {
                    blnSuccess = false;
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                blnSuccess = false;
                cErr.SaveErrLog(ex.Message + ":clsUseDB:ExecuteProcedure");
            }
            return blnSuccess;
        }
    }
}
