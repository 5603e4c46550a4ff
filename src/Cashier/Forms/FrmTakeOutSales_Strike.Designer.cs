namespace Obneza.Hotel.Cashier
{
    partial class FrmTakeOutSales_Strike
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
            this.txtlistApprover = new Obneza.Generic.UserTextBoxListBoxEx();
            this.txtlistApproverBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.txtPassword = new Obneza.Generic.STextBoxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.txtRemark = new Obneza.Generic.STextBoxEx();
            this.lblTip = new Obneza.Generic.SLabelEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx1.Location = new System.Drawing.Point(20, 22);
            this.sLabelEx1.Size = new System.Drawing.Size(70, 22);
            this.sLabelEx1.Text = "批准人：";
            this.sLabelEx1.Name = "sLabelEx1";
            // 
            // txtlistApprover
            // 
            this.txtlistApprover.Font = new System.Drawing.Font("宋体", 12F);
            this.txtlistApprover.Importdatasource = this.txtlistApproverBindingSource;
            this.txtlistApprover.Itemcount = 8;
            this.txtlistApprover.Location = new System.Drawing.Point(100, 18);
            this.txtlistApprover.ReturnCol = "Id";
            this.txtlistApprover.Searchname = "EmployeeName";
            this.txtlistApprover.Searchno = "EmployeeNo";
            this.txtlistApprover.Searchspell = "EmployeeNo";
            this.txtlistApprover.Size = new System.Drawing.Size(200, 28);
            this.txtlistApprover.TabIndex = 0;
            this.txtlistApprover.Name = "txtlistApprover";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx2.Location = new System.Drawing.Point(20, 60);
            this.sLabelEx2.Size = new System.Drawing.Size(70, 22);
            this.sLabelEx2.Text = "密码：";
            this.sLabelEx2.Name = "sLabelEx2";
            // 
            // txtPassword
            // 
            this.txtPassword.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.Font = new System.Drawing.Font("宋体", 12F);
            this.txtPassword.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtPassword.Location = new System.Drawing.Point(100, 56);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Size = new System.Drawing.Size(200, 26);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.Name = "txtPassword";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx3.Location = new System.Drawing.Point(20, 98);
            this.sLabelEx3.Size = new System.Drawing.Size(80, 22);
            this.sLabelEx3.Text = "冲账原因：";
            this.sLabelEx3.Name = "sLabelEx3";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F);
            this.txtRemark.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRemark.Location = new System.Drawing.Point(100, 94);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Size = new System.Drawing.Size(200, 60);
            this.txtRemark.TabIndex = 2;
            this.txtRemark.Name = "txtRemark";
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = false;
            this.lblTip.Font = new System.Drawing.Font("宋体", 12F);
            this.lblTip.Location = new System.Drawing.Point(20, 166);
            this.lblTip.Size = new System.Drawing.Size(300, 22);
            this.lblTip.Text = "";
            this.lblTip.Name = "lblTip";
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 12F);
            this.btnOK.Location = new System.Drawing.Point(120, 210);
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Name = "btnOK";
            // 
            // btnExit
            // 
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 12F);
            this.btnExit.Location = new System.Drawing.Point(220, 210);
            this.btnExit.Size = new System.Drawing.Size(90, 32);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Name = "btnExit";
            this.txtlistApproverBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // FrmTakeOutSales_Strike
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(340, 260);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.txtlistApprover);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTakeOutSales_Strike";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "外卖冲账";
            this.Load += new System.EventHandler(this.FrmTakeOutSales_Strike_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistApprover;
        private System.Windows.Forms.BindingSource txtlistApproverBindingSource;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.STextBoxEx txtPassword;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.STextBoxEx txtRemark;
        private Obneza.Generic.SLabelEx lblTip;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
