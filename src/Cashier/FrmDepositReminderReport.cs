/*
 * Shows a deposit reminder report from a binding source that the caller supplies, using the base
 * report form's viewer; the form runs no query of its own. Load maximises the window and, unless
 * the colour plan is 默认, repaints the panels and the exit button with environment colours.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Obneza.Generic;
using Obneza.Common;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmDepositReminderReport : FrmReportBase
    {
        public FrmDepositReminderReport()
        {
            InitializeComponent();
            this.isRvPrint = true;
            Common.ColorPlan.SetFrmColor(this);
        }

        private void FrmDepositReminderReport_Load(object sender, EventArgs e)
        {
            this.CancelButton = btnExit;
            this.WindowState = FormWindowState.Maximized;
            if (HsHotelEnvironment.ColorPlan != "默认")
            {
                this.panelRight.BackColor = HsHotelEnvironment.Color1;
                this.userPanelSetColor1.BackColor = HsHotelEnvironment.Color1;
                this.userPanelSetColor2.BackColor = HsHotelEnvironment.Color1;
                this.btnExit.GlowColor = HsHotelEnvironment.Color3;
            }
        }

        /// <summary>
        /// The caller must fill bindSource first. The rdlc path is
        /// HotelBusinessReports\&lt;reportString&gt;.rdlc, the data goes under a fixed data source
        /// name, and three parameters are left empty.
        /// </summary>
        public void ShowViewer(string reportString, BindingSource bindSource)
        {
            this.rvPrint.Visible = true;
            this.Text = "押金催缴";
            string tableName = string.Empty;
            string rdlcName = "HotelBusinessReports\\";
            AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            AddRepParameter("param0", string.Empty);
            AddRepParameter("param1", string.Empty);
            AddRepParameter("param2", string.Empty);
            rdlcName = rdlcName + reportString + ".rdlc";
            tableName = this.Text;
            PrintViews(rdlcName, tableName, bindSource, "Obneza_HsHotelDAL_HotelDAL_V_DepositReminderDataTable");
        }
    }
}
