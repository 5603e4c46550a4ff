namespace Obneza.Common
{
    /// <summary>
    /// Grid++ 单据设计：打印单据的窗体持有它（单据模板见 HotelBusinessLocalRL.TemplateDirectory）
    /// </summary>
    public class GRReportDesign
    {
    }
}
