/*
 * Shows a fixed-size, centered group meal booking dialog. It holds a diner count, three time-slot
 * and package-standard rows, a meal date range with time slots, a multiline remark box and four
 * buttons. The constructor builds the controls first and only then passes the form to
 * ColorPlan.SetFrmColor. Of the buttons, only cancel has a Click handler, which closes the form.
 */
#region
using System;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
#endregion

namespace Obneza.Hotel
{
    public class FrmReserveMeal : Form
    {
        #region 控件

        private System.ComponentModel.IContainer components;
        private SLabelEx sLabelEx1;
        private STextBoxEx sTextBoxEx1;
        private SLabelEx sLabelEx2;
        private STextBoxEx sTextBoxEx2;
        private SLabelEx sLabelEx3;
        private SLabelEx sLabelEx4;
        private SDateTimerPickerUserEx sDateTimerPickerUserEx1;
        private SDateTimerPickerUserEx sDateTimerPickerUserEx2;
        private SLabelEx sLabelEx5;
        private SLabelEx sLabelEx6;
        private STextBoxEx sTextBoxEx3;
        private STextBoxEx sTextBoxEx4;
        private SButtonEx btnOK;
        private SButtonEx btnExit;
        private SButtonEx btnDesk;
        private SButtonEx btnFood;
        private SLabelEx sLabelEx7;
        private SLabelEx sLabelEx8;
        private STextBoxEx sTextBoxEx5;
        private STextBoxEx sTextBoxEx6;
        private GroupBox sGroupBoxEx1;
        private SLabelEx sLabelEx10;
        private SLabelEx sLabelEx11;
        private SLabelEx sLabelEx9;
        private STextBoxEx sTextBoxEx8;
        private STextBoxEx sTextBoxEx9;
        private STextBoxEx sTextBoxEx7;
        private SLabelEx sLabelEx12;
        private STextBoxEx sTextBoxEx10;
        private Panel userPanelSetColor1;
        private Panel userPanelSetColor2;
        private GroupBox sGroupBoxEx3;
        private GroupBox sGroupBoxEx2;

        #endregion

        #region 通用方法

        /// <summary>
        ///   构造方法
        /// </summary>
        public FrmReserveMeal()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls already exist when the form is passed
            // in.
            ColorPlan.SetFrmColor(this);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check lets Dispose run
            // without it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void FrmReserveMeal_Load(object sender, EventArgs e)
        {

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// The fill panel is added before the bottom-docked button panel, so the button panel docks
        /// first and the fill panel takes the remaining height.
        /// </summary>
        private void InitializeComponent()
        {
            this.sLabelEx1 = new SLabelEx();
            this.sTextBoxEx1 = new STextBoxEx();
            this.sLabelEx2 = new SLabelEx();
            this.sTextBoxEx2 = new STextBoxEx();
            this.sLabelEx3 = new SLabelEx();
            this.sLabelEx4 = new SLabelEx();
            this.sDateTimerPickerUserEx1 = new SDateTimerPickerUserEx();
            this.sDateTimerPickerUserEx2 = new SDateTimerPickerUserEx();
            this.sLabelEx5 = new SLabelEx();
            this.sLabelEx6 = new SLabelEx();
            this.sTextBoxEx3 = new STextBoxEx();
            this.sTextBoxEx4 = new STextBoxEx();
            this.btnOK = new SButtonEx();
            this.btnExit = new SButtonEx();
            this.btnDesk = new SButtonEx();
            this.btnFood = new SButtonEx();
            this.sLabelEx7 = new SLabelEx();
            this.sLabelEx8 = new SLabelEx();
            this.sTextBoxEx5 = new STextBoxEx();
            this.sTextBoxEx6 = new STextBoxEx();
            this.sGroupBoxEx1 = new GroupBox();
            this.sLabelEx10 = new SLabelEx();
            this.sLabelEx11 = new SLabelEx();
            this.sLabelEx9 = new SLabelEx();
            this.sTextBoxEx8 = new STextBoxEx();
            this.sTextBoxEx9 = new STextBoxEx();
            this.sTextBoxEx7 = new STextBoxEx();
            this.sLabelEx12 = new SLabelEx();
            this.sTextBoxEx10 = new STextBoxEx();
            this.userPanelSetColor1 = new Panel();
            this.userPanelSetColor2 = new Panel();
            this.sGroupBoxEx3 = new GroupBox();
            this.sGroupBoxEx2 = new GroupBox();
            this.sGroupBoxEx1.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.sGroupBoxEx3.SuspendLayout();
            this.sGroupBoxEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new Point(18, 21);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new Size(53, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "就餐人数";
            // 
            // sTextBoxEx1
            // 
            this.sTextBoxEx1.BorderColor = Color.FromArgb(127, 157, 185);
            this.sTextBoxEx1.BorderStyle = BorderStyle.FixedSingle;
            this.sTextBoxEx1.Getfocusbackcolor = Color.FromArgb(223, 241, 254);
            this.sTextBoxEx1.Location = new Point(74, 18);
            this.sTextBoxEx1.Name = "sTextBoxEx1";
            this.sTextBoxEx1.Size = new Size(100, 21);
            this.sTextBoxEx1.TabIndex = 1;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new Point(155, 22);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new Size(53, 12);
            this.sLabelEx2.TabIndex = 0;
            this.sLabelEx2.Text = "套餐标准";
            // 
            // sTextBoxEx2
            // 
            this.sTextBoxEx2.BorderColor = Color.FromArgb(127, 157, 185);
            this.sTextBoxEx2.BorderStyle = BorderStyle.FixedSingle;
            this.sTextBoxEx2.Getfocusbackcolor = Color.FromArgb(223, 241, 254);
            this.sTextBoxEx2.Location = new Point(211, 19);
            this.sTextBoxEx2.Name = "sTextBoxEx2";
            this.sTextBoxEx2.Size = new Size(100, 21);
            this.sTextBoxEx2.TabIndex = 1;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new Point(4, 24);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new Size(77, 12);
            this.sLabelEx3.TabIndex = 0;
            this.sLabelEx3.Text = "就餐开始日期";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new Point(4, 55);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new Size(77, 12);
            this.sLabelEx4.TabIndex = 0;
            this.sLabelEx4.Text = "就餐结束日期";
            // 
            // sDateTimerPickerUserEx1
            // 
            this.sDateTimerPickerUserEx1.CalendarMonthBackground = Color.FromArgb(220, 240, 255);
            this.sDateTimerPickerUserEx1.Getfocusbackcolor = Color.FromArgb(223, 241, 254);
            this.sDateTimerPickerUserEx1.Location = new Point(84, 21);
            this.sDateTimerPickerUserEx1.Name = "sDateTimerPickerUserEx1";
            this.sDateTimerPickerUserEx1.Size = new Size(107, 21);
            this.sDateTimerPickerUserEx1.TabIndex = 2;
            // 
            // sDateTimerPickerUserEx2
            // 
            this.sDateTimerPickerUserEx2.CalendarMonthBackground = Color.FromArgb(220, 240, 255);
            this.sDateTimerPickerUserEx2.Getfocusbackcolor = Color.FromArgb(223, 241, 254);
            this.sDateTimerPickerUserEx2.Location = new Point(84, 52);
            this.sDateTimerPickerUserEx2.Name = "sDateTimerPickerUserEx2";
            this.sDateTimerPickerUserEx2.Size = new Size(107, 21);
            this.sDateTimerPickerUserEx2.TabIndex = 2;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new Point(9, 23);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new Size(29, 12);
            this.sLabelEx5.TabIndex = 0;
            this.sLabelEx5.Text = "时段";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new Point(9, 50);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new Size(29, 12);
            this.sLabelEx6.TabIndex = 0;
            this.sLabelEx6.Text = "时段";
            // 
            // sTextBoxEx3
            // 
            this.sTextBoxEx3.BorderColor = Color.FromArgb(127, 157, 185);
            this.sTextBoxEx3.BorderStyle = BorderStyle.FixedSingle;
            this.sTextBoxEx3.Getfocusbackcolor = Color.FromArgb(223, 241, 254);
            this.sTextBoxEx3.Location = new Point(41, 20);
            this.sTextBoxEx3.Name = "sTextBoxEx3";
            this.sTextBoxEx3.Size = new Size(100, 21);
            this.sTextBoxEx3.TabIndex = 1;
            this.sTextBoxEx3.Text = "晚上";
            // 
            // sTextBoxEx4
            // 
            this.sTextBoxEx4.BorderColor = Color.FromArgb(127, 157, 185);
            this.sTextBoxEx4.BorderStyle = BorderStyle.FixedSingle;
            this.sTextBoxEx4.Getfocusbackcolor = Color.FromArgb(223, 241, 254);
            this.sTextBoxEx4.Location = new Point(41, 47);
            this.sTextBoxEx4.Name = "sTextBoxEx4";
            this.sTextBoxEx4.Size = new Size(100, 21);
            this.sTextBoxEx4.TabIndex = 1;
            this.sTextBoxEx4.Text = "中午";
            // 
            // btnOK
            // 
            this.btnOK.Cursor = Cursors.Default;
            this.btnOK.FlatStyle = FlatStyle.Popup;
            this.btnOK.ForeColor = Color.FromArgb(0, 0, 0);
            this.btnOK.GlowColor = Color.Empty;
            this.btnOK.InnerBorderColor = Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new Point(194, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = Color.Empty;
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = Cursors.Default;
            this.btnExit.FlatStyle = FlatStyle.Popup;
            this.btnExit.ForeColor = Color.FromArgb(0, 0, 0);
            this.btnExit.GlowColor = Color.Empty;
            this.btnExit.InnerBorderColor = Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new Point(272, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = Color.Empty;
            this.btnExit.Size = new Size(75, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnDesk
            // 
            this.btnDesk.Cursor = Cursors.Default;
            this.btnDesk.FlatStyle = FlatStyle.Popup;
            this.btnDesk.ForeColor = Color.FromArgb(0, 0, 0);
            this.btnDesk.GlowColor = Color.Empty;
            this.btnDesk.InnerBorderColor = Color.Empty;
            this.btnDesk.LeftOrRight = false;
            this.btnDesk.Location = new Point(37, 6);
            this.btnDesk.Name = "btnDesk";
            this.btnDesk.OuterBorderColor = Color.Empty;
            this.btnDesk.PaintImg = false;
            this.btnDesk.Selected = false;
            this.btnDesk.ShineColor = Color.Empty;
            this.btnDesk.Size = new Size(75, 23);
            this.btnDesk.TabIndex = 3;
            this.btnDesk.Tabno1 = null;
            this.btnDesk.Text = "预订台位";
            this.btnDesk.UseVisualStyleBackColor = false;
            // 
            // btnFood
            // 
            this.btnFood.Cursor = Cursors.Default;
            this.btnFood.FlatStyle = FlatStyle.Popup;
            this.btnFood.ForeColor = Color.FromArgb(0, 0, 0);
            this.btnFood.GlowColor = Color.Empty;
            this.btnFood.InnerBorderColor = Color.Empty;
            this.btnFood.LeftOrRight = false;
            this.btnFood.Location = new Point(116, 6);
            this.btnFood.Name = "btnFood";
            this.btnFood.OuterBorderColor = Color.Empty;
            this.btnFood.PaintImg = false;
            this.btnFood.Selected = false;
            this.btnFood.ShineColor = Color.Empty;
            this.btnFood.Size = new Size(75, 23);
            this.btnFood.TabIndex = 3;
            this.btnFood.Tabno1 = null;
            this.btnFood.Text = "预订菜品";
            this.btnFood.UseVisualStyleBackColor = false;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new Point(202, 26);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new Size(29, 12);
            this.sLabelEx7.TabIndex = 0;
            this.sLabelEx7.Text = "时段";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new Point(202, 55);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new Size(29, 12);
            this.sLabelEx8.TabIndex = 0;
            this.sLabelEx8.Text = "时段";
            // 
            // sTextBoxEx5
            // 
            this.sTextBoxEx5.BorderColor = Color.FromArgb(127, 157, 185);
            this.sTextBoxEx5.BorderStyle = BorderStyle.FixedSingle;
            this.sTextBoxEx5.Getfocusbackcolor = Color.FromArgb(223, 241, 254);
            this.sTextBoxEx5.Location = new Point(234, 23);
            this.sTextBoxEx5.Name = "sTextBoxEx5";
            this.sTextBoxEx5.Size = new Size(77, 21);
            this.sTextBoxEx5.TabIndex = 1;
            this.sTextBoxEx5.Text = "晚上";
            // 
            // sTextBoxEx6
            // 
            this.sTextBoxEx6.BorderColor = Color.FromArgb(127, 157, 185);
            this.sTextBoxEx6.BorderStyle = BorderStyle.FixedSingle;
            this.sTextBoxEx6.Getfocusbackcolor = Color.FromArgb(223, 241, 254);
            this.sTextBoxEx6.Location = new Point(234, 52);
            this.sTextBoxEx6.Name = "sTextBoxEx6";
            this.sTextBoxEx6.Size = new Size(77, 21);
            this.sTextBoxEx6.TabIndex = 1;
            this.sTextBoxEx6.Text = "中午";
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx10);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx11);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.sTextBoxEx8);
            this.sGroupBoxEx1.Controls.Add(this.sTextBoxEx9);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.sTextBoxEx7);
            this.sGroupBoxEx1.Controls.Add(this.sTextBoxEx3);
            this.sGroupBoxEx1.Controls.Add(this.sTextBoxEx2);
            this.sGroupBoxEx1.Controls.Add(this.sTextBoxEx4);
            this.sGroupBoxEx1.Location = new Point(9, 45);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new Size(328, 115);
            this.sGroupBoxEx1.TabIndex = 4;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "就餐标准";
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new Point(9, 77);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new Size(29, 12);
            this.sLabelEx10.TabIndex = 0;
            this.sLabelEx10.Text = "时段";
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Location = new Point(155, 49);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new Size(53, 12);
            this.sLabelEx11.TabIndex = 0;
            this.sLabelEx11.Text = "套餐标准";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new Point(155, 76);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new Size(53, 12);
            this.sLabelEx9.TabIndex = 0;
            this.sLabelEx9.Text = "套餐标准";
            // 
            // sTextBoxEx8
            // 
            this.sTextBoxEx8.BorderColor = Color.FromArgb(127, 157, 185);
            this.sTextBoxEx8.BorderStyle = BorderStyle.FixedSingle;
            this.sTextBoxEx8.Getfocusbackcolor = Color.FromArgb(223, 241, 254);
            this.sTextBoxEx8.Location = new Point(41, 74);
            this.sTextBoxEx8.Name = "sTextBoxEx8";
            this.sTextBoxEx8.Size = new Size(100, 21);
            this.sTextBoxEx8.TabIndex = 1;
            this.sTextBoxEx8.Text = "晚上";
            // 
            // sTextBoxEx9
            // 
            this.sTextBoxEx9.BorderColor = Color.FromArgb(127, 157, 185);
            this.sTextBoxEx9.BorderStyle = BorderStyle.FixedSingle;
            this.sTextBoxEx9.Getfocusbackcolor = Color.FromArgb(223, 241, 254);
            this.sTextBoxEx9.Location = new Point(211, 46);
            this.sTextBoxEx9.Name = "sTextBoxEx9";
            this.sTextBoxEx9.Size = new Size(100, 21);
            this.sTextBoxEx9.TabIndex = 1;
            // 
            // sTextBoxEx7
            // 
            this.sTextBoxEx7.BorderColor = Color.FromArgb(127, 157, 185);
            this.sTextBoxEx7.BorderStyle = BorderStyle.FixedSingle;
            this.sTextBoxEx7.Getfocusbackcolor = Color.FromArgb(223, 241, 254);
            this.sTextBoxEx7.Location = new Point(211, 73);
            this.sTextBoxEx7.Name = "sTextBoxEx7";
            this.sTextBoxEx7.Size = new Size(100, 21);
            this.sTextBoxEx7.TabIndex = 1;
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.Location = new Point(12, 270);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new Size(29, 12);
            this.sLabelEx12.TabIndex = 0;
            this.sLabelEx12.Text = "备注";
            // 
            // sTextBoxEx10
            // 
            this.sTextBoxEx10.BorderColor = Color.FromArgb(127, 157, 185);
            this.sTextBoxEx10.BorderStyle = BorderStyle.FixedSingle;
            this.sTextBoxEx10.Getfocusbackcolor = Color.FromArgb(223, 241, 254);
            this.sTextBoxEx10.Location = new Point(44, 267);
            this.sTextBoxEx10.Multiline = true;
            this.sTextBoxEx10.Name = "sTextBoxEx10";
            this.sTextBoxEx10.Size = new Size(292, 77);
            this.sTextBoxEx10.TabIndex = 1;
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.btnDesk);
            this.userPanelSetColor1.Controls.Add(this.btnOK);
            this.userPanelSetColor1.Controls.Add(this.btnFood);
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Dock = DockStyle.Bottom;
            this.userPanelSetColor1.Location = new Point(6, 367);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new Size(349, 32);
            this.userPanelSetColor1.TabIndex = 5;
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.sGroupBoxEx3);
            this.userPanelSetColor2.Dock = DockStyle.Fill;
            this.userPanelSetColor2.Location = new Point(6, 6);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new Size(349, 361);
            this.userPanelSetColor2.TabIndex = 6;
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx12);
            this.sGroupBoxEx3.Controls.Add(this.sGroupBoxEx2);
            this.sGroupBoxEx3.Controls.Add(this.sTextBoxEx10);
            this.sGroupBoxEx3.Controls.Add(this.sTextBoxEx1);
            this.sGroupBoxEx3.Controls.Add(this.sGroupBoxEx1);
            this.sGroupBoxEx3.Location = new Point(2, 2);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Size = new Size(346, 353);
            this.sGroupBoxEx3.TabIndex = 6;
            this.sGroupBoxEx3.TabStop = false;
            this.sGroupBoxEx3.Text = "团体订餐";
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx2.Controls.Add(this.sDateTimerPickerUserEx1);
            this.sGroupBoxEx2.Controls.Add(this.sDateTimerPickerUserEx2);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx2.Controls.Add(this.sTextBoxEx5);
            this.sGroupBoxEx2.Controls.Add(this.sTextBoxEx6);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx2.Location = new Point(9, 168);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Size = new Size(328, 93);
            this.sGroupBoxEx2.TabIndex = 5;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "就餐日期范围";
            // 
            // FrmReserveMeal
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(234, 242, 253);
            this.ClientSize = new Size(361, 405);
            this.Controls.Add(this.userPanelSetColor2);
            this.Controls.Add(this.userPanelSetColor1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReserveMeal";
            this.Padding = new Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "团体订餐";
            this.Load += new EventHandler(this.FrmReserveMeal_Load);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.sGroupBoxEx3.ResumeLayout(false);
            this.sGroupBoxEx3.PerformLayout();
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }

}
