namespace Obneza.Hotel
{
    public partial class VGoods 
    {
    }
}
