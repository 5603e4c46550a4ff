namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmCommodityHk_iu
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.txtlistCharges = new Obneza.Generic.UserTextBoxListBoxEx();
            this.ChargesbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.txtDescription = new Obneza.Generic.UserlabeltextboxEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.txtPrice = new Obneza.Generic.UserlabeltextboxEx();
            this.txtSpecification = new Obneza.Generic.UserlabeltextboxEx();
            this.txtSpell = new Obneza.Generic.UserlabeltextboxEx();
            this.txtName = new Obneza.Generic.UserlabeltextboxEx();
            this.txtno = new Obneza.Generic.UserlabeltextboxEx();
            this.sPanelEx2 = new System.Windows.Forms.Panel();
            this.sPanelEx3 = new System.Windows.Forms.Panel();
            this.sPanelEx4 = new System.Windows.Forms.Panel();
            this.cbcontinue = new Obneza.Generic.SCheckBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.ChargesbindingSource)).BeginInit();
            this.sGroupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(343, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "*";
            // 
            // txtlistCharges
            // 
            this.txtlistCharges.BindingSourceFilterString = "";
            this.txtlistCharges.Datatablesearchbyall = null;
            this.txtlistCharges.Datavalidata = false;
            this.txtlistCharges.DisplayText = null;
            this.txtlistCharges.DisplayTextAllTime = false;
            this.txtlistCharges.Importdatasource = this.ChargesbindingSource;
            this.txtlistCharges.Itemcount = 6;
            this.txtlistCharges.Location = new System.Drawing.Point(224, 47);
            this.txtlistCharges.Name = "txtlistCharges";
            this.txtlistCharges.Ontouchscreen = false;
            this.txtlistCharges.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistCharges.ReturnCol = "Id";
            this.txtlistCharges.ReturnstringId = null;
            this.txtlistCharges.Searchbyall = false;
            this.txtlistCharges.Searchname = "ChargeName";
            this.txtlistCharges.Searchno = "No";
            this.txtlistCharges.Searchspell = "Spell";
            this.txtlistCharges.ShowList = false;
            this.txtlistCharges.Size = new System.Drawing.Size(119, 24);
            this.txtlistCharges.TabIndex = 4;
            // 
            // ChargesbindingSource
            // 
            this.ChargesbindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargesDataTable);
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sPanelEx1.Location = new System.Drawing.Point(6, 0);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(380, 6);
            this.sPanelEx1.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(171, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "消费项目";
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(303, 183);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(77, 23);
            this.btnExit.TabIndex = 14;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(&Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(226, 183);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(77, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.AccessibleDescription = "";
            this.txtDescription.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescription.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtDescription.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtDescription.Labeltext = "备注";
            this.txtDescription.LableRightvisible = false;
            this.txtDescription.Location = new System.Drawing.Point(6, 103);
            this.txtDescription.Maxlen = 100;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(338, 48);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.Textbox = "";
            this.txtDescription.Textboxenable = true;
            this.txtDescription.Textboxmultiline = true;
            this.txtDescription.Textboxpassword = false;
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.label2);
            this.sGroupBoxEx1.Controls.Add(this.txtlistCharges);
            this.sGroupBoxEx1.Controls.Add(this.label1);
            this.sGroupBoxEx1.Controls.Add(this.txtDescription);
            this.sGroupBoxEx1.Controls.Add(this.txtPrice);
            this.sGroupBoxEx1.Controls.Add(this.txtSpecification);
            this.sGroupBoxEx1.Controls.Add(this.txtSpell);
            this.sGroupBoxEx1.Controls.Add(this.txtName);
            this.sGroupBoxEx1.Controls.Add(this.txtno);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(11, 7);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(369, 165);
            this.sGroupBoxEx1.TabIndex = 12;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "sGroupBoxEx1";
            // 
            // txtPrice
            // 
            this.txtPrice.AccessibleDescription = "";
            this.txtPrice.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrice.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtPrice.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtPrice.Labeltext = "单价";
            this.txtPrice.LableRightvisible = true;
            this.txtPrice.Location = new System.Drawing.Point(195, 75);
            this.txtPrice.Maxlen = 7;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(163, 22);
            this.txtPrice.TabIndex = 6;
            this.txtPrice.Textbox = "";
            this.txtPrice.Textboxenable = true;
            this.txtPrice.Textboxmultiline = false;
            this.txtPrice.Textboxpassword = false;
            // 
            // txtSpecification
            // 
            this.txtSpecification.AccessibleDescription = "";
            this.txtSpecification.BackColor = System.Drawing.SystemColors.Control;
            this.txtSpecification.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtSpecification.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtSpecification.Labeltext = "规格";
            this.txtSpecification.LableRightvisible = false;
            this.txtSpecification.Location = new System.Drawing.Point(6, 75);
            this.txtSpecification.Maxlen = 10;
            this.txtSpecification.Name = "txtSpecification";
            this.txtSpecification.Size = new System.Drawing.Size(149, 22);
            this.txtSpecification.TabIndex = 5;
            this.txtSpecification.Textbox = "";
            this.txtSpecification.Textboxenable = true;
            this.txtSpecification.Textboxmultiline = false;
            this.txtSpecification.Textboxpassword = false;
            // 
            // txtSpell
            // 
            this.txtSpell.AccessibleDescription = "";
            this.txtSpell.BackColor = System.Drawing.SystemColors.Control;
            this.txtSpell.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtSpell.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtSpell.Labeltext = "拼音";
            this.txtSpell.LableRightvisible = false;
            this.txtSpell.Location = new System.Drawing.Point(6, 47);
            this.txtSpell.Maxlen = 20;
            this.txtSpell.Name = "txtSpell";
            this.txtSpell.Size = new System.Drawing.Size(149, 22);
            this.txtSpell.TabIndex = 3;
            this.txtSpell.Textbox = "";
            this.txtSpell.Textboxenable = true;
            this.txtSpell.Textboxmultiline = false;
            this.txtSpell.Textboxpassword = false;
            // 
            // txtName
            // 
            this.txtName.AccessibleDescription = "";
            this.txtName.BackColor = System.Drawing.SystemColors.Control;
            this.txtName.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtName.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtName.Labeltext = "名称";
            this.txtName.LableRightvisible = true;
            this.txtName.Location = new System.Drawing.Point(195, 19);
            this.txtName.Maxlen = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(163, 22);
            this.txtName.TabIndex = 2;
            this.txtName.Textbox = "";
            this.txtName.Textboxenable = true;
            this.txtName.Textboxmultiline = false;
            this.txtName.Textboxpassword = false;
            this.txtName.Validated += new System.EventHandler(this.txtName_Validated);
            // 
            // txtno
            // 
            this.txtno.AccessibleDescription = "";
            this.txtno.BackColor = System.Drawing.SystemColors.Control;
            this.txtno.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtno.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtno.Labeltext = "编号";
            this.txtno.LableRightvisible = true;
            this.txtno.Location = new System.Drawing.Point(6, 19);
            this.txtno.Maxlen = 5;
            this.txtno.Name = "txtno";
            this.txtno.Size = new System.Drawing.Size(163, 22);
            this.txtno.TabIndex = 1;
            this.txtno.Textbox = "";
            this.txtno.Textboxenable = true;
            this.txtno.Textboxmultiline = false;
            this.txtno.Textboxpassword = false;
            // 
            // sPanelEx2
            // 
            this.sPanelEx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.sPanelEx2.Location = new System.Drawing.Point(0, 0);
            this.sPanelEx2.Name = "sPanelEx2";
            this.sPanelEx2.Size = new System.Drawing.Size(6, 213);
            this.sPanelEx2.TabIndex = 9;
            // 
            // sPanelEx3
            // 
            this.sPanelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sPanelEx3.Location = new System.Drawing.Point(0, 213);
            this.sPanelEx3.Name = "sPanelEx3";
            this.sPanelEx3.Size = new System.Drawing.Size(386, 6);
            this.sPanelEx3.TabIndex = 10;
            // 
            // sPanelEx4
            // 
            this.sPanelEx4.Dock = System.Windows.Forms.DockStyle.Right;
            this.sPanelEx4.Location = new System.Drawing.Point(386, 0);
            this.sPanelEx4.Name = "sPanelEx4";
            this.sPanelEx4.Size = new System.Drawing.Size(6, 219);
            this.sPanelEx4.TabIndex = 11;
            // 
            // cbcontinue
            // 
            this.cbcontinue.AutoSize = true;
            this.cbcontinue.BackColor = System.Drawing.Color.Transparent;
            this.cbcontinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbcontinue.Location = new System.Drawing.Point(17, 183);
            this.cbcontinue.Name = "cbcontinue";
            this.cbcontinue.Size = new System.Drawing.Size(69, 16);
            this.cbcontinue.TabIndex = 15;
            this.cbcontinue.Text = "连续录入";
            this.cbcontinue.UseVisualStyleBackColor = true;
            // 
            // FrmCommodityHk_iu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(392, 219);
            this.Controls.Add(this.sPanelEx1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.sGroupBoxEx1);
            this.Controls.Add(this.sPanelEx2);
            this.Controls.Add(this.sPanelEx3);
            this.Controls.Add(this.sPanelEx4);
            this.Controls.Add(this.cbcontinue);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCommodityHk_iu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品";
            this.Load += new System.EventHandler(this.FrmCommodityHk_iu_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCommodityHk_iu_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCommodityHk_iu_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ChargesbindingSource)).EndInit();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistCharges;
        private System.Windows.Forms.BindingSource ChargesbindingSource;
        private System.Windows.Forms.Panel sPanelEx1;
        private System.Windows.Forms.Label label1;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.UserlabeltextboxEx txtDescription;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.UserlabeltextboxEx txtPrice;
        private Obneza.Generic.UserlabeltextboxEx txtSpecification;
        private Obneza.Generic.UserlabeltextboxEx txtSpell;
        private Obneza.Generic.UserlabeltextboxEx txtName;
        private Obneza.Generic.UserlabeltextboxEx txtno;
        private System.Windows.Forms.Panel sPanelEx2;
        private System.Windows.Forms.Panel sPanelEx3;
        private System.Windows.Forms.Panel sPanelEx4;
        private Obneza.Generic.SCheckBoxEx cbcontinue;
    }
}
