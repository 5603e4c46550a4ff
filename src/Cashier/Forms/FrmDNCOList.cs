using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 调入挂账：列出退房挂账的账户（已退房、账未结清），把所选账户的账目调入当前在住账户
    /// </summary>
    public partial class FrmDNCOList : Form
    {
        private AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow4CheckIn;
        private Action m_mfrushFrmDisplayFolo;
        private DataTable m_DNCOFoliosDT = new DataTable();

        /// <summary>
        /// 调入的（在住）账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosRow VGuestFoliosRow4CheckIn { get { return m_VGuestFoliosRow4CheckIn; } set { m_VGuestFoliosRow4CheckIn = value; } }

        /// <summary>
        /// 调入后刷新账务窗口
        /// </summary>
        public Action mfrushFrmDisplayFolo { get { return m_mfrushFrmDisplayFolo; } set { m_mfrushFrmDisplayFolo = value; } }

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmDNCOList()
        {
            InitializeComponent();
        }

        private void FrmDNCOList_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            RefreshData();
        }

        /// <summary>
        /// 退房挂账的账户（GuestFolio.GetDNCOFolios），当前账户除外
        /// </summary>
        private void RefreshData()
        {
            AccountDataSet.V_GuestFoliosDataTable folios = new GuestFolio().GetDNCOFolios("%", "%");
            m_DNCOFoliosDT = new DataTable();
            m_DNCOFoliosDT.Columns.Add("folioid", typeof(Guid));
            m_DNCOFoliosDT.Columns.Add("账号", typeof(string));
            m_DNCOFoliosDT.Columns.Add("房号", typeof(string));
            m_DNCOFoliosDT.Columns.Add("姓名", typeof(string));
            m_DNCOFoliosDT.Columns.Add("余额", typeof(decimal));
            foreach (AccountDataSet.V_GuestFoliosRow row in folios)
            {
                if (m_VGuestFoliosRow4CheckIn != null && row.FolioId == m_VGuestFoliosRow4CheckIn.FolioId) continue;
                m_DNCOFoliosDT.Rows.Add(row.FolioId, row.IsACanoNull() ? "" : row.ACano, row.IsRoomNoNull() ? "" : row.RoomNo,
                    row.IsGuestNameNull() ? "" : row.GuestName, row.Balance);
            }
            this.dgvDNCOBindingSource.DataSource = m_DNCOFoliosDT;
            if (this.dgvDNCO.Columns.Contains("folioid"))
            {
                this.dgvDNCO.Columns["folioid"].Visible = false;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (m_VGuestFoliosRow4CheckIn == null || this.dgvDNCO.CurrentRow == null)
            {
                HshotelMessage.CheckInformationMessage("请选择要调入的挂账");
                return;
            }
            DataRowView drv = (DataRowView)this.dgvDNCO.CurrentRow.DataBoundItem;
            Guid dncoFolioId = (Guid)drv.Row["folioid"];
            if (!HshotelMessage.DeleteQueryMessage("确定把“" + drv.Row["账号"] + "”的挂账调入本账户？"))
            {
                return;
            }
            ImportDNCOFolio(dncoFolioId, m_VGuestFoliosRow4CheckIn.FolioId);
            if (m_mfrushFrmDisplayFolo != null)
            {
                m_mfrushFrmDisplayFolo();
            }
            RefreshData();
        }

        /// <summary>
        /// 挂账账户的账目转到在住账户，挂账记录随之销去
        /// </summary>
        private static void ImportDNCOFolio(Guid dncoFolioId, Guid folioId)
        {
            DbHelper.Execute(
                "update chargepayments set folioid = @p1, masterfolioid = (select coalesce(masterfolioid, id) from folios where id = @p1), " +
                "comment1 = coalesce(comment1, 'DNCO:' || @p0::varchar) where folioid = @p0 and balanceticketid is null",
                dncoFolioId, folioId);
            // 挂账已调走：挂账账户结清，挂账记录销去
            DbHelper.Execute("update folios set status = @p1 where id = @p0", dncoFolioId, (int)GuestFolio.GuestFolioStatus.Closed);
            DbHelper.Execute("delete from suspendfolios where folioid = @p0", dncoFolioId);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
