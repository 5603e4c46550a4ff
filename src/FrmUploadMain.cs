/*
 * Shows upload log rows in a read-only grid and lets the user reload them through three modal
 * dialogs. On load it queries from one day before the hotel business date to one day before the
 * server time, for every upload state. Each button handler opens its dialog and, only on OK, takes
 * the dialog's date range, queries the log again and rebinds the grid. The beginTime and endTime
 * fields are overwritten by whichever handler runs last.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmUploadMain : Form
    {
        private SumBusinessReportDataSet.UpLoadLogDataTable dtblUpLoadLog = new SumBusinessReportDataSet.UpLoadLogDataTable();
        /// <summary>
        /// Holds the table currently shown; each query replaces it rather than filling it.
        /// </summary>
        private SumBusinessReportDataSet.ufnGetAllUpLoadLogDataTable dtblUfnGetAllUpLoadLog = new SumBusinessReportDataSet.ufnGetAllUpLoadLogDataTable();
        private UploadLog uploadLog = new UploadLog();

        private DateTime beginTime;
        private DateTime endTime;

        public FrmUploadMain()
        {
            InitializeComponent();          
            ColorPlan.SetFrmColor(this);
        }

        private void FrmUploadMain_Load(object sender, EventArgs e)
        {		
            this.CancelButton = this.btnCancel;
            // Both ends are shifted back one day, and "%" stands for every upload state.
            dtblUfnGetAllUpLoadLog = uploadLog.GetAllUploadLog(HotelEnvironmentSetting.HotelBusinessDate.AddDays(-1), HsHotelEnvironment.GetServerDatetime().AddDays(-1), "%");
            upLoadLogBindingSource.DataSource = dtblUfnGetAllUpLoadLog;
        }
        private void btChecklocal_Click(object sender, EventArgs e)
        {
            string strState;
            FrmUpLoadLogQuery upLoadLogQuery = new FrmUpLoadLogQuery();
            upLoadLogQuery.ShowDialog();
            if (upLoadLogQuery.DialogResult == DialogResult.OK)
            {
                // The short-date round trip drops the time of day, so 14:30 on a date becomes
                // midnight of that date.
                beginTime = Convert.ToDateTime(upLoadLogQuery.dtBegin.Value.ToShortDateString());
                endTime = Convert.ToDateTime(upLoadLogQuery.dtEnd.Value.ToShortDateString());            
                
                // The state filter is "%" for all and "1" for yes; any other case, including no
                // button checked, gives "0".
                if (upLoadLogQuery.rbAll.Checked)
                {
                    strState="%";
                    
                }
                else if (upLoadLogQuery.rbYes.Checked)
                {
                    strState = "1";
                }
                else
                {
                    strState = "0";
                }
                dtblUfnGetAllUpLoadLog = uploadLog.GetAllUploadLog(beginTime,endTime,strState);
                // This sets the grid's DataSource directly, so it no longer uses the binding
                // source assigned at load.
                this.dgvUpLoadLog.DataSource = dtblUfnGetAllUpLoadLog;
            }
        }  

        private void btnChecksever_Click(object sender, EventArgs e)
        {
            FrmServerLogQuery serverLogQuery = new FrmServerLogQuery();
            serverLogQuery.ShowDialog();

            if (serverLogQuery.DialogResult == DialogResult.OK)
            {
                this.beginTime = Convert.ToDateTime(serverLogQuery.dtBegin.Value.ToShortDateString());
                this.endTime = Convert.ToDateTime(serverLogQuery.dtEnd.Value.ToShortDateString());
                
                // The server query dialog offers no state choice, so every state is queried.
                this.dtblUfnGetAllUpLoadLog = uploadLog.GetAllUploadLog(beginTime, endTime,"%");
                this.dgvUpLoadLog.DataSource = this.dtblUfnGetAllUpLoadLog;
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            FrmUpload frmUpLoad = new FrmUpload();

            frmUpLoad.ShowDialog();

            if (frmUpLoad.DialogResult == DialogResult.OK)
            {
                this.beginTime = Convert.ToDateTime(frmUpLoad.dtBegin.Value.ToShortDateString());
                this.endTime = Convert.ToDateTime(frmUpLoad.dtEnd.Value.ToShortDateString());
                // After the upload dialog closes with OK, the grid is reloaded for that dialog's
                // range.
                this.dtblUfnGetAllUpLoadLog = uploadLog.GetAllUploadLog(this.beginTime, this.endTime, "%");
                this.dgvUpLoadLog.DataSource = this.dtblUfnGetAllUpLoadLog;
            }
        }


        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter moves focus to the next control in tab order, wrapping around. The key is
            // still passed to base handling afterwards.
            if (keyData == (Keys.Return))
            {
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
