/*
 * Dialog for choosing room-round operators and saving them. The ellipsis button opens an employee
 * picker; the names it returns fill the read-only text box and its Guid list is kept on the form.
 * The save button joins those Guids into one comma-terminated string and passes it, with the
 * current time, to the round service.
 */
using System;
using System.Windows.Forms;

using Obneza.Generic;
using Obneza.Hotel.HouseKeeping;
using static Obneza.HsHotelDAL.EmployeeDataSet;

namespace Obneza.Hotel
{
    /// <summary>
    /// 选择查房人
    /// </summary>
    public class FrmSelectRoundOperator : Form
    {
        private System.ComponentModel.IContainer components;

        public FrmSelectRoundOperator()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOperator = new Obneza.Generic.SButtonEx();
            this.txtOperators = new Obneza.Generic.STextBoxEx();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOperator
            // 
            this.btnOperator.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOperator.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOperator.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnOperator.GlowColor = System.Drawing.Color.Empty;
            this.btnOperator.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOperator.LeftOrRight = false;
            this.btnOperator.Location = new System.Drawing.Point(185, 21);
            this.btnOperator.Name = "btnOperator";
            this.btnOperator.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOperator.PaintImg = false;
            this.btnOperator.Selected = false;
            this.btnOperator.ShineColor = System.Drawing.Color.Empty;
            this.btnOperator.Size = new System.Drawing.Size(32, 23);
            this.btnOperator.TabIndex = 1;
            this.btnOperator.Tabno1 = null;
            this.btnOperator.Text = "…";
            this.btnOperator.UseVisualStyleBackColor = false;
            this.btnOperator.Click += new System.EventHandler(this.btnOperator_Click);
            // 
            // txtOperators
            // 
            this.txtOperators.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(127)), ((System.Byte)(157)), ((System.Byte)(185)));
            this.txtOperators.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperators.Enabled = false;
            this.txtOperators.Getfocusbackcolor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(241)), ((System.Byte)(254)));
            this.txtOperators.Location = new System.Drawing.Point(8, 22);
            this.txtOperators.Name = "txtOperators";
            this.txtOperators.Size = new System.Drawing.Size(173, 21);
            this.txtOperators.TabIndex = 0;
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.btnOperator);
            this.sGroupBoxEx2.Controls.Add(this.txtOperators);
            this.sGroupBoxEx2.Location = new System.Drawing.Point(28, 26);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Size = new System.Drawing.Size(228, 66);
            this.sGroupBoxEx2.TabIndex = 56;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "服务员";
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(36, 111);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 57;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "保存(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(170, 111);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 58;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmSelectRoundOperator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(234)), ((System.Byte)(242)), ((System.Byte)(253)));
            this.ClientSize = new System.Drawing.Size(284, 146);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.sGroupBoxEx2);
            this.Name = "FrmSelectRoundOperator";
            this.Text = "选择查房人";
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private Obneza.Generic.SButtonEx btnOperator;
        private Obneza.Generic.STextBoxEx txtOperators;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private Obneza.Generic.SButtonEx btnOk;
        private Obneza.Generic.SButtonEx btnExit;

        //查房
        private HotelRound hotelRound = new HotelRound();

        //选择查房人
        private string employeeSelectName;
        /// <summary>
        /// Handed to the employee picker each time it opens; nothing else in this form reads it.
        /// </summary>
        public EmployeesRow employeerow;
        private System.Collections.Generic.IList<Guid> employeeSelectId = new System.Collections.Generic.List<Guid>();

        /// <summary>
        /// The id list is passed into the picker and read back after it closes, so each open
        /// receives the list from the previous pick. The shown text drops the first character of
        /// the returned name; for example "xAB" displays as "AB".
        /// </summary>
        private void btnOperator_Click(object sender, EventArgs e)
        {
            employeeSelectName = "";

            FrmEmployeeSelect frmEmployeeSelect = new FrmEmployeeSelect();
            frmEmployeeSelect.employeerow = employeerow;
            frmEmployeeSelect.employeeSelectId = employeeSelectId;
            frmEmployeeSelect.ShowDialog();
            employeeSelectName = frmEmployeeSelect.employeeSelectName;
            employeeSelectId = frmEmployeeSelect.employeeSelectId;

            if (employeeSelectName != null)
            {
                txtOperators.Text = employeeSelectName.Substring(1, employeeSelectName.Length - 1);
            }
        }

        //保存
        private void btnOk_Click(object sender, EventArgs e)
        {
            // btnOk carries DialogResult.OK, so when this form is shown with ShowDialog it closes
            // once this handler returns.
            string id = "";

            //builder the id
            foreach (Guid str in employeeSelectId)
            {
                // Each Guid is followed by a comma, so two ids give "g1,g2," and an empty list
                // leaves id as an empty string.
                id = id + str + ',';
            }

            //查房人，保存查房人信息，把isvoid属性设为true
            hotelRound.UpdateRoundLogsByIsVoid(id, Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
