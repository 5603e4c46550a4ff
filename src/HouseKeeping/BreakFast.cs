namespace Obneza.Hotel
{
    public partial class BreakFast 
    {
    }
}
