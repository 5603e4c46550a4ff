namespace Obneza.Hotel.Cashier
{
    partial class FrmDNCOFoliosReport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.userPanelSetColor5.SuspendLayout();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.sgpTime.Location = new System.Drawing.Point(3, 51);
            this.sgpTime.Size = new System.Drawing.Size(0, 80);
            this.sgpTime.Visible = false;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.BackColor = System.Drawing.Color.Transparent;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.BackColor = System.Drawing.Color.Transparent;
            // 
            // dtpEndtime
            // 
            this.dtpEndtime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // dtpBegintime
            // 
            this.dtpBegintime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Size = new System.Drawing.Size(0, 40);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Size = new System.Drawing.Size(0, 40);
            this.btnPrint.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Size = new System.Drawing.Size(0, 41);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.rvPrint);
            this.userPanelSetColor3.Size = new System.Drawing.Size(863, 637);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.userPanelSetColor2.Size = new System.Drawing.Size(0, 142);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.panelRight.Location = new System.Drawing.Point(873, 0);
            this.panelRight.Size = new System.Drawing.Size(0, 637);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.userPanelSetColor1.Controls.Add(this.userPanelSetColor5);
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 489);
            this.userPanelSetColor1.Controls.SetChildIndex(this.userPanelSetColor5, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sgpTime, 0);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(863, 0);
            // 
            // panellock
            // 
            this.panellock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.panellock.Size = new System.Drawing.Size(0, 0);
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Remote;
            this.rvPrint.Size = new System.Drawing.Size(863, 637);
            this.rvPrint.TabIndex = 10;
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.Controls.Add(this.txtRoomNo);
            this.userPanelSetColor5.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor5.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor5.Location = new System.Drawing.Point(3, 6);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(0, 45);
            this.userPanelSetColor5.TabIndex = 3;
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Location = new System.Drawing.Point(39, 11);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(100, 21);
            this.txtRoomNo.TabIndex = 1;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(4, 13);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 0;
            this.sLabelEx3.Text = "房号";
            // 
            // FrmDNCOFoliosReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(873, 637);
            this.Name = "FrmDNCOFoliosReport";
            this.ShowIcon = false;
            this.Text = "退房挂账报表";
            this.Load += new System.EventHandler(this.FrmDNCOFoliosReport_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor5.ResumeLayout(false);
            this.userPanelSetColor5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel userPanelSetColor5;
        private Generic.STextBoxEx txtRoomNo;
        private Generic.SLabelEx sLabelEx3;
    }
}
