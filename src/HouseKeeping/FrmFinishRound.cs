namespace Obneza.Hotel
{
    public partial class FrmFinishRound : System.Windows.Forms.Form
    {
    }
}
