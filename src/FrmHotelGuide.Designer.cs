namespace Obneza.Hotel
{
    partial class FrmHotelGuide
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHotelGuide));
            this.menuStrip1123 = new System.Windows.Forms.MenuStrip();
            this.panelleftSingle = new System.Windows.Forms.Panel();
            this.lbCommodity = new Obneza.Generic.SLabelEx();
            this.lbRoom = new Obneza.Generic.SLabelEx();
            this.lbRoomType = new Obneza.Generic.SLabelEx();
            this.lbRoomTypeRate = new Obneza.Generic.SLabelEx();
            this.lbBuilding = new Obneza.Generic.SLabelEx();
            this.lbhours = new Obneza.Generic.SLabelEx();
            this.lbHotelMessage = new Obneza.Generic.SLabelEx();
            this.panelLeftNet = new System.Windows.Forms.Panel();
            this.lbcash = new Obneza.Generic.SLabelEx();
            this.lbDep = new Obneza.Generic.SLabelEx();
            this.lbfoodsType = new Obneza.Generic.SLabelEx();
            this.lbTable = new Obneza.Generic.SLabelEx();
            this.lbfoods = new Obneza.Generic.SLabelEx();
            this.lbDing = new Obneza.Generic.SLabelEx();
            this.lbHour = new Obneza.Generic.SLabelEx();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsLable = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.cbGuide = new Obneza.Generic.SCheckBoxEx();
            this.panelleftSingle.SuspendLayout();
            this.panelLeftNet.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1123
            // 
            this.menuStrip1123.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1123.Name = "menuStrip1123";
            this.menuStrip1123.Size = new System.Drawing.Size(871, 24);
            this.menuStrip1123.TabIndex = 1;
            this.menuStrip1123.Text = "menuStrip1";
            this.menuStrip1123.Visible = false;
            // 
            // panelleftSingle
            // 
            this.panelleftSingle.Controls.Add(this.lbCommodity);
            this.panelleftSingle.Controls.Add(this.lbRoom);
            this.panelleftSingle.Controls.Add(this.lbRoomType);
            this.panelleftSingle.Controls.Add(this.lbRoomTypeRate);
            this.panelleftSingle.Controls.Add(this.lbBuilding);
            this.panelleftSingle.Controls.Add(this.lbhours);
            this.panelleftSingle.Controls.Add(this.lbHotelMessage);
            this.panelleftSingle.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelleftSingle.Location = new System.Drawing.Point(136, 71);
            this.panelleftSingle.Margin = new System.Windows.Forms.Padding(0);
            this.panelleftSingle.Name = "panelleftSingle";
            this.panelleftSingle.Size = new System.Drawing.Size(147, 516);
            this.panelleftSingle.TabIndex = 24;
            this.panelleftSingle.Paint += new System.Windows.Forms.PaintEventHandler(this.panelleftSingle_Paint);
            // 
            // lbCommodity
            // 
            this.lbCommodity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCommodity.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCommodity.ForeColor = System.Drawing.Color.Black;
            this.lbCommodity.Location = new System.Drawing.Point(2, 266);
            this.lbCommodity.Name = "lbCommodity";
            this.lbCommodity.Size = new System.Drawing.Size(142, 44);
            this.lbCommodity.TabIndex = 37;
            this.lbCommodity.Tag = "Commodity";
            this.lbCommodity.Text = "第七步:商品信息";
            this.lbCommodity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCommodity.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbCommodity.Click += new System.EventHandler(this.lbCommodity_Click);
            this.lbCommodity.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbRoom
            // 
            this.lbRoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbRoom.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRoom.ForeColor = System.Drawing.Color.Black;
            this.lbRoom.Location = new System.Drawing.Point(2, 178);
            this.lbRoom.Name = "lbRoom";
            this.lbRoom.Size = new System.Drawing.Size(142, 44);
            this.lbRoom.TabIndex = 36;
            this.lbRoom.Tag = "Room";
            this.lbRoom.Text = "第五步:房间信息";
            this.lbRoom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRoom.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbRoom.Click += new System.EventHandler(this.lbRoom_Click);
            this.lbRoom.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbRoomType
            // 
            this.lbRoomType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbRoomType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRoomType.ForeColor = System.Drawing.Color.Black;
            this.lbRoomType.Location = new System.Drawing.Point(2, 134);
            this.lbRoomType.Name = "lbRoomType";
            this.lbRoomType.Size = new System.Drawing.Size(142, 44);
            this.lbRoomType.TabIndex = 34;
            this.lbRoomType.Tag = "RoomType";
            this.lbRoomType.Text = "第四步:房类信息";
            this.lbRoomType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRoomType.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbRoomType.Click += new System.EventHandler(this.lbRoomType_Click);
            this.lbRoomType.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbRoomTypeRate
            // 
            this.lbRoomTypeRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbRoomTypeRate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRoomTypeRate.ForeColor = System.Drawing.Color.Black;
            this.lbRoomTypeRate.Location = new System.Drawing.Point(2, 222);
            this.lbRoomTypeRate.Name = "lbRoomTypeRate";
            this.lbRoomTypeRate.Size = new System.Drawing.Size(142, 44);
            this.lbRoomTypeRate.TabIndex = 26;
            this.lbRoomTypeRate.Tag = "RoomRateType";
            this.lbRoomTypeRate.Text = "第六步:房价类";
            this.lbRoomTypeRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRoomTypeRate.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbRoomTypeRate.Click += new System.EventHandler(this.lbRoomTypeRate_Click);
            this.lbRoomTypeRate.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbBuilding
            // 
            this.lbBuilding.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbBuilding.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBuilding.ForeColor = System.Drawing.Color.Black;
            this.lbBuilding.Location = new System.Drawing.Point(2, 90);
            this.lbBuilding.Name = "lbBuilding";
            this.lbBuilding.Size = new System.Drawing.Size(142, 44);
            this.lbBuilding.TabIndex = 25;
            this.lbBuilding.Tag = "Building";
            this.lbBuilding.Text = "第三步:楼座信息";
            this.lbBuilding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbBuilding.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbBuilding.Click += new System.EventHandler(this.lbBuilding_Click);
            this.lbBuilding.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbhours
            // 
            this.lbhours.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbhours.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbhours.ForeColor = System.Drawing.Color.Black;
            this.lbhours.Location = new System.Drawing.Point(2, 46);
            this.lbhours.Name = "lbhours";
            this.lbhours.Size = new System.Drawing.Size(142, 44);
            this.lbhours.TabIndex = 24;
            this.lbhours.Tag = "WorkShift";
            this.lbhours.Text = "第二步:班次信息";
            this.lbhours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbhours.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbhours.Click += new System.EventHandler(this.lbhours_Click);
            this.lbhours.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbHotelMessage
            // 
            this.lbHotelMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbHotelMessage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHotelMessage.ForeColor = System.Drawing.Color.Black;
            this.lbHotelMessage.Location = new System.Drawing.Point(2, 1);
            this.lbHotelMessage.Margin = new System.Windows.Forms.Padding(0);
            this.lbHotelMessage.Name = "lbHotelMessage";
            this.lbHotelMessage.Size = new System.Drawing.Size(142, 44);
            this.lbHotelMessage.TabIndex = 23;
            this.lbHotelMessage.Tag = "HotelInfo";
            this.lbHotelMessage.Text = "第一步:酒店信息";
            this.lbHotelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHotelMessage.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbHotelMessage.Click += new System.EventHandler(this.lbHotelMessage_Click);
            this.lbHotelMessage.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // panelLeftNet
            // 
            this.panelLeftNet.Controls.Add(this.lbcash);
            this.panelLeftNet.Controls.Add(this.lbDep);
            this.panelLeftNet.Controls.Add(this.lbfoodsType);
            this.panelLeftNet.Controls.Add(this.lbTable);
            this.panelLeftNet.Controls.Add(this.lbfoods);
            this.panelLeftNet.Controls.Add(this.lbDing);
            this.panelLeftNet.Controls.Add(this.lbHour);
            this.panelLeftNet.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftNet.Location = new System.Drawing.Point(0, 71);
            this.panelLeftNet.Name = "panelLeftNet";
            this.panelLeftNet.Size = new System.Drawing.Size(136, 516);
            this.panelLeftNet.TabIndex = 23;
            // 
            // lbcash
            // 
            this.lbcash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbcash.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbcash.ForeColor = System.Drawing.Color.Black;
            this.lbcash.Location = new System.Drawing.Point(3, 266);
            this.lbcash.Name = "lbcash";
            this.lbcash.Size = new System.Drawing.Size(130, 44);
            this.lbcash.TabIndex = 40;
            this.lbcash.Tag = "Commodity";
            this.lbcash.Text = "第七步:商品信息";
            this.lbcash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbcash.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbcash.Click += new System.EventHandler(this.lbCommodity_Click);
            this.lbcash.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbDep
            // 
            this.lbDep.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDep.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDep.ForeColor = System.Drawing.Color.Black;
            this.lbDep.Location = new System.Drawing.Point(3, 46);
            this.lbDep.Name = "lbDep";
            this.lbDep.Size = new System.Drawing.Size(130, 44);
            this.lbDep.TabIndex = 38;
            this.lbDep.Tag = "DepHotel";
            this.lbDep.Text = "第二步:部门信息";
            this.lbDep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDep.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbDep.Click += new System.EventHandler(this.lbDep_Click);
            this.lbDep.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbfoodsType
            // 
            this.lbfoodsType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbfoodsType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbfoodsType.ForeColor = System.Drawing.Color.Black;
            this.lbfoodsType.Location = new System.Drawing.Point(3, 178);
            this.lbfoodsType.Name = "lbfoodsType";
            this.lbfoodsType.Size = new System.Drawing.Size(130, 44);
            this.lbfoodsType.TabIndex = 36;
            this.lbfoodsType.Tag = "Room";
            this.lbfoodsType.Text = "第五步:房间信息";
            this.lbfoodsType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbfoodsType.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbfoodsType.Click += new System.EventHandler(this.lbRoom_Click);
            this.lbfoodsType.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbTable
            // 
            this.lbTable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbTable.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTable.ForeColor = System.Drawing.Color.Black;
            this.lbTable.Location = new System.Drawing.Point(3, 134);
            this.lbTable.Name = "lbTable";
            this.lbTable.Size = new System.Drawing.Size(130, 44);
            this.lbTable.TabIndex = 34;
            this.lbTable.Tag = "RoomType";
            this.lbTable.Text = "第四步:房类信息";
            this.lbTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTable.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbTable.Click += new System.EventHandler(this.lbRoomType_Click);
            this.lbTable.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbfoods
            // 
            this.lbfoods.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbfoods.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbfoods.ForeColor = System.Drawing.Color.Black;
            this.lbfoods.Location = new System.Drawing.Point(3, 222);
            this.lbfoods.Name = "lbfoods";
            this.lbfoods.Size = new System.Drawing.Size(130, 44);
            this.lbfoods.TabIndex = 26;
            this.lbfoods.Tag = "RoomRateType";
            this.lbfoods.Text = "第六步:房价类";
            this.lbfoods.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbfoods.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbfoods.Click += new System.EventHandler(this.lbRoomTypeRate_Click);
            this.lbfoods.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbDing
            // 
            this.lbDing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDing.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDing.ForeColor = System.Drawing.Color.Black;
            this.lbDing.Location = new System.Drawing.Point(3, 90);
            this.lbDing.Name = "lbDing";
            this.lbDing.Size = new System.Drawing.Size(130, 44);
            this.lbDing.TabIndex = 25;
            this.lbDing.Tag = "Building";
            this.lbDing.Text = "第三步:楼座信息";
            this.lbDing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDing.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbDing.Click += new System.EventHandler(this.lbBuilding_Click);
            this.lbDing.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbHour
            // 
            this.lbHour.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbHour.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHour.ForeColor = System.Drawing.Color.Black;
            this.lbHour.Location = new System.Drawing.Point(3, 2);
            this.lbHour.Margin = new System.Windows.Forms.Padding(0);
            this.lbHour.Name = "lbHour";
            this.lbHour.Size = new System.Drawing.Size(130, 44);
            this.lbHour.TabIndex = 24;
            this.lbHour.Tag = "WorkShift";
            this.lbHour.Text = "第一步:班次信息";
            this.lbHour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHour.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbHour.Click += new System.EventHandler(this.lbhours_Click);
            this.lbHour.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLable,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(871, 71);
            this.toolStrip1.TabIndex = 22;
            // 
            // tsLable
            // 
            this.tsLable.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsLable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsLable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsLable.Margin = new System.Windows.Forms.Padding(0);
            this.tsLable.Name = "tsLable";
            this.tsLable.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsLable.Size = new System.Drawing.Size(0, 71);
            this.tsLable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsLable.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Obneza.Hotel.Properties.Resources.软件广告;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(264, 68);
            this.toolStripButton1.Text = "版本";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.btnExit);
            this.userPanelSetColor2.Controls.Add(this.cbGuide);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 587);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(871, 30);
            this.userPanelSetColor2.TabIndex = 25;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(784, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cbGuide
            // 
            this.cbGuide.AutoSize = true;
            this.cbGuide.BackColor = System.Drawing.Color.Transparent;
            this.cbGuide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbGuide.Location = new System.Drawing.Point(7, 7);
            this.cbGuide.Name = "cbGuide";
            this.cbGuide.Size = new System.Drawing.Size(165, 16);
            this.cbGuide.TabIndex = 0;
            this.cbGuide.Text = "程序运行时不再打开此导航";
            this.cbGuide.UseVisualStyleBackColor = true;
            // 
            // FrmHotelGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(871, 617);
            this.Controls.Add(this.panelleftSingle);
            this.Controls.Add(this.panelLeftNet);
            this.Controls.Add(this.userPanelSetColor2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1123);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1123;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHotelGuide";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导航";
            this.Load += new System.EventHandler(this.FrmHotelGuide_Load);
            this.panelleftSingle.ResumeLayout(false);
            this.panelLeftNet.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.userPanelSetColor2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1123;
        private System.Windows.Forms.Panel panelleftSingle;
        private Obneza.Generic.SLabelEx lbRoom;
        private Obneza.Generic.SLabelEx lbRoomType;
        private Obneza.Generic.SLabelEx lbRoomTypeRate;
        private Obneza.Generic.SLabelEx lbBuilding;
        private Obneza.Generic.SLabelEx lbhours;
        private Obneza.Generic.SLabelEx lbHotelMessage;
        private System.Windows.Forms.Panel panelLeftNet;
        private Obneza.Generic.SLabelEx lbDep;
        private Obneza.Generic.SLabelEx lbHour;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripLabel tsLable;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Obneza.Generic.SLabelEx lbCommodity;
        private Obneza.Generic.SLabelEx lbcash;
        private Obneza.Generic.SLabelEx lbfoodsType;
        private Obneza.Generic.SLabelEx lbTable;
        private Obneza.Generic.SLabelEx lbfoods;
        private Obneza.Generic.SLabelEx lbDing;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SCheckBoxEx cbGuide;
    }
}
