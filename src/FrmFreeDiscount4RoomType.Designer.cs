namespace Obneza.Hotel
{
    partial class FrmFreeDiscount4RoomType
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.dgvFreeDiscount4RoomType = new Obneza.Generic.SDataGridViewEx();
            this.roomTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bedsCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rackRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.semidiurnalRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseRate4HourRoomDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitRate4HourRoomDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseDuration4HourRoomDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hourRoomPriceTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFreeDiscount4RoomType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).BeginInit();
            this.userPanelSetColor2.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.dgvFreeDiscount4RoomType);
            this.sGroupBoxEx1.Controls.Add(this.userPanelSetColor2);
            this.sGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(3, 3);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Padding = new System.Windows.Forms.Padding(6, 2, 6, 6);
            this.sGroupBoxEx1.Size = new System.Drawing.Size(288, 266);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "自定义房价";
            // 
            // dgvFreeDiscount4RoomType
            // 
            this.dgvFreeDiscount4RoomType.AllowUserToAddRows = false;
            this.dgvFreeDiscount4RoomType.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SeaShell;
            this.dgvFreeDiscount4RoomType.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFreeDiscount4RoomType.AutoGenerateColumns = false;
            this.dgvFreeDiscount4RoomType.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvFreeDiscount4RoomType.BackgroundColor = System.Drawing.Color.White;
            this.dgvFreeDiscount4RoomType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFreeDiscount4RoomType.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvFreeDiscount4RoomType.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFreeDiscount4RoomType.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFreeDiscount4RoomType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFreeDiscount4RoomType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomTypeName,
            this.Money,
            this.id,
            this.noDataGridViewTextBoxColumn,
            this.spellDataGridViewTextBoxColumn,
            this.bedsCountDataGridViewTextBoxColumn,
            this.rackRateDataGridViewTextBoxColumn,
            this.semidiurnalRateDataGridViewTextBoxColumn,
            this.baseRate4HourRoomDataGridViewTextBoxColumn,
            this.unitRate4HourRoomDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.baseDuration4HourRoomDataGridViewTextBoxColumn,
            this.hourRoomPriceTypeDataGridViewTextBoxColumn});
            this.dgvFreeDiscount4RoomType.ColumnTreeView = null;
            this.dgvFreeDiscount4RoomType.DataSource = this.RoomTypeBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFreeDiscount4RoomType.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFreeDiscount4RoomType.DisplayRowNumber = false;
            this.dgvFreeDiscount4RoomType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFreeDiscount4RoomType.GridColor = System.Drawing.SystemColors.Control;
            this.dgvFreeDiscount4RoomType.Location = new System.Drawing.Point(6, 40);
            this.dgvFreeDiscount4RoomType.MultiSelect = false;
            this.dgvFreeDiscount4RoomType.Name = "dgvFreeDiscount4RoomType";
            this.dgvFreeDiscount4RoomType.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SeaShell;
            this.dgvFreeDiscount4RoomType.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFreeDiscount4RoomType.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvFreeDiscount4RoomType.RowTemplate.Height = 23;
            this.dgvFreeDiscount4RoomType.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvFreeDiscount4RoomType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFreeDiscount4RoomType.Size = new System.Drawing.Size(276, 220);
            this.dgvFreeDiscount4RoomType.TabIndex = 0;
            this.dgvFreeDiscount4RoomType.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvFreeDiscount4RoomType_CellValidating);
            this.dgvFreeDiscount4RoomType.Click += new System.EventHandler(this.dgvFreeDiscount4RoomType_Click);
            // 
            // roomTypeName
            // 
            this.roomTypeName.DataPropertyName = "RoomTypeName";
            this.roomTypeName.HeaderText = "房类";
            this.roomTypeName.Name = "roomTypeName";
            this.roomTypeName.ReadOnly = true;
            this.roomTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Money
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.SeaShell;
            dataGridViewCellStyle5.Format = "0.00";
            dataGridViewCellStyle5.NullValue = "0";
            this.Money.DefaultCellStyle = dataGridViewCellStyle5;
            this.Money.HeaderText = "自定义房价";
            this.Money.MaxInputLength = 5;
            this.Money.Name = "Money";
            this.Money.ReadOnly = true;
            // 
            // id
            // 
            this.id.DataPropertyName = "Id";
            this.id.HeaderText = "Id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // noDataGridViewTextBoxColumn
            // 
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.HeaderText = "No";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            this.noDataGridViewTextBoxColumn.Visible = false;
            // 
            // spellDataGridViewTextBoxColumn
            // 
            this.spellDataGridViewTextBoxColumn.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn.Name = "spellDataGridViewTextBoxColumn";
            this.spellDataGridViewTextBoxColumn.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn.Visible = false;
            // 
            // bedsCountDataGridViewTextBoxColumn
            // 
            this.bedsCountDataGridViewTextBoxColumn.DataPropertyName = "BedsCount";
            this.bedsCountDataGridViewTextBoxColumn.HeaderText = "BedsCount";
            this.bedsCountDataGridViewTextBoxColumn.Name = "bedsCountDataGridViewTextBoxColumn";
            this.bedsCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.bedsCountDataGridViewTextBoxColumn.Visible = false;
            // 
            // rackRateDataGridViewTextBoxColumn
            // 
            this.rackRateDataGridViewTextBoxColumn.DataPropertyName = "RackRate";
            this.rackRateDataGridViewTextBoxColumn.HeaderText = "RackRate";
            this.rackRateDataGridViewTextBoxColumn.Name = "rackRateDataGridViewTextBoxColumn";
            this.rackRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.rackRateDataGridViewTextBoxColumn.Visible = false;
            // 
            // semidiurnalRateDataGridViewTextBoxColumn
            // 
            this.semidiurnalRateDataGridViewTextBoxColumn.DataPropertyName = "SemidiurnalRate";
            this.semidiurnalRateDataGridViewTextBoxColumn.HeaderText = "SemidiurnalRate";
            this.semidiurnalRateDataGridViewTextBoxColumn.Name = "semidiurnalRateDataGridViewTextBoxColumn";
            this.semidiurnalRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.semidiurnalRateDataGridViewTextBoxColumn.Visible = false;
            // 
            // baseRate4HourRoomDataGridViewTextBoxColumn
            // 
            this.baseRate4HourRoomDataGridViewTextBoxColumn.DataPropertyName = "BaseRate4HourRoom";
            this.baseRate4HourRoomDataGridViewTextBoxColumn.HeaderText = "BaseRate4HourRoom";
            this.baseRate4HourRoomDataGridViewTextBoxColumn.Name = "baseRate4HourRoomDataGridViewTextBoxColumn";
            this.baseRate4HourRoomDataGridViewTextBoxColumn.ReadOnly = true;
            this.baseRate4HourRoomDataGridViewTextBoxColumn.Visible = false;
            // 
            // unitRate4HourRoomDataGridViewTextBoxColumn
            // 
            this.unitRate4HourRoomDataGridViewTextBoxColumn.DataPropertyName = "UnitRate4HourRoom";
            this.unitRate4HourRoomDataGridViewTextBoxColumn.HeaderText = "UnitRate4HourRoom";
            this.unitRate4HourRoomDataGridViewTextBoxColumn.Name = "unitRate4HourRoomDataGridViewTextBoxColumn";
            this.unitRate4HourRoomDataGridViewTextBoxColumn.ReadOnly = true;
            this.unitRate4HourRoomDataGridViewTextBoxColumn.Visible = false;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.Visible = false;
            // 
            // baseDuration4HourRoomDataGridViewTextBoxColumn
            // 
            this.baseDuration4HourRoomDataGridViewTextBoxColumn.DataPropertyName = "BaseDuration4HourRoom";
            this.baseDuration4HourRoomDataGridViewTextBoxColumn.HeaderText = "BaseDuration4HourRoom";
            this.baseDuration4HourRoomDataGridViewTextBoxColumn.Name = "baseDuration4HourRoomDataGridViewTextBoxColumn";
            this.baseDuration4HourRoomDataGridViewTextBoxColumn.ReadOnly = true;
            this.baseDuration4HourRoomDataGridViewTextBoxColumn.Visible = false;
            // 
            // hourRoomPriceTypeDataGridViewTextBoxColumn
            // 
            this.hourRoomPriceTypeDataGridViewTextBoxColumn.DataPropertyName = "HourRoomPriceType";
            this.hourRoomPriceTypeDataGridViewTextBoxColumn.HeaderText = "HourRoomPriceType";
            this.hourRoomPriceTypeDataGridViewTextBoxColumn.Name = "hourRoomPriceTypeDataGridViewTextBoxColumn";
            this.hourRoomPriceTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.hourRoomPriceTypeDataGridViewTextBoxColumn.Visible = false;
            // 
            // RoomTypeBindingSource
            // 
            this.RoomTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.sLabelEx1);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor2.Location = new System.Drawing.Point(6, 16);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(276, 24);
            this.userPanelSetColor2.TabIndex = 1;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx1.Location = new System.Drawing.Point(3, 6);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(185, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "请直接修改房类对应的自定义房价";
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(130, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(209, 5);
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
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Controls.Add(this.btnOk);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(3, 269);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(288, 31);
            this.userPanelSetColor1.TabIndex = 1;
            // 
            // FrmFreeDiscount4RoomType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(294, 303);
            this.Controls.Add(this.sGroupBoxEx1);
            this.Controls.Add(this.userPanelSetColor1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFreeDiscount4RoomType";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自定义房价";
            this.Load += new System.EventHandler(this.FrmFreeDiscount4RoomType_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmFreeDiscount4RoomType_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCheckin4Modify_KeyDown);
            this.sGroupBoxEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFreeDiscount4RoomType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).EndInit();
            this.userPanelSetColor2.ResumeLayout(false);
            this.userPanelSetColor2.PerformLayout();
            this.userPanelSetColor1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.SDataGridViewEx dgvFreeDiscount4RoomType;
        private System.Windows.Forms.BindingSource RoomTypeBindingSource;
        private Obneza.Generic.SButtonEx btnOk;
        private Obneza.Generic.SButtonEx btnExit;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Money;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bedsCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rackRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn semidiurnalRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn baseRate4HourRoomDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitRate4HourRoomDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn baseDuration4HourRoomDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hourRoomPriceTypeDataGridViewTextBoxColumn;
    }
}
