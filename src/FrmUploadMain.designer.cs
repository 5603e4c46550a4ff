namespace Obneza.Hotel
{
    partial class FrmUploadMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.btnChecksever = new Obneza.Generic.SButtonEx();
            this.btnUpload = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.btChecklocal = new Obneza.Generic.SButtonEx();
            this.dgvUpLoadLog = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.branchNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.businessDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isUpLoadDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.employeeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.employeeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uploadDatetimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upLoadLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sPanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUpLoadLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upLoadLogBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.Controls.Add(this.btnChecksever);
            this.sPanelEx1.Controls.Add(this.btnUpload);
            this.sPanelEx1.Controls.Add(this.btnCancel);
            this.sPanelEx1.Controls.Add(this.btChecklocal);
            this.sPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sPanelEx1.Location = new System.Drawing.Point(0, 0);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(822, 33);
            this.sPanelEx1.TabIndex = 0;
            // 
            // btnChecksever
            // 
            this.btnChecksever.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnChecksever.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChecksever.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnChecksever.GlowColor = System.Drawing.Color.Empty;
            this.btnChecksever.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnChecksever.LeftOrRight = false;
            this.btnChecksever.Location = new System.Drawing.Point(173, 5);
            this.btnChecksever.Name = "btnChecksever";
            this.btnChecksever.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnChecksever.PaintImg = false;
            this.btnChecksever.Selected = false;
            this.btnChecksever.ShineColor = System.Drawing.Color.Empty;
            this.btnChecksever.Size = new System.Drawing.Size(150, 23);
            this.btnChecksever.TabIndex = 2;
            this.btnChecksever.Tabno1 = null;
            this.btnChecksever.Text = "检查服务器上传状态(&S)";
            this.btnChecksever.UseVisualStyleBackColor = false;
            this.btnChecksever.Click += new System.EventHandler(this.btnChecksever_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUpload.GlowColor = System.Drawing.Color.Empty;
            this.btnUpload.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnUpload.LeftOrRight = false;
            this.btnUpload.Location = new System.Drawing.Point(332, 5);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnUpload.PaintImg = false;
            this.btnUpload.Selected = false;
            this.btnUpload.ShineColor = System.Drawing.Color.Empty;
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.TabIndex = 3;
            this.btnUpload.Tabno1 = null;
            this.btnUpload.Text = "上传(&U)";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(734, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "退出(ESC)";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btChecklocal
            // 
            this.btChecklocal.Cursor = System.Windows.Forms.Cursors.Default;
            this.btChecklocal.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btChecklocal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btChecklocal.GlowColor = System.Drawing.Color.Empty;
            this.btChecklocal.InnerBorderColor = System.Drawing.Color.Empty;
            this.btChecklocal.LeftOrRight = false;
            this.btChecklocal.Location = new System.Drawing.Point(15, 5);
            this.btChecklocal.Name = "btChecklocal";
            this.btChecklocal.OuterBorderColor = System.Drawing.Color.Empty;
            this.btChecklocal.PaintImg = false;
            this.btChecklocal.Selected = false;
            this.btChecklocal.ShineColor = System.Drawing.Color.Empty;
            this.btChecklocal.Size = new System.Drawing.Size(150, 23);
            this.btChecklocal.TabIndex = 1;
            this.btChecklocal.Tabno1 = null;
            this.btChecklocal.Text = "检查本地上传状态(&L)";
            this.btChecklocal.UseVisualStyleBackColor = false;
            this.btChecklocal.Click += new System.EventHandler(this.btChecklocal_Click);
            // 
            // dgvUpLoadLog
            // 
            this.dgvUpLoadLog.AllowUserToAddRows = false;
            this.dgvUpLoadLog.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvUpLoadLog.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUpLoadLog.AutoGenerateColumns = false;
            this.dgvUpLoadLog.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvUpLoadLog.BackgroundColor = System.Drawing.Color.White;
            this.dgvUpLoadLog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvUpLoadLog.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvUpLoadLog.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUpLoadLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUpLoadLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUpLoadLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.branchNoDataGridViewTextBoxColumn,
            this.businessDateDataGridViewTextBoxColumn,
            this.isUpLoadDataGridViewCheckBoxColumn,
            this.employeeNoDataGridViewTextBoxColumn,
            this.employeeNameDataGridViewTextBoxColumn,
            this.uploadDatetimeDataGridViewTextBoxColumn,
            this.comment0DataGridViewTextBoxColumn,
            this.comment1DataGridViewTextBoxColumn});
            this.dgvUpLoadLog.ColumnTreeView = null;
            this.dgvUpLoadLog.DataSource = this.upLoadLogBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUpLoadLog.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvUpLoadLog.DisplayRowNumber = true;
            this.dgvUpLoadLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUpLoadLog.GridColor = System.Drawing.SystemColors.Control;
            this.dgvUpLoadLog.Location = new System.Drawing.Point(0, 33);
            this.dgvUpLoadLog.Name = "dgvUpLoadLog";
            this.dgvUpLoadLog.ReadOnly = true;
            this.dgvUpLoadLog.RowTemplate.Height = 23;
            this.dgvUpLoadLog.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvUpLoadLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUpLoadLog.Size = new System.Drawing.Size(822, 540);
            this.dgvUpLoadLog.TabIndex = 1;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            this.idDataGridViewTextBoxColumn.Width = 150;
            // 
            // branchNoDataGridViewTextBoxColumn
            // 
            this.branchNoDataGridViewTextBoxColumn.DataPropertyName = "BranchNo";
            this.branchNoDataGridViewTextBoxColumn.HeaderText = "分店编号";
            this.branchNoDataGridViewTextBoxColumn.Name = "branchNoDataGridViewTextBoxColumn";
            this.branchNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.branchNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // businessDateDataGridViewTextBoxColumn
            // 
            this.businessDateDataGridViewTextBoxColumn.DataPropertyName = "BusinessDate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.businessDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.businessDateDataGridViewTextBoxColumn.HeaderText = "营业日期";
            this.businessDateDataGridViewTextBoxColumn.Name = "businessDateDataGridViewTextBoxColumn";
            this.businessDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.businessDateDataGridViewTextBoxColumn.Width = 150;
            // 
            // isUpLoadDataGridViewCheckBoxColumn
            // 
            this.isUpLoadDataGridViewCheckBoxColumn.DataPropertyName = "IsUpLoad";
            this.isUpLoadDataGridViewCheckBoxColumn.HeaderText = "是否上传";
            this.isUpLoadDataGridViewCheckBoxColumn.Name = "isUpLoadDataGridViewCheckBoxColumn";
            this.isUpLoadDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isUpLoadDataGridViewCheckBoxColumn.Width = 150;
            // 
            // employeeNoDataGridViewTextBoxColumn
            // 
            this.employeeNoDataGridViewTextBoxColumn.DataPropertyName = "EmployeeNo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.employeeNoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.employeeNoDataGridViewTextBoxColumn.HeaderText = "操作员编号";
            this.employeeNoDataGridViewTextBoxColumn.Name = "employeeNoDataGridViewTextBoxColumn";
            this.employeeNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // employeeNameDataGridViewTextBoxColumn
            // 
            this.employeeNameDataGridViewTextBoxColumn.DataPropertyName = "EmployeeName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.employeeNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.employeeNameDataGridViewTextBoxColumn.HeaderText = "操作员名称";
            this.employeeNameDataGridViewTextBoxColumn.Name = "employeeNameDataGridViewTextBoxColumn";
            this.employeeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.employeeNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // uploadDatetimeDataGridViewTextBoxColumn
            // 
            this.uploadDatetimeDataGridViewTextBoxColumn.DataPropertyName = "UploadDatetime";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "G";
            dataGridViewCellStyle7.NullValue = null;
            this.uploadDatetimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.uploadDatetimeDataGridViewTextBoxColumn.HeaderText = "上传时间";
            this.uploadDatetimeDataGridViewTextBoxColumn.Name = "uploadDatetimeDataGridViewTextBoxColumn";
            this.uploadDatetimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.uploadDatetimeDataGridViewTextBoxColumn.Width = 200;
            // 
            // comment0DataGridViewTextBoxColumn
            // 
            this.comment0DataGridViewTextBoxColumn.DataPropertyName = "Comment0";
            this.comment0DataGridViewTextBoxColumn.HeaderText = "Comment0";
            this.comment0DataGridViewTextBoxColumn.Name = "comment0DataGridViewTextBoxColumn";
            this.comment0DataGridViewTextBoxColumn.ReadOnly = true;
            this.comment0DataGridViewTextBoxColumn.Visible = false;
            // 
            // comment1DataGridViewTextBoxColumn
            // 
            this.comment1DataGridViewTextBoxColumn.DataPropertyName = "Comment1";
            this.comment1DataGridViewTextBoxColumn.HeaderText = "Comment1";
            this.comment1DataGridViewTextBoxColumn.Name = "comment1DataGridViewTextBoxColumn";
            this.comment1DataGridViewTextBoxColumn.ReadOnly = true;
            this.comment1DataGridViewTextBoxColumn.Visible = false;
            // 
            // upLoadLogBindingSource
            // 
            this.upLoadLogBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.SumBusinessReportDataSet.UpLoadLogDataTable);
            // 
            // FrmUploadMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(822, 573);
            this.Controls.Add(this.dgvUpLoadLog);
            this.Controls.Add(this.sPanelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUploadMain";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据上传";
            this.Load += new System.EventHandler(this.FrmUploadMain_Load);
            this.sPanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUpLoadLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upLoadLogBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel sPanelEx1;
        private Obneza.Generic.SButtonEx btnChecksever;
        private Obneza.Generic.SButtonEx btnUpload;
        private Obneza.Generic.SButtonEx btnCancel;
        private Obneza.Generic.SButtonEx btChecklocal;
        private Obneza.Generic.SDataGridViewEx dgvUpLoadLog;
        private System.Windows.Forms.BindingSource upLoadLogBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn branchNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isUpLoadDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn employeeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn employeeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uploadDatetimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment1DataGridViewTextBoxColumn;
    }
}
