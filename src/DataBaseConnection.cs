/*
 * Runs SQL text against the Jet database that GetConnection points at, taking a new connection for
 * every call. Each method opens the connection, executes the text as given, closes it, and turns
 * any exception into a result value instead of throwing: an empty DataTable from GetDataTable and
 * false from the three write methods. The connection and command fields are overwritten on every
 * call, so they only ever hold those of the latest call.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace VELNOLIA
{
    class DataBaseConnection
    {
        private OleDbCommand oledcmd;
        private OleDbConnection oledCon;
        
        /// <summary>
        /// 查询用户信息表
        /// </summary>
        public DataTable GetDataTable(string Commandtext)
        {
            string commandtext=Commandtext;
            GetConnection getcon = new GetConnection();
            oledCon = getcon.OledCon();
            DataTable dt=new DataTable();
            try
            {
                oledCon.Open();
                oledcmd = new OleDbCommand(commandtext, oledCon);
                OleDbDataAdapter da = new OleDbDataAdapter(oledcmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                dt=ds.Tables[0];
                oledCon.Close();
                return dt;
            }
            catch (Exception ex)
            {
                // If Open itself threw, the state is not Open and Close is skipped; the caller
                // gets the table made before the try, which has no columns and no rows.
                if (oledCon.State == ConnectionState.Open) oledCon.Close();
                return dt;
            }
        }
        /// <summary>
        /// 修改用户信息表
        /// </summary>
        public bool UpdateData(string strsql)
        {
            GetConnection getcon = new GetConnection();
            oledCon = getcon.OledCon();
            try
            {
                oledCon.Open();
                oledcmd = new OleDbCommand(strsql, oledCon);
                int i = oledcmd.ExecuteNonQuery();
                oledCon.Close();
                // An UPDATE that matches no rows gives i = 0 and returns false, the same result as
                // a failed command.
                if (i >= 1) return true;
                else return false;
            }
            catch (Exception ex)
            {
                if (oledCon.State == ConnectionState.Open) oledCon.Close();
                return false;
            }
        }
        /// <summary>
        /// 新增用户信息表
        /// </summary>
        public bool AddnewData(string strsql)
        {
            GetConnection getcon = new GetConnection();
            oledCon = getcon.OledCon();
            try
            {
                oledCon.Open();
                oledcmd = new OleDbCommand(strsql, oledCon);
                int i = oledcmd.ExecuteNonQuery();
                oledCon.Close();
                if (i >= 1) return true;
                else return false;
            }
            catch (Exception ex)
            {
                if (oledCon.State == ConnectionState.Open) oledCon.Close();
                return false;
            }
        }
        /// <summary>
        /// 删除用户信息
        /// </summary>
        public bool deleteData(string strsql)
        {
            GetConnection getcon = new GetConnection();
            oledCon = getcon.OledCon();
            try
            {
                oledCon.Open();
                oledcmd = new OleDbCommand(strsql, oledCon);
                // The affected count is ignored: a delete matching 0 rows still returns true, and
                // false means only that an exception was thrown.
                oledcmd.ExecuteNonQuery();
                oledCon.Close();
                return true;
            }
            catch (Exception ex)
            {
                if (oledCon.State == ConnectionState.Open) oledCon.Close();
                return false;
            }
        }
    }
}
