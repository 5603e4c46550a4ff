namespace Obneza.Hotel.Cashier
{
    public class ReturnCommission
    {
    }
}
