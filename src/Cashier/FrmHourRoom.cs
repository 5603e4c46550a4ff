/*
 * Loads hour-room guest registrations into a read-only grid when the form loads, and prints them
 * through a separate report form. The load handler fetches the table through m_RegistrationForm
 * and binds it to HourRoomBindingSource. The print handler passes that same binding source to the
 * report, so the report gets the rows the grid is bound to.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Hotel.Reception;
using Obneza.Common;
using V_RegistrationGuestsDataTable = Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 钟点房
    /// </summary>
    public partial class FrmHourRoom : FrmReportBase
    {
        private RegistrationForm m_RegistrationForm = new RegistrationForm();

        /// <summary>
        /// Starts as an empty table and is replaced by the fetched one in the load handler.
        /// </summary>
        private V_RegistrationGuestsDataTable m_VRegistrationGuestsDT = new V_RegistrationGuestsDataTable();

        /// <summary>
        /// 构造函数 -设置窗体颜色
        /// </summary>
        public FrmHourRoom()
        {
            // Runs before SetFrmColor so the controls created here exist when the colors are
            // applied.
            InitializeComponent();
            // 设置窗体颜色
            ColorPlan.SetFrmColor(this);
        }
        /// <summary>
        /// 窗体Load事件处理 -初始化设置
        /// </summary>
        /// <param name="sender">引发事件对象</param>
        /// <param name="e">事件参数</param>
        private void FrmHourRoom_Load(object sender, EventArgs e)
        {
            // 设置接受键盘事件
            this.KeyPreview = true;

            // 设置取消按钮
            this.CancelButton = btnExit;

            // 全屏显示
            this.WindowState = FormWindowState.Maximized;

            m_VRegistrationGuestsDT = m_RegistrationForm.GetRegistrationGuests4HourRoom();

            // Replaces the designer's type-only data source with the loaded rows. The grid does
            // not auto-generate columns, so rows appear only in the designer columns matched by
            // DataPropertyName.
            HourRoomBindingSource.DataSource = m_VRegistrationGuestsDT;
        }

        private void dgvHourRoom_MouseEnter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 打印按钮单击事件 -打印钟点房报表
        /// </summary>
        /// <param name="sender">引发事件对象</param>
        /// <param name="e">事件参数</param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // With an empty grid, clicking print silently does nothing.
            if (dgvHourRoom.Rows.Count > 0)
            {
                FrmHourRoom4Report frmHourRoom4Report = new FrmHourRoom4Report();
                frmHourRoom4Report.ShowViewer("HourRoom", HourRoomBindingSource);
            }
        }
    }
}
