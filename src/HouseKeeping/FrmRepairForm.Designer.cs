namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmRepairForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.txtRoomNo = new Obneza.Generic.UserlabeltextboxEx();
            this.lblStart = new Obneza.Generic.SLabelEx();
            this.dtpStart = new Obneza.Generic.SDateTimerPickerUserEx();
            this.lblExpected = new Obneza.Generic.SLabelEx();
            this.dtpExpected = new Obneza.Generic.SDateTimerPickerUserEx();
            this.txtReason = new Obneza.Generic.UserlabeltextboxEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.Labeltext = "房    号";
            this.txtRoomNo.Location = new System.Drawing.Point(12, 12);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(280, 24);
            this.txtRoomNo.TabIndex = 0;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(12, 46);
            this.lblStart.Name = "lblStart";
            this.lblStart.Text = "开始时间";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(84, 42);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(208, 21);
            this.dtpStart.TabIndex = 1;
            // 
            // lblExpected
            // 
            this.lblExpected.AutoSize = true;
            this.lblExpected.Location = new System.Drawing.Point(12, 76);
            this.lblExpected.Name = "lblExpected";
            this.lblExpected.Text = "预计完成";
            // 
            // dtpExpected
            // 
            this.dtpExpected.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpExpected.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpected.Location = new System.Drawing.Point(84, 72);
            this.dtpExpected.Name = "dtpExpected";
            this.dtpExpected.Size = new System.Drawing.Size(208, 21);
            this.dtpExpected.TabIndex = 2;
            // 
            // txtReason
            // 
            this.txtReason.Labeltext = "维修原因";
            this.txtReason.Location = new System.Drawing.Point(12, 102);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(280, 24);
            this.txtReason.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(136, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(217, 140);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 28);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmRepairForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(306, 182);
            this.Controls.Add(this.txtRoomNo);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.lblExpected);
            this.Controls.Add(this.dtpExpected);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRepairForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "维修单";
            this.Load += new System.EventHandler(this.FrmRepairForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Obneza.Generic.UserlabeltextboxEx txtRoomNo;
        private Obneza.Generic.SLabelEx lblStart;
        private Obneza.Generic.SDateTimerPickerUserEx dtpStart;
        private Obneza.Generic.SLabelEx lblExpected;
        private Obneza.Generic.SDateTimerPickerUserEx dtpExpected;
        private Obneza.Generic.UserlabeltextboxEx txtReason;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
