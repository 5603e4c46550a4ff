namespace Obneza.Hotel.NightAudit
{
    partial class FrmDailyCarryOver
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
            this.mGroup = new System.Windows.Forms.GroupBox();
            this.lbInfo1 = new Obneza.Generic.SLabelEx();
            this.lbInfo = new Obneza.Generic.SLabelEx();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.labCarryDate = new System.Windows.Forms.Label();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mGroup.SuspendLayout();
            this.sPanelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroup
            // 
            this.mGroup.Controls.Add(this.lbInfo1);
            this.mGroup.Controls.Add(this.lbInfo);
            this.mGroup.Controls.Add(this.pb);
            this.mGroup.Controls.Add(this.labCarryDate);
            this.mGroup.Controls.Add(this.sLabelEx4);
            this.mGroup.Location = new System.Drawing.Point(6, -1);
            this.mGroup.Name = "mGroup";
            this.mGroup.Size = new System.Drawing.Size(366, 193);
            this.mGroup.TabIndex = 2;
            this.mGroup.TabStop = false;
            // 
            // lbInfo1
            // 
            this.lbInfo1.AutoSize = true;
            this.lbInfo1.Font = new System.Drawing.Font("宋体", 10F);
            this.lbInfo1.ForeColor = System.Drawing.Color.Maroon;
            this.lbInfo1.Location = new System.Drawing.Point(8, 130);
            this.lbInfo1.Name = "lbInfo1";
            this.lbInfo1.Size = new System.Drawing.Size(49, 14);
            this.lbInfo1.TabIndex = 79;
            this.lbInfo1.Text = "提示：";
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Font = new System.Drawing.Font("宋体", 10F);
            this.lbInfo.Location = new System.Drawing.Point(8, 58);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(49, 14);
            this.lbInfo.TabIndex = 78;
            this.lbInfo.Text = "日结转";
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(7, 75);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(352, 23);
            this.pb.TabIndex = 77;
            // 
            // labCarryDate
            // 
            this.labCarryDate.AutoSize = true;
            this.labCarryDate.Font = new System.Drawing.Font("宋体", 10F);
            this.labCarryDate.ForeColor = System.Drawing.Color.Black;
            this.labCarryDate.Location = new System.Drawing.Point(91, 20);
            this.labCarryDate.Name = "labCarryDate";
            this.labCarryDate.Size = new System.Drawing.Size(119, 14);
            this.labCarryDate.TabIndex = 74;
            this.labCarryDate.Text = "2009-01-08 15:33";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx4.Location = new System.Drawing.Point(8, 20);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(77, 14);
            this.sLabelEx4.TabIndex = 73;
            this.sLabelEx4.Text = "结转日期：";
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.Controls.Add(this.btnOK);
            this.sPanelEx1.Controls.Add(this.btnCancel);
            this.sPanelEx1.Location = new System.Drawing.Point(82, 196);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(286, 33);
            this.sPanelEx1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(130, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Tabno1 = "3";
            this.btnOK.Text = "日结转";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(208, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Tabno1 = "1";
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            // 
            // FrmDailyCarryOver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(375, 233);
            this.Controls.Add(this.mGroup);
            this.Controls.Add(this.sPanelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDailyCarryOver";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "日结转";
            this.Load += new System.EventHandler(this.FrmDailyCarryOver_Load);
            this.Shown += new System.EventHandler(this.FrmDailyCarryOver_Shown);
            this.Activated += new System.EventHandler(this.FrmDailyCarryOver_Activated);
            this.mGroup.ResumeLayout(false);
            this.mGroup.PerformLayout();
            this.sPanelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox mGroup;
        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.Label labCarryDate;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private System.Windows.Forms.Panel sPanelEx1;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnCancel;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private Obneza.Generic.SLabelEx lbInfo;
        private Obneza.Generic.SLabelEx lbInfo1;
    }
}
