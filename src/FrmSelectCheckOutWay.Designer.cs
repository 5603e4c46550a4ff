namespace Obneza.Hotel
{
    partial class FrmSelectCheckOutWay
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
            this.groupBoxExplain = new System.Windows.Forms.GroupBox();
            this.lbl_btnCanel_explain = new System.Windows.Forms.Label();
            this.lbl_btnMemberOnLine_explain = new System.Windows.Forms.Label();
            this.lbl_btnOther_explain = new System.Windows.Forms.Label();
            this.lbl_btnSignBill_explain = new System.Windows.Forms.Label();
            this.lbl_btnMemberOnLine_Title = new System.Windows.Forms.Label();
            this.lbl_btnSignBill_Title = new System.Windows.Forms.Label();
            this.lbl_btnCanel_Title = new System.Windows.Forms.Label();
            this.lbl_btnOther_Title = new System.Windows.Forms.Label();
            this.groupBoxButtonList = new System.Windows.Forms.GroupBox();
            this.btnCanel = new Obneza.Generic.SButtonEx();
            this.btnMemberOnLine = new Obneza.Generic.SButtonEx();
            this.btnSignBill = new Obneza.Generic.SButtonEx();
            this.btnOther = new Obneza.Generic.SButtonEx();
            this.groupBoxExplain.SuspendLayout();
            this.groupBoxButtonList.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBoxExplain
            //
            this.groupBoxExplain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.groupBoxExplain.Controls.Add(this.lbl_btnCanel_explain);
            this.groupBoxExplain.Controls.Add(this.lbl_btnMemberOnLine_explain);
            this.groupBoxExplain.Controls.Add(this.lbl_btnOther_explain);
            this.groupBoxExplain.Controls.Add(this.lbl_btnSignBill_explain);
            this.groupBoxExplain.Controls.Add(this.lbl_btnMemberOnLine_Title);
            this.groupBoxExplain.Controls.Add(this.lbl_btnSignBill_Title);
            this.groupBoxExplain.Controls.Add(this.lbl_btnCanel_Title);
            this.groupBoxExplain.Controls.Add(this.lbl_btnOther_Title);
            this.groupBoxExplain.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxExplain.Location = new System.Drawing.Point(0, 0);
            this.groupBoxExplain.Name = "groupBoxExplain";
            this.groupBoxExplain.Size = new System.Drawing.Size(423, 132);
            this.groupBoxExplain.TabIndex = 1;
            this.groupBoxExplain.TabStop = false;
            //
            // lbl_btnCanel_explain
            //
            this.lbl_btnCanel_explain.AutoSize = true;
            this.lbl_btnCanel_explain.Location = new System.Drawing.Point(75, 103);
            this.lbl_btnCanel_explain.Name = "lbl_btnCanel_explain";
            this.lbl_btnCanel_explain.Size = new System.Drawing.Size(77, 12);
            this.lbl_btnCanel_explain.TabIndex = 17;
            this.lbl_btnCanel_explain.Text = "进入结账界面";
            //
            // lbl_btnMemberOnLine_explain
            //
            this.lbl_btnMemberOnLine_explain.AutoSize = true;
            this.lbl_btnMemberOnLine_explain.Location = new System.Drawing.Point(75, 75);
            this.lbl_btnMemberOnLine_explain.Name = "lbl_btnMemberOnLine_explain";
            this.lbl_btnMemberOnLine_explain.Size = new System.Drawing.Size(101, 12);
            this.lbl_btnMemberOnLine_explain.TabIndex = 16;
            this.lbl_btnMemberOnLine_explain.Text = "线上会员结算方式";
            //
            // lbl_btnOther_explain
            //
            this.lbl_btnOther_explain.AutoSize = true;
            this.lbl_btnOther_explain.Location = new System.Drawing.Point(75, 47);
            this.lbl_btnOther_explain.Name = "lbl_btnOther_explain";
            this.lbl_btnOther_explain.Size = new System.Drawing.Size(167, 12);
            this.lbl_btnOther_explain.TabIndex = 15;
            this.lbl_btnOther_explain.Text = "其它方式结算,现金、银行卡等";
            //
            // lbl_btnSignBill_explain
            //
            this.lbl_btnSignBill_explain.AutoSize = true;
            this.lbl_btnSignBill_explain.Location = new System.Drawing.Point(75, 19);
            this.lbl_btnSignBill_explain.Name = "lbl_btnSignBill_explain";
            this.lbl_btnSignBill_explain.Size = new System.Drawing.Size(77, 12);
            this.lbl_btnSignBill_explain.TabIndex = 1;
            this.lbl_btnSignBill_explain.Text = "签单方式结算";
            //
            // lbl_btnMemberOnLine_Title
            //
            this.lbl_btnMemberOnLine_Title.AutoSize = true;
            this.lbl_btnMemberOnLine_Title.ForeColor = System.Drawing.Color.Red;
            this.lbl_btnMemberOnLine_Title.Location = new System.Drawing.Point(15, 75);
            this.lbl_btnMemberOnLine_Title.Name = "lbl_btnMemberOnLine_Title";
            this.lbl_btnMemberOnLine_Title.Size = new System.Drawing.Size(53, 12);
            this.lbl_btnMemberOnLine_Title.TabIndex = 13;
            this.lbl_btnMemberOnLine_Title.Text = "好会员：";
            //
            // lbl_btnSignBill_Title
            //
            this.lbl_btnSignBill_Title.AutoSize = true;
            this.lbl_btnSignBill_Title.ForeColor = System.Drawing.Color.Red;
            this.lbl_btnSignBill_Title.Location = new System.Drawing.Point(27, 19);
            this.lbl_btnSignBill_Title.Name = "lbl_btnSignBill_Title";
            this.lbl_btnSignBill_Title.Size = new System.Drawing.Size(41, 12);
            this.lbl_btnSignBill_Title.TabIndex = 11;
            this.lbl_btnSignBill_Title.Text = "签单：";
            //
            // lbl_btnCanel_Title
            //
            this.lbl_btnCanel_Title.AutoSize = true;
            this.lbl_btnCanel_Title.ForeColor = System.Drawing.Color.Red;
            this.lbl_btnCanel_Title.Location = new System.Drawing.Point(27, 103);
            this.lbl_btnCanel_Title.Name = "lbl_btnCanel_Title";
            this.lbl_btnCanel_Title.Size = new System.Drawing.Size(41, 12);
            this.lbl_btnCanel_Title.TabIndex = 14;
            this.lbl_btnCanel_Title.Text = "取消：";
            //
            // lbl_btnOther_Title
            //
            this.lbl_btnOther_Title.AutoSize = true;
            this.lbl_btnOther_Title.ForeColor = System.Drawing.Color.Red;
            this.lbl_btnOther_Title.Location = new System.Drawing.Point(27, 47);
            this.lbl_btnOther_Title.Name = "lbl_btnOther_Title";
            this.lbl_btnOther_Title.Size = new System.Drawing.Size(41, 12);
            this.lbl_btnOther_Title.TabIndex = 12;
            this.lbl_btnOther_Title.Text = "其它：";
            //
            // groupBoxButtonList
            //
            this.groupBoxButtonList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.groupBoxButtonList.Controls.Add(this.btnCanel);
            this.groupBoxButtonList.Controls.Add(this.btnMemberOnLine);
            this.groupBoxButtonList.Controls.Add(this.btnSignBill);
            this.groupBoxButtonList.Controls.Add(this.btnOther);
            this.groupBoxButtonList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxButtonList.Location = new System.Drawing.Point(0, 132);
            this.groupBoxButtonList.Name = "groupBoxButtonList";
            this.groupBoxButtonList.Size = new System.Drawing.Size(423, 49);
            this.groupBoxButtonList.TabIndex = 2;
            this.groupBoxButtonList.TabStop = false;
            //
            // btnCanel
            //
            this.btnCanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCanel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCanel.GlowColor = System.Drawing.Color.Empty;
            this.btnCanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCanel.LeftOrRight = false;
            this.btnCanel.Location = new System.Drawing.Point(321, 17);
            this.btnCanel.Name = "btnCanel";
            this.btnCanel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCanel.PaintImg = false;
            this.btnCanel.Selected = false;
            this.btnCanel.ShineColor = System.Drawing.Color.Empty;
            this.btnCanel.Size = new System.Drawing.Size(86, 23);
            this.btnCanel.TabIndex = 6;
            this.btnCanel.Tabno1 = null;
            this.btnCanel.Tag = "";
            this.btnCanel.Text = "取消";
            this.btnCanel.UseVisualStyleBackColor = false;
            this.btnCanel.Click += new System.EventHandler(this.btnCanel_Click);
            //
            // btnMemberOnLine
            //
            this.btnMemberOnLine.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMemberOnLine.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMemberOnLine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnMemberOnLine.GlowColor = System.Drawing.Color.Empty;
            this.btnMemberOnLine.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnMemberOnLine.LeftOrRight = false;
            this.btnMemberOnLine.Location = new System.Drawing.Point(219, 17);
            this.btnMemberOnLine.Name = "btnMemberOnLine";
            this.btnMemberOnLine.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnMemberOnLine.PaintImg = false;
            this.btnMemberOnLine.Selected = false;
            this.btnMemberOnLine.ShineColor = System.Drawing.Color.Empty;
            this.btnMemberOnLine.Size = new System.Drawing.Size(86, 23);
            this.btnMemberOnLine.TabIndex = 5;
            this.btnMemberOnLine.Tabno1 = null;
            this.btnMemberOnLine.Tag = "";
            this.btnMemberOnLine.Text = "好会员";
            this.btnMemberOnLine.UseVisualStyleBackColor = false;
            this.btnMemberOnLine.Click += new System.EventHandler(this.btnMemberOnLine_Click);
            //
            // btnSignBill
            //
            this.btnSignBill.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSignBill.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSignBill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSignBill.GlowColor = System.Drawing.Color.Empty;
            this.btnSignBill.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSignBill.LeftOrRight = false;
            this.btnSignBill.Location = new System.Drawing.Point(15, 17);
            this.btnSignBill.Name = "btnSignBill";
            this.btnSignBill.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSignBill.PaintImg = false;
            this.btnSignBill.Selected = false;
            this.btnSignBill.ShineColor = System.Drawing.Color.Empty;
            this.btnSignBill.Size = new System.Drawing.Size(86, 23);
            this.btnSignBill.TabIndex = 3;
            this.btnSignBill.Tabno1 = null;
            this.btnSignBill.Tag = "";
            this.btnSignBill.Text = "签单";
            this.btnSignBill.UseVisualStyleBackColor = false;
            this.btnSignBill.Click += new System.EventHandler(this.btnSignBill_Click);
            //
            // btnOther
            //
            this.btnOther.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOther.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOther.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOther.GlowColor = System.Drawing.Color.Empty;
            this.btnOther.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOther.LeftOrRight = false;
            this.btnOther.Location = new System.Drawing.Point(117, 17);
            this.btnOther.Name = "btnOther";
            this.btnOther.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOther.PaintImg = false;
            this.btnOther.Selected = false;
            this.btnOther.ShineColor = System.Drawing.Color.Empty;
            this.btnOther.Size = new System.Drawing.Size(86, 23);
            this.btnOther.TabIndex = 4;
            this.btnOther.Tabno1 = null;
            this.btnOther.Tag = "";
            this.btnOther.Text = "其他";
            this.btnOther.UseVisualStyleBackColor = false;
            this.btnOther.Click += new System.EventHandler(this.btnOther_Click);
            //
            // FrmSelectCheckOutWay
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 181);
            this.Controls.Add(this.groupBoxButtonList);
            this.Controls.Add(this.groupBoxExplain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectCheckOutWay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结算方式选择";
            this.Load += new System.EventHandler(this.FrmSelectCheckOutWay_Load);
            this.groupBoxExplain.ResumeLayout(false);
            this.groupBoxExplain.PerformLayout();
            this.groupBoxButtonList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxExplain;
        private System.Windows.Forms.GroupBox groupBoxButtonList;
        private Generic.SButtonEx btnCanel;
        private Generic.SButtonEx btnMemberOnLine;
        private Generic.SButtonEx btnSignBill;
        private Generic.SButtonEx btnOther;
        private System.Windows.Forms.Label lbl_btnMemberOnLine_Title;
        private System.Windows.Forms.Label lbl_btnSignBill_Title;
        private System.Windows.Forms.Label lbl_btnCanel_Title;
        private System.Windows.Forms.Label lbl_btnOther_Title;
        private System.Windows.Forms.Label lbl_btnCanel_explain;
        private System.Windows.Forms.Label lbl_btnMemberOnLine_explain;
        private System.Windows.Forms.Label lbl_btnOther_explain;
        private System.Windows.Forms.Label lbl_btnSignBill_explain;

    }
}
