namespace Obneza.Hotel
{
    partial class FrmDataCenter
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tabData = new System.Windows.Forms.TabControl();
            this.tpBackup = new System.Windows.Forms.TabPage();
            this.lblBackupFile = new Obneza.Generic.SLabelEx();
            this.txtBackupFile = new Obneza.Generic.STextBoxEx();
            this.btnBackupBrowse = new Obneza.Generic.SButtonEx();
            this.btnBackup = new Obneza.Generic.SButtonEx();
            this.tpRestore = new System.Windows.Forms.TabPage();
            this.lblRestoreFile = new Obneza.Generic.SLabelEx();
            this.txtRestoreFile = new Obneza.Generic.STextBoxEx();
            this.btnRestoreBrowse = new Obneza.Generic.SButtonEx();
            this.btnRestore = new Obneza.Generic.SButtonEx();
            this.tpReset = new System.Windows.Forms.TabPage();
            this.lblReset = new Obneza.Generic.SLabelEx();
            this.btnReset = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.tabData.SuspendLayout();
            this.tpBackup.SuspendLayout();
            this.tpRestore.SuspendLayout();
            this.tpReset.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabData
            // 
            this.tabData.Controls.Add(this.tpBackup);
            this.tabData.Controls.Add(this.tpRestore);
            this.tabData.Controls.Add(this.tpReset);
            this.tabData.Location = new System.Drawing.Point(8, 8);
            this.tabData.Name = "tabData";
            this.tabData.SelectedIndex = 0;
            this.tabData.Size = new System.Drawing.Size(440, 130);
            this.tabData.TabIndex = 0;
            // 
            // tpBackup
            // 
            this.tpBackup.Controls.Add(this.btnBackup);
            this.tpBackup.Controls.Add(this.btnBackupBrowse);
            this.tpBackup.Controls.Add(this.txtBackupFile);
            this.tpBackup.Controls.Add(this.lblBackupFile);
            this.tpBackup.Name = "tpBackup";
            this.tpBackup.Text = "数据备份";
            // 
            // lblBackupFile
            // 
            this.lblBackupFile.AutoSize = true;
            this.lblBackupFile.Location = new System.Drawing.Point(10, 20);
            this.lblBackupFile.Name = "lblBackupFile";
            this.lblBackupFile.Text = "备份文件";
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(70, 16);
            this.txtBackupFile.Name = "txtBackupFile";
            this.txtBackupFile.Size = new System.Drawing.Size(280, 21);
            this.txtBackupFile.TabIndex = 1;
            // 
            // btnBackupBrowse
            // 
            this.btnBackupBrowse.Location = new System.Drawing.Point(356, 14);
            this.btnBackupBrowse.Name = "btnBackupBrowse";
            this.btnBackupBrowse.Size = new System.Drawing.Size(66, 25);
            this.btnBackupBrowse.TabIndex = 2;
            this.btnBackupBrowse.Text = "浏览...";
            this.btnBackupBrowse.Click += new System.EventHandler(this.btnBackupBrowse_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(70, 56);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(90, 25);
            this.btnBackup.TabIndex = 3;
            this.btnBackup.Text = "开始备份";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // tpRestore
            // 
            this.tpRestore.Controls.Add(this.btnRestore);
            this.tpRestore.Controls.Add(this.btnRestoreBrowse);
            this.tpRestore.Controls.Add(this.txtRestoreFile);
            this.tpRestore.Controls.Add(this.lblRestoreFile);
            this.tpRestore.Name = "tpRestore";
            this.tpRestore.Text = "数据还原";
            // 
            // lblRestoreFile
            // 
            this.lblRestoreFile.AutoSize = true;
            this.lblRestoreFile.Location = new System.Drawing.Point(10, 20);
            this.lblRestoreFile.Name = "lblRestoreFile";
            this.lblRestoreFile.Text = "备份文件";
            // 
            // txtRestoreFile
            // 
            this.txtRestoreFile.Location = new System.Drawing.Point(70, 16);
            this.txtRestoreFile.Name = "txtRestoreFile";
            this.txtRestoreFile.Size = new System.Drawing.Size(280, 21);
            this.txtRestoreFile.TabIndex = 1;
            // 
            // btnRestoreBrowse
            // 
            this.btnRestoreBrowse.Location = new System.Drawing.Point(356, 14);
            this.btnRestoreBrowse.Name = "btnRestoreBrowse";
            this.btnRestoreBrowse.Size = new System.Drawing.Size(66, 25);
            this.btnRestoreBrowse.TabIndex = 2;
            this.btnRestoreBrowse.Text = "浏览...";
            this.btnRestoreBrowse.Click += new System.EventHandler(this.btnRestoreBrowse_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(70, 56);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(90, 25);
            this.btnRestore.TabIndex = 3;
            this.btnRestore.Text = "开始还原";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // tpReset
            // 
            this.tpReset.Controls.Add(this.btnReset);
            this.tpReset.Controls.Add(this.lblReset);
            this.tpReset.Name = "tpReset";
            this.tpReset.Text = "数据初始化";
            // 
            // lblReset
            // 
            this.lblReset.Location = new System.Drawing.Point(10, 14);
            this.lblReset.Name = "lblReset";
            this.lblReset.Size = new System.Drawing.Size(410, 36);
            this.lblReset.Text = "清空全部营业数据（预订、入住、账务、日志等），保留基础资料。初始化前请先备份。";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(70, 56);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(90, 25);
            this.btnReset.TabIndex = 1;
            this.btnReset.Text = "开始初始化";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(372, 146);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 25);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "关闭";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmDataCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 180);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tabData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDataCenter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据中心";
            this.Load += new System.EventHandler(this.FrmDataCenter_Load);
            this.tabData.ResumeLayout(false);
            this.tpBackup.ResumeLayout(false);
            this.tpBackup.PerformLayout();
            this.tpRestore.ResumeLayout(false);
            this.tpRestore.PerformLayout();
            this.tpReset.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabData;
        private System.Windows.Forms.TabPage tpBackup;
        private Obneza.Generic.SLabelEx lblBackupFile;
        private Obneza.Generic.STextBoxEx txtBackupFile;
        private Obneza.Generic.SButtonEx btnBackupBrowse;
        private Obneza.Generic.SButtonEx btnBackup;
        private System.Windows.Forms.TabPage tpRestore;
        private Obneza.Generic.SLabelEx lblRestoreFile;
        private Obneza.Generic.STextBoxEx txtRestoreFile;
        private Obneza.Generic.SButtonEx btnRestoreBrowse;
        private Obneza.Generic.SButtonEx btnRestore;
        private System.Windows.Forms.TabPage tpReset;
        private Obneza.Generic.SLabelEx lblReset;
        private Obneza.Generic.SButtonEx btnReset;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
