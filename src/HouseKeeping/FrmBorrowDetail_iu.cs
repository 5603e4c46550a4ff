/*
 * Shows the goods bills and bill lines recorded under one registration form, with the room, guest
 * and stay times in a header. The caller must set drowGoodsBills before the form loads, because
 * the Load handler reads its RegistrationFormId and header fields. Load fills the per-line tab and
 * the bill grid, each sorted by occurdate, then shows the lines of the first bill. Clicking the
 * bill grid reloads the lower grid for the selected bill.
 */
using System;
using System.Data;
using System.Windows.Forms;using Obneza.Hotel;

namespace Obneza.Hotel.HouseKeeping
{
    public partial class FrmBorrowDetail_iu : Form
    {
        public HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBIllDetailsRow drowGoodsBIllDetails;
        public HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_BillsGoodsRow drowGoodsBills;
        public FrmBorrowDetail_iu()
        {
            InitializeComponent();
            Common.ColorPlan.SetFrmColor(this);
        }
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBIllDetailsDataTable dtblGoodsBIllDetails = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBIllDetailsDataTable();
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBill4RegisraionFormRow mDrowGoodsBill;
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBill4RegisraionFormDataTable mDtGoodsBill = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBill4RegisraionFormDataTable();
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBIllDetailsDataTable mDtGoodsBillDetails = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBIllDetailsDataTable();
        /// <summary>
        /// Every query this form runs goes through this one object.
        /// </summary>
        private VGoods goodsbills = new VGoods();
        private void FrmBorrowDetail_iu_Load(object sender, EventArgs e)
        {
            //Cancel button                 Esc
            this.CancelButton = btnExit;

            //获取某个登记单下所有货物明细
            dtblGoodsBIllDetails = goodsbills.GetRoomGoodDetailsbyRegistrationFormId(this.drowGoodsBills.RegistrationFormId);
            vGoodsBIllDetailsDataTableBindingSource.DataSource = dtblGoodsBIllDetails;
            vGoodsBIllDetailsDataTableBindingSource.Sort = "occurdate";

            //获得某个登记单下所有单据
            mDtGoodsBill = goodsbills.GetGoodsBillByRegistrationFormId(this.drowGoodsBills.RegistrationFormId);
            bsGoodsBill.DataSource = mDtGoodsBill;
            bsGoodsBill.Sort = "occurdate";
            // With no bills, bsGoodsBillDetails keeps its designer source, the binding source over
            // dtblGoodsBIllDetails, so the lower grid then lists every line of the form.
            if (mDtGoodsBill.Rows.Count > 0)
            {
                // Row 0 is read after the occurdate sort is applied, so this is the earliest bill.
                mDtGoodsBillDetails = goodsbills.GetGoodsBillDetailsByGoodsBillId(
                   new Guid(dgvBill["id", 0].Value.ToString()));
                bsGoodsBillDetails.DataSource = mDtGoodsBillDetails;
                
            }


            lbRoomNo.Text = this.drowGoodsBills.RoomNo;
            lbName.Text = this.drowGoodsBills.GuestName;
            // Both stay times use a 24-hour clock with minutes.
            lbArrivate.Text = this.drowGoodsBills.ArrivalDate.ToString("yyyy-MM-dd HH:mm");
            lbGo.Text = this.drowGoodsBills.DepartureDate.ToString("yyyy-MM-dd HH:mm");
        }

        #region events of buttons
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void sGroupBoxEx1_Enter(object sender, EventArgs e)
        {

        }

        private void dgvBill_Click(object sender, EventArgs e)
        {
            // With an empty grid there is no current row to read.
            if (dgvBill.Rows.Count <= 0) return;
            DataRowView drv = dgvBill.CurrentRow.DataBoundItem as DataRowView;
            // The cast holds because Load bound bsGoodsBill to a
            // V_GoodsBill4RegisraionFormDataTable.
            mDrowGoodsBill = (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBill4RegisraionFormRow)(drv.Row);
            mDtGoodsBillDetails = 
                goodsbills.GetGoodsBillDetailsByGoodsBillId(mDrowGoodsBill.Id);
            bsGoodsBillDetails.DataSource = mDtGoodsBillDetails;

        }
    }
}
