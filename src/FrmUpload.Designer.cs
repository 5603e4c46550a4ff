namespace Obneza.Hotel
{
    partial class FrmUpload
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
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.sGroupBoxEx3 = new System.Windows.Forms.GroupBox();
            this.rbNoUpload = new Obneza.Generic.SRadioButtonEx();
            this.rbAll = new Obneza.Generic.SRadioButtonEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.dtBegin = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtEnd = new Obneza.Generic.SDateTimerPickerUserEx();
            this.sPanelEx1.SuspendLayout();
            this.sGroupBoxEx1.SuspendLayout();
            this.sGroupBoxEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.Controls.Add(this.btnOk);
            this.sPanelEx1.Controls.Add(this.btnCancel);
            this.sPanelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sPanelEx1.Location = new System.Drawing.Point(0, 229);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(273, 32);
            this.sPanelEx1.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(114, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(193, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sGroupBoxEx1.Controls.Add(this.sGroupBoxEx3);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.dtBegin);
            this.sGroupBoxEx1.Controls.Add(this.dtEnd);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(3, 2);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(268, 222);
            this.sGroupBoxEx1.TabIndex = 4;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "数据上传";
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.rbNoUpload);
            this.sGroupBoxEx3.Controls.Add(this.rbAll);
            this.sGroupBoxEx3.Location = new System.Drawing.Point(36, 131);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Size = new System.Drawing.Size(198, 40);
            this.sGroupBoxEx3.TabIndex = 119;
            this.sGroupBoxEx3.TabStop = false;
            this.sGroupBoxEx3.Text = "数据范围";
            // 
            // rbNoUpload
            // 
            this.rbNoUpload.AutoSize = true;
            this.rbNoUpload.BackColor = System.Drawing.Color.Transparent;
            this.rbNoUpload.Checked = true;
            this.rbNoUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNoUpload.Location = new System.Drawing.Point(101, 16);
            this.rbNoUpload.Name = "rbNoUpload";
            this.rbNoUpload.Size = new System.Drawing.Size(82, 16);
            this.rbNoUpload.TabIndex = 4;
            this.rbNoUpload.TabStop = true;
            this.rbNoUpload.Text = "未上传数据";
            this.rbNoUpload.UseVisualStyleBackColor = true;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.BackColor = System.Drawing.Color.Transparent;
            this.rbAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAll.Location = new System.Drawing.Point(18, 16);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(70, 16);
            this.rbAll.TabIndex = 3;
            this.rbAll.Text = "全部数据";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(34, 85);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx3.TabIndex = 115;
            this.sLabelEx3.Text = "结束时间";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(33, 40);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx2.TabIndex = 114;
            this.sLabelEx2.Text = "开始时间";
            // 
            // dtBegin
            // 
            this.dtBegin.CalendarMonthBackground = System.Drawing.Color.FromArgb(235, 235, 235);
            this.dtBegin.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtBegin.Location = new System.Drawing.Point(98, 36);
            this.dtBegin.Name = "dtBegin";
            this.dtBegin.Size = new System.Drawing.Size(136, 21);
            this.dtBegin.TabIndex = 112;
            // 
            // dtEnd
            // 
            this.dtEnd.CalendarMonthBackground = System.Drawing.Color.FromArgb(235, 235, 235);
            this.dtEnd.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtEnd.Location = new System.Drawing.Point(98, 81);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(136, 21);
            this.dtEnd.TabIndex = 113;
            // 
            // FrmUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(273, 261);
            this.Controls.Add(this.sPanelEx1);
            this.Controls.Add(this.sGroupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpload";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据上传";
            this.Load += new System.EventHandler(this.frmUpload_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmUpload_KeyDown);
            this.sPanelEx1.ResumeLayout(false);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.sGroupBoxEx3.ResumeLayout(false);
            this.sGroupBoxEx3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel sPanelEx1;
        private Obneza.Generic.SButtonEx btnOk;
        private Obneza.Generic.SButtonEx btnCancel;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.GroupBox sGroupBoxEx3;
        public Obneza.Generic.SLabelEx sLabelEx3;
        public Obneza.Generic.SLabelEx sLabelEx2;
        public Obneza.Generic.SDateTimerPickerUserEx dtBegin;
        public Obneza.Generic.SDateTimerPickerUserEx dtEnd;
        public Obneza.Generic.SRadioButtonEx rbNoUpload;
        public Obneza.Generic.SRadioButtonEx rbAll;
    }
}
