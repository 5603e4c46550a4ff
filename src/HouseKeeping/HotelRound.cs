namespace Obneza.Hotel
{
    public partial class HotelRound 
    {
    }
}
