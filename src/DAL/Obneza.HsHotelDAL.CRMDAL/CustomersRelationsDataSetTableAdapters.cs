namespace Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSetTableAdapters
{
    /// <summary>
    /// 协议单位表适配器
    /// </summary>
    public partial class CompaniesTableAdapter : System.ComponentModel.Component
    {
    }
}
