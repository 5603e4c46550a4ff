namespace Obneza.Hotel.Reservation
{
    partial class FrmReserveCancleUp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerup = new System.Windows.Forms.Timer(this.components);
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.LaAmount = new Obneza.Generic.SLabelEx();
            this.LaDays = new Obneza.Generic.SLabelEx();
            this.LaDeparture = new Obneza.Generic.SLabelEx();
            this.LaArrival = new Obneza.Generic.SLabelEx();
            this.LaRoomTypename = new Obneza.Generic.SLabelEx();
            this.LaName = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.btnCancle = new Obneza.Generic.SButtonEx();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.timerdown = new System.Windows.Forms.Timer(this.components);
            this.sGroupBoxEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerup
            // 
            this.timerup.Tick += new System.EventHandler(this.timerup_Tick);
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx2.Controls.Add(this.LaAmount);
            this.sGroupBoxEx2.Controls.Add(this.LaDays);
            this.sGroupBoxEx2.Controls.Add(this.LaDeparture);
            this.sGroupBoxEx2.Controls.Add(this.LaArrival);
            this.sGroupBoxEx2.Controls.Add(this.LaRoomTypename);
            this.sGroupBoxEx2.Controls.Add(this.LaName);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx2.Controls.Add(this.btnCancle);
            this.sGroupBoxEx2.Controls.Add(this.btnOk);
            this.sGroupBoxEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx2.Location = new System.Drawing.Point(0, 0);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Size = new System.Drawing.Size(324, 184);
            this.sGroupBoxEx2.TabIndex = 2;
            this.sGroupBoxEx2.TabStop = false;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx6.Location = new System.Drawing.Point(21, 127);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(84, 15);
            this.sLabelEx6.TabIndex = 107;
            this.sLabelEx6.Text = "金    额：";
            // 
            // LaAmount
            // 
            this.LaAmount.AutoSize = true;
            this.LaAmount.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LaAmount.Location = new System.Drawing.Point(98, 127);
            this.LaAmount.Name = "LaAmount";
            this.LaAmount.Size = new System.Drawing.Size(22, 15);
            this.LaAmount.TabIndex = 106;
            this.LaAmount.Text = "：";
            // 
            // LaDays
            // 
            this.LaDays.AutoSize = true;
            this.LaDays.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LaDays.Location = new System.Drawing.Point(94, 105);
            this.LaDays.Name = "LaDays";
            this.LaDays.Size = new System.Drawing.Size(0, 15);
            this.LaDays.TabIndex = 105;
            // 
            // LaDeparture
            // 
            this.LaDeparture.AutoSize = true;
            this.LaDeparture.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LaDeparture.Location = new System.Drawing.Point(94, 83);
            this.LaDeparture.Name = "LaDeparture";
            this.LaDeparture.Size = new System.Drawing.Size(0, 15);
            this.LaDeparture.TabIndex = 104;
            // 
            // LaArrival
            // 
            this.LaArrival.AutoSize = true;
            this.LaArrival.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LaArrival.Location = new System.Drawing.Point(94, 61);
            this.LaArrival.Name = "LaArrival";
            this.LaArrival.Size = new System.Drawing.Size(0, 15);
            this.LaArrival.TabIndex = 103;
            // 
            // LaRoomTypename
            // 
            this.LaRoomTypename.AutoSize = true;
            this.LaRoomTypename.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LaRoomTypename.Location = new System.Drawing.Point(94, 39);
            this.LaRoomTypename.Name = "LaRoomTypename";
            this.LaRoomTypename.Size = new System.Drawing.Size(0, 15);
            this.LaRoomTypename.TabIndex = 102;
            // 
            // LaName
            // 
            this.LaName.AutoSize = true;
            this.LaName.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LaName.Location = new System.Drawing.Point(94, 17);
            this.LaName.Name = "LaName";
            this.LaName.Size = new System.Drawing.Size(0, 15);
            this.LaName.TabIndex = 101;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.Location = new System.Drawing.Point(21, 105);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(84, 15);
            this.sLabelEx5.TabIndex = 100;
            this.sLabelEx5.Text = "天    数：";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx4.Location = new System.Drawing.Point(21, 83);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(82, 15);
            this.sLabelEx4.TabIndex = 99;
            this.sLabelEx4.Text = "预离时间：";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx3.Location = new System.Drawing.Point(21, 61);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(82, 15);
            this.sLabelEx3.TabIndex = 98;
            this.sLabelEx3.Text = "预抵时间：";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx2.Location = new System.Drawing.Point(21, 39);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(82, 15);
            this.sLabelEx2.TabIndex = 97;
            this.sLabelEx2.Text = "预订房类：";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx1.Location = new System.Drawing.Point(21, 17);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(84, 15);
            this.sLabelEx1.TabIndex = 96;
            this.sLabelEx1.Text = "姓    名：";
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancle.GlowColor = System.Drawing.Color.Empty;
            this.btnCancle.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancle.LeftOrRight = false;
            this.btnCancle.Location = new System.Drawing.Point(149, 155);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancle.PaintImg = false;
            this.btnCancle.Selected = false;
            this.btnCancle.ShineColor = System.Drawing.Color.Empty;
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 82;
            this.btnCancle.Tabno1 = null;
            this.btnCancle.Text = "拒绝";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(68, 155);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 81;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "退款";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // timerdown
            // 
            this.timerdown.Tick += new System.EventHandler(this.timerdown_Tick);
            // 
            // FrmReserveCancleUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(324, 184);
            this.Controls.Add(this.sGroupBoxEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReserveCancleUp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "取消订单";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmReserveCancleUp_Load);
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timerup;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private Obneza.Generic.SButtonEx btnCancle;
        private Obneza.Generic.SButtonEx btnOk;
        private System.Windows.Forms.Timer timerdown;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.SLabelEx LaAmount;
        private Obneza.Generic.SLabelEx LaDays;
        private Obneza.Generic.SLabelEx LaDeparture;
        private Obneza.Generic.SLabelEx LaArrival;
        private Obneza.Generic.SLabelEx LaRoomTypename;
        private Obneza.Generic.SLabelEx LaName;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx1;
    }
}
