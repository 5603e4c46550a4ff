namespace Obneza.Hotel
{
    partial class FrmHotelDept2Rooms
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
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.txtlistDeparts = new Obneza.Generic.UserTextBoxListBoxEx();
            this.VRoom2DepartsbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.cbByFloor = new Obneza.Generic.SComboBoxEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.txtlistRoomType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomTypebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnOut = new System.Windows.Forms.Button();
            this.btnIn = new System.Windows.Forms.Button();
            this.lvDept2Room = new System.Windows.Forms.ListView();
            this.lvRooms = new System.Windows.Forms.ListView();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.cbContinue = new Obneza.Generic.SCheckBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.VRoom2DepartsbindingSource)).BeginInit();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypebindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(8, 13);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "客房商品部";
            // 
            // txtlistDeparts
            // 
            this.txtlistDeparts.BindingSourceFilterString = "";
            this.txtlistDeparts.Datatablesearchbyall = null;
            this.txtlistDeparts.Datavalidata = false;
            this.txtlistDeparts.DisplayText = null;
            this.txtlistDeparts.DisplayTextAllTime = false;
            this.txtlistDeparts.Importdatasource = this.VRoom2DepartsbindingSource;
            this.txtlistDeparts.Itemcount = 5;
            this.txtlistDeparts.Location = new System.Drawing.Point(79, 11);
            this.txtlistDeparts.Name = "txtlistDeparts";
            this.txtlistDeparts.Ontouchscreen = false;
            this.txtlistDeparts.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistDeparts.ReturnCol = "DepartmentId";
            this.txtlistDeparts.ReturnstringId = null;
            this.txtlistDeparts.Searchbyall = false;
            this.txtlistDeparts.Searchname = "DepartmentName";
            this.txtlistDeparts.Searchno = "No";
            this.txtlistDeparts.Searchspell = "Spell";
            this.txtlistDeparts.ShowList = false;
            this.txtlistDeparts.Size = new System.Drawing.Size(149, 21);
            this.txtlistDeparts.TabIndex = 1;
            this.txtlistDeparts.ValueChanged += new System.EventHandler(this.txtlistDeparts_ValueChanged);
            // 
            // VRoom2DepartsbindingSource
            // 
            this.VRoom2DepartsbindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_Room2DepartmentsDataTable);
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.cbByFloor);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.txtlistRoomType);
            this.sGroupBoxEx1.Controls.Add(this.btnExit);
            this.sGroupBoxEx1.Controls.Add(this.btnOK);
            this.sGroupBoxEx1.Controls.Add(this.btnOut);
            this.sGroupBoxEx1.Controls.Add(this.btnIn);
            this.sGroupBoxEx1.Controls.Add(this.lvDept2Room);
            this.sGroupBoxEx1.Controls.Add(this.lvRooms);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(10, 38);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(679, 438);
            this.sGroupBoxEx1.TabIndex = 2;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "房间";
            // 
            // cbByFloor
            // 
            this.cbByFloor.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.cbByFloor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbByFloor.FormattingEnabled = true;
            this.cbByFloor.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.cbByFloor.Location = new System.Drawing.Point(197, 16);
            this.cbByFloor.MaxLength = 2;
            this.cbByFloor.Name = "cbByFloor";
            this.cbByFloor.Size = new System.Drawing.Size(105, 20);
            this.cbByFloor.TabIndex = 59;
            this.cbByFloor.SelectedIndexChanged += new System.EventHandler(this.txtlistRoomType_ValueChanged);
            this.cbByFloor.TextChanged += new System.EventHandler(this.txtlistRoomType_ValueChanged);
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(164, 17);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 60;
            this.sLabelEx4.Text = "楼层";
            // 
            // txtlistRoomType
            // 
            this.txtlistRoomType.BindingSourceFilterString = "";
            this.txtlistRoomType.Datatablesearchbyall = null;
            this.txtlistRoomType.Datavalidata = false;
            this.txtlistRoomType.DisplayText = null;
            this.txtlistRoomType.DisplayTextAllTime = false;
            this.txtlistRoomType.Importdatasource = this.RoomTypebindingSource;
            this.txtlistRoomType.Itemcount = 5;
            this.txtlistRoomType.Location = new System.Drawing.Point(41, 15);
            this.txtlistRoomType.Name = "txtlistRoomType";
            this.txtlistRoomType.Ontouchscreen = false;
            this.txtlistRoomType.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistRoomType.ReturnCol = "Id";
            this.txtlistRoomType.ReturnstringId = null;
            this.txtlistRoomType.Searchbyall = false;
            this.txtlistRoomType.Searchname = "RoomTypeName";
            this.txtlistRoomType.Searchno = "No";
            this.txtlistRoomType.Searchspell = "Spell";
            this.txtlistRoomType.ShowList = false;
            this.txtlistRoomType.Size = new System.Drawing.Size(105, 21);
            this.txtlistRoomType.TabIndex = 3;
            this.txtlistRoomType.ValueChanged += new System.EventHandler(this.txtlistRoomType_ValueChanged);
            // 
            // RoomTypebindingSource
            // 
            this.RoomTypebindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.HotelLocalReports.DS4HotelBusinessDataSet.ufnGetQueryRoomTypeDataTable);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("宋体", 12F);
            this.btnExit.Location = new System.Drawing.Point(308, 376);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(62, 47);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "取消(&Esc)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("宋体", 12F);
            this.btnOK.Location = new System.Drawing.Point(308, 323);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(62, 47);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOut
            // 
            this.btnOut.Font = new System.Drawing.Font("宋体", 12F);
            this.btnOut.Location = new System.Drawing.Point(308, 111);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(62, 47);
            this.btnOut.TabIndex = 7;
            this.btnOut.Text = "导出<==";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnIn
            // 
            this.btnIn.Font = new System.Drawing.Font("宋体", 12F);
            this.btnIn.Location = new System.Drawing.Point(308, 58);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(62, 47);
            this.btnIn.TabIndex = 6;
            this.btnIn.Text = "导入==>";
            this.btnIn.UseVisualStyleBackColor = true;
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // lvDept2Room
            // 
            this.lvDept2Room.AllowDrop = true;
            this.lvDept2Room.FullRowSelect = true;
            this.lvDept2Room.HideSelection = false;
            this.lvDept2Room.Location = new System.Drawing.Point(376, 44);
            this.lvDept2Room.Name = "lvDept2Room";
            this.lvDept2Room.Size = new System.Drawing.Size(296, 379);
            this.lvDept2Room.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvDept2Room.TabIndex = 5;
            this.lvDept2Room.UseCompatibleStateImageBehavior = false;
            this.lvDept2Room.View = System.Windows.Forms.View.List;
            this.lvDept2Room.DoubleClick += new System.EventHandler(this.btnOut_Click);
            this.lvDept2Room.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvDept2Room_DragDrop);
            this.lvDept2Room.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvDept2Room_DragEnter);
            this.lvDept2Room.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lvDept2Room_ItemDrag);
            // 
            // lvRooms
            // 
            this.lvRooms.AllowDrop = true;
            this.lvRooms.FullRowSelect = true;
            this.lvRooms.HideSelection = false;
            this.lvRooms.Location = new System.Drawing.Point(6, 44);
            this.lvRooms.Name = "lvRooms";
            this.lvRooms.Size = new System.Drawing.Size(296, 379);
            this.lvRooms.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvRooms.TabIndex = 4;
            this.lvRooms.UseCompatibleStateImageBehavior = false;
            this.lvRooms.View = System.Windows.Forms.View.List;
            this.lvRooms.DoubleClick += new System.EventHandler(this.btnIn_Click);
            this.lvRooms.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvRooms_DragDrop);
            this.lvRooms.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvRooms_DragEnter);
            this.lvRooms.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lvRooms_ItemDrag);
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(6, 17);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx2.TabIndex = 2;
            this.sLabelEx2.Text = "房类";
            // 
            // cbContinue
            // 
            this.cbContinue.AutoSize = true;
            this.cbContinue.BackColor = System.Drawing.Color.Transparent;
            this.cbContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbContinue.Location = new System.Drawing.Point(10, 483);
            this.cbContinue.Name = "cbContinue";
            this.cbContinue.Size = new System.Drawing.Size(69, 16);
            this.cbContinue.TabIndex = 3;
            this.cbContinue.Text = "连续录入";
            this.cbContinue.UseVisualStyleBackColor = true;
            // 
            // FrmHotelDept2Rooms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(699, 506);
            this.Controls.Add(this.cbContinue);
            this.Controls.Add(this.txtlistDeparts);
            this.Controls.Add(this.sGroupBoxEx1);
            this.Controls.Add(this.sLabelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHotelDept2Rooms";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置房间";
            this.Load += new System.EventHandler(this.FrmHotelDept2Rooms_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHotelDept2Rooms_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.VRoom2DepartsbindingSource)).EndInit();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypebindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistDeparts;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomType;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private System.Windows.Forms.ListView lvRooms;
        private System.Windows.Forms.ListView lvDept2Room;
        private System.Windows.Forms.Button btnIn;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.BindingSource VRoom2DepartsbindingSource;
        private System.Windows.Forms.BindingSource RoomTypebindingSource;
        private Obneza.Generic.SCheckBoxEx cbContinue;
        private Obneza.Generic.SComboBoxEx cbByFloor;
        private Obneza.Generic.SLabelEx sLabelEx4;
    }
}
