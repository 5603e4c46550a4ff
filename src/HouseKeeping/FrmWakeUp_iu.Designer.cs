namespace Obneza.Hotel
{
    partial class FrmWakeUp_iu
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
            this.txtGuestName = new Obneza.Generic.UserlabeltextboxEx();
            this.txtTel = new Obneza.Generic.UserlabeltextboxEx();
            this.lblWakeUpTime = new Obneza.Generic.SLabelEx();
            this.dtpWakeUpTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.txtComment = new Obneza.Generic.UserlabeltextboxEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.Labeltext = "房    号";
            this.txtRoomNo.Location = new System.Drawing.Point(12, 12);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(260, 24);
            this.txtRoomNo.TabIndex = 0;
            // 
            // txtGuestName
            // 
            this.txtGuestName.Labeltext = "客人姓名";
            this.txtGuestName.Location = new System.Drawing.Point(12, 42);
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(260, 24);
            this.txtGuestName.TabIndex = 1;
            // 
            // txtTel
            // 
            this.txtTel.Labeltext = "电    话";
            this.txtTel.Location = new System.Drawing.Point(12, 72);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(260, 24);
            this.txtTel.TabIndex = 2;
            // 
            // lblWakeUpTime
            // 
            this.lblWakeUpTime.AutoSize = true;
            this.lblWakeUpTime.Location = new System.Drawing.Point(12, 106);
            this.lblWakeUpTime.Name = "lblWakeUpTime";
            this.lblWakeUpTime.Text = "叫醒时间";
            // 
            // dtpWakeUpTime
            // 
            this.dtpWakeUpTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpWakeUpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWakeUpTime.Location = new System.Drawing.Point(84, 102);
            this.dtpWakeUpTime.Name = "dtpWakeUpTime";
            this.dtpWakeUpTime.Size = new System.Drawing.Size(188, 21);
            this.dtpWakeUpTime.TabIndex = 3;
            // 
            // txtComment
            // 
            this.txtComment.Labeltext = "备    注";
            this.txtComment.Location = new System.Drawing.Point(12, 132);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(260, 24);
            this.txtComment.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 170);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(197, 170);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 28);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmWakeUp_iu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(286, 212);
            this.Controls.Add(this.txtRoomNo);
            this.Controls.Add(this.txtGuestName);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.lblWakeUpTime);
            this.Controls.Add(this.dtpWakeUpTime);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWakeUp_iu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "叫醒单";
            this.Load += new System.EventHandler(this.FrmWakeUp_iu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Obneza.Generic.UserlabeltextboxEx txtRoomNo;
        private Obneza.Generic.UserlabeltextboxEx txtGuestName;
        private Obneza.Generic.UserlabeltextboxEx txtTel;
        private Obneza.Generic.SLabelEx lblWakeUpTime;
        private Obneza.Generic.SDateTimerPickerUserEx dtpWakeUpTime;
        private Obneza.Generic.UserlabeltextboxEx txtComment;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
