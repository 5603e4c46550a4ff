namespace Obneza.Hotel
{
    public class BalanceAccountMethod
    {
    }
}
