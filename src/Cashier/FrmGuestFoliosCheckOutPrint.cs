/*
 * Reprints the check-out bill for one balance ticket, which the caller must assign to
 * VBalanceTicketsRow before the form loads. On load the form picks a summary mode (by item, by
 * room, or detailed) from the business settings. It then loads the charge and payment rows linked
 * to the ticket and closes if there are none. SelectReportingService chooses an .rdlc file from
 * that mode and the paper-size setting, fills the shared 13-slot parameter array, and gets a
 * configured viewer back from CheckOutReportLocal. Printing from the Print button or from the
 * viewer's toolbar first refreshes the PrintTimes parameter with the flag set to true, then closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;
using Obneza.Common;
using Microsoft.Reporting.WinForms;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmGuestFoliosCheckOutPrint : Form
    {
        private Properties.Settings m_setting = HotelBuisnessSettings.BuisnessSettings;
        private ReceiptPrintTime mReceiptPrintTime = new ReceiptPrintTime();
        private AccountDataSet.V_CurrentChargePaymentDataTable m_VCurrentChargePaymentDT = new AccountDataSet.V_CurrentChargePaymentDataTable();
        private GuestFolio m_GuestFolio = new GuestFolio();
        private RegistrationForm m_RegistrationForm = new RegistrationForm();
        private string paramString = "";
        string cReportPath = "/" + HsHotelEnvironment.ReportsPath + "/";
        /// <summary>
        /// Shared by every rebuild and by both print handlers. Each slot has a fixed meaning: 0 is
        /// the folio, 1–2 the operator and hotel, 3–4 the customer and room, 5–7 the nights and
        /// dates, 8–10 the numbers and suspend time, 11 the print count, and 12 the display flag.
        /// The print handlers replace only slot 11.
        /// </summary>
        ReportParameter[] mParam = new ReportParameter[13];

        /// <summary>
        /// 由补打结账单按钮传递过来的参数（整个页面主要依靠此属性进行工作）
        /// </summary>
        public AccountDataSet.V_BalanceTicketsRow VBalanceTicketsRow
        {
            get
            {
                return vBalanceTicketsRow;
            }
            set
            {
                vBalanceTicketsRow = value;
            }
        }

        /// <summary>
        /// Holds the .rdlc file name last chosen by SelectReportingService, which passes it to the
        /// report helper.
        /// </summary>
        public string ReportPath
        {
            get
            {
                return mReportPath;
            }
            set
            {
                mReportPath = value;
            }
        }

        CheckOutReportLocal checkOutReportLocal = new CheckOutReportLocal();
        string m_billsNo = "";
        /// <summary>
        /// Sent as the SuspendTime parameter when no suspend-folio row exists for the folio.
        /// </summary>
        DateTime m_SuspendTime = Convert.ToDateTime("1977-10-19 07:00:00");

        public FrmGuestFoliosCheckOutPrint()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the colour plan can reach the controls that
            // already exist.
            Common.ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// 加载页面
        /// </summary>
        private void FrmGuestFoliosCheckOutPrint_Load(object sender, EventArgs e)
        {
            // Accepted values are "Item", "Room" and "Detail". Any other value keeps the designer
            // default, where rbItems is checked. Choosing Room or Detail changes which button is
            // checked, and that raises CheckedChanged handlers that call SelectReportingService
            // before the charge-row check below.
            switch (m_setting.CheckOutPrintAuto)
            {
                case "Item":
                    rbItems.Checked = true;
                    break;
                case "Room":
                    rbRoom.Checked = true;
                    break;
                case "Detail":
                    rbDetails.Checked = true;
                    break;
                default:
                    break;
            }
            // Lets the Esc key close the form through btnExit.
            this.CancelButton = btnExit;

            // Builds a comma-separated id list. For example, ids 5 and 8 give "5,8," and TrimEnd
            // turns that into "5,8". Here the list is used to decide whether the ticket has any
            // charge or payment rows.
            m_VCurrentChargePaymentDT = m_GuestFolio.GetV_ChargePaymentByBalanceTickeId(vBalanceTicketsRow.Id);
            foreach (AccountDataSet.V_CurrentChargePaymentRow cRow in m_VCurrentChargePaymentDT)
            {
                paramString += cRow.ChargePaymentId + ",";
            }
            paramString = paramString.TrimEnd(',');

            this.m_billsNo = this.vBalanceTicketsRow.No;

            // With no rows, the user sees a message and the form closes with Cancel, so no report
            // is built by this path.
            if (paramString.Length == 0)
            {
                HshotelMessage.DeleteFaltMessage("未获取到账务明细");
                DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            RefurbishReport();
        }


        /// <summary>
        /// 调用加载报表视图
        /// </summary>
        private void RefurbishReport()
        {
            // The first suspend-folio row, if there is one, replaces the default suspend time.
            // This runs before the report is built because slot 9 reads m_SuspendTime.
            this.m_SuspendFoliosDT = m_GuestFolio.GetSuspendFoliosByFolioid(vBalanceTicketsRow.FolioId);
            if (this.m_SuspendFoliosDT.Rows.Count > 0)
            {
                this.m_SuspendTime = this.m_SuspendFoliosDT[0].SuspendTime;
            }
            //根据状态显示报表
            if (rbDetails.Checked)
            {
                SelectReportingService("Details");
            }
            if (rbItems.Checked)
            {
                SelectReportingService("Items");
            }
            if (rbRoom.Checked)
            {
                SelectReportingService("RoomNo");
            }
        }


        /// <summary>
        /// 配置文件中的报表名称
        /// </summary>
        private string ReadHotelBusinessConfig(string key)
        {
            // The ini file is looked up in the application's base directory, beside the
            // executable.
            string absolutepath = System.AppDomain.CurrentDomain.BaseDirectory;
            string exepath = absolutepath + "HotelBusiness.exe.ini";
            return Obneza.HsHotelDAL.XmlConfigurationFileRW.IniReadValue(key, exepath);
        }


        /// <summary>
        /// 选择报表
        /// </summary>
        private void SelectReportingService(string FlagString)
        {
            int numberOfNightRooms = 0;
            // PrintType selects the paper variant: "A4", "58", "76" or "120". Any other value
            // falls back to the A4 file. For example, mode "Items" with "76" gives
            // CheckOut4ItemsSum76.rdlc. A FlagString outside the three cases leaves ReportPath
            // unchanged.
            string paperSize = this.m_setting.PrintType;
            mParam[0] = new ReportParameter("folioId", vBalanceTicketsRow.FolioId.ToString());
            switch (FlagString)
            {
                case "Details":
                    switch (paperSize)
                    {
                        case "A4":
                            this.ReportPath = "CheckOutDetails.rdlc";
                            break;
                        case "58":
                            this.ReportPath = "CheckOutDetails58.rdlc";
                            break;
                        case "76":
                            this.ReportPath = "CheckOutDetails76.rdlc";
                            break;
                        case "120":
                            this.ReportPath = "CheckOutDetails120.rdlc";
                            break;
                        default:
                            this.ReportPath = "CheckOutDetails.rdlc";//A4
                            break;
                    }
                    break;
                case "RoomNo":
                    switch (paperSize)
                    {
                        case "A4":
                            this.ReportPath = "CheckOut.rdlc";
                            break;
                        case "58":
                            this.ReportPath = "CheckOut58.rdlc";
                            break;
                        case "76":
                            this.ReportPath = "CheckOut76.rdlc";
                            break;
                        case "120":
                            this.ReportPath = "CheckOut120.rdlc";
                            break;

                        default:
                            this.ReportPath = "CheckOut.rdlc";//A4
                            break;
                    }
                    break;
                case "Items":
                    switch (paperSize)
                    {
                        case "A4":
                            this.ReportPath = "CheckOut4ItemsSum.rdlc";
                            break;
                        case "58":
                            this.ReportPath = "CheckOut4ItemsSum58.rdlc";
                            break;
                        case "76":
                            this.ReportPath = "CheckOut4ItemsSum76.rdlc";
                            break;
                        case "120":
                            this.ReportPath = "CheckOut4ItemsSum120.rdlc";
                            break;
                        default:
                            this.ReportPath = "CheckOut4ItemsSum.rdlc";//A4
                            break;
                    }
                    break;
            }

            mParam[1] = new ReportParameter("operator", Common.HsHotelEnvironment.CurrentOperator.EmployeeName);
            mParam[2] = new ReportParameter("HshotelName", Common.HsHotelEnvironment.HotelBaseInfo.HotelName);

            // A folio found among check-out groups is billed to the group. The customer is the
            // group name, or empty if it is null, the room number is blank, and nights are counted
            // per group. Otherwise the host guest in the ticket's room is used, with an empty name
            // when no row is marked host. Nights are then counted per guest, and the ticket's room
            // number is shown.
            this.m_RegistrationGroupDT = this.m_Group.GetCheckOutGroups4FolioId(vBalanceTicketsRow.FolioId);
            string guestName = "";
            if (this.m_RegistrationGroupDT.Rows.Count > 0)
            {
                numberOfNightRooms = m_RegistrationForm.GetNumberofNightRoomsByGroup(vBalanceTicketsRow.FolioId);
                if (this.m_RegistrationGroupDT[0].IsGroupNameNull())
                {
                    mParam[3] = new ReportParameter("CustomerName", "");
                }
                else
                {
                    mParam[3] = new ReportParameter("CustomerName", this.m_RegistrationGroupDT[0].GroupName);
                }

                mParam[4] = new ReportParameter("RoomNo", "");
            }
            else
            {
                this.m_RegistrationGuestsDT = this.m_RegistrationForm.GetGuestNameInRoom(vBalanceTicketsRow.FolioId, vBalanceTicketsRow.RoomNo);
                if (this.m_RegistrationGuestsDT.Rows.Count > 0)
                {
                    foreach (HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow dr in this.m_RegistrationGuestsDT.Rows)
                    {
                        if (dr.IsHost)
                        {
                            guestName = dr.GuestName;
                            break;
                        }
                    }
                    mParam[3] = new ReportParameter("CustomerName", guestName);
                }
                else
                {
                    mParam[3] = new ReportParameter("CustomerName", "");
                }

                numberOfNightRooms = m_RegistrationForm.GetNumberofNightRoomsByGuest(vBalanceTicketsRow.FolioId);
                mParam[4] = new ReportParameter("RoomNo", vBalanceTicketsRow.RoomNo);
            }
            mParam[5] = new ReportParameter("NumberofNightRooms", numberOfNightRooms.ToString());
            mParam[6] = new ReportParameter("ArriveDate", vBalanceTicketsRow.ArrivalDate.ToString());
            // The departure date shown on the bill comes from the ticket's OccurDate.
            mParam[7] = new ReportParameter("DepartureDate", vBalanceTicketsRow.OccurDate.ToString());

            mParam[8] = new ReportParameter("No", vBalanceTicketsRow.ACano);
            mParam[9] = new ReportParameter("SuspendTime", m_SuspendTime.ToString());
            mParam[10] = new ReportParameter("CheckOutBillsNo", this.m_billsNo);
            // The print count is read with false while previewing. Only the print handlers pass
            // true.
            iPrint = mReceiptPrintTime.GetCheckOutReceiptPrintTime(vBalanceTicketsRow.Id, false);
            mParam[11] = new ReportParameter("PrintTimes", iPrint.ToString());
            // Sent as "1" or "0" to tell the report whether to show the reprint count.
            mParam[12] = new ReportParameter("IsPrint", Hotel.HotelEnvironmentSetting.IsDisplayJZPrintTime() ? "1" : "0");  //是否显示结账单补打次数

            rvPrint.ShowToolBar = true;
            rvPrint.ShowParameterPrompts = false;
            rvPrint.ShowPromptAreaButton = false;
            rvPrint.ShowExportButton = true;
            rvPrint.ShowPrintButton = true;
            rvPrint.ShowDocumentMapButton = true;

            // The viewer is taken out of the panel because the helper returns the viewer to use,
            // which may be a different instance. If the helper returns null, the panel is left
            // without a viewer.
            this.panel1.Controls.Remove(this.rvPrint);
            rvPrint = checkOutReportLocal.GetReportViewer4CheckOut(rvPrint, ReportPath, mParam,  vBalanceTicketsRow.FolioId.ToString(), vBalanceTicketsRow.Id, true);
            if (rvPrint != null)
            {
                IntPtr ptr = rvPrint.Handle; //解决DirectPrinter.Print不能显示的问题
                this.panel1.Controls.Add(this.rvPrint);
                // Removing the handler before adding it keeps exactly one Print subscription, even
                // when the same viewer comes back on every rebuild.
                this.rvPrint.Print -= new System.ComponentModel.CancelEventHandler(this.rvPrint_Print);
                this.rvPrint.Print += new System.ComponentModel.CancelEventHandler(this.rvPrint_Print);
                this.rvPrint.Dock = DockStyle.Fill;
                this.rvPrint.BringToFront();
                rvPrint.RefreshReport();

                // Set after the refresh, these override the earlier ShowDocumentMapButton = true
                // for the displayed report.
                rvPrint.DocumentMapCollapsed = true;
                rvPrint.ShowDocumentMapButton = false;
            }    
        }


        int iPrint = 0;
        string mReportPath;
        /// <summary>
        /// Null until the caller assigns VBalanceTicketsRow. Load and SelectReportingService
        /// dereference it without a null check.
        /// </summary>
        HsHotelDAL.HotelDAL.AccountDataSet.V_BalanceTicketsRow vBalanceTicketsRow = null;
        string mReportServerURL;

        HsHotelDAL.HotelDAL.CheckInDataSet.SuspendFoliosRow m_SuspendFOliosRow = null;
        HsHotelDAL.HotelDAL.CheckInDataSet.SuspendFoliosDataTable m_SuspendFoliosDT = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.SuspendFoliosDataTable();

        HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable m_RegistrationGuestsDT = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
        HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable m_RegistrationGroupDT = new Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable();

        Group m_Group = new Group(); 

        /// <summary>
        /// CheckedChanged fires when a button is unchecked as well as when it is checked. Switching
        /// modes therefore calls SelectReportingService from both the old and the new button's
        /// handler.
        /// </summary>
        private void rbItems_CheckedChanged(object sender, EventArgs e)
        {
            SelectReportingService("Items");
        }

        private void rbRoom_CheckedChanged(object sender, EventArgs e)
        {
            SelectReportingService("RoomNo");
        }

        private void rbDetails_CheckedChanged(object sender, EventArgs e)
        {
            SelectReportingService("Details");
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 开始打印结账清单
        /// </summary>
        private void sButtonEx1_Click(object sender, EventArgs e)
        {
            // The count is fetched with true and stored in slot 11. All 13 parameters are then
            // pushed to the local report, so the printed copy carries the new count. DirectPrinter
            // prints the report without the viewer's print dialog, and the form closes afterwards.
            this.iPrint = this.mReceiptPrintTime.GetCheckOutReceiptPrintTime(this.VBalanceTicketsRow.Id, true);
            mParam[11] = new ReportParameter("PrintTimes", iPrint.ToString());
            this.rvPrint.LocalReport.SetParameters(mParam);

            DirectPrinter.Print(rvPrint.LocalReport, string.Empty);

            this.Close();
        }

        //打印时记录补打次数并退出
        private void rvPrint_Print(object sender, CancelEventArgs e)
        {
            // Handles printing started from the viewer's own toolbar. It updates PrintTimes in the
            // same way as the button, leaves e.Cancel unchanged so the viewer's print goes ahead,
            // and then closes the form.
            this.iPrint = this.mReceiptPrintTime.GetCheckOutReceiptPrintTime(this.VBalanceTicketsRow.Id, true);
            mParam[11] = new ReportParameter("PrintTimes", iPrint.ToString());
            this.rvPrint.LocalReport.SetParameters(mParam);
            this.Close();
        }
    }
}
