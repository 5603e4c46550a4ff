namespace Obneza.Hotel
{
    public delegate void DateChangeHander(object sender, DateChangeArgs e);

    public delegate void PassDataParentFromHandler(string knockContext);

    public delegate void PaymentClick(Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsRow row);
}
