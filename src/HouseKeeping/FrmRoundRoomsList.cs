namespace Obneza.Hotel.HouseKeeping
{
    public partial class FrmRoundRoomsList : System.Windows.Forms.Form
    {
    }
}
