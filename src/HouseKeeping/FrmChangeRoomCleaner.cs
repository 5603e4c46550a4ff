namespace Obneza.Hotel.HouseKeeping
{
    public partial class FrmChangeRoomCleaner : System.Windows.Forms.Form
    {
    }
}
