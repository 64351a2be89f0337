namespace VELNOLIA
{
    /// <summary>
    /// FrmJobattentionSetting 的图片路径（接在 Application.StartupPath 之后）。
    /// The close and minimise buttons cut 118x28 strips at x 0 / -42 / -84, the same scheme
    /// Register uses with /SkinImg/close.png and /SkinImg/small.png.
    /// </summary>
    public static class ResEmbed
    {
        //最小化按钮：按下
        public static string FrmJobattentionSetting_0 = "/SkinImg/small.png";
        //最小化按钮：常态
        public static string FrmJobattentionSetting_1 = "/SkinImg/small.png";
        //关闭按钮：按下
        public static string FrmJobattentionSetting_2 = "/SkinImg/close.png";
        //窗体外形（BitmapRegion 以它裁剪窗体），关闭按钮悬停时也取它的一段
        public static string FrmJobattentionSetting_3 = "/SkinImg/FrmJobattentionSetting.png";
        //关闭按钮：常态
        public static string FrmJobattentionSetting_4 = "/SkinImg/close.png";
        //最小化按钮：悬停
        public static string FrmJobattentionSetting_5 = "/SkinImg/small.png";
    }
}
