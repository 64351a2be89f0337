/*
 * Runs fixed read-only SQL queries against the local OleDb database through the one private helper
 * Find. Every public method passes Find its query text and arguments, and returns the reader that
 * Find opens, which the caller must read and then close. The queries cover province and city rows
 * in Province, job categories in t_jobtype and their items in t_jobitemstag, industry IDs in
 * HR_Industry, and each user's favourites and saved searches.
 */
using System.Data;
using System.Data.OleDb;

namespace VELNOLIA
{
    /// <summary>
    /// Lookups in the local database. Each returns an open reader on its own connection; closing the
    /// reader closes the connection.
    /// </summary>
    class AccessService
    {
        /// <summary>
        /// Each call gets its own connection, so readers from separate lookups can be open at once.
        /// </summary>
        private OleDbDataReader Find(string sql, params object[] values)
        {
            GetConnection getcon = new GetConnection();
            OleDbConnection oledCon = getcon.OledCon();
            oledCon.Open();
            OleDbCommand oledcmd = new OleDbCommand(sql, oledCon);
            // OleDb binds "?" placeholders by position, not by name, so values must come in the
            // order their placeholders appear in the SQL.
            foreach (object value in values)
                oledcmd.Parameters.AddWithValue("?", value);
            return oledcmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// 省份：ID, 名称
        /// </summary>
        public OleDbDataReader AuthFindIntegrityName()
        {
            // Rows with BelongID 0 are the top-level entries, read here as provinces.
            return Find("select ID, Name from Province where BelongID=0 order by ID");
        }

        /// <summary>
        /// 省份的城市名称（省会在前）
        /// </summary>
        public OleDbDataReader AuthFindCityName(int intproID)
        {
            // The same ID fills both placeholders: ID=? matches the province's own row and
            // BelongID=? matches the rows under it.
            return Find("select JControl from Province where ID=? or BelongID=? order by ID", intproID, intproID);
        }

        /// <summary>
        /// 城市名称对应的ID
        /// </summary>
        public OleDbDataReader AuthFindCityID(string cityname)
        {
            // Matches on the exact JControl text, so a name that differs in spaces or case finds
            // no row.
            return Find("select ID from Province where JControl=?", cityname);
        }

        /// <summary>
        /// 职位类别：ID, 名称
        /// </summary>
        public OleDbDataReader AuthFindJobtypeName()
        {
            return Find("select id, sJob from t_jobtype order by id");
        }

        /// <summary>
        /// 职位类别下的职位名称
        /// </summary>
        public OleDbDataReader AuthFind(string parentID)
        {
            // The ID is passed as a string and bound as text, and the query relies on OleDb and
            // the database to compare it with dwParentId.
            return Find("select sItem from t_jobitemstag where dwParentId=? order by id", parentID);
        }

        /// <summary>
        /// 职位所属类别的ID
        /// </summary>
        public OleDbDataReader AuthFindJobtypeParentID(string itemName)
        {
            // An item name stored under several categories returns one row for each of them.
            return Find("select dwParentId from t_jobitemstag where sItem=?", itemName);
        }

        /// <summary>
        /// 职位类别ID对应的名称
        /// </summary>
        public OleDbDataReader AuthFindJobname(string strDwPid)
        {
            return Find("select sJob from t_jobtype where id=?", strDwPid);
        }

        /// <summary>
        /// 全部职位名称
        /// </summary>
        public OleDbDataReader AuthFindJobitemsName()
        {
            return Find("select sItem from t_jobitemstag order by id");
        }

        /// <summary>
        /// 职位类别下的职位ID
        /// </summary>
        public OleDbDataReader AuthFindItemsID(string parentID)
        {
            return Find("select id from t_jobitemstag where dwParentId=? order by id", parentID);
        }

        /// <summary>
        /// 职位名称对应的ID
        /// </summary>
        public OleDbDataReader AuthFindJobtypeID(string itemName)
        {
            return Find("select id from t_jobitemstag where sItem=?", itemName);
        }

        /// <summary>
        /// 行业名称对应的ID
        /// </summary>
        public OleDbDataReader AuthFindJobindustryID(string industry)
        {
            return Find("select ID from HR_Industry where Industry=?", industry);
        }

        /// <summary>
        /// 用户收藏的职位：职位编号, 职位名称, 公司名称
        /// </summary>
        public OleDbDataReader AuthFindCollectionJobID(string userID)
        {
            // POSITION_NO is cast in the query, so the reader's first column comes back as an
            // integer rather than as stored.
            return Find("select cast(POSITION_NO as integer), POSITION_NAME, COMPANY_NAME from My_Favorites where USERID=?", userID);
        }

        /// <summary>
        /// 用户保存的搜索：名称, 搜索条件
        /// </summary>
        public OleDbDataReader AuthFindSavedSearchCon(string userID)
        {
            // Rows come back in Index1 order, which is the order the saved searches are listed in.
            return Find("select IndexAll, SearchCondition from UserSearch where UserID=? order by Index1", userID);
        }
    }
}
