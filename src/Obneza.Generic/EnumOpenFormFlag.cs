namespace Obneza.Generic
{
    /// <summary>
    /// 窗体打开方式（新增、修改、浏览、入住……），由打开窗体的一方设定
    /// </summary>
    public enum EnumOpenFormFlag
    {
        /// <summary>
        /// 未设定（默认值）
        /// </summary>
        Empty,
        Add,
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
        FormAdd,
        FormAlter,
        FormCheckOut,
        FormDelete,
        FormGroup,
        GetBackFlag,
        GuestEditing,
        IUView,
        InPut,
        Modify,
        ModifyCustomer,
        ModifySpecialFolio,
        Modifying,
        MofefyFlag,
        NEW,
        New,
        NewAddGuest,
        NewFlag,
        Normal,
        OpenWithM_BlockedRoomInfo,
        OpenWithRow,
        ReadOnly,
        Refresh,
        Reserve,
        ResetFlag,
        ScanningCheckOutGuest,
        SelectForm,
        Update,
        View,
        alter,
        modify,
        query,
        修改,
        删除,
        新增,
        签入,
        自在修改,
        进入
    }
}
