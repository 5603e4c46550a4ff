namespace Obneza.Generic
{
    /// <summary>
    /// 窗体打开方式（新增、修改、浏览、入住……），由打开窗体的一方设定
    /// </summary>
    public enum EnumOpenFormFlag
    {
        /// <summary>
        /// 新增（默认值：菜单与房态图不设打开方式时按新增打开，如散客入住）
        /// </summary>
        Add,
        /// <summary>
        /// 新增：与Add同值（新团体、散客预订、入住等窗体以New测试，其调用方设Add，反之亦然）
        /// </summary>
        New = Add,
        /// <summary>
        /// 新增：与Add同值（批量入住以Create打开散客入住办预订入住，散客入住按Add装载）
        /// </summary>
        Create = Add,
        /// <summary>
        /// 新增：与Add同值（面板房态图以Normal打开预订，预订窗体按Add填入所选房间与日期）
        /// </summary>
        Normal = Add,
        /// <summary>
        /// 新增：与Add同值（面板房态图以CheckinWindow打开散客入住，散客入住按Add装入所选房间）
        /// </summary>
        CheckinWindow = Add,
        /// <summary>
        /// 新增：与Add同值（排房的登记入住以CheckIn打开散客入住办预订入住，散客入住按Add装载所给的预订客人）
        /// </summary>
        CheckIn = Add,
        /// <summary>
        /// 未设定
        /// </summary>
        Empty,
        AddFlag,
        AddNew,
        AddnewRows,
        Browse,
        CheckIn4Selected,
        CompleteFlag,
        Delete,
        DeleteFlag,
        EditFlag,
        ForQueryEnterCharge,
        FormAlter,
        FormCheckOut,
        FormDelete,
        GuestEditing,
        IUView,
        InPut,
        Modify,
        /// <summary>
        /// 修改：与 Modify 同值（打开窗体的一方与窗体各用其一，如操作员留言）
        /// </summary>
        Update = Modify,
        /// <summary>
        /// 修改：与 Modify 同值（账务窗口以 Edit 打开房务入账修改，房务入账按 Modify 载入所选入账；修改预订两边都用 Edit）
        /// </summary>
        Edit = Modify,
        ModifySpecialFolio,
        Modifying,
        NEW,
        NewAddGuest,
        OpenWithM_BlockedRoomInfo,
        ReadOnly,
        Refresh,
        Reserve,
        ScanningCheckOutGuest,
        SelectForm,
        View,
        query,
        删除,
        新增,
        签入,
        进入,
        /// <summary>
        /// 寄存单的打开方式：寄存管理按 Form* 各名打开，寄存单按另一组名判断；
        /// 新增即默认值（房态图打开寄存单时不设打开方式）
        /// </summary>
        FormAdd = Add,
        NewFlag = Add,
        MofefyFlag = FormAlter,
        GetBackFlag = FormDelete,
        ResetFlag = FormCheckOut,
        /// <summary>
        /// 修改：住客信息（FrmResidence）只按 自在修改 载入、写回所给的住客，各调用方按其余各名打开它；
        /// 商品（FrmCommodityHk_iu）按 Modify 判断，商品列表按 修改 打开
        /// </summary>
        自在修改 = Modify,
        modify = Modify,
        修改 = Modify,
        alter = Modify,
        ModifyCustomer = Modify,
        OpenWithRow = Modify,
        FormGroup = Modify
    }
}
