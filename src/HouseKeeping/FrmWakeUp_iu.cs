namespace Obneza.Hotel
{
    public partial class FrmWakeUp_iu : System.Windows.Forms.Form
    {
    }
}
