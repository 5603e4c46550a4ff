using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmEmployeeSelect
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.AllClearButton = new Obneza.Generic.SButtonEx();
            this.AllSelectButton = new Obneza.Generic.SButtonEx();
            this.ExitButton = new Obneza.Generic.SButtonEx();
            this.OKButton = new Obneza.Generic.SButtonEx();
            this.txtlistDepartment = new Obneza.Generic.UserTextBoxListBoxEx();
            this.DepartmentbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.dgvEmployee = new Obneza.Generic.SDataGridViewEx();
            this.isCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.employeeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.employeeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isOperatorDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.departmentIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enableLoginPDADataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.enableDerateDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.birthdayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identityCardDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isDimissionDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // AllClearButton
            // 
            this.AllClearButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.AllClearButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AllClearButton.ForeColor = System.Drawing.Color.Black;
            this.AllClearButton.GlowColor = System.Drawing.Color.Empty;
            this.AllClearButton.InnerBorderColor = System.Drawing.Color.Empty;
            this.AllClearButton.LeftOrRight = false;
            this.AllClearButton.Location = new System.Drawing.Point(85, 353);
            this.AllClearButton.Name = "AllClearButton";
            this.AllClearButton.OuterBorderColor = System.Drawing.Color.Empty;
            this.AllClearButton.PaintImg = false;
            this.AllClearButton.Selected = false;
            this.AllClearButton.ShineColor = System.Drawing.Color.Empty;
            this.AllClearButton.Size = new System.Drawing.Size(75, 24);
            this.AllClearButton.TabIndex = 3;
            this.AllClearButton.Tabno1 = null;
            this.AllClearButton.Text = "全清(&C)";
            this.AllClearButton.UseVisualStyleBackColor = false;
            this.AllClearButton.Click += new System.EventHandler(this.AllClearButton_Click);
            // 
            // AllSelectButton
            // 
            this.AllSelectButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.AllSelectButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AllSelectButton.ForeColor = System.Drawing.Color.Black;
            this.AllSelectButton.GlowColor = System.Drawing.Color.Empty;
            this.AllSelectButton.InnerBorderColor = System.Drawing.Color.Empty;
            this.AllSelectButton.LeftOrRight = false;
            this.AllSelectButton.Location = new System.Drawing.Point(6, 353);
            this.AllSelectButton.Name = "AllSelectButton";
            this.AllSelectButton.OuterBorderColor = System.Drawing.Color.Empty;
            this.AllSelectButton.PaintImg = false;
            this.AllSelectButton.Selected = false;
            this.AllSelectButton.ShineColor = System.Drawing.Color.Empty;
            this.AllSelectButton.Size = new System.Drawing.Size(75, 24);
            this.AllSelectButton.TabIndex = 2;
            this.AllSelectButton.Tabno1 = null;
            this.AllSelectButton.Text = "全选(&S)";
            this.AllSelectButton.UseVisualStyleBackColor = false;
            this.AllSelectButton.Click += new System.EventHandler(this.AllSelectButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ExitButton.ForeColor = System.Drawing.Color.Black;
            this.ExitButton.GlowColor = System.Drawing.Color.Empty;
            this.ExitButton.InnerBorderColor = System.Drawing.Color.Empty;
            this.ExitButton.LeftOrRight = false;
            this.ExitButton.Location = new System.Drawing.Point(243, 353);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.OuterBorderColor = System.Drawing.Color.Empty;
            this.ExitButton.PaintImg = false;
            this.ExitButton.Selected = false;
            this.ExitButton.ShineColor = System.Drawing.Color.Empty;
            this.ExitButton.Size = new System.Drawing.Size(75, 24);
            this.ExitButton.TabIndex = 5;
            this.ExitButton.Tabno1 = null;
            this.ExitButton.Text = "取消(Esc)";
            this.ExitButton.UseVisualStyleBackColor = false;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.OKButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.OKButton.ForeColor = System.Drawing.Color.Black;
            this.OKButton.GlowColor = System.Drawing.Color.Empty;
            this.OKButton.InnerBorderColor = System.Drawing.Color.Empty;
            this.OKButton.LeftOrRight = false;
            this.OKButton.Location = new System.Drawing.Point(164, 353);
            this.OKButton.Name = "OKButton";
            this.OKButton.OuterBorderColor = System.Drawing.Color.Empty;
            this.OKButton.PaintImg = false;
            this.OKButton.Selected = false;
            this.OKButton.ShineColor = System.Drawing.Color.Empty;
            this.OKButton.Size = new System.Drawing.Size(75, 24);
            this.OKButton.TabIndex = 4;
            this.OKButton.Tabno1 = null;
            this.OKButton.Text = "确定(&O)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // txtlistDepartment
            // 
            this.txtlistDepartment.BindingSourceFilterString = "";
            this.txtlistDepartment.Datatablesearchbyall = null;
            this.txtlistDepartment.Datavalidata = false;
            this.txtlistDepartment.DisplayText = null;
            this.txtlistDepartment.DisplayTextAllTime = false;
            this.txtlistDepartment.Importdatasource = this.DepartmentbindingSource;
            this.txtlistDepartment.Itemcount = 8;
            this.txtlistDepartment.Location = new System.Drawing.Point(64, 6);
            this.txtlistDepartment.Name = "txtlistDepartment";
            this.txtlistDepartment.Ontouchscreen = false;
            this.txtlistDepartment.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistDepartment.ReturnCol = "Id";
            this.txtlistDepartment.ReturnstringId = null;
            this.txtlistDepartment.Searchbyall = false;
            this.txtlistDepartment.Searchname = "DepartmentName";
            this.txtlistDepartment.Searchno = "DepartmentNo";
            this.txtlistDepartment.Searchspell = "";
            this.txtlistDepartment.ShowList = false;
            this.txtlistDepartment.Size = new System.Drawing.Size(149, 21);
            this.txtlistDepartment.TabIndex = 0;
            this.txtlistDepartment.ValueChanged += new System.EventHandler(this.txtlistDepartment_ValueChanged);
            this.txtlistDepartment.Validated += new System.EventHandler(this.txtlistDepartment_ValueChanged);
            // 
            // DepartmentbindingSource
            // 
            this.DepartmentbindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.DepartmentsDataTable);
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(8, 9);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx1.TabIndex = 6;
            this.sLabelEx1.Text = "所属部门";
            // 
            // dgvEmployee
            // 
            this.dgvEmployee.AllowUserToAddRows = false;
            this.dgvEmployee.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvEmployee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvEmployee.AutoGenerateColumns = false;
            this.dgvEmployee.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvEmployee.BackgroundColor = System.Drawing.Color.White;
            this.dgvEmployee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvEmployee.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvEmployee.ColumnDeep = 1;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployee.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvEmployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isCheck,
            this.Id,
            this.employeeNoDataGridViewTextBoxColumn,
            this.employeeNameDataGridViewTextBoxColumn,
            this.sexDataGridViewTextBoxColumn,
            this.spellDataGridViewTextBoxColumn,
            this.isOperatorDataGridViewCheckBoxColumn,
            this.departmentIdDataGridViewTextBoxColumn,
            this.enableLoginPDADataGridViewCheckBoxColumn,
            this.enableDerateDataGridViewCheckBoxColumn,
            this.birthdayDataGridViewTextBoxColumn,
            this.nationIdDataGridViewTextBoxColumn,
            this.identityCardDataGridViewTextBoxColumn,
            this.isDimissionDataGridViewCheckBoxColumn,
            this.commentDataGridViewTextBoxColumn});
            this.dgvEmployee.ColumnTreeView = null;
            this.dgvEmployee.DataSource = this.EmployeeBindingSource;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmployee.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvEmployee.DisplayRowNumber = false;
            this.dgvEmployee.GridColor = System.Drawing.SystemColors.Control;
            this.dgvEmployee.Location = new System.Drawing.Point(7, 34);
            this.dgvEmployee.MultiSelect = false;
            this.dgvEmployee.Name = "dgvEmployee";
            this.dgvEmployee.ReadOnly = true;
            this.dgvEmployee.RowHeadersVisible = false;
            this.dgvEmployee.RowTemplate.Height = 23;
            this.dgvEmployee.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployee.Size = new System.Drawing.Size(310, 313);
            this.dgvEmployee.TabIndex = 1;
            this.dgvEmployee.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvEmployee_CellPainting);
            this.dgvEmployee.Click += new System.EventHandler(this.dgvEmployee_Click);
            // 
            // isCheck
            // 
            this.isCheck.HeaderText = "";
            this.isCheck.Name = "isCheck";
            this.isCheck.ReadOnly = true;
            this.isCheck.Width = 40;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // employeeNoDataGridViewTextBoxColumn
            // 
            this.employeeNoDataGridViewTextBoxColumn.DataPropertyName = "EmployeeNo";
            this.employeeNoDataGridViewTextBoxColumn.HeaderText = "员工号";
            this.employeeNoDataGridViewTextBoxColumn.Name = "employeeNoDataGridViewTextBoxColumn";
            this.employeeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.employeeNoDataGridViewTextBoxColumn.Width = 80;
            // 
            // employeeNameDataGridViewTextBoxColumn
            // 
            this.employeeNameDataGridViewTextBoxColumn.DataPropertyName = "EmployeeName";
            this.employeeNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.employeeNameDataGridViewTextBoxColumn.Name = "employeeNameDataGridViewTextBoxColumn";
            this.employeeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.employeeNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // sexDataGridViewTextBoxColumn
            // 
            this.sexDataGridViewTextBoxColumn.DataPropertyName = "Sex";
            this.sexDataGridViewTextBoxColumn.HeaderText = "性别";
            this.sexDataGridViewTextBoxColumn.Name = "sexDataGridViewTextBoxColumn";
            this.sexDataGridViewTextBoxColumn.ReadOnly = true;
            this.sexDataGridViewTextBoxColumn.Width = 80;
            // 
            // spellDataGridViewTextBoxColumn
            // 
            this.spellDataGridViewTextBoxColumn.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn.Name = "spellDataGridViewTextBoxColumn";
            this.spellDataGridViewTextBoxColumn.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn.Visible = false;
            // 
            // isOperatorDataGridViewCheckBoxColumn
            // 
            this.isOperatorDataGridViewCheckBoxColumn.DataPropertyName = "IsOperator";
            this.isOperatorDataGridViewCheckBoxColumn.HeaderText = "IsOperator";
            this.isOperatorDataGridViewCheckBoxColumn.Name = "isOperatorDataGridViewCheckBoxColumn";
            this.isOperatorDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isOperatorDataGridViewCheckBoxColumn.Visible = false;
            // 
            // departmentIdDataGridViewTextBoxColumn
            // 
            this.departmentIdDataGridViewTextBoxColumn.DataPropertyName = "DepartmentId";
            this.departmentIdDataGridViewTextBoxColumn.HeaderText = "DepartmentId";
            this.departmentIdDataGridViewTextBoxColumn.Name = "departmentIdDataGridViewTextBoxColumn";
            this.departmentIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.departmentIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // enableLoginPDADataGridViewCheckBoxColumn
            // 
            this.enableLoginPDADataGridViewCheckBoxColumn.DataPropertyName = "EnableLoginPDA";
            this.enableLoginPDADataGridViewCheckBoxColumn.HeaderText = "EnableLoginPDA";
            this.enableLoginPDADataGridViewCheckBoxColumn.Name = "enableLoginPDADataGridViewCheckBoxColumn";
            this.enableLoginPDADataGridViewCheckBoxColumn.ReadOnly = true;
            this.enableLoginPDADataGridViewCheckBoxColumn.Visible = false;
            // 
            // enableDerateDataGridViewCheckBoxColumn
            // 
            this.enableDerateDataGridViewCheckBoxColumn.DataPropertyName = "EnableDerate";
            this.enableDerateDataGridViewCheckBoxColumn.HeaderText = "EnableDerate";
            this.enableDerateDataGridViewCheckBoxColumn.Name = "enableDerateDataGridViewCheckBoxColumn";
            this.enableDerateDataGridViewCheckBoxColumn.ReadOnly = true;
            this.enableDerateDataGridViewCheckBoxColumn.Visible = false;
            // 
            // birthdayDataGridViewTextBoxColumn
            // 
            this.birthdayDataGridViewTextBoxColumn.DataPropertyName = "Birthday";
            this.birthdayDataGridViewTextBoxColumn.HeaderText = "Birthday";
            this.birthdayDataGridViewTextBoxColumn.Name = "birthdayDataGridViewTextBoxColumn";
            this.birthdayDataGridViewTextBoxColumn.ReadOnly = true;
            this.birthdayDataGridViewTextBoxColumn.Visible = false;
            // 
            // nationIdDataGridViewTextBoxColumn
            // 
            this.nationIdDataGridViewTextBoxColumn.DataPropertyName = "NationId";
            this.nationIdDataGridViewTextBoxColumn.HeaderText = "NationId";
            this.nationIdDataGridViewTextBoxColumn.Name = "nationIdDataGridViewTextBoxColumn";
            this.nationIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.nationIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // identityCardDataGridViewTextBoxColumn
            // 
            this.identityCardDataGridViewTextBoxColumn.DataPropertyName = "IdentityCard";
            this.identityCardDataGridViewTextBoxColumn.HeaderText = "IdentityCard";
            this.identityCardDataGridViewTextBoxColumn.Name = "identityCardDataGridViewTextBoxColumn";
            this.identityCardDataGridViewTextBoxColumn.ReadOnly = true;
            this.identityCardDataGridViewTextBoxColumn.Visible = false;
            // 
            // isDimissionDataGridViewCheckBoxColumn
            // 
            this.isDimissionDataGridViewCheckBoxColumn.DataPropertyName = "IsDimission";
            this.isDimissionDataGridViewCheckBoxColumn.HeaderText = "IsDimission";
            this.isDimissionDataGridViewCheckBoxColumn.Name = "isDimissionDataGridViewCheckBoxColumn";
            this.isDimissionDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isDimissionDataGridViewCheckBoxColumn.Visible = false;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "Comment";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            this.commentDataGridViewTextBoxColumn.Visible = false;
            // 
            // EmployeeBindingSource
            // 
            this.EmployeeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // FrmEmployeeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(321, 381);
            this.Controls.Add(this.txtlistDepartment);
            this.Controls.Add(this.dgvEmployee);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.AllClearButton);
            this.Controls.Add(this.AllSelectButton);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.OKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEmployeeSelect";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "服务员";
            this.Load += new System.EventHandler(this.FrmEmployeeSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SButtonEx AllClearButton;
        private Obneza.Generic.SButtonEx AllSelectButton;
        private Obneza.Generic.SButtonEx ExitButton;
        private Obneza.Generic.SButtonEx OKButton;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistDepartment;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SDataGridViewEx dgvEmployee;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isCheck;
        private System.Windows.Forms.BindingSource EmployeeBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn employeeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn employeeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isOperatorDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departmentIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn enableLoginPDADataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn enableDerateDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthdayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn identityCardDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isDimissionDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource DepartmentbindingSource;
    }
}
