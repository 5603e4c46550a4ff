/*
 * Edits a single operator note in a table supplied by the caller, then saves that table through
 * OperatorTips.Update. Before showing the dialog, the caller sets openflag and dtbloperatortips,
 * and also drowoperatortips when updating. On load, the text box is filled only in Update mode. In
 * View mode, OK does nothing and the dialog stays open. Ctrl+Enter acts the same as clicking OK.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmOperatorTips_iu : Form
    {
        private OperatorTips operatortips = new OperatorTips();

        public FrmOperatorTips_iu()
        {
            InitializeComponent();

            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// Selects Add, Update or View behaviour for both loading and saving.
        /// </summary>
        public EnumOpenFormFlag openflag;

        public Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.OperatorTipsDataTable dtbloperatortips;
        public Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.OperatorTipsRow drowoperatortips;

        private void FrmOperatorTips_iu_Load(object sender, EventArgs e)
        {
            KeyPreview = true;
            CancelButton = ExitButton;

            if (openflag == EnumOpenFormFlag.Update)
            {
                sTxtTips.Text = drowoperatortips.Tips;
            }
        }

        /// <summary>
        /// Add and Update both stamp the row with the current operator and the server time. Empty
        /// text returns before saving and keeps the dialog open.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            if (openflag != EnumOpenFormFlag.View)
            {
                if (openflag == EnumOpenFormFlag.Add)
                {
                    drowoperatortips = dtbloperatortips.NewOperatorTipsRow();

                    drowoperatortips.Id = Guid.NewGuid();
                    drowoperatortips.OperatorId = HsHotelEnvironment.CurrentOperator.Id;
                    drowoperatortips.TipsDatetime = HsHotelEnvironment.GetServerDatetime();
                    if (sTxtTips.Text.Length == 0)
                    {
                        return;
                    }
                    drowoperatortips.Tips = sTxtTips.Text;
                    dtbloperatortips.AddOperatorTipsRow(drowoperatortips);
                }
                else if (openflag == EnumOpenFormFlag.Update)
                {
                    drowoperatortips.OperatorId = HsHotelEnvironment.CurrentOperator.Id;
                    drowoperatortips.TipsDatetime = HsHotelEnvironment.GetServerDatetime();
                    if (sTxtTips.Text.Length == 0)
                    {
                        return;
                    }
                    drowoperatortips.Tips = sTxtTips.Text;
                }

                try
                {
                    // The whole table is handed to Update, not just the edited row.
                    operatortips.Update(dtbloperatortips);
                }
                catch (Exception err)
                {
                    // After a failed save in Add mode, the new row is removed again, so a retry
                    // adds it only once. In Update mode, the edited values stay in the row.
                    if (openflag == EnumOpenFormFlag.Add && drowoperatortips.RowState == System.Data.DataRowState.Added)
                    {
                        dtbloperatortips.Rows.Remove(drowoperatortips);
                    }
                    MessageBox.Show("保存失败" + err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    sTxtTips.Focus();
                    return;
                }

                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview lets the form see Ctrl+Enter even while the multiline text box has focus,
        /// where a plain Enter only adds a new line.
        /// </summary>
        private void FrmOperatorTips_iu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                this.OKButton.PerformClick();
            }
        }
    }
}
