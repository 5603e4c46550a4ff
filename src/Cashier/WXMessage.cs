namespace Obneza.Hotel
{
    public class WXMessage
    {
    }
}
