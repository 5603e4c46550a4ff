using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obneza.HsHotelDAL;
using Obneza.Common;
namespace Obneza.Hotel.HouseKeeping
{
    public partial class FrmEmployeeSelect : Form
    {





        private EmployeeDataSet.EmployeesDataTable mEmployeesTable = new EmployeeDataSet.EmployeesDataTable();
        public EmployeeDataSet.EmployeesRow mEmployeeRow;
        Employee mEmployee = new Employee();
        private EmployeeDataSet.EmployeesDataTable mEmployeesTable_new = new EmployeeDataSet.EmployeesDataTable();

        private EmployeeDataSet.DepartmentsDataTable mDepartmentTable = new EmployeeDataSet.DepartmentsDataTable();
        EmployeeDataSet.DepartmentsRow mDepartmentRow;
        Department mDepartment = new Department();
        public string employeeSelectName;//人员姓名
        public IList<Guid> employeeSelectId = new List<Guid>(); //服务人员
        public EmployeeDataSet.EmployeesRow employeerow;



        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmEmployeeSelect()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }



        #region 事件
        /// <summary>
        /// 窗体加载事件，赋初值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEmployeeSelect_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            this.CancelButton = this.ExitButton;
            this.txtlistDepartment.Focus();
            //绑定部门名称
            mDepartmentTable = mDepartment.GetDepartments();
            DepartmentbindingSource.DataSource = mDepartmentTable;
            //加入全部
            this.CreateNewEmployeeRow();
            //选中部门名称
            this.txtlistDepartment.textBox.Text = mDepartmentTable[0].DepartmentName;
            //绑定人员员数据源
            RefreshDataSource();
            //预选人员员
            for (int i = 0; i < this.dgvEmployee.Rows.Count; i++)
            {
                for (int j = 0; j < this.employeeSelectId.Count; j++)
                {
                    if (this.dgvEmployee.Rows[i].Cells["Id"].Value.ToString() == employeeSelectId[j].ToString())
                    {
                        this.dgvEmployee.Rows[i].Cells["isCheck"].Value = true;
                    }
                }
            }
            //绑定事件
            this.txtlistDepartment.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown);
        }
        /// <summary>
        /// 刷新DataGridView的数据源
        /// </summary>
        private void RefreshDataSource()
        {
            this.mEmployeesTable = mEmployee.GetEmployees(true);
            EmployeeBindingSource.DataSource = this.mEmployeesTable;
            this.dgvEmployee.DataSource = EmployeeBindingSource; 
        }
        /// <summary>
        /// 复选框的设置
        /// </summary>
        /// <param name="isSelect">是否选中</param>
        private void IsAllSelectSetting(bool isSelect)
        {
            if (this.dgvEmployee.Rows.Count < 1)
            {
                return;
            }
            for (int i = 0; i < this.dgvEmployee.Rows.Count; i++)
            {
                this.dgvEmployee.Rows[i].Cells[0].Value =  isSelect;
            }

        }

        /// <summary>
        /// 下拉列表框失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtlistDepartment_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 确定按钮事件，将所选人员加入选中的人员表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            employeeSelectId.Clear();
            this.mEmployeesTable_new.Rows.Clear();
            for (int i = 0; i < this.dgvEmployee.Rows.Count; i++)
            {
                bool box = (bool)dgvEmployee.Rows[i].Cells[0].EditedFormattedValue;//选中状态
                if (box == true)//若被选中
                {
                    DataRowView view1 = (DataRowView)this.dgvEmployee.Rows[i].DataBoundItem;//取选中行
                    mEmployeeRow = (EmployeeDataSet.EmployeesRow)view1.Row;
                    mEmployeesTable_new.ImportRow(mEmployeeRow);

                    employeeSelectName = employeeSelectName + ',' + this.dgvEmployee.Rows[i].Cells[3].Value.ToString();
                    employeeSelectId.Add((Guid)this.dgvEmployee.Rows[i].Cells[1].Value);
                }
            }
            this.Close();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 弹出页面单击选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvEmployee_Click(object sender, EventArgs e)
        {
            if (this.dgvEmployee.Rows.Count < 1)
            {
                return;
            }
            int currentIndex = this.dgvEmployee.CurrentRow.Index;//当前行索引

            if (this.dgvEmployee.CurrentCell != this.dgvEmployee.Rows[currentIndex].Cells[5])
            {
                bool box = (bool)dgvEmployee.Rows[currentIndex].Cells[0].EditedFormattedValue;
                if (box == true)//选中则撤销
                {
                    this.dgvEmployee.Rows[currentIndex].Cells[0].Value = false;
                }
                else
                {
                    this.dgvEmployee.Rows[currentIndex].Cells[0].Value = true;
                }
            }
        }

        /// <summary>
        /// 全选事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllSelectButton_Click(object sender, EventArgs e)
        {
            IsAllSelectSetting(true);
        }

        /// <summary>
        /// 全清事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllClearButton_Click(object sender, EventArgs e)
        {
            IsAllSelectSetting(false);
        }

        /// <summary>
        /// 当所选部门改变时，重新绑定部门员工数据源事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtlistDepartment_ValueChanged(object sender, EventArgs e)
        {
            string sfilterstring;
            sfilterstring = "DepartmentId='" + txtlistDepartment.ReturnstringId + "'";
            EmployeeBindingSource.Filter = sfilterstring;
            if (this.txtlistDepartment.textBox.Text == "全部")
            {
                this.EmployeeBindingSource.Filter = "";
            }
            //预选人员员
            for (int i = 0; i < this.dgvEmployee.Rows.Count; i++)
            {
                for (int j = 0; j < this.employeeSelectId.Count; j++)
                {
                    if (this.dgvEmployee.Rows[i].Cells["Id"].Value.ToString() == employeeSelectId[j].ToString())
                    {
                        this.dgvEmployee.Rows[i].Cells["isCheck"].Value = true;
                    }
                }
            }

        }
        /// <summary>
        /// 绘制选中状态改变背景色
        /// </summary>
        /// <param name="sender"></param>
        private void dgvEmployee_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int rowIndex = e.RowIndex;
            if (rowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex == 0)
            {
                bool box = (bool)dgvEmployee.Rows[e.RowIndex].Cells["isCheck"].EditedFormattedValue;
                if (box == true)//选中则将该行变色
                {
                    if (HsHotelEnvironment.ColorPlan == "默认")
                    {
                        dgvEmployee.Rows[rowIndex].DefaultCellStyle.BackColor = Obneza.Generic.PublicCommon.getfocusbackcolor;
                    }
                    else
                    {
                        dgvEmployee.Rows[rowIndex].DefaultCellStyle.BackColor = HsHotelEnvironment.Color1;
                    }
                }
                else //不选中则恢复原色
                {
                    dgvEmployee.Rows[rowIndex].DefaultCellStyle.BackColor = Color.White;
                }

            }



        }
        /// <summary>
        /// 键盘事件，按所选部门筛选员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyDown(object sender, KeyEventArgs e)
        {
            if (this.txtlistDepartment.Height == this.txtlistDepartment.textBox.Height)
            {
                string sfilterstring;
                sfilterstring = "DepartmentId='" + txtlistDepartment.ReturnstringId + "'";
                EmployeeBindingSource.Filter = sfilterstring;
                if (this.txtlistDepartment.textBox.Text == "全部")
                {
                    this.EmployeeBindingSource.Filter = "";
                }
            }
        }
        #endregion 事件


        #region 方法
        /// <summary>
        /// 所有部门绑定
        /// </summary>
        private void CreateNewEmployeeRow()
        {
            EmployeeDataSet.DepartmentsRow newDepartmentsRow = mDepartmentTable.NewDepartmentsRow();

            newDepartmentsRow.Id = Guid.NewGuid();
            newDepartmentsRow.DepartmentName = "全部";
            newDepartmentsRow.DepartmentNo = "%%";
            newDepartmentsRow.DepartmentTypeId = Guid.NewGuid();
            newDepartmentsRow.Spell = string.Empty;
            newDepartmentsRow.IsKitchen = false;
            newDepartmentsRow.ModuleCode = "1";
            newDepartmentsRow.IsBar = false;
            newDepartmentsRow.IsSell = false;
            mDepartmentTable.Rows.InsertAt(newDepartmentsRow, 0);
        }
        #endregion 方法
    }
}
