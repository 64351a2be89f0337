namespace VELNOLIA
{
    /// <summary>
    /// FrmJobattentionSetting 默认显示的列名（名称是列名的拼音首字母）。
    /// </summary>
    public static class ResPan
    {
        //应聘地址
        public static string yddz = "应聘地址";
        //开始时间
        public static string kssj = "开始时间";
        //结束时间
        public static string jssj = "结束时间";
    }
}
