/*
 * Holds alert texts in public static string arrays that are read by index. The empty strings keep
 * each text at the index marked beside it, so adding or removing an entry shifts every later
 * index.
 */
namespace VELNOLIA
{
    /// <summary>
    /// 提示信息表。Only the entries NewResume reads are filled; the other slots are empty.
    /// </summary>
    public static class AppAlert
    {
        public static string[] Text_FAIL_LIST = new string[]
        {
            "", "", "", "", "", "", "", "", "",
            /* 9 */ "姓名、手机、邮箱和证件号码不能为空！",
            /* 10 */ "简历名称不能为空！"
        };

        public static string[] Text_CHECK_STATE = new string[]
        {
            "", "", "", "", "", "",
            /* 6 */ "邮箱格式不正确！"
        };

        /// <summary>
        /// Fourteen empty strings put the duplicate-name text at index 14, the array's last slot,
        /// so any higher index throws.
        /// </summary>
        public static string[] Text_DELETE_LIST = new string[]
        {
            "", "", "", "", "", "", "", "", "", "", "", "", "", "",
            /* 14 */ "该简历名称已存在，请使用其他名称！"
        };

        public static string[] Text_DISEASE_LIST = new string[]
        {
            "", "",
            /* 2 */ "保存简历时出现错误，请稍后再试！"
        };
    }
}
