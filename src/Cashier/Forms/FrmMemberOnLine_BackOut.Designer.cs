namespace Obneza.Hotel.Cashier
{
    partial class FrmMemberOnLine_BackOut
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
            this.components = new System.ComponentModel.Container();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.txtCardNo = new Obneza.Generic.STextBoxEx();
            this.btnQuery = new Obneza.Generic.SButtonEx();
            this.dgvPayments = new Obneza.Generic.SDataGridViewEx();
            this.dgvPaymentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnBackOut = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayments)).BeginInit();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx1.Location = new System.Drawing.Point(10, 14);
            this.sLabelEx1.Size = new System.Drawing.Size(50, 22);
            this.sLabelEx1.Text = "日期：";
            this.sLabelEx1.Name = "sLabelEx1";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Location = new System.Drawing.Point(60, 10);
            this.dtpBegin.Size = new System.Drawing.Size(120, 26);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.CustomFormat = "yyyy-MM-dd";
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBegin.Name = "dtpBegin";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx2.Location = new System.Drawing.Point(185, 14);
            this.sLabelEx2.Size = new System.Drawing.Size(20, 22);
            this.sLabelEx2.Text = "至";
            this.sLabelEx2.Name = "sLabelEx2";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(210, 10);
            this.dtpEnd.Size = new System.Drawing.Size(120, 26);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Name = "dtpEnd";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx3.Location = new System.Drawing.Point(345, 14);
            this.sLabelEx3.Size = new System.Drawing.Size(80, 22);
            this.sLabelEx3.Text = "会员卡号：";
            this.sLabelEx3.Name = "sLabelEx3";
            // 
            // txtCardNo
            // 
            this.txtCardNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardNo.Font = new System.Drawing.Font("宋体", 12F);
            this.txtCardNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtCardNo.Location = new System.Drawing.Point(425, 10);
            this.txtCardNo.MaxLength = 20;
            this.txtCardNo.Size = new System.Drawing.Size(140, 26);
            this.txtCardNo.TabIndex = 2;
            this.txtCardNo.Name = "txtCardNo";
            // 
            // btnQuery
            // 
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnQuery.Font = new System.Drawing.Font("宋体", 12F);
            this.btnQuery.Location = new System.Drawing.Point(580, 8);
            this.btnQuery.Size = new System.Drawing.Size(80, 32);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnQuery.Name = "btnQuery";
            // 
            // dgvPayments
            // 
            this.dgvPayments.AllowUserToAddRows = false;
            this.dgvPayments.AllowUserToDeleteRows = false;
            this.dgvPayments.ReadOnly = true;
            this.dgvPayments.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPayments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayments.MultiSelect = false;
            this.dgvPayments.DataSource = this.dgvPaymentsBindingSource;
            this.dgvPayments.Location = new System.Drawing.Point(10, 46);
            this.dgvPayments.Size = new System.Drawing.Size(680, 340);
            this.dgvPayments.TabIndex = 4;
            this.dgvPayments.Name = "dgvPayments";
            // 
            // btnBackOut
            // 
            this.btnBackOut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBackOut.Font = new System.Drawing.Font("宋体", 12F);
            this.btnBackOut.Location = new System.Drawing.Point(500, 396);
            this.btnBackOut.Size = new System.Drawing.Size(90, 32);
            this.btnBackOut.TabIndex = 5;
            this.btnBackOut.Text = "冲账(&B)";
            this.btnBackOut.UseVisualStyleBackColor = false;
            this.btnBackOut.Click += new System.EventHandler(this.btnBackOut_Click);
            this.btnBackOut.Name = "btnBackOut";
            // 
            // btnExit
            // 
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 12F);
            this.btnExit.Location = new System.Drawing.Point(600, 396);
            this.btnExit.Size = new System.Drawing.Size(90, 32);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "关闭(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Name = "btnExit";
            // 
            // FrmMemberOnLine_BackOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(700, 440);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.dgvPayments);
            this.Controls.Add(this.btnBackOut);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberOnLine_BackOut";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "好会员冲账";
            this.Load += new System.EventHandler(this.FrmMemberOnLine_BackOut_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayments)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx1;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.STextBoxEx txtCardNo;
        private Obneza.Generic.SButtonEx btnQuery;
        private Obneza.Generic.SDataGridViewEx dgvPayments;
        private System.Windows.Forms.BindingSource dgvPaymentsBindingSource;
        private Obneza.Generic.SButtonEx btnBackOut;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
