namespace Obneza.Hotel
{
    public partial class FrmRequestRound : System.Windows.Forms.Form
    {
    }
}
