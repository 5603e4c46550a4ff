namespace Obneza.Hotel.Cashier
{
    partial class FrmTransfer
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
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.lblFrom = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.lblItem = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.lblAmount = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.btnFind = new Obneza.Generic.SButtonEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.lblTo = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.txtRemark = new Obneza.Generic.STextBoxEx();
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
            this.sLabelEx1.Text = "转出：";
            this.sLabelEx1.Name = "sLabelEx1";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = false;
            this.lblFrom.Font = new System.Drawing.Font("宋体", 12F);
            this.lblFrom.Location = new System.Drawing.Point(100, 20);
            this.lblFrom.Size = new System.Drawing.Size(250, 22);
            this.lblFrom.Text = "";
            this.lblFrom.Name = "lblFrom";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx2.Location = new System.Drawing.Point(20, 52);
            this.sLabelEx2.Size = new System.Drawing.Size(60, 22);
            this.sLabelEx2.Text = "项目：";
            this.sLabelEx2.Name = "sLabelEx2";
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = false;
            this.lblItem.Font = new System.Drawing.Font("宋体", 12F);
            this.lblItem.Location = new System.Drawing.Point(100, 52);
            this.lblItem.Size = new System.Drawing.Size(250, 22);
            this.lblItem.Text = "";
            this.lblItem.Name = "lblItem";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx3.Location = new System.Drawing.Point(20, 84);
            this.sLabelEx3.Size = new System.Drawing.Size(60, 22);
            this.sLabelEx3.Text = "金额：";
            this.sLabelEx3.Name = "sLabelEx3";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = false;
            this.lblAmount.Font = new System.Drawing.Font("宋体", 12F);
            this.lblAmount.Location = new System.Drawing.Point(100, 84);
            this.lblAmount.Size = new System.Drawing.Size(250, 22);
            this.lblAmount.Text = "";
            this.lblAmount.Name = "lblAmount";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx4.Location = new System.Drawing.Point(20, 122);
            this.sLabelEx4.Size = new System.Drawing.Size(80, 22);
            this.sLabelEx4.Text = "转入房号：";
            this.sLabelEx4.Name = "sLabelEx4";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Font = new System.Drawing.Font("宋体", 12F);
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Location = new System.Drawing.Point(100, 118);
            this.txtRoomNo.MaxLength = 20;
            this.txtRoomNo.Size = new System.Drawing.Size(120, 26);
            this.txtRoomNo.TabIndex = 0;
            this.txtRoomNo.Name = "txtRoomNo";
            // 
            // btnFind
            // 
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFind.Font = new System.Drawing.Font("宋体", 12F);
            this.btnFind.Location = new System.Drawing.Point(230, 116);
            this.btnFind.Size = new System.Drawing.Size(70, 32);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "查找";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnFind.Name = "btnFind";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx5.Location = new System.Drawing.Point(20, 160);
            this.sLabelEx5.Size = new System.Drawing.Size(60, 22);
            this.sLabelEx5.Text = "转入：";
            this.sLabelEx5.Name = "sLabelEx5";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = false;
            this.lblTo.Font = new System.Drawing.Font("宋体", 12F);
            this.lblTo.Location = new System.Drawing.Point(100, 160);
            this.lblTo.Size = new System.Drawing.Size(250, 22);
            this.lblTo.Text = "";
            this.lblTo.Name = "lblTo";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx6.Location = new System.Drawing.Point(20, 196);
            this.sLabelEx6.Size = new System.Drawing.Size(60, 22);
            this.sLabelEx6.Text = "备注：";
            this.sLabelEx6.Name = "sLabelEx6";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Font = new System.Drawing.Font("宋体", 12F);
            this.txtRemark.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRemark.Location = new System.Drawing.Point(100, 192);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Size = new System.Drawing.Size(250, 40);
            this.txtRemark.TabIndex = 2;
            this.txtRemark.Name = "txtRemark";
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 12F);
            this.btnOK.Location = new System.Drawing.Point(150, 250);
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
            this.btnExit.Location = new System.Drawing.Point(255, 250);
            this.btnExit.Size = new System.Drawing.Size(90, 32);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Name = "btnExit";
            // 
            // FrmTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(380, 300);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.sLabelEx4);
            this.Controls.Add(this.txtRoomNo);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.sLabelEx5);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.sLabelEx6);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTransfer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "转账";
            this.Load += new System.EventHandler(this.FrmTransfer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx lblFrom;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx lblItem;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx lblAmount;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.STextBoxEx txtRoomNo;
        private Obneza.Generic.SButtonEx btnFind;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx lblTo;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.STextBoxEx txtRemark;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
