namespace Obneza.Hotel.Cashier
{
    partial class FrmGuestFoliosCheckOutPrint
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
            this.components = new System.ComponentModel.Container();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.rbDetails = new Obneza.Generic.SRadioButtonEx();
            this.rbItems = new Obneza.Generic.SRadioButtonEx();
            this.rbRoom = new Obneza.Generic.SRadioButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.sButtonEx1 = new Obneza.Generic.SButtonEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rvPrint = new Microsoft.Reporting.WinForms.ReportViewer();
            this.userPanelSetColor1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.rbDetails);
            this.userPanelSetColor1.Controls.Add(this.rbItems);
            this.userPanelSetColor1.Controls.Add(this.rbRoom);
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Controls.Add(this.sButtonEx1);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(0, 630);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(792, 36);
            this.userPanelSetColor1.TabIndex = 0;
            // 
            // rbDetails
            // 
            this.rbDetails.AutoSize = true;
            this.rbDetails.BackColor = System.Drawing.Color.Transparent;
            this.rbDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDetails.Location = new System.Drawing.Point(188, 9);
            this.rbDetails.Name = "rbDetails";
            this.rbDetails.Size = new System.Drawing.Size(70, 16);
            this.rbDetails.TabIndex = 84;
            this.rbDetails.Text = "显示明细";
            this.rbDetails.UseVisualStyleBackColor = true;
            this.rbDetails.CheckedChanged += new System.EventHandler(this.rbDetails_CheckedChanged);
            // 
            // rbItems
            // 
            this.rbItems.AutoSize = true;
            this.rbItems.BackColor = System.Drawing.Color.Transparent;
            this.rbItems.Checked = true;
            this.rbItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbItems.Location = new System.Drawing.Point(12, 9);
            this.rbItems.Name = "rbItems";
            this.rbItems.Size = new System.Drawing.Size(82, 16);
            this.rbItems.TabIndex = 83;
            this.rbItems.TabStop = true;
            this.rbItems.Text = "按项目汇总";
            this.rbItems.UseVisualStyleBackColor = true;
            this.rbItems.CheckedChanged += new System.EventHandler(this.rbItems_CheckedChanged);
            // 
            // rbRoom
            // 
            this.rbRoom.AutoSize = true;
            this.rbRoom.BackColor = System.Drawing.Color.Transparent;
            this.rbRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbRoom.Location = new System.Drawing.Point(100, 9);
            this.rbRoom.Name = "rbRoom";
            this.rbRoom.Size = new System.Drawing.Size(82, 16);
            this.rbRoom.TabIndex = 82;
            this.rbRoom.Text = "按房间汇总";
            this.rbRoom.UseVisualStyleBackColor = true;
            this.rbRoom.CheckedChanged += new System.EventHandler(this.rbRoom_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.GlowColor = System.Drawing.Color.FromArgb(135, 206, 250);
            this.btnExit.InnerBorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(705, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sButtonEx1
            // 
            this.sButtonEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sButtonEx1.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.sButtonEx1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.sButtonEx1.GlowColor = System.Drawing.Color.FromArgb(135, 206, 250);
            this.sButtonEx1.InnerBorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.sButtonEx1.LeftOrRight = false;
            this.sButtonEx1.Location = new System.Drawing.Point(624, 6);
            this.sButtonEx1.Name = "sButtonEx1";
            this.sButtonEx1.OuterBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.sButtonEx1.PaintImg = false;
            this.sButtonEx1.Selected = false;
            this.sButtonEx1.ShineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.sButtonEx1.Size = new System.Drawing.Size(75, 23);
            this.sButtonEx1.TabIndex = 0;
            this.sButtonEx1.Tabno1 = null;
            this.sButtonEx1.Text = "打印(&P)";
            this.sButtonEx1.Click += new System.EventHandler(this.sButtonEx1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.rvPrint);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 630);
            this.panel1.TabIndex = 1;
            // 
            // rvPrint
            // 
            this.rvPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvPrint.Location = new System.Drawing.Point(0, 0);
            this.rvPrint.Name = "rvPrint";
            this.rvPrint.Size = new System.Drawing.Size(792, 630);
            this.rvPrint.TabIndex = 0;
            this.rvPrint.Print += new System.ComponentModel.CancelEventHandler(this.rvPrint_Print);
            // 
            // FrmGuestFoliosCheckOutPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 666);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userPanelSetColor1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGuestFoliosCheckOutPrint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结账单补打";
            this.Load += new System.EventHandler(this.FrmGuestFoliosCheckOutPrint_Load);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx sButtonEx1;
        private System.Windows.Forms.Panel panel1;
        private Microsoft.Reporting.WinForms.ReportViewer rvPrint;
        private Obneza.Generic.SRadioButtonEx rbDetails;
        private Obneza.Generic.SRadioButtonEx rbItems;
        private Obneza.Generic.SRadioButtonEx rbRoom;
    }
}
