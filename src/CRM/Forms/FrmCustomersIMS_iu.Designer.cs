namespace Obneza.CRM
{
    partial class FrmCustomersIMS_iu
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
            this.lblCustomerNo = new Obneza.Generic.SLabelEx();
            this.txtCustomerNo = new Obneza.Generic.STextBoxEx();
            this.lblCustomerName = new Obneza.Generic.SLabelEx();
            this.txtCustomerName = new Obneza.Generic.STextBoxEx();
            this.lblSex = new Obneza.Generic.SLabelEx();
            this.cboSex = new Obneza.Generic.SComboBoxEx();
            this.lblCompany = new Obneza.Generic.SLabelEx();
            this.cboCompany = new Obneza.Generic.SComboBoxEx();
            this.lblMobile = new Obneza.Generic.SLabelEx();
            this.txtMobile = new Obneza.Generic.STextBoxEx();
            this.lblTelephone = new Obneza.Generic.SLabelEx();
            this.txtTelephone = new Obneza.Generic.STextBoxEx();
            this.lblIDNo = new Obneza.Generic.SLabelEx();
            this.txtIDNo = new Obneza.Generic.STextBoxEx();
            this.lblFavourites = new Obneza.Generic.SLabelEx();
            this.txtFavourites = new Obneza.Generic.STextBoxEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // lblCustomerNo
            // 
            this.lblCustomerNo.AutoSize = true;
            this.lblCustomerNo.Location = new System.Drawing.Point(20, 23);
            this.lblCustomerNo.Name = "lblCustomerNo";
            this.lblCustomerNo.Text = "编号";
            // 
            // txtCustomerNo
            // 
            this.txtCustomerNo.Location = new System.Drawing.Point(100, 20);
            this.txtCustomerNo.Name = "txtCustomerNo";
            this.txtCustomerNo.Size = new System.Drawing.Size(220, 21);
            this.txtCustomerNo.TabIndex = 0;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(20, 53);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Text = "姓名";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(100, 50);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(220, 21);
            this.txtCustomerName.TabIndex = 1;
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(20, 83);
            this.lblSex.Name = "lblSex";
            this.lblSex.Text = "性别";
            // 
            // cboSex
            // 
            this.cboSex.Location = new System.Drawing.Point(100, 80);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(220, 21);
            this.cboSex.TabIndex = 2;
            this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(20, 113);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Text = "所属单位";
            // 
            // cboCompany
            // 
            this.cboCompany.Location = new System.Drawing.Point(100, 110);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(220, 21);
            this.cboCompany.TabIndex = 3;
            this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(20, 143);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Text = "手机";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(100, 140);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(220, 21);
            this.txtMobile.TabIndex = 4;
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.Location = new System.Drawing.Point(20, 173);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Text = "电话";
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(100, 170);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(220, 21);
            this.txtTelephone.TabIndex = 5;
            // 
            // lblIDNo
            // 
            this.lblIDNo.AutoSize = true;
            this.lblIDNo.Location = new System.Drawing.Point(20, 203);
            this.lblIDNo.Name = "lblIDNo";
            this.lblIDNo.Text = "证件号码";
            // 
            // txtIDNo
            // 
            this.txtIDNo.Location = new System.Drawing.Point(100, 200);
            this.txtIDNo.Name = "txtIDNo";
            this.txtIDNo.Size = new System.Drawing.Size(220, 21);
            this.txtIDNo.TabIndex = 6;
            // 
            // lblFavourites
            // 
            this.lblFavourites.AutoSize = true;
            this.lblFavourites.Location = new System.Drawing.Point(20, 233);
            this.lblFavourites.Name = "lblFavourites";
            this.lblFavourites.Text = "喜好";
            // 
            // txtFavourites
            // 
            this.txtFavourites.Location = new System.Drawing.Point(100, 230);
            this.txtFavourites.Name = "txtFavourites";
            this.txtFavourites.Size = new System.Drawing.Size(220, 21);
            this.txtFavourites.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(170, 270);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(255, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "退出";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FrmCustomersIMS_iu
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 320);
            this.Controls.Add(this.lblCustomerNo);
            this.Controls.Add(this.txtCustomerNo);
            this.Controls.Add(this.lblCustomerName);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.lblSex);
            this.Controls.Add(this.cboSex);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.cboCompany);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.lblTelephone);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.lblIDNo);
            this.Controls.Add(this.txtIDNo);
            this.Controls.Add(this.lblFavourites);
            this.Controls.Add(this.txtFavourites);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCustomersIMS_iu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增联系人";
            this.Load += new System.EventHandler(this.FrmCustomersIMS_iu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Obneza.Generic.SLabelEx lblCustomerNo;
        private Obneza.Generic.STextBoxEx txtCustomerNo;
        private Obneza.Generic.SLabelEx lblCustomerName;
        private Obneza.Generic.STextBoxEx txtCustomerName;
        private Obneza.Generic.SLabelEx lblSex;
        private Obneza.Generic.SComboBoxEx cboSex;
        private Obneza.Generic.SLabelEx lblCompany;
        private Obneza.Generic.SComboBoxEx cboCompany;
        private Obneza.Generic.SLabelEx lblMobile;
        private Obneza.Generic.STextBoxEx txtMobile;
        private Obneza.Generic.SLabelEx lblTelephone;
        private Obneza.Generic.STextBoxEx txtTelephone;
        private Obneza.Generic.SLabelEx lblIDNo;
        private Obneza.Generic.STextBoxEx txtIDNo;
        private Obneza.Generic.SLabelEx lblFavourites;
        private Obneza.Generic.STextBoxEx txtFavourites;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnCancel;
    }
}
