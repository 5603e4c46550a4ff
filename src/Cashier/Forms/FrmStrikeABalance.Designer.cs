namespace Obneza.Hotel.Cashier
{
    partial class FrmStrikeABalance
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
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.btnFind = new Obneza.Generic.SButtonEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.lblAcano = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.lblGuestName = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.txtlistItem = new Obneza.Generic.UserTextBoxListBoxEx();
            this.LedgerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.txtAmount = new Obneza.Generic.STextBoxEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.txtReason = new Obneza.Generic.STextBoxEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx1.Location = new System.Drawing.Point(20, 20);
            this.sLabelEx1.Size = new System.Drawing.Size(60, 22);
            this.sLabelEx1.Text = "房号：";
            this.sLabelEx1.Name = "sLabelEx1";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Font = new System.Drawing.Font("宋体", 12F);
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Location = new System.Drawing.Point(100, 16);
            this.txtRoomNo.MaxLength = 20;
            this.txtRoomNo.Size = new System.Drawing.Size(120, 26);
            this.txtRoomNo.TabIndex = 0;
            this.txtRoomNo.Name = "txtRoomNo";
            // 
            // btnFind
            // 
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFind.Font = new System.Drawing.Font("宋体", 12F);
            this.btnFind.Location = new System.Drawing.Point(230, 14);
            this.btnFind.Size = new System.Drawing.Size(70, 32);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "查找";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnFind.Name = "btnFind";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx2.Location = new System.Drawing.Point(20, 58);
            this.sLabelEx2.Size = new System.Drawing.Size(60, 22);
            this.sLabelEx2.Text = "账号：";
            this.sLabelEx2.Name = "sLabelEx2";
            // 
            // lblAcano
            // 
            this.lblAcano.AutoSize = false;
            this.lblAcano.Font = new System.Drawing.Font("宋体", 12F);
            this.lblAcano.Location = new System.Drawing.Point(100, 58);
            this.lblAcano.Size = new System.Drawing.Size(240, 22);
            this.lblAcano.Text = "";
            this.lblAcano.Name = "lblAcano";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx3.Location = new System.Drawing.Point(20, 90);
            this.sLabelEx3.Size = new System.Drawing.Size(60, 22);
            this.sLabelEx3.Text = "姓名：";
            this.sLabelEx3.Name = "sLabelEx3";
            // 
            // lblGuestName
            // 
            this.lblGuestName.AutoSize = false;
            this.lblGuestName.Font = new System.Drawing.Font("宋体", 12F);
            this.lblGuestName.Location = new System.Drawing.Point(100, 90);
            this.lblGuestName.Size = new System.Drawing.Size(240, 22);
            this.lblGuestName.Text = "";
            this.lblGuestName.Name = "lblGuestName";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx4.Location = new System.Drawing.Point(20, 126);
            this.sLabelEx4.Size = new System.Drawing.Size(60, 22);
            this.sLabelEx4.Text = "项目：";
            this.sLabelEx4.Name = "sLabelEx4";
            // 
            // txtlistItem
            // 
            this.txtlistItem.Font = new System.Drawing.Font("宋体", 12F);
            this.txtlistItem.Importdatasource = this.LedgerBindingSource;
            this.txtlistItem.Itemcount = 8;
            this.txtlistItem.Location = new System.Drawing.Point(100, 122);
            this.txtlistItem.ReturnCol = "Id";
            this.txtlistItem.Searchname = "Chargename";
            this.txtlistItem.Searchno = "No";
            this.txtlistItem.Searchspell = "Chargename";
            this.txtlistItem.Size = new System.Drawing.Size(200, 28);
            this.txtlistItem.TabIndex = 2;
            this.txtlistItem.Validated += new System.EventHandler(this.txtlistItem_Validated);
            this.txtlistItem.Name = "txtlistItem";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx5.Location = new System.Drawing.Point(20, 166);
            this.sLabelEx5.Size = new System.Drawing.Size(80, 22);
            this.sLabelEx5.Text = "冲账金额：";
            this.sLabelEx5.Name = "sLabelEx5";
            // 
            // txtAmount
            // 
            this.txtAmount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Font = new System.Drawing.Font("宋体", 12F);
            this.txtAmount.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtAmount.Location = new System.Drawing.Point(100, 162);
            this.txtAmount.MaxLength = 20;
            this.txtAmount.Size = new System.Drawing.Size(150, 26);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.Name = "txtAmount";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx6.Location = new System.Drawing.Point(20, 204);
            this.sLabelEx6.Size = new System.Drawing.Size(80, 22);
            this.sLabelEx6.Text = "冲账原因：";
            this.sLabelEx6.Name = "sLabelEx6";
            // 
            // txtReason
            // 
            this.txtReason.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtReason.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReason.Font = new System.Drawing.Font("宋体", 12F);
            this.txtReason.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtReason.Location = new System.Drawing.Point(100, 200);
            this.txtReason.MaxLength = 200;
            this.txtReason.Multiline = true;
            this.txtReason.Size = new System.Drawing.Size(250, 60);
            this.txtReason.TabIndex = 4;
            this.txtReason.Name = "txtReason";
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 12F);
            this.btnOK.Location = new System.Drawing.Point(150, 280);
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Name = "btnOK";
            // 
            // btnExit
            // 
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 12F);
            this.btnExit.Location = new System.Drawing.Point(255, 280);
            this.btnExit.Size = new System.Drawing.Size(90, 32);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Name = "btnExit";
            this.LedgerBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ufnLedgerSummaryByChargeDataTable);
            // 
            // FrmStrikeABalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(380, 330);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.txtRoomNo);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.lblAcano);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.lblGuestName);
            this.Controls.Add(this.sLabelEx4);
            this.Controls.Add(this.txtlistItem);
            this.Controls.Add(this.sLabelEx5);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.sLabelEx6);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStrikeABalance";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "冲账";
            this.Load += new System.EventHandler(this.FrmStrikeABalance_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.STextBoxEx txtRoomNo;
        private Obneza.Generic.SButtonEx btnFind;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx lblAcano;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx lblGuestName;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistItem;
        private System.Windows.Forms.BindingSource LedgerBindingSource;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.STextBoxEx txtAmount;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.STextBoxEx txtReason;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
