namespace VELNOLIA.Forms.FormJob
{
    /// <summary>
    /// 选择职位类别（职位搜索、搜索设置）：the same picker as the résumé's FrmSelectedJobType.
    /// </summary>
    public class FrmJobtype : FrmSelectedJobType
    {
    }
}
