using Obneza.Generic;
namespace Obneza.Hotel
{
    partial class FrmDepositWXCardV2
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
            this.components = new System.ComponentModel.Container();
            this.btnWXCard = new Obneza.Generic.SButtonEx();
            this.lbMobileType = new Obneza.Generic.SLabelEx();
            this.lbTime = new Obneza.Generic.SLabelEx();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnCheckOut = new System.Windows.Forms.Button();
            this.WXCardtimer = new System.Windows.Forms.Timer(this.components);
            this.txtTelCreateCode = new Obneza.Generic.STextBoxEx();
            this.lbMessage = new Obneza.Generic.SLabelEx();
            this.WXCheckOutTimer = new System.Windows.Forms.Timer(this.components);
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtWX = new Obneza.Generic.STextBoxEx();
            this.btnCheckBillStatus = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // btnWXCard
            // 
            this.btnWXCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWXCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWXCard.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWXCard.GlowColor = System.Drawing.Color.Empty;
            this.btnWXCard.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnWXCard.LeftOrRight = false;
            this.btnWXCard.Location = new System.Drawing.Point(215, 137);
            this.btnWXCard.Name = "btnWXCard";
            this.btnWXCard.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnWXCard.PaintImg = false;
            this.btnWXCard.Selected = false;
            this.btnWXCard.ShineColor = System.Drawing.Color.Empty;
            this.btnWXCard.Size = new System.Drawing.Size(129, 44);
            this.btnWXCard.TabIndex = 2;
            this.btnWXCard.Tabno1 = null;
            this.btnWXCard.Text = "确认二维码";
            this.btnWXCard.UseVisualStyleBackColor = true;
            this.btnWXCard.Click += new System.EventHandler(this.btnWXCard_Click);
            // 
            // lbMobileType
            // 
            this.lbMobileType.AutoSize = true;
            this.lbMobileType.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMobileType.Location = new System.Drawing.Point(2, 14);
            this.lbMobileType.Name = "lbMobileType";
            this.lbMobileType.Size = new System.Drawing.Size(133, 29);
            this.lbMobileType.TabIndex = 89;
            this.lbMobileType.Text = "微信刷卡";
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Font = new System.Drawing.Font("宋体", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTime.ForeColor = System.Drawing.Color.Red;
            this.lbTime.Location = new System.Drawing.Point(114, 184);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(140, 97);
            this.lbTime.TabIndex = 92;
            this.lbTime.Text = "60";
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Location = new System.Drawing.Point(183, 378);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(168, 125);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "取消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCheckOut.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckOut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckOut.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCheckOut.Location = new System.Drawing.Point(7, 378);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.Size = new System.Drawing.Size(173, 125);
            this.btnCheckOut.TabIndex = 3;
            this.btnCheckOut.Text = "结账";
            this.btnCheckOut.Click += new System.EventHandler(this.btnCheckOut_Click);
            // 
            // WXCardtimer
            // 
            this.WXCardtimer.Interval = 1000;
            this.WXCardtimer.Tick += new System.EventHandler(this.WXCardtimer_Tick);
            // 
            // txtTelCreateCode
            // 
            this.txtTelCreateCode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtTelCreateCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelCreateCode.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTelCreateCode.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtTelCreateCode.Location = new System.Drawing.Point(2, 91);
            this.txtTelCreateCode.MaxLength = 18;
            this.txtTelCreateCode.Name = "txtTelCreateCode";
            this.txtTelCreateCode.Size = new System.Drawing.Size(342, 44);
            this.txtTelCreateCode.TabIndex = 1;
            this.txtTelCreateCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelCreateCode_KeyDown);
            this.txtTelCreateCode.Enter += new System.EventHandler(this.txtTelCreateCode_Enter);
            // 
            // lbMessage
            // 
            this.lbMessage.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbMessage.Location = new System.Drawing.Point(3, 287);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(341, 90);
            this.lbMessage.TabIndex = 94;
            this.lbMessage.Text = "60";
            // 
            // WXCheckOutTimer
            // 
            this.WXCheckOutTimer.Interval = 5000;
            this.WXCheckOutTimer.Tick += new System.EventHandler(this.WXCheckOutTimer_Tick);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx3.Location = new System.Drawing.Point(5, 61);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(120, 21);
            this.sLabelEx3.TabIndex = 96;
            this.sLabelEx3.Text = "手机二维码";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtWX
            // 
            this.txtWX.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtWX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWX.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWX.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtWX.Location = new System.Drawing.Point(159, 9);
            this.txtWX.MaxLength = 7;
            this.txtWX.Name = "txtWX";
            this.txtWX.Size = new System.Drawing.Size(185, 44);
            this.txtWX.TabIndex = 0;
            // 
            // btnCheckBillStatus
            // 
            this.btnCheckBillStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckBillStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckBillStatus.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCheckBillStatus.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckBillStatus.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckBillStatus.LeftOrRight = false;
            this.btnCheckBillStatus.Location = new System.Drawing.Point(2, 137);
            this.btnCheckBillStatus.Name = "btnCheckBillStatus";
            this.btnCheckBillStatus.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckBillStatus.PaintImg = false;
            this.btnCheckBillStatus.Selected = false;
            this.btnCheckBillStatus.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckBillStatus.Size = new System.Drawing.Size(203, 44);
            this.btnCheckBillStatus.TabIndex = 97;
            this.btnCheckBillStatus.Tabno1 = null;
            this.btnCheckBillStatus.Text = "手动检测支付状态";
            this.btnCheckBillStatus.UseVisualStyleBackColor = true;
            this.btnCheckBillStatus.Click += new System.EventHandler(this.btnCheckBillStatus_Click);
            // 
            // FrmDepositWXCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(356, 504);
            this.Controls.Add(this.btnCheckBillStatus);
            this.Controls.Add(this.txtWX);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.btnWXCard);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.txtTelCreateCode);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCheckOut);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.lbMobileType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDepositWXCard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "微信刷卡支付";
            this.Load += new System.EventHandler(this.FrmNewWXCardCheckOut_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmNewWXCardCheckOut_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private SButtonEx btnWXCard;
        private SLabelEx lbMobileType;
        private SLabelEx lbTime;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCheckOut;
        private System.Windows.Forms.Timer WXCardtimer;
        private STextBoxEx txtTelCreateCode;
        private SLabelEx lbMessage;
        private System.Windows.Forms.Timer WXCheckOutTimer;
        private SLabelEx sLabelEx3;
        private System.Windows.Forms.Timer timer1;
        private STextBoxEx txtWX;
        private SButtonEx btnCheckBillStatus;
    }
}
