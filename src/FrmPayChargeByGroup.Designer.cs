namespace Obneza.Hotel
{
    partial class FrmPayChargeByGroup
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayChargeByGroup));
            this.tvChargeType = new Obneza.Generic.TriStateTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.btnSelectAll = new Obneza.Generic.SButtonEx();
            this.btnClearAll = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.userPanelSetColor1.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvChargeType
            // 
            this.tvChargeType.CheckBoxes = true;
            this.tvChargeType.CheckedImageIndex = 3;
            this.tvChargeType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvChargeType.ImageIndex = 0;
            this.tvChargeType.ImageList = this.imageList1;
            this.tvChargeType.IndeterminateImageIndex = 4;
            this.tvChargeType.Location = new System.Drawing.Point(0, 0);
            this.tvChargeType.Name = "tvChargeType";
            this.tvChargeType.SelectedImageIndex = 1;
            this.tvChargeType.Size = new System.Drawing.Size(320, 315);
            this.tvChargeType.TabIndex = 0;
            this.tvChargeType.UncheckedImageIndex = 5;
            this.tvChargeType.UseCustomImages = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(165, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(244, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.btnSelectAll);
            this.userPanelSetColor1.Controls.Add(this.btnClearAll);
            this.userPanelSetColor1.Controls.Add(this.btnOK);
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(6, 321);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Padding = new System.Windows.Forms.Padding(6);
            this.userPanelSetColor1.Size = new System.Drawing.Size(320, 33);
            this.userPanelSetColor1.TabIndex = 3;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSelectAll.GlowColor = System.Drawing.Color.Empty;
            this.btnSelectAll.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSelectAll.LeftOrRight = false;
            this.btnSelectAll.Location = new System.Drawing.Point(-1, 6);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSelectAll.PaintImg = false;
            this.btnSelectAll.Selected = false;
            this.btnSelectAll.ShineColor = System.Drawing.Color.Empty;
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 4;
            this.btnSelectAll.Tabno1 = null;
            this.btnSelectAll.Text = "全选(&S)";
            this.btnSelectAll.UseVisualStyleBackColor = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClearAll.GlowColor = System.Drawing.Color.Empty;
            this.btnClearAll.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnClearAll.LeftOrRight = false;
            this.btnClearAll.Location = new System.Drawing.Point(78, 6);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnClearAll.PaintImg = false;
            this.btnClearAll.Selected = false;
            this.btnClearAll.ShineColor = System.Drawing.Color.Empty;
            this.btnClearAll.Size = new System.Drawing.Size(75, 23);
            this.btnClearAll.TabIndex = 3;
            this.btnClearAll.Tabno1 = null;
            this.btnClearAll.Text = "全清(&C)";
            this.btnClearAll.UseVisualStyleBackColor = false;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.BackColor = System.Drawing.Color.White;
            this.userPanelSetColor2.Controls.Add(this.tvChargeType);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor2.Location = new System.Drawing.Point(6, 6);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(320, 315);
            this.userPanelSetColor2.TabIndex = 4;
            // 
            // FrmPayChargeByGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(332, 360);
            this.Controls.Add(this.userPanelSetColor2);
            this.Controls.Add(this.userPanelSetColor1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPayChargeByGroup";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "团付费设置";
            this.Load += new System.EventHandler(this.FrmPayChargeByGroup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPayChargeByGroup_KeyDown);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.TriStateTreeView tvChargeType;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnExit;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.SButtonEx btnSelectAll;
        private Obneza.Generic.SButtonEx btnClearAll;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private System.Windows.Forms.ImageList imageList1;
    }
}
