namespace Obneza.Hotel
{
    public partial class FrmWorkShift4Employee : System.Windows.Forms.Form
    {
    }
}
