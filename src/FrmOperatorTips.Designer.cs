namespace Obneza.Hotel
{
    partial class FrmOperatorTips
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
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle tipsDatetimeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGVOperatorTips = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.OperatorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Column1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tipsDatetimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatortipsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ExitButton = new Obneza.Generic.SButtonEx();
            this.PrintButton = new Obneza.Generic.SButtonEx();
            this.DeleteButton = new Obneza.Generic.SButtonEx();
            this.ModifyButton = new Obneza.Generic.SButtonEx();
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.AllDeleteButton = new Obneza.Generic.SButtonEx();
            this.AddButton = new Obneza.Generic.SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.DGVOperatorTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatortipsDataTableBindingSource)).BeginInit();
            this.sPanelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGVOperatorTips
            // 
            this.DGVOperatorTips.AllowUserToAddRows = false;
            this.DGVOperatorTips.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DGVOperatorTips.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.DGVOperatorTips.AutoGenerateColumns = false;
            this.DGVOperatorTips.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.DGVOperatorTips.BackgroundColor = System.Drawing.Color.White;
            this.DGVOperatorTips.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGVOperatorTips.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.DGVOperatorTips.ColumnDeep = 1;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVOperatorTips.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.DGVOperatorTips.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVOperatorTips.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.Column2,
            this.Column1,
            this.tipsDatetimeDataGridViewTextBoxColumn,
            this.tipsDataGridViewTextBoxColumn});
            this.DGVOperatorTips.ColumnTreeView = null;
            this.DGVOperatorTips.DataSource = this.operatortipsDataTableBindingSource;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVOperatorTips.DefaultCellStyle = defaultCellStyle;
            this.DGVOperatorTips.DisplayRowNumber = false;
            this.DGVOperatorTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVOperatorTips.GridColor = System.Drawing.SystemColors.Control;
            this.DGVOperatorTips.Location = new System.Drawing.Point(0, 34);
            this.DGVOperatorTips.MultiSelect = false;
            this.DGVOperatorTips.Name = "DGVOperatorTips";
            this.DGVOperatorTips.ReadOnly = true;
            this.DGVOperatorTips.RowTemplate.Height = 23;
            this.DGVOperatorTips.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.DGVOperatorTips.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVOperatorTips.Size = new System.Drawing.Size(711, 452);
            this.DGVOperatorTips.TabIndex = 3;
            this.DGVOperatorTips.DoubleClick += new System.EventHandler(this.ModifyButton_Click);
            this.DGVOperatorTips.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DGVOperatorTips_DataBindingComplete);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            this.idDataGridViewTextBoxColumn.Width = 80;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "OperatorId";
            this.Column2.DataSource = this.OperatorBindingSource;
            this.Column2.DisplayMember = "EmployeeNo";
            this.Column2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column2.HeaderText = "操作员编号";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.ValueMember = "Id";
            // 
            // OperatorBindingSource
            // 
            this.OperatorBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "OperatorId";
            this.Column1.DataSource = this.OperatorBindingSource;
            this.Column1.DisplayMember = "EmployeeName";
            this.Column1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column1.HeaderText = "操作员名称";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.ValueMember = "Id";
            // 
            // tipsDatetimeDataGridViewTextBoxColumn
            // 
            this.tipsDatetimeDataGridViewTextBoxColumn.DataPropertyName = "TipsDatetime";
            tipsDatetimeCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tipsDatetimeDataGridViewTextBoxColumn.DefaultCellStyle = tipsDatetimeCellStyle;
            this.tipsDatetimeDataGridViewTextBoxColumn.HeaderText = "录入时间";
            this.tipsDatetimeDataGridViewTextBoxColumn.Name = "tipsDatetimeDataGridViewTextBoxColumn";
            this.tipsDatetimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipsDatetimeDataGridViewTextBoxColumn.Width = 150;
            // 
            // tipsDataGridViewTextBoxColumn
            // 
            this.tipsDataGridViewTextBoxColumn.DataPropertyName = "Tips";
            this.tipsDataGridViewTextBoxColumn.HeaderText = "留言";
            this.tipsDataGridViewTextBoxColumn.Name = "tipsDataGridViewTextBoxColumn";
            this.tipsDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipsDataGridViewTextBoxColumn.Width = 875;
            // 
            // operatortipsDataTableBindingSource
            // 
            this.operatortipsDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.OperatorTipsDataTable);
            // 
            // ExitButton
            // 
            this.ExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ExitButton.ForeColor = System.Drawing.Color.Black;
            this.ExitButton.GlowColor = System.Drawing.Color.Empty;
            this.ExitButton.InnerBorderColor = System.Drawing.Color.Empty;
            this.ExitButton.LeftOrRight = false;
            this.ExitButton.Location = new System.Drawing.Point(631, 5);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.OuterBorderColor = System.Drawing.Color.Empty;
            this.ExitButton.PaintImg = false;
            this.ExitButton.Selected = false;
            this.ExitButton.ShineColor = System.Drawing.Color.Empty;
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 5;
            this.ExitButton.Tabno1 = "1";
            this.ExitButton.Text = "退出(Esc)";
            this.ExitButton.UseVisualStyleBackColor = false;
            // 
            // PrintButton
            // 
            this.PrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.PrintButton.ForeColor = System.Drawing.Color.Black;
            this.PrintButton.GlowColor = System.Drawing.Color.Empty;
            this.PrintButton.InnerBorderColor = System.Drawing.Color.Empty;
            this.PrintButton.LeftOrRight = false;
            this.PrintButton.Location = new System.Drawing.Point(551, 5);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.OuterBorderColor = System.Drawing.Color.Empty;
            this.PrintButton.PaintImg = false;
            this.PrintButton.Selected = false;
            this.PrintButton.ShineColor = System.Drawing.Color.Empty;
            this.PrintButton.Size = new System.Drawing.Size(75, 23);
            this.PrintButton.TabIndex = 4;
            this.PrintButton.Tabno1 = "2";
            this.PrintButton.Text = "打印(&P)";
            this.PrintButton.UseVisualStyleBackColor = false;
            this.PrintButton.Visible = false;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.DeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DeleteButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteButton.GlowColor = System.Drawing.Color.Empty;
            this.DeleteButton.InnerBorderColor = System.Drawing.Color.Empty;
            this.DeleteButton.LeftOrRight = true;
            this.DeleteButton.Location = new System.Drawing.Point(165, 5);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.OuterBorderColor = System.Drawing.Color.Empty;
            this.DeleteButton.PaintImg = false;
            this.DeleteButton.Selected = false;
            this.DeleteButton.ShineColor = System.Drawing.Color.Empty;
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.TabIndex = 2;
            this.DeleteButton.Tabno1 = "3";
            this.DeleteButton.Text = "删除(&D)";
            this.DeleteButton.UseVisualStyleBackColor = false;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // ModifyButton
            // 
            this.ModifyButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.ModifyButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ModifyButton.ForeColor = System.Drawing.Color.Black;
            this.ModifyButton.GlowColor = System.Drawing.Color.Empty;
            this.ModifyButton.InnerBorderColor = System.Drawing.Color.Empty;
            this.ModifyButton.LeftOrRight = true;
            this.ModifyButton.Location = new System.Drawing.Point(85, 5);
            this.ModifyButton.Name = "ModifyButton";
            this.ModifyButton.OuterBorderColor = System.Drawing.Color.Empty;
            this.ModifyButton.PaintImg = false;
            this.ModifyButton.Selected = false;
            this.ModifyButton.ShineColor = System.Drawing.Color.Empty;
            this.ModifyButton.Size = new System.Drawing.Size(75, 23);
            this.ModifyButton.TabIndex = 1;
            this.ModifyButton.Tabno1 = "2";
            this.ModifyButton.Text = "修改(&M)";
            this.ModifyButton.UseVisualStyleBackColor = false;
            this.ModifyButton.Click += new System.EventHandler(this.ModifyButton_Click);
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.Controls.Add(this.AllDeleteButton);
            this.sPanelEx1.Controls.Add(this.ExitButton);
            this.sPanelEx1.Controls.Add(this.PrintButton);
            this.sPanelEx1.Controls.Add(this.DeleteButton);
            this.sPanelEx1.Controls.Add(this.ModifyButton);
            this.sPanelEx1.Controls.Add(this.AddButton);
            this.sPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sPanelEx1.Location = new System.Drawing.Point(0, 0);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(711, 34);
            this.sPanelEx1.TabIndex = 2;
            // 
            // AllDeleteButton
            // 
            this.AllDeleteButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.AllDeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AllDeleteButton.ForeColor = System.Drawing.Color.Black;
            this.AllDeleteButton.GlowColor = System.Drawing.Color.Empty;
            this.AllDeleteButton.InnerBorderColor = System.Drawing.Color.Empty;
            this.AllDeleteButton.LeftOrRight = true;
            this.AllDeleteButton.Location = new System.Drawing.Point(242, 6);
            this.AllDeleteButton.Name = "AllDeleteButton";
            this.AllDeleteButton.OuterBorderColor = System.Drawing.Color.Empty;
            this.AllDeleteButton.PaintImg = false;
            this.AllDeleteButton.Selected = false;
            this.AllDeleteButton.ShineColor = System.Drawing.Color.Empty;
            this.AllDeleteButton.Size = new System.Drawing.Size(79, 23);
            this.AllDeleteButton.TabIndex = 3;
            this.AllDeleteButton.Tabno1 = "4";
            this.AllDeleteButton.Text = "全部删除(&O)";
            this.AllDeleteButton.UseVisualStyleBackColor = false;
            this.AllDeleteButton.Click += new System.EventHandler(this.AllDeleteButton_Click);
            // 
            // AddButton
            // 
            this.AddButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.AddButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AddButton.ForeColor = System.Drawing.Color.Black;
            this.AddButton.GlowColor = System.Drawing.Color.Empty;
            this.AddButton.InnerBorderColor = System.Drawing.Color.Empty;
            this.AddButton.LeftOrRight = true;
            this.AddButton.Location = new System.Drawing.Point(5, 5);
            this.AddButton.Name = "AddButton";
            this.AddButton.OuterBorderColor = System.Drawing.Color.Empty;
            this.AddButton.PaintImg = false;
            this.AddButton.Selected = false;
            this.AddButton.ShineColor = System.Drawing.Color.Empty;
            this.AddButton.Size = new System.Drawing.Size(75, 23);
            this.AddButton.TabIndex = 0;
            this.AddButton.Tabno1 = "1";
            this.AddButton.Text = "新增(&N)";
            this.AddButton.UseVisualStyleBackColor = false;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // FrmOperatorTips
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(711, 486);
            this.Controls.Add(this.DGVOperatorTips);
            this.Controls.Add(this.sPanelEx1);
            this.Name = "FrmOperatorTips";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "操作员留言";
            this.Load += new System.EventHandler(this.FrmOperatorTips_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGVOperatorTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatortipsDataTableBindingSource)).EndInit();
            this.sPanelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.SDataGridViewEx DGVOperatorTips;
        private System.Windows.Forms.BindingSource operatortipsDataTableBindingSource;
        private Obneza.Generic.SButtonEx ExitButton;
        private Obneza.Generic.SButtonEx PrintButton;
        private Obneza.Generic.SButtonEx DeleteButton;
        private Obneza.Generic.SButtonEx ModifyButton;
        private System.Windows.Forms.Panel sPanelEx1;
        private Obneza.Generic.SButtonEx AddButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn operatorDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource OperatorBindingSource;
        private Obneza.Generic.SButtonEx AllDeleteButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column2;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipsDatetimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipsDataGridViewTextBoxColumn;
    }
}
