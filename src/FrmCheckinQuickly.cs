/*
 * Builds a fixed-size quick check-in dialog with room, rate, guest name, deposit and remarks
 * inputs, a breakfast checkbox, and save and cancel buttons inside one group box above a status
 * strip; the constructor only lays out these controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Hotel;
namespace Obneza.Hotel
{
    /// <summary>
    /// 快速入住
    /// </summary>
    public class FrmCheckinQuickly : Form
    {
        /// <summary>
        /// Holds the form's disposable components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private Obneza.Generic.STextBoxEx sTextBoxEx5;
        private System.Windows.Forms.Label label19;
        private Obneza.Generic.SCheckBoxEx sCheckBoxEx1;
        private Obneza.Generic.SButtonEx sButtonEx8;
        private Obneza.Generic.SButtonEx sButtonEx6;
        private Obneza.Generic.SButtonEx sButtonEx1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label11;
        private Obneza.Generic.STextBoxEx sTextBoxEx4;
        private Obneza.Generic.STextBoxEx sTextBoxEx1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx19;
        private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx2;
        private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx6;
        private Obneza.Generic.SButtonEx btnCancel;
        private Obneza.Generic.SButtonEx btnSave;
        private System.Windows.Forms.StatusStrip statusStrip1;

        public FrmCheckinQuickly()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the children are added and placed, then resumed so it runs
        /// once rather than after each property change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.btnSave = new Obneza.Generic.SButtonEx();
            this.sTextBoxEx5 = new Obneza.Generic.STextBoxEx();
            this.label19 = new System.Windows.Forms.Label();
            this.sCheckBoxEx1 = new Obneza.Generic.SCheckBoxEx();
            this.sButtonEx8 = new Obneza.Generic.SButtonEx();
            this.sButtonEx6 = new Obneza.Generic.SButtonEx();
            this.sButtonEx1 = new Obneza.Generic.SButtonEx();
            this.label18 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.sTextBoxEx4 = new Obneza.Generic.STextBoxEx();
            this.sTextBoxEx1 = new Obneza.Generic.STextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.userTextBoxListBoxEx19 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.userTextBoxListBoxEx2 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.userTextBoxListBoxEx6 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.sTextBoxEx5);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.sCheckBoxEx1);
            this.groupBox1.Controls.Add(this.sButtonEx8);
            this.groupBox1.Controls.Add(this.sButtonEx6);
            this.groupBox1.Controls.Add(this.sButtonEx1);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.sTextBoxEx4);
            this.groupBox1.Controls.Add(this.sTextBoxEx1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.userTextBoxListBoxEx19);
            this.groupBox1.Controls.Add(this.userTextBoxListBoxEx2);
            this.groupBox1.Controls.Add(this.userTextBoxListBoxEx6);
            this.groupBox1.Location = new System.Drawing.Point(7, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(526, 314);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "入住登记 主账号：S20100213001";
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(432, 276);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 55;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnSave.GlowColor = System.Drawing.Color.Empty;
            this.btnSave.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSave.LeftOrRight = false;
            this.btnSave.Location = new System.Drawing.Point(352, 276);
            this.btnSave.Name = "btnSave";
            this.btnSave.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSave.PaintImg = false;
            this.btnSave.Selected = false;
            this.btnSave.ShineColor = System.Drawing.Color.Empty;
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 55;
            this.btnSave.Tabno1 = null;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // sTextBoxEx5
            // 
            this.sTextBoxEx5.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.sTextBoxEx5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sTextBoxEx5.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.sTextBoxEx5.Location = new System.Drawing.Point(66, 107);
            this.sTextBoxEx5.Multiline = true;
            this.sTextBoxEx5.Name = "sTextBoxEx5";
            this.sTextBoxEx5.Size = new System.Drawing.Size(442, 158);
            this.sTextBoxEx5.TabIndex = 54;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(34, 110);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 53;
            this.label19.Text = "备注";
            // 
            // sCheckBoxEx1
            // 
            this.sCheckBoxEx1.AutoSize = true;
            this.sCheckBoxEx1.BackColor = System.Drawing.Color.Transparent;
            this.sCheckBoxEx1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sCheckBoxEx1.Location = new System.Drawing.Point(452, 30);
            this.sCheckBoxEx1.Name = "sCheckBoxEx1";
            this.sCheckBoxEx1.Size = new System.Drawing.Size(45, 16);
            this.sCheckBoxEx1.TabIndex = 52;
            this.sCheckBoxEx1.Text = "早餐";
            this.sCheckBoxEx1.UseVisualStyleBackColor = true;
            // 
            // sButtonEx8
            // 
            this.sButtonEx8.Cursor = System.Windows.Forms.Cursors.Default;
            this.sButtonEx8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sButtonEx8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.sButtonEx8.GlowColor = System.Drawing.Color.Empty;
            this.sButtonEx8.InnerBorderColor = System.Drawing.Color.Empty;
            this.sButtonEx8.LeftOrRight = false;
            this.sButtonEx8.Location = new System.Drawing.Point(215, 27);
            this.sButtonEx8.Name = "sButtonEx8";
            this.sButtonEx8.OuterBorderColor = System.Drawing.Color.Empty;
            this.sButtonEx8.PaintImg = false;
            this.sButtonEx8.Selected = false;
            this.sButtonEx8.ShineColor = System.Drawing.Color.Empty;
            this.sButtonEx8.Size = new System.Drawing.Size(30, 23);
            this.sButtonEx8.TabIndex = 51;
            this.sButtonEx8.Tabno1 = null;
            this.sButtonEx8.Text = "...";
            this.sButtonEx8.UseVisualStyleBackColor = false;
            // 
            // sButtonEx6
            // 
            this.sButtonEx6.Cursor = System.Windows.Forms.Cursors.Default;
            this.sButtonEx6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sButtonEx6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.sButtonEx6.GlowColor = System.Drawing.Color.Empty;
            this.sButtonEx6.InnerBorderColor = System.Drawing.Color.Empty;
            this.sButtonEx6.LeftOrRight = false;
            this.sButtonEx6.Location = new System.Drawing.Point(216, 58);
            this.sButtonEx6.Name = "sButtonEx6";
            this.sButtonEx6.OuterBorderColor = System.Drawing.Color.Empty;
            this.sButtonEx6.PaintImg = false;
            this.sButtonEx6.Selected = false;
            this.sButtonEx6.ShineColor = System.Drawing.Color.Empty;
            this.sButtonEx6.Size = new System.Drawing.Size(30, 23);
            this.sButtonEx6.TabIndex = 51;
            this.sButtonEx6.Tabno1 = null;
            this.sButtonEx6.Text = "...";
            this.sButtonEx6.UseVisualStyleBackColor = false;
            // 
            // sButtonEx1
            // 
            this.sButtonEx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.sButtonEx1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sButtonEx1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.sButtonEx1.GlowColor = System.Drawing.Color.Empty;
            this.sButtonEx1.InnerBorderColor = System.Drawing.Color.Empty;
            this.sButtonEx1.LeftOrRight = false;
            this.sButtonEx1.Location = new System.Drawing.Point(479, 59);
            this.sButtonEx1.Name = "sButtonEx1";
            this.sButtonEx1.OuterBorderColor = System.Drawing.Color.Empty;
            this.sButtonEx1.PaintImg = false;
            this.sButtonEx1.Selected = false;
            this.sButtonEx1.ShineColor = System.Drawing.Color.Empty;
            this.sButtonEx1.Size = new System.Drawing.Size(30, 23);
            this.sButtonEx1.TabIndex = 51;
            this.sButtonEx1.Tabno1 = null;
            this.sButtonEx1.Text = "...";
            this.sButtonEx1.UseVisualStyleBackColor = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(273, 63);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 50;
            this.label18.Text = "初收押金";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 42;
            this.label11.Text = "主客姓名";
            // 
            // sTextBoxEx4
            // 
            this.sTextBoxEx4.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.sTextBoxEx4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sTextBoxEx4.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.sTextBoxEx4.Location = new System.Drawing.Point(329, 60);
            this.sTextBoxEx4.Name = "sTextBoxEx4";
            this.sTextBoxEx4.Size = new System.Drawing.Size(145, 21);
            this.sTextBoxEx4.TabIndex = 35;
            // 
            // sTextBoxEx1
            // 
            this.sTextBoxEx1.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.sTextBoxEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sTextBoxEx1.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.sTextBoxEx1.Location = new System.Drawing.Point(329, 28);
            this.sTextBoxEx1.Name = "sTextBoxEx1";
            this.sTextBoxEx1.Size = new System.Drawing.Size(118, 21);
            this.sTextBoxEx1.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "房间号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(273, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 27;
            this.label5.Text = "实际房价";
            // 
            // userTextBoxListBoxEx19
            // 
            this.userTextBoxListBoxEx19.BindingSourceFilterString = "";
            this.userTextBoxListBoxEx19.Datatablesearchbyall = null;
            this.userTextBoxListBoxEx19.Datavalidata = false;
            this.userTextBoxListBoxEx19.DisplayText = null;
            this.userTextBoxListBoxEx19.DisplayTextAllTime = false;
            this.userTextBoxListBoxEx19.Importdatasource = null;
            this.userTextBoxListBoxEx19.Itemcount = 8;
            this.userTextBoxListBoxEx19.Location = new System.Drawing.Point(498, -103);
            this.userTextBoxListBoxEx19.Name = "userTextBoxListBoxEx19";
            this.userTextBoxListBoxEx19.Ontouchscreen = false;
            this.userTextBoxListBoxEx19.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.userTextBoxListBoxEx19.ReturnCol = null;
            this.userTextBoxListBoxEx19.ReturnstringId = null;
            this.userTextBoxListBoxEx19.Searchbyall = false;
            this.userTextBoxListBoxEx19.Searchname = null;
            this.userTextBoxListBoxEx19.Searchno = null;
            this.userTextBoxListBoxEx19.Searchspell = null;
            this.userTextBoxListBoxEx19.ShowList = false;
            this.userTextBoxListBoxEx19.Size = new System.Drawing.Size(123, 21);
            this.userTextBoxListBoxEx19.TabIndex = 20;
            // 
            // userTextBoxListBoxEx2
            // 
            this.userTextBoxListBoxEx2.BindingSourceFilterString = "";
            this.userTextBoxListBoxEx2.Datatablesearchbyall = null;
            this.userTextBoxListBoxEx2.Datavalidata = false;
            this.userTextBoxListBoxEx2.DisplayText = null;
            this.userTextBoxListBoxEx2.DisplayTextAllTime = false;
            this.userTextBoxListBoxEx2.Importdatasource = null;
            this.userTextBoxListBoxEx2.Itemcount = 8;
            this.userTextBoxListBoxEx2.Location = new System.Drawing.Point(66, 28);
            this.userTextBoxListBoxEx2.Name = "userTextBoxListBoxEx2";
            this.userTextBoxListBoxEx2.Ontouchscreen = false;
            this.userTextBoxListBoxEx2.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.userTextBoxListBoxEx2.ReturnCol = null;
            this.userTextBoxListBoxEx2.ReturnstringId = null;
            this.userTextBoxListBoxEx2.Searchbyall = false;
            this.userTextBoxListBoxEx2.Searchname = null;
            this.userTextBoxListBoxEx2.Searchno = null;
            this.userTextBoxListBoxEx2.Searchspell = null;
            this.userTextBoxListBoxEx2.ShowList = false;
            this.userTextBoxListBoxEx2.Size = new System.Drawing.Size(145, 21);
            this.userTextBoxListBoxEx2.TabIndex = 20;
            // 
            // userTextBoxListBoxEx6
            // 
            this.userTextBoxListBoxEx6.BindingSourceFilterString = "";
            this.userTextBoxListBoxEx6.Datatablesearchbyall = null;
            this.userTextBoxListBoxEx6.Datavalidata = false;
            this.userTextBoxListBoxEx6.DisplayText = null;
            this.userTextBoxListBoxEx6.DisplayTextAllTime = false;
            this.userTextBoxListBoxEx6.Importdatasource = null;
            this.userTextBoxListBoxEx6.Itemcount = 8;
            this.userTextBoxListBoxEx6.Location = new System.Drawing.Point(66, 60);
            this.userTextBoxListBoxEx6.Name = "userTextBoxListBoxEx6";
            this.userTextBoxListBoxEx6.Ontouchscreen = false;
            this.userTextBoxListBoxEx6.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.userTextBoxListBoxEx6.ReturnCol = null;
            this.userTextBoxListBoxEx6.ReturnstringId = null;
            this.userTextBoxListBoxEx6.Searchbyall = false;
            this.userTextBoxListBoxEx6.Searchname = null;
            this.userTextBoxListBoxEx6.Searchno = null;
            this.userTextBoxListBoxEx6.Searchspell = null;
            this.userTextBoxListBoxEx6.ShowList = false;
            this.userTextBoxListBoxEx6.Size = new System.Drawing.Size(145, 21);
            this.userTextBoxListBoxEx6.TabIndex = 22;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.Location = new System.Drawing.Point(0, 330);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(539, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // FrmCheckinQuickly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(539, 352);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmCheckinQuickly";
            this.ShowIcon = false;
            this.Text = "快速入住";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
