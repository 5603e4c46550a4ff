namespace Obneza.Hotel
{
    partial class FrmRoomLockCard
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
            this.lbRoom = new System.Windows.Forms.Label();
            this.lbLockType = new System.Windows.Forms.Label();
            this.cmbRoomLockType = new System.Windows.Forms.ComboBox();
            this.lbPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lbEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.lbMessage = new System.Windows.Forms.Label();
            this.btnWrite = new Obneza.Generic.SButtonEx();
            this.btnClose = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // lbRoom
            // 
            this.lbRoom.AutoSize = true;
            this.lbRoom.Location = new System.Drawing.Point(20, 18);
            // 
            // lbLockType
            // 
            this.lbLockType.AutoSize = true;
            this.lbLockType.Location = new System.Drawing.Point(20, 53);
            this.lbLockType.Text = "门锁型号：";
            // 
            // cmbRoomLockType
            // 
            this.cmbRoomLockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoomLockType.Location = new System.Drawing.Point(100, 50);
            this.cmbRoomLockType.Size = new System.Drawing.Size(160, 20);
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Location = new System.Drawing.Point(20, 88);
            this.lbPort.Text = "端    口：";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(100, 85);
            this.txtPort.Size = new System.Drawing.Size(160, 21);
            // 
            // lbEnd
            // 
            this.lbEnd.AutoSize = true;
            this.lbEnd.Location = new System.Drawing.Point(20, 123);
            this.lbEnd.Text = "有效期至：";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(100, 120);
            this.dtpEnd.Size = new System.Drawing.Size(160, 21);
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = true;
            this.lbMessage.ForeColor = System.Drawing.Color.Blue;
            this.lbMessage.Location = new System.Drawing.Point(20, 155);
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(100, 180);
            this.btnWrite.Size = new System.Drawing.Size(75, 28);
            this.btnWrite.Text = "制卡";
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(185, 180);
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.Text = "关闭";
            // 
            // FrmRoomLockCard
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(290, 225);
            this.Controls.Add(this.lbRoom);
            this.Controls.Add(this.lbLockType);
            this.Controls.Add(this.cmbRoomLockType);
            this.Controls.Add(this.lbPort);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lbEnd);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "制房卡";
            this.Load += new System.EventHandler(this.FrmRoomLockCard_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRoomLockCard_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbRoom;
        private System.Windows.Forms.Label lbLockType;
        private System.Windows.Forms.ComboBox cmbRoomLockType;
        private System.Windows.Forms.Label lbPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lbEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label lbMessage;
        private Obneza.Generic.SButtonEx btnWrite;
        private Obneza.Generic.SButtonEx btnClose;
    }
}
