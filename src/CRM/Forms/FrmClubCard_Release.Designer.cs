namespace Obneza.CRM
{
    partial class FrmClubCard_Release
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblClubCardType = new Obneza.Generic.SLabelEx();
            this.cboClubCardType = new Obneza.Generic.SComboBoxEx();
            this.lblOwner = new Obneza.Generic.SLabelEx();
            this.cboOwner = new Obneza.Generic.SComboBoxEx();
            this.btnNewCustomer = new Obneza.Generic.SButtonEx();
            this.lblValidDate = new Obneza.Generic.SLabelEx();
            this.dtpValidDate = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            this.btnRead.Visible = false;
            this.lblCardInfo.Visible = false;
            this.lblComment.Visible = false;
            this.txtComment.Visible = false;
            this.lblAmount.Text = "存入金额";
            // 
            // lblClubCardType
            // 
            this.lblClubCardType.AutoSize = true;
            this.lblClubCardType.Location = new System.Drawing.Point(20, 58);
            this.lblClubCardType.Name = "lblClubCardType";
            this.lblClubCardType.Text = "卡类别";
            // 
            // cboClubCardType
            // 
            this.cboClubCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClubCardType.Location = new System.Drawing.Point(90, 55);
            this.cboClubCardType.Name = "cboClubCardType";
            this.cboClubCardType.Size = new System.Drawing.Size(180, 20);
            this.cboClubCardType.TabIndex = 1;
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.Location = new System.Drawing.Point(20, 93);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Text = "持卡人";
            // 
            // cboOwner
            // 
            this.cboOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOwner.Location = new System.Drawing.Point(90, 90);
            this.cboOwner.Name = "cboOwner";
            this.cboOwner.Size = new System.Drawing.Size(180, 20);
            this.cboOwner.TabIndex = 2;
            // 
            // btnNewCustomer
            // 
            this.btnNewCustomer.Location = new System.Drawing.Point(280, 88);
            this.btnNewCustomer.Name = "btnNewCustomer";
            this.btnNewCustomer.Size = new System.Drawing.Size(75, 25);
            this.btnNewCustomer.Text = "新增";
            this.btnNewCustomer.Click += new System.EventHandler(this.btnNewCustomer_Click);
            // 
            // lblValidDate
            // 
            this.lblValidDate.AutoSize = true;
            this.lblValidDate.Location = new System.Drawing.Point(20, 128);
            this.lblValidDate.Name = "lblValidDate";
            this.lblValidDate.Text = "有效期至";
            // 
            // dtpValidDate
            // 
            this.dtpValidDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpValidDate.Location = new System.Drawing.Point(90, 125);
            this.dtpValidDate.Name = "dtpValidDate";
            this.dtpValidDate.Size = new System.Drawing.Size(180, 21);
            this.dtpValidDate.TabIndex = 3;
            // 
            // FrmClubCard_Release
            // 
            this.Controls.Add(this.lblClubCardType);
            this.Controls.Add(this.cboClubCardType);
            this.Controls.Add(this.lblOwner);
            this.Controls.Add(this.cboOwner);
            this.Controls.Add(this.btnNewCustomer);
            this.Controls.Add(this.lblValidDate);
            this.Controls.Add(this.dtpValidDate);
            this.Name = "FrmClubCard_Release";
            this.Text = "发放会员卡";
            this.Load += new System.EventHandler(this.FrmClubCard_Release_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Obneza.Generic.SLabelEx lblClubCardType;
        private Obneza.Generic.SComboBoxEx cboClubCardType;
        private Obneza.Generic.SLabelEx lblOwner;
        private Obneza.Generic.SComboBoxEx cboOwner;
        private Obneza.Generic.SButtonEx btnNewCustomer;
        private Obneza.Generic.SLabelEx lblValidDate;
        private System.Windows.Forms.DateTimePicker dtpValidDate;
    }
}
