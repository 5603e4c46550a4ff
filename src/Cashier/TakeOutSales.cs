namespace Obneza.Hotel.HouseKeeping
{
    public class TakeOutSales
    {
    }
}
