namespace Obneza.Hotel
{
    partial class FrmUpLoadLogQuery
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
            this.lblBegin = new Obneza.Generic.SLabelEx();
            this.dtBegin = new Obneza.Generic.SDateTimerPickerUserEx();
            this.lblEnd = new Obneza.Generic.SLabelEx();
            this.dtEnd = new Obneza.Generic.SDateTimerPickerUserEx();
            this.rbAll = new Obneza.Generic.SRadioButtonEx();
            this.rbYes = new Obneza.Generic.SRadioButtonEx();
            this.rbNo = new Obneza.Generic.SRadioButtonEx();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // lblBegin
            // 
            this.lblBegin.AutoSize = true;
            this.lblBegin.Location = new System.Drawing.Point(20, 24);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.Text = "开始日期";
            // 
            // dtBegin
            // 
            this.dtBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBegin.Location = new System.Drawing.Point(84, 20);
            this.dtBegin.Name = "dtBegin";
            this.dtBegin.Size = new System.Drawing.Size(140, 21);
            this.dtBegin.TabIndex = 0;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(20, 56);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Text = "结束日期";
            // 
            // dtEnd
            // 
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnd.Location = new System.Drawing.Point(84, 52);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(140, 21);
            this.dtEnd.TabIndex = 1;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(22, 88);
            this.rbAll.Name = "rbAll";
            this.rbAll.TabIndex = 2;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "全部";
            // 
            // rbYes
            // 
            this.rbYes.AutoSize = true;
            this.rbYes.Location = new System.Drawing.Point(84, 88);
            this.rbYes.Name = "rbYes";
            this.rbYes.TabIndex = 3;
            this.rbYes.Text = "已上传";
            // 
            // rbNo
            // 
            this.rbNo.AutoSize = true;
            this.rbNo.Location = new System.Drawing.Point(158, 88);
            this.rbNo.Name = "rbNo";
            this.rbNo.TabIndex = 4;
            this.rbNo.Text = "未上传";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(64, 122);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(150, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            // 
            // FrmUpLoadLogQuery
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(250, 162);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.rbNo);
            this.Controls.Add(this.rbYes);
            this.Controls.Add(this.rbAll);
            this.Controls.Add(this.dtEnd);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.dtBegin);
            this.Controls.Add(this.lblBegin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpLoadLogQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "本地上传日志查询";
            this.Load += new System.EventHandler(this.FrmUpLoadLogQuery_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Obneza.Generic.SLabelEx lblBegin;
        public Obneza.Generic.SDateTimerPickerUserEx dtBegin;
        private Obneza.Generic.SLabelEx lblEnd;
        public Obneza.Generic.SDateTimerPickerUserEx dtEnd;
        public Obneza.Generic.SRadioButtonEx rbAll;
        public Obneza.Generic.SRadioButtonEx rbYes;
        public Obneza.Generic.SRadioButtonEx rbNo;
        private Obneza.Generic.SButtonEx btnOk;
        private Obneza.Generic.SButtonEx btnCancel;
    }
}
