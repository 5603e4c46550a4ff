namespace Obneza.Hotel.HouseKeeping
{
    public partial class FrmRepairForm : System.Windows.Forms.Form
    {
    }
}
