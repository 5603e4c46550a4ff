namespace Obneza.Hotel.Reservation
{
    partial class FrmReservationConfirmationRL
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmReservationConfirmationRL
            // 
            this.Name = "FrmReservationConfirmationRL";
            this.Text = "预订确认单";
            this.Load += new System.EventHandler(this.FrmReservationConfirmationRL_Load);
            this.ResumeLayout(false);
        }
    }
}
