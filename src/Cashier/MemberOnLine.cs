namespace Obneza.Hotel.Cashier
{
    public class MemberOnLine
    {
    }
}
