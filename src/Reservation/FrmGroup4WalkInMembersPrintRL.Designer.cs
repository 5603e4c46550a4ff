namespace Obneza.Hotel
{
    partial class FrmGroup4WalkInMembersPrintRL
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmGroup4WalkInMembersPrintRL
            // 
            this.Name = "FrmGroup4WalkInMembersPrintRL";
            this.Text = "团体成员入住单";
            this.Load += new System.EventHandler(this.FrmGroup4WalkInMembersPrintRL_Load);
            this.ResumeLayout(false);
        }
    }
}
