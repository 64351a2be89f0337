/*
 * Writes a saved search into the local UserSearch table, keyed by the numeric ID the server
 * returned. str holds UserID, conditions and name at indexes 0, 1 and 2.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace VELNOLIA.Middle
{
    /// <summary>
    /// Keeps a saved search in the local table UserSearch under the ID the server returned for it:
    /// str is {UserID, conditions, name}.
    /// </summary>
    public class UserSearchCS
    {
        /// <summary>
        /// Binds the values to the ? markers in order and returns true when at least one row
        /// changed. Any exception closes the connection and yields false.
        /// </summary>
        private bool Execute(string sql, params object[] values)
        {
            GetConnection getcon = new GetConnection();
            OleDbConnection oledCon = getcon.OledCon();
            try
            {
                oledCon.Open();
                OleDbCommand oledcmd = new OleDbCommand(sql, oledCon);
                foreach (object value in values)
                    oledcmd.Parameters.AddWithValue("?", value);
                int i = oledcmd.ExecuteNonQuery();
                oledCon.Close();
                return i >= 1;
            }
            catch (Exception)
            {
                if (oledCon.State == ConnectionState.Open) oledCon.Close();
                return false;
            }
        }

        /// <summary>
        /// 新增搜索条件
        /// </summary>
        public bool AddUserSearch(string[] str, string result)
        {
            long id;
            // A result such as "abc" fails to parse, so nothing is written and false is returned.
            if (!long.TryParse(result, out id)) return false;
            return Execute("insert into UserSearch(Index1,UserID,SearchCondition,CreateDate,IndexAll) values(?,?,?,?,?)",
                id, str[0], str[1], DateTime.Now, str[2]);
        }

        /// <summary>
        /// 更新搜索条件
        /// </summary>
        public bool UpdateUserSearch(string strID, string[] str, string result)
        {
            long id;
            if (!long.TryParse(result, out id)) return false;
            // The row found by the old strID takes the new ID as Index1; str[0] is not used here.
            return Execute("update UserSearch set Index1=?,SearchCondition=?,CreateDate=?,IndexAll=? where Index1=?",
                id, str[1], DateTime.Now, str[2], strID);
        }
    }
}
