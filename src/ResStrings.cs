/*
 * Holds the fixed Chinese texts of the position search page: one connection error message, an icon
 * folder with two title-image file names, the option texts of six drop-down lists, and the names
 * of nine controls spread over three side panels. All values are const, so each is compiled into
 * the code that uses it. Changing one here takes effect only after every user of it is rebuilt,
 * and any text that code compares against must change in step with that comparison.
 */
namespace VELNOLIA
{
    /// <summary>
    /// PositionSearchUC 的字符串：下拉列表的各项、控件名和图片路径。
    /// Constants, because the Set* mappers use the list items as case labels.
    /// </summary>
    public static class ResStrings
    {
        //搜索页出错提示
        public const string strERRORException = "与服务器的连接发生错误，请检查网络状态是否正常！";

        //搜索行标题图片：StartupPath + strImgDirectory + 图片名（与 picHanghead2/3 的悬停图同一目录）
        public const string strImgDirectory = "/Icons/";
        /// <summary>
        /// Joined as StartupPath + "/Icons/" + "pirate1.png". The folder string already carries
        /// both the leading and trailing slash, so a file name added here must not begin with one,
        /// or the path gets a double slash.
        /// </summary>
        public const string strImgJobsearchHangTitle = "pirate1.png";
        /// <summary>
        /// Second title image in the same folder. Only the file name differs from the one above, so
        /// swapping the two images changes just these values and not the path logic.
        /// </summary>
        public const string strImgJobsearchHangTitle1 = "pirate2.png";

        //发布时间：SetPublishedTime 依次映射为 1、2、3、7、14、30、42、60 天
        public const string strListPublishedTime1 = "一天内";
        public const string strListPublishedTime2 = "两天内";
        public const string strListPublishedTime3 = "三天内";
        public const string strListPublishedTime4 = "一周内";
        public const string strListPublishedTime5 = "两周内";
        public const string strListPublishedTime6 = "一个月内";
        public const string strListPublishedTime7 = "六周内";
        public const string strListPublishedTime8 = "两个月内";

        //经验要求：SetWorkYear 依次映射为 1、2、3、5、8、10、0、-2、-3，第十项（不限）为 -1
        public const string strListJobWork1 = "一年以上";
        public const string strListJobWork2 = "两年以上";
        public const string strListJobWork3 = "三年以上";
        public const string strListJobWork4 = "五年以上";
        public const string strListJobWork5 = "八年以上";
        public const string strListJobWork6 = "十年以上";
        public const string strListJobWork7 = "无经验";
        public const string strListJobWork8 = "见习";
        public const string strListJobWork9 = "应届毕业生";
        public const string strListJobWork10 = "不限";

        //月薪：SetSalary 给出的上下限见各项，第十四项（不限）为 -1,-1
        public const string strListMonthSalary1 = "1500以下";
        public const string strListMonthSalary2 = "1500-1999";
        public const string strListMonthSalary3 = "2000-2999";
        public const string strListMonthSalary4 = "3000-4499";
        public const string strListMonthSalary5 = "4500-5999";
        public const string strListMonthSalary6 = "6000-7999";
        public const string strListMonthSalary7 = "8000-9999";
        public const string strListMonthSalary8 = "10000-14999";
        public const string strListMonthSalary9 = "15000-19999";
        public const string strListMonthSalary10 = "20000-29999";
        public const string strListMonthSalary11 = "30000-49999";
        public const string strListMonthSalary12 = "50000以上";
        /// <summary>
        /// Unlike items 1 to 12, this item carries no number range in its text, so it cannot be
        /// split into bounds the way the range items can.
        /// </summary>
        public const string strListMonthSalary13 = "面议";
        public const string strListMonthSalary14 = "不限";

        //公司类型：第一项“全部类型”是 btnSearch_Click 认作不限的值，其余各含 SetComNature 的一个关键词
        public const string strListCompanyNature1 = "全部类型";
        public const string strListCompanyNature2 = "私营企业";
        public const string strListCompanyNature3 = "国家机关";
        public const string strListCompanyNature4 = "事业单位";
        public const string strListCompanyNature5 = "国营独资";
        public const string strListCompanyNature6 = "合作经营";
        public const string strListCompanyNature7 = "合资经营";
        public const string strListCompanyNature8 = "跨国公司";
        public const string strListCompanyNature9 = "外商独资";
        public const string strListCompanyNature10 = "外商合作";
        public const string strListCompanyNature11 = "外商合资";
        public const string strListCompanyNature12 = "其他";

        //学历要求：SetEduDegree 把前八项映射为 0-7
        public const string strListEducateDegree1 = "初中及以下";
        public const string strListEducateDegree2 = "高中";
        public const string strListEducateDegree3 = "职高";
        public const string strListEducateDegree4 = "中技";
        public const string strListEducateDegree5 = "中专";
        public const string strListEducateDegree6 = "大专";
        public const string strListEducateDegree7 = "本科";
        public const string strListEducateDegree8 = "硕士";
        public const string strListEducateDegree9 = "博士";
        public const string strListEducateDegree10 = "MBA/EMBA";

        //工作性质：第一项“全部性质”是 btnSearch_Click 认作不限的值，其余各含 SetJobStyle 的一个关键词
        public const string strListJobStyle1 = "全部性质";
        public const string strListJobStyle2 = "贵州省专场招聘";
        public const string strListJobStyle3 = "常规招聘";
        public const string strListJobStyle4 = "社会招聘";

        //三个侧栏中控件的名称（PositionSearchUC.Designer）：Item 标题、More “更多搜索”链接、Search 右上角“隐藏”
        public const string strPnlJobsearchNewItem = "lblNewsearchtitle";
        public const string strPnlJobsearchNewMore = "llblMorenewsearch";
        public const string strPnlJobsearchNewSearch = "lblHide1";
        public const string strPnlJobsearchAttentionItem = "lblNewAttention";
        public const string strPnlJobsearchAttentionMore = "llblMoreattention";
        public const string strPnlJobsearchAttentionSearch = "lblHide2";
        public const string strPnlJobsearchMyItem = "lblMysearchtitle";
        public const string strPnlJobsearchMyMore = "llblMoremysearchname";
        public const string strPnlJobsearchMySearch = "lblHide3";
    }
}
