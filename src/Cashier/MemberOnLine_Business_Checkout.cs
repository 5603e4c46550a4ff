namespace Obneza.Hotel.Cashier
{
    public class MemberOnLine_Business_Checkout
    {
    }
}
