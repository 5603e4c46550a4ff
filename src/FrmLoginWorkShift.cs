/*
 * A small dialog asks which work shift the user is logging into and shows the hotel business date
 * read-only. On load it reads the shift list and pre-fills a shift number: the only shift if there
 * is just one, otherwise the shift whose time window holds the server time. Confirming with a
 * non-empty shift stores it in WorkShift and closes with DialogResult.OK. The caller must set
 * HotelBusinesDate before showing the form, because Load reads it, and can read WorkShift
 * afterward.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public class FrmLoginWorkShift : System.Windows.Forms.Form
    {
        DateTime m_HotelBusinesDate;

        NightAuditDataSet.WorkShiftsRow drowWorkShift;

        NightAuditDataSet.WorkShiftsRow drowFirstWorkShift;

        private System.ComponentModel.IContainer components;
        private SLabelEx lbBanci;
        public UserlabeltextboxEx txtWorkShift;
        private System.Windows.Forms.Label labBusiness;
        private SButtonEx btnOk;
        private SButtonEx ExitButton;
        public UserlabeltextboxEx txtb;

        public DateTime HotelBusinesDate
        {
            get { return m_HotelBusinesDate; }
            set { m_HotelBusinesDate = value; }
        }

        string m_WorkShift = "";

        public string WorkShift
        {
            get { return m_WorkShift; }
            set { m_WorkShift = value; }
        }

        NightAuditDataSet.WorkShiftsDataTable dtWorkShift = new NightAuditDataSet.WorkShiftsDataTable();
        WorkShift workShift = new WorkShift();
        /// <summary>
        /// The server time is read once, when the form is constructed, not at Load; every shift
        /// comparison below uses this value.
        /// </summary>
        DateTime mCurrentDatetime = HsHotelEnvironment.GetServerDatetime();

        public FrmLoginWorkShift()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }
        private void FrmLoginWorkShift_Load(object sender, System.EventArgs e)
        {
            this.BackColor = HsHotelEnvironment.Color4;
            NumeralTextBox.Numeralization(this.txtWorkShift.textBox1);
            // The date goes into the disabled txtb as text in yyyy-MM-dd form.
            this.txtb.textBox1.Text = HotelBusinesDate.Date.ToString("yyyy-MM-dd");
            this.txtWorkShift.Focus();
            dtWorkShift = workShift.GetWorkShifts();
            // A single shift is chosen outright, with no time check.
            if (dtWorkShift.Rows.Count == 1)
            {
                txtWorkShift.textBox1.Text = dtWorkShift[0].No;
                return;
            }
            // The first row flagged IsFirstHours is the anchor; if no row has the flag, nothing is
            // pre-filled.
            foreach (NightAuditDataSet.WorkShiftsRow drow in dtWorkShift)
            {
                if (drow.IsFirstHours)
                {
                    drowFirstWorkShift = drow;
                    break;
                }
            }
            if (drowFirstWorkShift != null)
            {
                DateTime beginTime = Convert.ToDateTime(drowFirstWorkShift.BeginTime);
                DateTime endTime = Convert.ToDateTime(drowFirstWorkShift.EndTime);
                if (mCurrentDatetime >= beginTime)
                {
                    if (mCurrentDatetime <= endTime)
                    {
                        txtWorkShift.textBox1.Text = drowFirstWorkShift.No;
                        return;
                    }
                    else
                    {
                        foreach (NightAuditDataSet.WorkShiftsRow drow in dtWorkShift)
                        {
                            if (!drow.IsFirstHours)
                            {
                                beginTime = Convert.ToDateTime(drow.BeginTime);
                                endTime = Convert.ToDateTime(drow.EndTime);
                                // A shift whose end comes before its begin crosses midnight, so
                                // its end moves a day later; for example, 22:00 to 06:00 then ends
                                // at 06:00 the next day.
                                if (beginTime > endTime)
                                {
                                    endTime = endTime.AddDays(1);
                                }
                                // The begin time is exclusive and the end time inclusive, so a
                                // time equal to one shift's end picks that shift; if no shift
                                // matches, the box stays empty.
                                if (mCurrentDatetime > beginTime && mCurrentDatetime <= endTime)
                                {
                                    txtWorkShift.textBox1.Text = drow.No;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // When the server time is before the first shift begins, the last row in the
                    // table is taken.
                    txtWorkShift.textBox1.Text = dtWorkShift[dtWorkShift.Rows.Count - 1].No;
                }
            }
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // The empty check applies only while the shift box is visible; the stored value is
            // trimmed.
            if (this.txtWorkShift.Visible && this.txtWorkShift.textBox1.Text.Trim() == "")
            {
                HshotelMessage.DeleteFaltMessage("班次不能为空");
                this.txtWorkShift.Focus();
                return;
            }
            m_WorkShift = this.txtWorkShift.textBox1.Text.Trim();
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// WorkShift is left unchanged; the designer gives this button DialogResult.Cancel.
        /// </summary>
        private void ExitButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter moves focus to the next control in tab order, wrapping at the end, and base
            // handling still runs afterward.
            if (keyData == Keys.Enter)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        private void FrmLoginWorkShift_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter confirms through the OK button's click, so the empty check still applies.
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                this.btnOk.PerformClick();
            }
        }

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
            this.lbBanci = new SLabelEx();
            this.txtWorkShift = new UserlabeltextboxEx();
            this.labBusiness = new System.Windows.Forms.Label();
            this.btnOk = new SButtonEx();
            this.ExitButton = new SButtonEx();
            this.txtb = new UserlabeltextboxEx();
            this.SuspendLayout();
            // 
            // lbBanci
            // 
            this.lbBanci.AutoSize = true;
            this.lbBanci.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBanci.Location = new System.Drawing.Point(41, 51);
            this.lbBanci.Name = "lbBanci";
            this.lbBanci.Size = new System.Drawing.Size(40, 16);
            this.lbBanci.TabIndex = 19;
            this.lbBanci.Text = "班次";
            // 
            // txtWorkShift
            // 
            this.txtWorkShift.AccessibleDescription = "";
            this.txtWorkShift.BackColor = System.Drawing.Color.Transparent;
            this.txtWorkShift.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWorkShift.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtWorkShift.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtWorkShift.Labeltext = "";
            this.txtWorkShift.LableRightvisible = false;
            this.txtWorkShift.Location = new System.Drawing.Point(88, 51);
            this.txtWorkShift.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtWorkShift.Maxlen = 2;
            this.txtWorkShift.Name = "txtWorkShift";
            this.txtWorkShift.Size = new System.Drawing.Size(152, 29);
            this.txtWorkShift.TabIndex = 17;
            this.txtWorkShift.Textbox = "";
            this.txtWorkShift.Textboxenable = true;
            this.txtWorkShift.Textboxmultiline = false;
            this.txtWorkShift.Textboxpassword = false;
            // 
            // labBusiness
            // 
            this.labBusiness.AutoSize = true;
            this.labBusiness.BackColor = System.Drawing.Color.Transparent;
            this.labBusiness.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labBusiness.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labBusiness.Location = new System.Drawing.Point(10, 19);
            this.labBusiness.Name = "labBusiness";
            this.labBusiness.Size = new System.Drawing.Size(72, 16);
            this.labBusiness.TabIndex = 18;
            this.labBusiness.Text = "营业日期";
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(94, 91);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(70, 23);
            this.btnOk.TabIndex = 20;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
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
            this.ExitButton.Location = new System.Drawing.Point(170, 91);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.OuterBorderColor = System.Drawing.Color.Empty;
            this.ExitButton.PaintImg = false;
            this.ExitButton.Selected = false;
            this.ExitButton.ShineColor = System.Drawing.Color.Empty;
            this.ExitButton.Size = new System.Drawing.Size(70, 23);
            this.ExitButton.TabIndex = 21;
            this.ExitButton.Tabno1 = null;
            this.ExitButton.Text = "退出";
            this.ExitButton.UseVisualStyleBackColor = false;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // txtb
            // 
            this.txtb.AccessibleDescription = "";
            this.txtb.BackColor = System.Drawing.Color.Transparent;
            this.txtb.Enabled = false;
            this.txtb.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtb.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtb.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtb.Labeltext = "";
            this.txtb.LableRightvisible = false;
            this.txtb.Location = new System.Drawing.Point(88, 14);
            this.txtb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtb.Maxlen = 2;
            this.txtb.Name = "txtb";
            this.txtb.Size = new System.Drawing.Size(152, 29);
            this.txtb.TabIndex = 22;
            this.txtb.Textbox = "";
            this.txtb.Textboxenable = true;
            this.txtb.Textboxmultiline = false;
            this.txtb.Textboxpassword = false;
            // 
            // FrmLoginWorkShift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(247, 122);
            this.ControlBox = false;
            this.Controls.Add(this.txtb);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.lbBanci);
            this.Controls.Add(this.txtWorkShift);
            this.Controls.Add(this.labBusiness);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLoginWorkShift";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmLoginWorkShift_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLoginWorkShift_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
