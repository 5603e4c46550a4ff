/*
 * Registers a new card from the typed number, chosen type, owner, validity date and optional
 * amount, passing the flags mIsScore and mIsSaving to the ledger's Release. Load shows the amount
 * box only for saving cards and fills the type and customer lists. The new-customer button
 * refreshes the customer list and selects the added customer.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 发放会员卡：输入卡号，选卡类别、持卡人和有效期，登记一张有效的卡。
    /// 本窗体发的卡不积分、不储值；IMS 的发卡、售储值卡窗体由 IsScore、IsSaving 决定，储值卡可存入金额。
    /// </summary>
    public partial class FrmClubCard_Release : FrmClubCardBase
    {
        private ClubCardType mClubCardType = new ClubCardType();

        public FrmClubCard_Release()
        {
            InitializeComponent();
            // The default validity is one year from today.
            dtpValidDate.Value = DateTime.Today.AddYears(1);
        }

        /// <summary>
        /// 发的卡是否积分
        /// </summary>
        protected bool mIsScore;
        /// <summary>
        /// 发的卡是否储值
        /// </summary>
        protected bool mIsSaving;

        private void FrmClubCard_Release_Load(object sender, EventArgs e)
        {
            // The flags are not set in this class, so they stay false unless a derived form sets
            // them before Load.
            lblAmount.Visible = txtAmount.Visible = mIsSaving;
            cboClubCardType.DisplayMember = "ClubCardTypeName";
            cboClubCardType.ValueMember = "Id";
            cboClubCardType.DataSource = mClubCardType.GetClubCardTypes();
            LoadOwners();
        }

        private void LoadOwners()
        {
            cboOwner.DisplayMember = "CustomerName";
            cboOwner.ValueMember = "Id";
            cboOwner.DataSource = DbHelper.Fill(new CustomersRelationsDataSet.CustomersDataTable(), "select * from customers order by customername");
        }

        private void btnNewCustomer_Click(object sender, EventArgs e)
        {
            FrmCustomersIMS_iu frm = new FrmCustomersIMS_iu();
            frm.Text = "新增联系人";
            frm.ShowDialog();
            LoadOwners();
            // Guid.Empty means no customer was added, so the selection is left as the reload set
            // it.
            if (frm.CustomerId != Guid.Empty)
                cboOwner.SelectedValue = frm.CustomerId;
        }

        /// <summary>
        /// 发卡：成功返回 null，否则返回原因
        /// </summary>
        internal string Release(string cardNo, Guid clubCardTypeId, Guid ownerId, decimal amount, DateTime validDate)
        {
            return mLedger.Release(cardNo, clubCardTypeId, ownerId, mIsScore, mIsSaving, amount, validDate);
        }

        internal override string Execute(decimal amount, string comment)
        {
            // With no selection, Guid.Empty is passed; the date's time part is dropped.
            return Release(txtCardNo.Text,
                cboClubCardType.SelectedValue is Guid ? (Guid)cboClubCardType.SelectedValue : Guid.Empty,
                cboOwner.SelectedValue is Guid ? (Guid)cboOwner.SelectedValue : Guid.Empty,
                amount, dtpValidDate.Value.Date);
        }

        protected override string DoneMessage
        {
            get { return "发卡成功！"; }
        }
    }
}
