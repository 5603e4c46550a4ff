namespace Obneza.CRM
{
    partial class FrmClubCardUpGradeIMS
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblNewType = new Obneza.Generic.SLabelEx();
            this.cboClubCardType = new Obneza.Generic.SComboBoxEx();
            this.SuspendLayout();
            // 
            // lblNewType
            // 
            this.lblNewType.AutoSize = true;
            this.lblNewType.Location = new System.Drawing.Point(20, 131);
            this.lblNewType.Name = "lblNewType";
            this.lblNewType.Text = "升级为";
            // 
            // cboClubCardType
            // 
            this.cboClubCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClubCardType.Location = new System.Drawing.Point(90, 128);
            this.cboClubCardType.Name = "cboClubCardType";
            this.cboClubCardType.Size = new System.Drawing.Size(180, 20);
            this.cboClubCardType.TabIndex = 6;
            this.lblCardInfo.Size = new System.Drawing.Size(340, 70);
            this.lblComment.Visible = false;
            this.txtComment.Visible = false;
            // 
            // FrmClubCardUpGradeIMS
            // 
            this.Controls.Add(this.lblNewType);
            this.Controls.Add(this.cboClubCardType);
            this.Name = "FrmClubCardUpGradeIMS";
            this.Text = "会员升级";
            this.Load += new System.EventHandler(this.FrmClubCardUpGradeIMS_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Obneza.Generic.SLabelEx lblNewType;
        private Obneza.Generic.SComboBoxEx cboClubCardType;
    }
}
