/*
 * Lets a user add a commodity or edit one, tied to a charge category picked from a searchable
 * list. The caller sets openflg and groupboxmessage, and in Modify mode also mCommodityrow, before
 * the form loads. Load fills the charge list, creates a blank row when adding, and binds the text
 * boxes to mCommodityrow, so edits reach the row as each box validates. The OK button checks the
 * input, copies the spell and the charge into the row, and saves it through Commodity.Update. In
 * add mode with continuous entry checked it then starts a fresh row; otherwise the form closes,
 * and a close with a Cancel result rolls the row back.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.Hotel;
using Obneza.HsHotelDAL.HotelDAL;
using System.Text.RegularExpressions;
using Obneza.Common;

namespace Obneza.Hotel.HouseKeeping
{
    public partial class FrmCommodityHk_iu : Form
    {
        /// <summary>
        /// Receives the rows created in add mode; each save in continuous entry adds one more row
        /// here.
        /// </summary>
        public AccountDataSet.CommoditiesDataTable mCommodityTable = new AccountDataSet.CommoditiesDataTable();
        private Commodity mCommodities = new Commodity();
        /// <summary>
        /// Row being edited, shared by Load, dataBinding, btnOK_Click and FormClosing. In Modify
        /// mode the caller must assign it before the form loads, because Load reads its ChargeId.
        /// </summary>
        public AccountDataSet.CommoditiesRow mCommodityrow;
        private AccountDataSet.ChargesDataTable mChargeTable = new AccountDataSet.ChargesDataTable();
        private Charge mCharges = new Charge();
        private AccountDataSet.ChargesRow mChargeRow;
        public string groupboxmessage;
        /// <summary>
        /// Picks add or modify behaviour in Load and in btnOK_Click.
        /// </summary>
        public EnumOpenFormFlag openflg;

        public FrmCommodityHk_iu()
        {
            InitializeComponent();
            Common.ColorPlan.SetFrmColor(this);
        }
        
        //加载
        private void FrmCommodityHk_iu_Load(object sender, EventArgs e)
        {
            this.CancelButton = btnExit;
            // KeyPreview lets the form's KeyDown see Ctrl+Enter before the focused control does.
            this.KeyPreview = true;
            sGroupBoxEx1.Text = groupboxmessage;
            NumeralTextBox.Numeralization(txtno.textBox1);
            NumeralTextBox.Numeralization(txtPrice, true, false, 2);
            //把光标定位到编号上
            txtno.textBox1.Focus();
            clsIme.SetIme(this);
            //商品分类加载
            mChargeTable = mCharges.GetAllCharges();
            ChargesbindingSource.DataSource = mChargeTable;

            // Preselects the charge at position 5 as a fallback for the name search below. With
            // fewer than six charge rows, the last row is used instead.
            int index = Math.Min(5, mChargeTable.Count - 1);
            // With three charge rows the index is Min(5, 2) = 2, the third row. With none it is
            // -1, and ReturnstringId keeps the null value the designer gave it.
            if (index >= 0)
                txtlistCharges.ReturnstringId = mChargeTable[index].Id.ToString();

            if (this.openflg == Obneza.Generic.EnumOpenFormFlag.AddnewRows)
            {
                // The new row takes its ChargeId from the fallback chosen above. The loop below
                // only moves the list's selection, and btnOK_Click rewrites the row's ChargeId
                // from the list before saving.
                CreateNewRow("");

                // The loop does not stop at a match, so if several charges share the name, the
                // last one is selected.
                foreach (AccountDataSet.ChargesRow mChargeRow in this.mChargeTable)
                {
                    if (mChargeRow.ChargeName == "Mini吧消费")
                    {
                        this.txtlistCharges.ReturnstringId = mChargeRow.Id.ToString();
                    }
                }

                this.txtlistCharges.Height = this.txtlistCharges.textBox.Height;
            }
            //绑定
            dataBinding();

            // Continuous entry is hidden because btnOK_Click only uses it in add mode. The list
            // then shows the row's existing charge.
            if (this.openflg ==Obneza.Generic.EnumOpenFormFlag.Modify)
            {
                cbcontinue.Visible = false;
                txtlistCharges.ReturnstringId = mCommodityrow.ChargeId.ToString();
                this.txtlistCharges.Height = this.txtlistCharges.textBox.Height;
            }
        }

         /// <summary>
        /// 增加一行
        /// </summary>
        private AccountDataSet.CommoditiesRow CreateNewRow(string txtno)
        {
            mCommodityrow = mCommodityTable.NewCommoditiesRow();

            mCommodityrow.Id = System.Guid.NewGuid();
            mCommodityrow.No = string.Empty;
            mCommodityrow.CommodityName = string.Empty;
            mCommodityrow.Spell = string.Empty;
            mCommodityrow.Specification = string.Empty;
            mCommodityrow.Price = 0;
            mCommodityrow.Comment = string.Empty;
            mCommodityrow.IsBuildin = false;
            mCommodityrow.ChargeId = Convert.ToInt32(txtlistCharges.ReturnstringId);
            mCommodityTable.AddCommoditiesRow(mCommodityrow);
        
            return mCommodityrow;
        }
       
        //数据绑定
        private void dataBinding()
        {
            // Each binding holds this particular row object, which is why btnOK_Click clears and
            // re-adds them all after creating a new row.
            txtno.textBox1.DataBindings.Add("Text", mCommodityrow, "No", false, DataSourceUpdateMode.OnValidation, DBNull.Value);
            txtName.textBox1.DataBindings.Add("Text", mCommodityrow, "CommodityName", false, DataSourceUpdateMode.OnValidation, DBNull.Value);
            txtSpell.textBox1.DataBindings.Add("Text", mCommodityrow, "Spell", false, DataSourceUpdateMode.OnValidation, DBNull.Value);
            txtSpecification.textBox1.DataBindings.Add("Text", mCommodityrow, "Specification", false, DataSourceUpdateMode.OnValidation, DBNull.Value);
            txtPrice.textBox1.DataBindings.Add("Text", mCommodityrow, "Price", false, DataSourceUpdateMode.OnValidation, DBNull.Value);
            txtDescription.textBox1.DataBindings.Add("Text", mCommodityrow, "Comment", false, DataSourceUpdateMode.OnValidation, DBNull.Value);
        }

        //检查数据是否正确
        private bool CheckData(out string erromessages)
        {
            erromessages = "";
            //验证编号
            if (txtno.Textbox.Trim().Length < 1 || txtno.Textbox.Length > 5)
            {
                erromessages = "编号应是1-5位数字!";
                txtno.Focus();
                return false;
            }

            // Allows digits only: "12a" passes the length test but fails here. An empty string
            // would match, but the test above has already rejected it.
            if (!Regex.IsMatch(txtno.Textbox, @"^[0-9]*$"))
            {
                erromessages = "编号应为1-5位数字！";
                txtno.Focus();
                return false;
            }

            //验证名称
            if (txtName.Textbox.Length < 1 || txtName.Textbox.Length > 20)
            {
                erromessages = "名称应为1-20个字符！";
                txtName.textBox1.Focus(); return false;
            }

            // Only the list's visible text is checked, not ReturnstringId.
            if (txtlistCharges.textBox == null || txtlistCharges.textBox.Text.Trim() == "")
            {
                erromessages = "消费项目不能为空！";
                txtlistCharges.Focus(); return false;
            }

            //验证备注
            if (txtDescription.textBox1.Text.Trim().Length > 100)
            {
                erromessages = "备注应为0-100个字符！";
                txtDescription.textBox1.Focus(); return false;
            }

            // Checking stops at the first failure, whose message is returned and whose control
            // gets focus.
            return true;
        }

        //确定
        private void btnOK_Click(object sender, EventArgs e)
        {
            string erromessages;
            if (!CheckData(out erromessages))
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage(erromessages);

                return;
            }
            try
            {
                // txtName_Validated fills the spell box in code, which does not validate that box,
                // so its binding may not have pushed the value to the row; the value is copied
                // here directly.
                mCommodityrow.Spell = txtSpell.textBox1.Text.Trim();
                // ChargeId has no binding, so the list's current selection is written to the row
                // here before saving.
                mCommodityrow.ChargeId = Convert.ToInt32(txtlistCharges.ReturnstringId);
                mCommodities.Update(mCommodityrow);
            }

            catch (System.Data.Common.DbException sqlError)
            {
                // A duplicate number or name is recognised by the unique-key name in the database
                // error text; any other error shows its raw message. After any failure the form
                // stays open for another try.
                if (sqlError.Message.IndexOf("UK_Commodities_No") != -1)
                {
                    Obneza.Generic.HshotelMessage.CheckInformationMessage("编号不能重复，请重新输入！");
                    txtno.Focus();
                    return;
                }

                if (sqlError.Message.IndexOf("UK_Commodities_CommodityName") != -1)
                {
                    Obneza.Generic.HshotelMessage.CheckInformationMessage("商品名称不能重复，请重新输入！");
                    txtName.Focus();
                    return;
                }

                Obneza.Generic.HshotelMessage.DeleteFaltMessage("保存失败！" + sqlError.Message);
                txtno.Focus();
                return;
            }
            catch (Exception erroMess)
            {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("保存失败！" + erroMess.Message);
                txtno.Focus();
                return; 
            }
            if (openflg == Obneza.Generic.EnumOpenFormFlag.AddnewRows && cbcontinue.Checked == true)
            {
                // The new row gets a fresh Guid and empty fields. The old bindings still point at
                // the saved row, so they are cleared and rebuilt against the new one.
                CreateNewRow(txtno.textBox1.Text);

                this.txtno.textBox1.DataBindings.Clear();
                this.txtName.textBox1.DataBindings.Clear();
                this.txtSpell.textBox1.DataBindings.Clear();
                this.txtSpecification.textBox1.DataBindings.Clear();
                this.txtPrice.textBox1.DataBindings.Clear();
                this.txtDescription.textBox1.DataBindings.Clear();
                dataBinding();
                this.txtno.Focus();
            }
            else
            {
                this.Close();
            }
        }

        private void txtName_Validated(object sender, EventArgs e)
        {
            // Rebuilds the spell from the name each time the name box validates, overwriting any
            // spell typed earlier.
            txtSpell.textBox1.Text = Spell.GetSpell(txtName.textBox1.Text);
        }

         protected override bool ProcessDialogKey(Keys keyData)
        {
            // Plain Enter moves focus to the next control in tab order, wrapping at the end.
            // Ctrl+Enter arrives as Return combined with Control, fails this equality, and is left
            // to KeyDown.
            if (keyData == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        private void FrmCommodityHk_iu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // RejectChanges removes a row added in this session from mCommodityTable and restores
            // an edited row to its last accepted values. If the rollback throws, the close is
            // cancelled and the form stays open.
            if (this.DialogResult == DialogResult.Cancel)
            {
                try
                {
                    mCommodityrow.RejectChanges();
                }
                catch (Exception)
                {
                    MessageBox.Show("数据保存失败", "提示");

                    e.Cancel = true;
                }
            }
        }

        private void FrmCommodityHk_iu_KeyDown(object sender, KeyEventArgs e)
        {
            // Saves from any field without leaving it. This depends on KeyPreview, which Load
            // turns on.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnOK.PerformClick();
            }
        }

    }
}
