namespace Obneza.Hotel
{
    partial class FrmChangeRoom
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbOldRoom = new System.Windows.Forms.Label();
            this.cboOldRoom = new System.Windows.Forms.ComboBox();
            this.lbGuest = new System.Windows.Forms.Label();
            this.lbNewRoom = new System.Windows.Forms.Label();
            this.cboNewRoom = new System.Windows.Forms.ComboBox();
            this.lbRoomRate = new System.Windows.Forms.Label();
            this.txtRoomRate = new System.Windows.Forms.TextBox();
            this.lbReason = new System.Windows.Forms.Label();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // lbOldRoom
            // 
            this.lbOldRoom.AutoSize = true;
            this.lbOldRoom.Location = new System.Drawing.Point(20, 23);
            this.lbOldRoom.Text = "原房间：";
            // 
            // cboOldRoom
            // 
            this.cboOldRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOldRoom.Location = new System.Drawing.Point(90, 20);
            this.cboOldRoom.Size = new System.Drawing.Size(120, 20);
            this.cboOldRoom.SelectedIndexChanged += new System.EventHandler(this.cboOldRoom_SelectedIndexChanged);
            // 
            // lbGuest
            // 
            this.lbGuest.AutoSize = true;
            this.lbGuest.Location = new System.Drawing.Point(220, 23);
            // 
            // lbNewRoom
            // 
            this.lbNewRoom.AutoSize = true;
            this.lbNewRoom.Location = new System.Drawing.Point(20, 58);
            this.lbNewRoom.Text = "新房间：";
            // 
            // cboNewRoom
            // 
            this.cboNewRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewRoom.Location = new System.Drawing.Point(90, 55);
            this.cboNewRoom.Size = new System.Drawing.Size(120, 20);
            this.cboNewRoom.SelectedIndexChanged += new System.EventHandler(this.cboNewRoom_SelectedIndexChanged);
            // 
            // lbRoomRate
            // 
            this.lbRoomRate.AutoSize = true;
            this.lbRoomRate.Location = new System.Drawing.Point(20, 93);
            this.lbRoomRate.Text = "房  价：";
            // 
            // txtRoomRate
            // 
            this.txtRoomRate.Location = new System.Drawing.Point(90, 90);
            this.txtRoomRate.Size = new System.Drawing.Size(120, 21);
            // 
            // lbReason
            // 
            this.lbReason.AutoSize = true;
            this.lbReason.Location = new System.Drawing.Point(20, 128);
            this.lbReason.Text = "换房原因：";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(90, 125);
            this.txtReason.Size = new System.Drawing.Size(260, 21);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(180, 165);
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(270, 165);
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Text = "取消";
            // 
            // FrmChangeRoom
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 210);
            this.Controls.Add(this.lbOldRoom);
            this.Controls.Add(this.cboOldRoom);
            this.Controls.Add(this.lbGuest);
            this.Controls.Add(this.lbNewRoom);
            this.Controls.Add(this.cboNewRoom);
            this.Controls.Add(this.lbRoomRate);
            this.Controls.Add(this.txtRoomRate);
            this.Controls.Add(this.lbReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "换房";
            this.Load += new System.EventHandler(this.FrmChangeRoom_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbOldRoom;
        private System.Windows.Forms.ComboBox cboOldRoom;
        private System.Windows.Forms.Label lbGuest;
        private System.Windows.Forms.Label lbNewRoom;
        private System.Windows.Forms.ComboBox cboNewRoom;
        private System.Windows.Forms.Label lbRoomRate;
        private System.Windows.Forms.TextBox txtRoomRate;
        private System.Windows.Forms.Label lbReason;
        private System.Windows.Forms.TextBox txtReason;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnCancel;
    }
}
