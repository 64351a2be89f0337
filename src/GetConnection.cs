/*
 * Builds, without opening, an OLE DB connection to ydapp.mdb in the program's startup folder
 * through the Jet 4.0 provider; callers open and close it.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace VELNOLIA
{
    class GetConnection
    {
        /// <summary>
        /// 连接数据库
        /// </summary>
        public OleDbConnection OledCon()
        {
            string pathOfLocalSystem = Application.StartupPath;
            pathOfLocalSystem += @"\ydapp.mdb";
            string connStr = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + pathOfLocalSystem;
            return new OleDbConnection(connStr);
        }
    }
}
