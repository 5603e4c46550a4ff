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
        /// 未设定
        /// </summary>
        Empty,
        AddFlag,
        AddNew,
        AddnewRows,
        Browse,
        CheckIn,
        CheckIn4Selected,
        CheckinWindow,
        CompleteFlag,
        Create,
        Delete,
        DeleteFlag,
        Edit,
        EditFlag,
        ForQueryEnterCharge,
        FormAlter,
        FormCheckOut,
        FormDelete,
        FormGroup,
        GuestEditing,
        IUView,
        InPut,
        Modify,
        /// <summary>
        /// 修改：与 Modify 同值（打开窗体的一方与窗体各用其一，如操作员留言）
        /// </summary>
        Update = Modify,
        ModifyCustomer,
        ModifySpecialFolio,
        Modifying,
        NEW,
        New,
        NewAddGuest,
        Normal,
        OpenWithM_BlockedRoomInfo,
        OpenWithRow,
        ReadOnly,
        Refresh,
        Reserve,
        ScanningCheckOutGuest,
        SelectForm,
        View,
        alter,
        modify,
        query,
        修改,
        删除,
        新增,
        签入,
        自在修改,
        进入,
        /// <summary>
        /// 寄存单的打开方式：寄存管理按 Form* 各名打开，寄存单按另一组名判断；
        /// 新增即默认值（房态图打开寄存单时不设打开方式）
        /// </summary>
        FormAdd = Add,
        NewFlag = Add,
        MofefyFlag = FormAlter,
        GetBackFlag = FormDelete,
        ResetFlag = FormCheckOut
    }
}
