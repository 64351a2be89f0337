namespace VELNOLIA.Forms.FormJob
{
    /// <summary>
    /// 选择行业（职位搜索、搜索设置）：the same picker as the résumé's FrmSelectedJobIndus.
    /// </summary>
    public class FrmJobindustry : FrmSelectedJobIndus
    {
    }
}
