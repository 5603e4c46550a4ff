/*
 * Shows a modal dialog where the cashier types a cash amount; the caller sets ReturnMoney before
 * showing it and reads it back after DialogResult.OK. On load the box is filled from ReturnMoney,
 * showing its absolute value when it is negative and "0" otherwise. OK runs CheckData, stores the
 * parsed amount in ReturnMoney and closes, while Cancel closes without changing it. Enter moves
 * focus to the next control and Ctrl+Enter presses OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 输入现金
    /// </summary>
    public class FrmPayInCash : FrmPaymentBase
    {
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.STextBoxEx txtMoney;
        
        /// <summary>
        /// Used in both directions: it is read once on load to prefill the box and overwritten only
        /// when OK passes validation.
        /// </summary>
        private decimal m_ReturnMoney;

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmPayInCash()
        {
            this.InitializeComponent();
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }

        #region 属性

        /// <summary>
        /// 输入的现金，或者找零金额
        /// </summary>
        public decimal ReturnMoney
        {
            get { return m_ReturnMoney; }
            set { m_ReturnMoney = value; }
        }
        #endregion

        #region   事件处理
        private void FrmPayInCash_Load(object sender, EventArgs e)
        {
            clsIme.SetIme(this);
            this.CancelButton = this.btnExit;
            // Lets the form's KeyDown see Ctrl+Enter even while the text box has focus.
            this.KeyPreview = true;

            NumeralTextBox.Numeralization(txtMoney, true, false, 2);

            // For example, a ReturnMoney of -35.5 set by the caller shows "35.5"; any value of
            // zero or more shows "0".
            if (m_ReturnMoney < 0)
            {
                txtMoney.Text = Convert.ToString(Math.Abs(m_ReturnMoney));
            }
            else
            {
                txtMoney.Text = "0";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string errorMessage;

            if (!CheckData(out errorMessage))
            {
                HshotelMessage.CheckInformationMessage(errorMessage);
                return;
            }

            // Parses the same trimmed text that CheckData has just accepted as a number above
            // zero.
            this.ReturnMoney = Convert.ToDecimal(txtMoney.Text.Trim());

            this.DialogResult = DialogResult.OK;

            this.Close();

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }
        #endregion

        #region   检测方法

        private bool CheckData(out string erromessage)
        {
            erromessage = "";

            // The empty check has to come first, because Convert.ToDecimal throws FormatException
            // on an empty string.
            if (this.txtMoney.Text.Trim().Length <= 0)
            {
                erromessage = "金额不能为空";
                this.txtMoney.Focus();
                return false;
            }

            // Zero is rejected as well as negatives, so "0" and "-5" both keep the dialog open and
            // put focus back on the box.
            if (Convert.ToDecimal(this.txtMoney.Text.Trim()) <= 0)
            {
                erromessage = "金额应大于0";
                this.txtMoney.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region 窗体初始化


        private System.ComponentModel.IContainer components;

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
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.txtMoney = new Obneza.Generic.STextBoxEx();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            this.userPanelSetColor1.Controls.Add(this.txtMoney);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx1);
            this.userPanelSetColor1.TabIndex = 0;
            this.userPanelSetColor1.Controls.SetChildIndex(this.btnOK, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.btnExit, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sLabelEx1, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtMoney, 0);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("宋体", 18F);
            this.btnExit.Location = new System.Drawing.Point(136, 334);
            this.btnExit.Size = new System.Drawing.Size(129, 66);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "取消(&Esc)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("宋体", 18F);
            this.btnOK.Location = new System.Drawing.Point(5, 334);
            this.btnOK.Size = new System.Drawing.Size(129, 66);
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 18F);
            this.sLabelEx1.Location = new System.Drawing.Point(15, 21);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(58, 24);
            this.sLabelEx1.TabIndex = 68;
            this.sLabelEx1.Text = "金额";
            // 
            // txtMoney
            // 
            this.txtMoney.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Font = new System.Drawing.Font("宋体", 18F);
            this.txtMoney.Location = new System.Drawing.Point(76, 18);
            this.txtMoney.MaxLength = 10;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(181, 35);
            this.txtMoney.TabIndex = 0;
            this.txtMoney.Text = "0";
            // 
            // FrmPayInCash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(513, 413);
            this.Name = "FrmPayInCash";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "现金";
            this.Load += new System.EventHandler(this.FrmPayInCash_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPayInCash_KeyDown);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void FrmPayInCash_KeyDown(object sender, KeyEventArgs e)
        {
            // Fires OK from anywhere in the form, with the same validation as a mouse click.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                this.btnOK.PerformClick();
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only a bare Enter matches, because Ctrl+Enter arrives as Keys.Control | Keys.Return,
            // so that combination does not move focus and is left to KeyDown.
            if (keyData == Keys.Return)
            {
                // 使用回车键
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            // The key is still passed on, so the base class's own dialog-key handling runs after
            // the focus change.
            return base.ProcessDialogKey(keyData);
        }



    }
}
