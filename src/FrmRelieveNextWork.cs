/*
 * A Windows Forms dialog where a second operator identifies themselves to take over a work shift.
 * On load it caches the shift list and the employees allowed to approve a handover. OK then
 * matches the typed shift code and logs the operator in with the password run through
 * HotelPassword.EncryptPasswordDES. It also confirms the operator is in the approver list and is
 * not the current operator, and checks their handover records for the hotel business date. On
 * success the dialog closes with DialogResult.OK, and the caller reads the matched employee row,
 * shift row, shift id and status from the public properties.
 */
using System;
using System.Windows.Forms;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;
using Obneza.Common;

namespace Obneza.Hotel
{
    public class FrmRelieveNextWork : Form
    {

        #region 成员变量

        /// <summary>
        /// Filled from the shift text box on each OK click after CheckData passes, then used to
        /// find the shift row.
        /// </summary>
        private string m_WorkShiftNo = "";
        /// <summary>
        /// Operator number taken untrimmed from txtNo, so the login and approver comparisons use
        /// exactly the typed text.
        /// </summary>
        private string m_OperatorNo = "";
        private IOperator opt = new DBOperator();
        private WorkShift mWorkshift = new WorkShift();
        /// <summary>
        /// Replaced in Load; searched by No to find the chosen shift and by Id to name the shift an
        /// operator is already working.
        /// </summary>
        private NightAuditDataSet.WorkShiftsDataTable dtWrokShifts = new NightAuditDataSet.WorkShiftsDataTable();
        private EmpowermentDataSet.ActionsDataTable dtActions = new EmpowermentDataSet.ActionsDataTable();
        private Obneza.Empowerment.Empower mEmpower = new Obneza.Empowerment.Empower();
        /// <summary>
        /// Approvers loaded in Load; an operator who logs in correctly but is absent here is
        /// refused.
        /// </summary>
        private EmployeeDataSet.EmployeesDataTable dtEmployee = new EmployeeDataSet.EmployeesDataTable();
        private Obneza.Common.Employee mEmployee = new Obneza.Common.Employee();
        /// <summary>
        /// Refilled on every OK click, so each attempt sees the operator's current records for the
        /// business date.
        /// </summary>
        private NightAuditDataSet.Hotel_RelieveDataTable dtHotelRelieve = new NightAuditDataSet.Hotel_RelieveDataTable();
        private WorkShift4Employee mWorkShift4Employee = new WorkShift4Employee();
        #endregion

        #region 属性
        private EmployeeDataSet.EmployeesRow mEmployeeRow;
        /// <summary>
        /// 操作员
        /// </summary>
        public EmployeeDataSet.EmployeesRow EmployeeRow
        {
            get
            {
                return mEmployeeRow;

            }
            set
            {
                mEmployeeRow = value;
            }



        }

        private string m_Password = "";
        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        private int mWorkshiftId;
        /// <summary>
        /// 班次Id
        /// </summary>
        public int WorkshiftId
        {
            get
            {
                return mWorkshiftId;
            }

            set
            {
                mWorkshiftId = value;
            }
        }

        /// <summary>
        /// btnOK_Click only ever sets 0, 1, 2 or 4 here; 0 means no matching record was found. Only
        /// 0 and 1 let the dialog close with OK.
        /// </summary>
        private int mOperatorWorkshiftStatus;
        /// <summary>
        /// 操作员班次状态
        /// 1 操作员班次已签到
        /// 2操作员班次已签退
        /// 3操作员班次没有出现
        /// 4操作员签到其他班次
        /// </summary>
        public int OperatorWorkshiftStatus
        {
            get
            {
                return mOperatorWorkshiftStatus;
            }
            set
            {
                mOperatorWorkshiftStatus = value;
            }
        }

        private NightAuditDataSet.WorkShiftsRow drowWorkShift;
        /// <summary>
        /// 班次
        /// </summary>
        public NightAuditDataSet.WorkShiftsRow DrowWorkShift
        {
            get
            {
                return drowWorkShift;
            }
            set
            {
                drowWorkShift = value;
            }
        }
        #endregion
#region 方法
        public FrmRelieveNextWork()
        {
            InitializeComponent();
               Obneza.Common.ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// The shift and approver tables are read once per showing; later changes in the database
        /// are not seen until the form is reopened.
        /// </summary>
        private void FrmRelieveNextWork_Load(object sender, EventArgs e)
        { 
            //取消按钮添加esc
            this.CancelButton = btnExit;
            //获取班次
            dtWrokShifts = mWorkshift.GetWorkShifts();
            //获取操作员列表
            dtEmployee = mEmployee.GetRelieve4EmployeeApprovers();
            
        }



        
        #region 控件事件
       
     

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Reset first so every early return below leaves 0 rather than the result of an
            // earlier attempt.
            mOperatorWorkshiftStatus = 0;
            //数据检查
            string errormessage;
            if (!CheckData(out errormessage))
            {
                HshotelMessage.CheckInformationMessage(errormessage);
                // A failed input check clears the password so it must be retyped.
                txtPassWord.textBox1.Text = "";
                return;
            }

            m_WorkShiftNo = txtWorkShift.textBox1.Text.Trim();
            m_OperatorNo = this.txtNo.textBox1.Text;
            m_Password = this.txtPassWord.textBox1.Text;




            //检查班次
            bool flag = false;
            // Exact string match against the trimmed entry; the designer limits this box to 2
            // characters.
            foreach (NightAuditDataSet.WorkShiftsRow dr in dtWrokShifts)
            {
                if (dr.No == this.m_WorkShiftNo)
                {
                    flag = true;
                    drowWorkShift = dr;
                    break;
                }
            }
            if (!flag)
            {
                HshotelMessage.CheckInformationMessage("班次不存在，请重新填写班次");
                this.txtWorkShift.Focus();
                return;
            }

            // The shift row and id stay set even if a later check refuses the handover, so callers
            // should trust them only after DialogResult.OK.
            mWorkshiftId = drowWorkShift.Id;

            //验证操作员和密码
            EmployeeDataSet.EmployeesRow drEmployee = opt.Login(m_OperatorNo, HotelPassword.EncryptPasswordDES(m_Password));
            
            // A null row means the number and encrypted password matched no employee. The returned
            // row is stored before the permission checks, so it can remain set on a refused
            // attempt.
            if (drEmployee != null)
            {
                this.mEmployeeRow=drEmployee;

            }
            else
            {
                HshotelMessage.CheckInformationMessage("操作员编号或操作员密码错误,不能交班");
                return;
            }


            //查找操作员
            flag = false;
            foreach (EmployeeDataSet.EmployeesRow dr_emp in dtEmployee)
            {
                if (dr_emp.EmployeeNo == m_OperatorNo)
                {
                    flag = true;
                    txtNo.Focus();
                    break;
                }
            }
            if (!flag)
            {
                HshotelMessage.CheckInformationMessage("操作员" + m_OperatorNo + "没有人员交班权限，不能交班");
                return;
            }
            // The person taking over must differ from the operator currently logged into the
            // application.
            if(HsHotelEnvironment.CurrentOperator.EmployeeNo==m_OperatorNo)
            {
                HshotelMessage.CheckInformationMessage("请选择其他人员进行交班");
                return;
            }

            //验证班次是否可交班
          
            dtHotelRelieve = mWorkShift4Employee.GetRelieveByEmployeeAndBusinessDate(m_OperatorNo, HotelEnvironmentSetting.HotelBusinessDate);

            string workShiftNo = "";
            mOperatorWorkshiftStatus = 0;
            // Every row is visited and later matches overwrite earlier ones, so row order decides.
            // For example, rows [status 1 on another shift, status 2 on this shift] end as 2,
            // while the reverse order ends as 4. For status 4, workShiftNo gets the code of that
            // other shift for the message.
            foreach (NightAuditDataSet.Hotel_RelieveRow drRelieve in this.dtHotelRelieve)
            {
                if (drRelieve.Status == 2 && drRelieve.WorkShiftId == mWorkshiftId)
                {
                    mOperatorWorkshiftStatus = 2;
                }
                if (drRelieve.Status == 1 && drRelieve.WorkShiftId != mWorkshiftId)
                {
                    //查找正在上班的班次编号
                    mOperatorWorkshiftStatus = 4;
                    foreach (NightAuditDataSet.WorkShiftsRow drows in dtWrokShifts)
                    {
                        if (drows.Id == drRelieve.WorkShiftId)
                        {
                            workShiftNo = drows.No;
                            break;
                        }
                    }
                }
                if (drRelieve.Status == 1 && drRelieve.WorkShiftId == mWorkshiftId)
                {
                    mOperatorWorkshiftStatus = 1;
                }
            }
            // Status 0 (no record today) and 1 (already signed in to this shift) both fall through
            // to default and accept the operator.
            switch (mOperatorWorkshiftStatus)
            {
                case 2://已签退
                    HshotelMessage.CheckInformationMessage("操作员" + m_OperatorNo + "班次" + m_WorkShiftNo + "已经交班，请选择其它班次");
                    return;
                case 4://在其他班次签到
                    HshotelMessage.CheckInformationMessage("操作员" + m_OperatorNo + "正在班次" + workShiftNo + "上班，不能完成本次交班");
                    return;
                default:
                    // Setting DialogResult on a modal form already ends ShowDialog; Close makes
                    // the form close when it was shown modelessly too.
                    DialogResult = DialogResult.OK;
                    this.Close();
                    break;

            }
            return;
         
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
           
            this.Close();
        }

      
        #endregion

        #region 数据验证
       
        /// <summary>
        /// Returns false with the message and focuses the offending box. The shift box is checked
        /// only while visible, since txtWorkShift is public and a caller may hide it. The operator
        /// number needs at least 3 non-blank characters after trimming. Here only that lower bound
        /// is tested; the 9-character Maxlen set in the designer caps typing.
        /// </summary>
        private bool CheckData(out string errormessage)
        {
            errormessage = "";
            if (txtWorkShift.Visible == true)
            {
                if (this.txtWorkShift.textBox1.Text.Trim() == "")
                {
                    errormessage = "班次不能为空";
                    this.txtWorkShift.Focus();
                    return false;
                }
            }
            if (this.txtNo.textBox1.Text.Trim().Length < 3)
            {
                errormessage = "操作员编号应为3-5位字符.";
                this.txtNo.Focus();
                return false;
            }
            return true;

        }
        #endregion

        /// <summary>
        /// 回车跳到下一个控件
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Plain Enter moves focus forward through tab stops, wrapping from the last control to
            // the first, then base handling still runs. Ctrl+Enter carries a modifier flag, so it
            // does not equal Keys.Enter and is not treated as a focus move.
            if (keyData == (Keys.Enter))
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

      

        private void FrmRelieveNextWork_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                // PerformClick sends Ctrl+Enter through the same validation path as clicking OK.
                this.btnOK.PerformClick();
            }
        }
#endregion

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private Obneza.Generic.SLabelEx lbBanci;
        public Obneza.Generic.UserlabeltextboxEx txtWorkShift;
        private Obneza.Generic.UserlabeltextboxEx txtPassWord;
        private Obneza.Generic.UserlabeltextboxEx txtNo;
        private Obneza.Generic.SLabelEx lbNo;
        private Obneza.Generic.SLabelEx lbPwd;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnExit;

        /// <summary>
        /// Releases designer-created components on explicit disposal before base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size dialog: a 2-character shift box, a 9-character operator number box
        /// and a masked password box, tab-ordered 0 to 2, followed by OK and Cancel. Esc is wired
        /// separately in Load through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbBanci = new Obneza.Generic.SLabelEx();
            this.txtWorkShift = new Obneza.Generic.UserlabeltextboxEx();
            this.txtPassWord = new Obneza.Generic.UserlabeltextboxEx();
            this.txtNo = new Obneza.Generic.UserlabeltextboxEx();
            this.lbNo = new Obneza.Generic.SLabelEx();
            this.lbPwd = new Obneza.Generic.SLabelEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // lbBanci
            // 
            this.lbBanci.AutoSize = true;
            this.lbBanci.Location = new System.Drawing.Point(60, 18);
            this.lbBanci.Name = "lbBanci";
            this.lbBanci.Size = new System.Drawing.Size(29, 12);
            this.lbBanci.TabIndex = 22;
            this.lbBanci.Text = "班次";
            // 
            // txtWorkShift
            // 
            this.txtWorkShift.AccessibleDescription = "";
            this.txtWorkShift.BackColor = System.Drawing.Color.Transparent;
            this.txtWorkShift.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtWorkShift.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtWorkShift.Labeltext = "";
            this.txtWorkShift.LableRightvisible = false;
            this.txtWorkShift.Location = new System.Drawing.Point(93, 18);
            this.txtWorkShift.Maxlen = 2;
            this.txtWorkShift.Name = "txtWorkShift";
            this.txtWorkShift.Size = new System.Drawing.Size(181, 22);
            this.txtWorkShift.TabIndex = 0;
            this.txtWorkShift.Textbox = "";
            this.txtWorkShift.Textboxenable = true;
            this.txtWorkShift.Textboxmultiline = false;
            this.txtWorkShift.Textboxpassword = false;
            // 
            // txtPassWord
            // 
            this.txtPassWord.AccessibleDescription = "";
            this.txtPassWord.BackColor = System.Drawing.Color.Transparent;
            this.txtPassWord.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtPassWord.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtPassWord.Labeltext = "";
            this.txtPassWord.LableRightvisible = false;
            this.txtPassWord.Location = new System.Drawing.Point(93, 75);
            this.txtPassWord.Maxlen = 32767;
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Size = new System.Drawing.Size(181, 22);
            this.txtPassWord.TabIndex = 2;
            this.txtPassWord.Textbox = "";
            this.txtPassWord.Textboxenable = true;
            this.txtPassWord.Textboxmultiline = false;
            this.txtPassWord.Textboxpassword = true;
            // 
            // txtNo
            // 
            this.txtNo.AccessibleDescription = "";
            this.txtNo.BackColor = System.Drawing.Color.Transparent;
            this.txtNo.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtNo.Labeltext = "";
            this.txtNo.LableRightvisible = false;
            this.txtNo.Location = new System.Drawing.Point(93, 47);
            this.txtNo.Maxlen = 9;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(181, 22);
            this.txtNo.TabIndex = 1;
            this.txtNo.Textbox = "";
            this.txtNo.Textboxenable = true;
            this.txtNo.Textboxmultiline = false;
            this.txtNo.Textboxpassword = false;
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Location = new System.Drawing.Point(24, 47);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(65, 12);
            this.lbNo.TabIndex = 23;
            this.lbNo.Text = "操作员编号";
            // 
            // lbPwd
            // 
            this.lbPwd.AutoSize = true;
            this.lbPwd.Location = new System.Drawing.Point(24, 75);
            this.lbPwd.Name = "lbPwd";
            this.lbPwd.Size = new System.Drawing.Size(65, 12);
            this.lbPwd.TabIndex = 24;
            this.lbPwd.Text = "操作员密码";
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(117, 103);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(198, 103);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmRelieveNextWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(302, 142);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbBanci);
            this.Controls.Add(this.txtWorkShift);
            this.Controls.Add(this.txtPassWord);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.lbNo);
            this.Controls.Add(this.lbPwd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRelieveNextWork";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择接班人";
            this.Load += new System.EventHandler(this.FrmRelieveNextWork_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRelieveNextWork_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
