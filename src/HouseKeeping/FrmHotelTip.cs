namespace Obneza.Hotel
{
    public partial class FrmHotelTip : System.Windows.Forms.Form
    {
    }
}
