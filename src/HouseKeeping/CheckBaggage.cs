namespace Obneza.Hotel.HouseKeeping
{
    public partial class CheckBaggage 
    {
    }
}
