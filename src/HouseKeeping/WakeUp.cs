namespace Obneza.Hotel
{
    public partial class WakeUp 
    {
    }
}
