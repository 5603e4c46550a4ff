namespace Obneza.Hotel
{
    partial class FrmReportBase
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
            this.panelRight = new System.Windows.Forms.Panel();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.sgpTime = new System.Windows.Forms.GroupBox();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.dtpEndtime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtpBegintime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.panellock = new System.Windows.Forms.Panel();
            this.btnLock = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.btnSearch = new Obneza.Generic.SButtonEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.lableArrow = new Obneza.Generic.SLabelEx();
            this.panelLable = new System.Windows.Forms.Panel();
            this.panellableArrow = new System.Windows.Forms.Panel();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.sgpTime.SuspendLayout();
            this.panellock.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelLable.SuspendLayout();
            this.panellableArrow.SuspendLayout();
            this.SuspendLayout();
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(701, 637);
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.userPanelSetColor1);
            this.panelRight.Controls.Add(this.panellock);
            this.panelRight.Controls.Add(this.userPanelSetColor2);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(711, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.panelRight.Size = new System.Drawing.Size(162, 637);
            this.panelRight.TabIndex = 0;
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.sgpTime);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor1.Location = new System.Drawing.Point(0, 6);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Padding = new System.Windows.Forms.Padding(3, 6, 6, 0);
            this.userPanelSetColor1.Size = new System.Drawing.Size(162, 489);
            this.userPanelSetColor1.TabIndex = 5;
            // 
            // sgpTime
            // 
            this.sgpTime.Controls.Add(this.sLabelEx2);
            this.sgpTime.Controls.Add(this.sLabelEx1);
            this.sgpTime.Controls.Add(this.dtpEndtime);
            this.sgpTime.Controls.Add(this.dtpBegintime);
            this.sgpTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.sgpTime.Location = new System.Drawing.Point(3, 6);
            this.sgpTime.Name = "sgpTime";
            this.sgpTime.Size = new System.Drawing.Size(153, 80);
            this.sgpTime.TabIndex = 1;
            this.sgpTime.TabStop = false;
            this.sgpTime.Text = "时间范围";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(8, 48);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(17, 12);
            this.sLabelEx2.TabIndex = 12;
            this.sLabelEx2.Text = "到";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(8, 24);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(17, 12);
            this.sLabelEx1.TabIndex = 11;
            this.sLabelEx1.Text = "从";
            // 
            // dtpEndtime
            // 
            this.dtpEndtime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtpEndtime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtpEndtime.Location = new System.Drawing.Point(29, 48);
            this.dtpEndtime.Name = "dtpEndtime";
            this.dtpEndtime.Size = new System.Drawing.Size(120, 21);
            this.dtpEndtime.TabIndex = 10;
            this.dtpEndtime.TabStop = false;
            // 
            // dtpBegintime
            // 
            this.dtpBegintime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtpBegintime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtpBegintime.Location = new System.Drawing.Point(29, 20);
            this.dtpBegintime.Name = "dtpBegintime";
            this.dtpBegintime.Size = new System.Drawing.Size(120, 21);
            this.dtpBegintime.TabIndex = 9;
            this.dtpBegintime.TabStop = false;
            // 
            // panellock
            // 
            this.panellock.Controls.Add(this.btnLock);
            this.panellock.Dock = System.Windows.Forms.DockStyle.Top;
            this.panellock.Location = new System.Drawing.Point(0, 6);
            this.panellock.Name = "panellock";
            this.panellock.Padding = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.panellock.Size = new System.Drawing.Size(162, 0);
            this.panellock.TabIndex = 4;
            // 
            // btnLock
            // 
            this.btnLock.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnLock.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLock.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnLock.GlowColor = System.Drawing.Color.Empty;
            this.btnLock.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnLock.LeftOrRight = false;
            this.btnLock.Location = new System.Drawing.Point(3, 1);
            this.btnLock.Name = "btnLock";
            this.btnLock.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnLock.PaintImg = false;
            this.btnLock.Selected = false;
            this.btnLock.ShineColor = System.Drawing.Color.Empty;
            this.btnLock.Size = new System.Drawing.Size(27, 0);
            this.btnLock.TabIndex = 2;
            this.btnLock.Tabno1 = null;
            this.btnLock.Text = "锁";
            this.btnLock.UseVisualStyleBackColor = false;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.btnSearch);
            this.userPanelSetColor2.Controls.Add(this.btnPrint);
            this.userPanelSetColor2.Controls.Add(this.btnExit);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 495);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(162, 142);
            this.userPanelSetColor2.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSearch.GlowColor = System.Drawing.Color.Empty;
            this.btnSearch.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.LeftOrRight = false;
            this.btnSearch.Location = new System.Drawing.Point(0, 21);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.PaintImg = false;
            this.btnSearch.Selected = false;
            this.btnSearch.ShineColor = System.Drawing.Color.Empty;
            this.btnSearch.Size = new System.Drawing.Size(162, 40);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Tabno1 = null;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(0, 61);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(162, 40);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Tabno1 = null;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(0, 101);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(162, 41);
            this.btnExit.TabIndex = 9;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.BackColor = System.Drawing.Color.White;
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor3.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(701, 637);
            this.userPanelSetColor3.TabIndex = 2;
            // 
            // lableArrow
            // 
            this.lableArrow.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lableArrow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lableArrow.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lableArrow.Location = new System.Drawing.Point(0, 0);
            this.lableArrow.Name = "lableArrow";
            this.lableArrow.Size = new System.Drawing.Size(10, 637);
            this.lableArrow.TabIndex = 3;
            this.lableArrow.Text = "<";
            this.lableArrow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lableArrow.Click += new System.EventHandler(this.lableArrow_Click);
            this.lableArrow.MouseEnter += new System.EventHandler(this.lableArrow_MouseEnter);
            // 
            // panelLable
            // 
            this.panelLable.BackColor = System.Drawing.Color.White;
            this.panelLable.Controls.Add(this.panellableArrow);
            this.panelLable.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelLable.Location = new System.Drawing.Point(701, 0);
            this.panelLable.Name = "panelLable";
            this.panelLable.Size = new System.Drawing.Size(10, 637);
            this.panelLable.TabIndex = 4;
            // 
            // panellableArrow
            // 
            this.panellableArrow.BackColor = System.Drawing.SystemColors.Control;
            this.panellableArrow.Controls.Add(this.lableArrow);
            this.panellableArrow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panellableArrow.Location = new System.Drawing.Point(0, 0);
            this.panellableArrow.Name = "panellableArrow";
            this.panellableArrow.Size = new System.Drawing.Size(10, 637);
            this.panellableArrow.TabIndex = 4;
            // 
            // FrmReportBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 637);
            this.Controls.Add(this.userPanelSetColor3);
            this.Controls.Add(this.panelLable);
            this.Controls.Add(this.panelRight);
            this.Name = "FrmReportBase";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmReportBase";
            this.Load += new System.EventHandler(this.FrmReportBase_Load);
            this.Controls.SetChildIndex(this.panelRight, 0);
            this.Controls.SetChildIndex(this.panelLable, 0);
            this.Controls.SetChildIndex(this.userPanelSetColor3, 0);
            this.Controls.SetChildIndex(this.rvPrint, 0);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.panellock.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelLable.ResumeLayout(false);
            this.panellableArrow.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public Obneza.Generic.SLabelEx sLabelEx2;
        public Obneza.Generic.SLabelEx sLabelEx1;
        public Obneza.Generic.SDateTimerPickerUserEx dtpEndtime;
        public Obneza.Generic.SDateTimerPickerUserEx dtpBegintime;
        public Obneza.Generic.SButtonEx btnSearch;
        public Obneza.Generic.SButtonEx btnPrint;
        public Obneza.Generic.SButtonEx btnExit;
        public System.Windows.Forms.Panel userPanelSetColor3;
        public System.Windows.Forms.Panel userPanelSetColor2;
        public System.Windows.Forms.GroupBox sgpTime;
        public System.Windows.Forms.Panel panelRight;
        private Obneza.Generic.SButtonEx btnLock;
        public System.Windows.Forms.Panel userPanelSetColor1;
        public System.Windows.Forms.Panel panelLable;
        public System.Windows.Forms.Panel panellock;
        private System.Windows.Forms.Panel panellableArrow;
        public Obneza.Generic.SLabelEx lableArrow;

    }
}
