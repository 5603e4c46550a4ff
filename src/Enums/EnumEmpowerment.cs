namespace Obneza.Empowerment
{
    /// <summary>
    /// 操作员权限（名称即 HsHotelEnvironment.Permit 中的权限键）
    /// </summary>
    public enum EnumEmpowerment
    {
        /// <summary>DiscountPriceSet</summary>
        DiscountPriceSet,
        /// <summary>入住登记</summary>
        入住登记,
        /// <summary>入住后换房</summary>
        入住后换房,
        /// <summary>房间联房</summary>
        房间联房,
        /// <summary>会议预订入账</summary>
        会议预订入账,
        /// <summary>保存预订单</summary>
        保存预订单,
        /// <summary>分房</summary>
        分房,
        /// <summary>CheckIn</summary>
        CheckIn,
        /// <summary>保留单间换房</summary>
        保留单间换房,
        /// <summary>两个房间联房</summary>
        两个房间联房,
        /// <summary>EmpowermentStayRoom</summary>
        EmpowermentStayRoom,
        /// <summary>EmpowermentChangeRoom</summary>
        EmpowermentChangeRoom,
        /// <summary>EmpowermentRepairRentRoom</summary>
        EmpowermentRepairRentRoom,
        /// <summary>自由折扣房价</summary>
        自由折扣房价,
        /// <summary>ReserveRoomOpen</summary>
        ReserveRoomOpen,
        /// <summary>Deposit</summary>
        Deposit,
        /// <summary>Checkout</summary>
        Checkout,
        /// <summary>ChangeRoom</summary>
        ChangeRoom,
        /// <summary>RoomNoCombination</summary>
        RoomNoCombination,
        /// <summary>Discount</summary>
        Discount,
        /// <summary>NoGuest</summary>
        NoGuest,
        /// <summary>PreJudgementRole</summary>
        PreJudgementRole,
        /// <summary>RegisterInformationManageRole</summary>
        RegisterInformationManageRole,
        /// <summary>CheckoutRole</summary>
        CheckoutRole,
        /// <summary>CashierRole</summary>
        CashierRole,
        /// <summary>RoomExchangeRole</summary>
        RoomExchangeRole,
        /// <summary>CombinationRoomRole</summary>
        CombinationRoomRole,
        /// <summary>DiscountRoomRole</summary>
        DiscountRoomRole,
        /// <summary>DelCurrentStayRole</summary>
        DelCurrentStayRole,
        /// <summary>操作员房间房价类修改权限</summary>
        操作员房间房价类修改权限,
        /// <summary>团体单操作</summary>
        团体单操作,
        /// <summary>团体单预订操作</summary>
        团体单预订操作,
        /// <summary>收押金交消费</summary>
        收押金交消费,
        /// <summary>入住</summary>
        入住,
        /// <summary>团体成员转房</summary>
        团体成员转房,
        /// <summary>修改客人信息</summary>
        修改客人信息,
        /// <summary>HotelReservationArrangeRoom</summary>
        HotelReservationArrangeRoom,
        /// <summary>FM_HandlePayment</summary>
        FM_HandlePayment,
        /// <summary>FreeDiscountRoomRate</summary>
        FreeDiscountRoomRate,
        /// <summary>CheckInCashiering</summary>
        CheckInCashiering,
        /// <summary>AFreeTypeOfRoomRate</summary>
        AFreeTypeOfRoomRate,
        /// <summary>ModifyGuest</summary>
        ModifyGuest,
        /// <summary>Fronts</summary>
        Fronts,
        /// <summary>FrmRoomsStatus_Tab_快捷换房</summary>
        FrmRoomsStatus_Tab_快捷换房,
        /// <summary>FrmRoomsStatus_Tab_快捷联房</summary>
        FrmRoomsStatus_Tab_快捷联房,
        /// <summary>DepositExpense</summary>
        DepositExpense,
        /// <summary>HousekeepingCharge</summary>
        HousekeepingCharge,
        /// <summary>Settleabccount</summary>
        Settleabccount,
        /// <summary>ComBin</summary>
        ComBin,
        /// <summary>CombineTheRooms</summary>
        CombineTheRooms,
        /// <summary>CheckoutSale</summary>
        CheckoutSale,
        /// <summary>CheckInSwitch</summary>
        CheckInSwitch,
        /// <summary>EmpowermentCombineRooms</summary>
        EmpowermentCombineRooms,
        /// <summary>EmpowermentCheckOut</summary>
        EmpowermentCheckOut,
        /// <summary>Derate</summary>
        Derate,
        /// <summary>DepositReminder</summary>
        DepositReminder,
        /// <summary>ReverseFolio</summary>
        ReverseFolio,
        /// <summary>PostManual</summary>
        PostManual,
        /// <summary>FreeRoomRate</summary>
        FreeRoomRate,
        /// <summary>DepositcheckoutContent</summary>
        DepositcheckoutContent,
        /// <summary>CheckOutIncludeMoneyReceiveing</summary>
        CheckOutIncludeMoneyReceiveing,
        /// <summary>DepositManage</summary>
        DepositManage,
        /// <summary>DiscountApprove</summary>
        DiscountApprove,
        /// <summary>FreeDiscount</summary>
        FreeDiscount,
        /// <summary>ReceiptGather</summary>
        ReceiptGather,
        /// <summary>CA_编辑押金</summary>
        CA_编辑押金,
        /// <summary>RateByCost</summary>
        RateByCost,
        /// <summary>ReservationFormList</summary>
        ReservationFormList,
        /// <summary>Hotel_Reservation_WalkIn</summary>
        Hotel_Reservation_WalkIn,
        /// <summary>RoomStatus_deposit</summary>
        RoomStatus_deposit,
        /// <summary>CashierReceipts</summary>
        CashierReceipts,
    }
}
