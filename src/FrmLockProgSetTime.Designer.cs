namespace Obneza.Hotel
{
	partial class FrmLockProgSetTime
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
			this.sLabelEx4 = new Obneza.Generic.SLabelEx();
			this.txtTime = new Obneza.Generic.STextBoxEx();
			this.sLabelEx2 = new Obneza.Generic.SLabelEx();
			this.sLabelEx5 = new Obneza.Generic.SLabelEx();
			this.btnUnLock = new Obneza.Generic.SButtonEx();
			this.sLabelEx1 = new Obneza.Generic.SLabelEx();
			this.sButtonEx2 = new Obneza.Generic.SButtonEx();
			this.sGroupBoxEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// sGroupBoxEx1
			// 
			this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
			this.sGroupBoxEx1.Controls.Add(this.txtTime);
			this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
			this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
			this.sGroupBoxEx1.Location = new System.Drawing.Point(9, 9);
			this.sGroupBoxEx1.Name = "sGroupBoxEx1";
			this.sGroupBoxEx1.Size = new System.Drawing.Size(254, 113);
			this.sGroupBoxEx1.TabIndex = 0;
			this.sGroupBoxEx1.TabStop = false;
			this.sGroupBoxEx1.Text = "锁屏时间设置";
			// 
			// sLabelEx4
			// 
			this.sLabelEx4.AutoSize = true;
			this.sLabelEx4.Location = new System.Drawing.Point(12, 76);
			this.sLabelEx4.Name = "sLabelEx4";
			this.sLabelEx4.Size = new System.Drawing.Size(167, 12);
			this.sLabelEx4.TabIndex = 10;
			this.sLabelEx4.Text = "提示：设置0分钟锁屏功能失效";
			// 
			// txtTime
			// 
			this.txtTime.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
			this.txtTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
			this.txtTime.Location = new System.Drawing.Point(58, 30);
			this.txtTime.MaxLength = 2;
			this.txtTime.Name = "txtTime";
			this.txtTime.Size = new System.Drawing.Size(116, 21);
			this.txtTime.TabIndex = 1;
			// 
			// sLabelEx2
			// 
			this.sLabelEx2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.sLabelEx2.Location = new System.Drawing.Point(177, 32);
			this.sLabelEx2.Name = "sLabelEx2";
			this.sLabelEx2.Size = new System.Drawing.Size(40, 23);
			this.sLabelEx2.TabIndex = 7;
			this.sLabelEx2.Text = "分钟";
			// 
			// sLabelEx5
			// 
			this.sLabelEx5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.sLabelEx5.Location = new System.Drawing.Point(14, 32);
			this.sLabelEx5.Name = "sLabelEx5";
			this.sLabelEx5.Size = new System.Drawing.Size(59, 23);
			this.sLabelEx5.TabIndex = 2;
			this.sLabelEx5.Text = "时间:";
			// 
			// btnUnLock
			// 
			this.btnUnLock.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnUnLock.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnUnLock.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.btnUnLock.GlowColor = System.Drawing.Color.Empty;
			this.btnUnLock.InnerBorderColor = System.Drawing.Color.Empty;
			this.btnUnLock.LeftOrRight = false;
			this.btnUnLock.Location = new System.Drawing.Point(121, 132);
			this.btnUnLock.Name = "btnUnLock";
			this.btnUnLock.OuterBorderColor = System.Drawing.Color.Empty;
			this.btnUnLock.PaintImg = false;
			this.btnUnLock.Selected = false;
			this.btnUnLock.ShineColor = System.Drawing.Color.Empty;
			this.btnUnLock.Size = new System.Drawing.Size(69, 23);
			this.btnUnLock.TabIndex = 1;
			this.btnUnLock.Tabno1 = null;
			this.btnUnLock.Text = "确定(&O)";
			this.btnUnLock.UseVisualStyleBackColor = false;
			this.btnUnLock.Click += new System.EventHandler(this.btnUnLock_Click);
			// 
			// sLabelEx1
			// 
			this.sLabelEx1.AutoSize = true;
			this.sLabelEx1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.sLabelEx1.Location = new System.Drawing.Point(73, 9);
			this.sLabelEx1.Name = "sLabelEx1";
			this.sLabelEx1.Size = new System.Drawing.Size(129, 20);
			this.sLabelEx1.TabIndex = 8;
			this.sLabelEx1.Text = "锁屏时间设置";
			this.sLabelEx1.Visible = false;
			// 
			// sButtonEx2
			// 
			this.sButtonEx2.Cursor = System.Windows.Forms.Cursors.Default;
			this.sButtonEx2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.sButtonEx2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.sButtonEx2.GlowColor = System.Drawing.Color.Empty;
			this.sButtonEx2.InnerBorderColor = System.Drawing.Color.Empty;
			this.sButtonEx2.LeftOrRight = false;
			this.sButtonEx2.Location = new System.Drawing.Point(194, 132);
			this.sButtonEx2.Name = "sButtonEx2";
			this.sButtonEx2.OuterBorderColor = System.Drawing.Color.Empty;
			this.sButtonEx2.PaintImg = false;
			this.sButtonEx2.Selected = false;
			this.sButtonEx2.ShineColor = System.Drawing.Color.Empty;
			this.sButtonEx2.Size = new System.Drawing.Size(69, 23);
			this.sButtonEx2.TabIndex = 2;
			this.sButtonEx2.Tabno1 = null;
			this.sButtonEx2.Text = "取消(Esc)";
			this.sButtonEx2.UseVisualStyleBackColor = false;
			this.sButtonEx2.Click += new System.EventHandler(this.sButtonEx2_Click);
			// 
			// FrmLockProgSetTime
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
			this.ClientSize = new System.Drawing.Size(269, 163);
			this.Controls.Add(this.sButtonEx2);
			this.Controls.Add(this.sGroupBoxEx1);
			this.Controls.Add(this.btnUnLock);
			this.Controls.Add(this.sLabelEx1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmLockProgSetTime";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "锁屏时间设置";
			this.Load += new System.EventHandler(this.FrmLockProgSetTime_Load);
			this.sGroupBoxEx1.ResumeLayout(false);
			this.sGroupBoxEx1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.GroupBox sGroupBoxEx1;
		private Obneza.Generic.SLabelEx sLabelEx2;
		private Obneza.Generic.SLabelEx sLabelEx5;
		private Obneza.Generic.SButtonEx btnUnLock;
		private Obneza.Generic.SLabelEx sLabelEx1;
		private Obneza.Generic.SButtonEx sButtonEx2;
		private Obneza.Generic.STextBoxEx txtTime;
		private Obneza.Generic.SLabelEx sLabelEx4;
	}
}
