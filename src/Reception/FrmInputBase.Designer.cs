namespace Obneza.Hotel
{
    partial class FrmInputBase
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
            this.lbFirst = new System.Windows.Forms.Label();
            this.txtFirst = new System.Windows.Forms.TextBox();
            this.lbSecond = new System.Windows.Forms.Label();
            this.txtSecond = new System.Windows.Forms.TextBox();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // lbFirst
            // 
            this.lbFirst.AutoSize = true;
            this.lbFirst.Location = new System.Drawing.Point(20, 23);
            // 
            // txtFirst
            // 
            this.txtFirst.Location = new System.Drawing.Point(100, 20);
            this.txtFirst.Size = new System.Drawing.Size(170, 21);
            // 
            // lbSecond
            // 
            this.lbSecond.AutoSize = true;
            this.lbSecond.Location = new System.Drawing.Point(20, 58);
            this.lbSecond.Visible = false;
            // 
            // txtSecond
            // 
            this.txtSecond.Location = new System.Drawing.Point(100, 55);
            this.txtSecond.Size = new System.Drawing.Size(170, 21);
            this.txtSecond.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 95);
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 95);
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.Text = "取消";
            // 
            // FrmInputBase
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.lbFirst);
            this.Controls.Add(this.txtFirst);
            this.Controls.Add(this.lbSecond);
            this.Controls.Add(this.txtSecond);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>第一项的标题</summary>
        protected System.Windows.Forms.Label lbFirst;
        /// <summary>第一项</summary>
        protected System.Windows.Forms.TextBox txtFirst;
        /// <summary>第二项的标题（需要时显示）</summary>
        protected System.Windows.Forms.Label lbSecond;
        /// <summary>第二项（需要时显示）</summary>
        protected System.Windows.Forms.TextBox txtSecond;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnCancel;
    }
}
