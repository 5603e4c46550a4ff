namespace Obneza.HsHotelDAL.HotelDAL.GroupDataSetTableAdapters
{
    /// <summary>
    /// 团队登记表适配器（窗体设计器中作为绑定源的数据类型）
    /// </summary>
    public partial class RegistrationGroupsTableAdapter : System.ComponentModel.Component
    {
    }
}
