/*
 * Checks, day by day over a chosen date range, whether the hotel's summary reports have reached
 * the data centre, and records the outcome of each day in the local upload log. Load fills both
 * date pickers with defaults. The OK handler reads the upload settings once, then walks the range
 * one day at a time. For each day it asks the remote service for twelve report topics and writes a
 * true or false log entry. Enter moves focus between fields, and Ctrl+Enter triggers the same OK
 * handler.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Obneza.Common;
using Obneza.Generic;

namespace Obneza.Hotel
{
    /// <summary>
    /// 服务器上传状态查询
    /// </summary>
    public class FrmServerLogQuery : Form
    {
        //创建连接对象
        private UploadLog uploadLog = new UploadLog();
        private System.ComponentModel.IContainer components;

        public FrmServerLogQuery()
        {
            InitializeComponent();
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 加载表单
        /// </summary>
        private void frmServerLogQuery_Load(object sender, EventArgs e)
        {
            // Setting CancelButton lets Esc close the form through btnCancel, whose DialogResult
            // is Cancel.
            this.CancelButton = btnCancel;

            // The default start is the day before the hotel business date. The end below is the
            // day before the server clock, so the two defaults can differ when the business date
            // lags the server date.
            this.dtBegin.Value = HotelEnvironmentSetting.HotelBusinessDate.AddDays(-1);//开始时间
            this.dtEnd.Value = HsHotelEnvironment.GetServerDatetime().AddDays(-1);//结束时间
        }

        //按开始时间与结束时间，调用接口方法从服务器中把数据更至本地的 SQLSERVER 数据库
        private void btnOk_Click(object sender, EventArgs e)
        {
            InfoUploadingClientDyn infoUploadingClientDyn = new InfoUploadingClientDyn();
            
            // Every array starts empty. If the settings check below does not fetch anything, the
            // all-non-empty test fails and each day is logged as false.
            string[] roomChargeInfos = new string[] { };//房租日报表
            string[] roomChargeMonthInfos = new string[] { };//房租月报表
            string[] roomChargeYearInfos = new string[] { };//房租年报表
            string[] roomChargeDetailInfos = new string[] { };//房租明细表
            string[] goodsChargeInfo = new string[] { };//商品日报表
            string[] goodsChargeMonthInfo = new string[] { };//商品月报表
            string[] goodsChargeYearInfo = new string[] { };//商品年报表
            string[] roomBusinessChargeInfo = new string[] { };//住房经营统计报表
            string[] hotelBusinessDayReportInfo = new string[] { };//酒店经营情况表日报表
            string[] hotelBusinessMonthReportInfo = new string[] { };//酒店经营情况表月报表
            string[] hotelBusinessYearReportInfo = new string[] { };//酒店经营情况表年报表
            string[] hotelBusinessReportInfo = new string[] { };

            // The upload settings are fetched once before the loop and copied into an ArrayList so
            // the topic names can be tested with Contains.
            string[] tempInfos = infoUploadingClientDyn.GetSumReportUploadSetting(EnumSumReportModule.汇总报表模块全选);
            System.Collections.ArrayList alTempInfos = new System.Collections.ArrayList();
            alTempInfos.AddRange(tempInfos);

            // The round trip through ToShortDateString drops the time of day, so the loop steps
            // over whole dates.
            this.beginTime = Convert.ToDateTime(this.dtBegin.Value.ToShortDateString());//开始日期
            this.endTime = Convert.ToDateTime(this.dtEnd.Value.ToShortDateString());//结束日期

            // This check compares the raw picker values, time of day included, not the truncated
            // dates above.
            if (this.dtBegin.Value > this.dtEnd.Value)
            {
                HshotelMessage.CheckInformationMessage("结束时间应大于开始时间！");
                this.dtEnd.Select();
                return;
            }

            // Both ends are inclusive: a start of the 1st and an end of the 3rd runs three times,
            // one remote lookup and one log entry per day.
            while (beginTime <= endTime)
            {
                //以下是远程访问的代码，通过数据中心更新数据
                try
                {
                    // If any one of these setting names is present, all twelve topics are fetched.
                    // Each call uses the current day as both the range start and the range end.
                    // Because the settings do not change inside the loop, either every day fetches
                    // or none does.
                    if (alTempInfos.Contains("HotelCharges4bs") || alTempInfos.Contains("HotelCheckOutCharges4bs") || alTempInfos.Contains("HotelRoomCharge4bs") || alTempInfos.Contains("HotelRoomOccupancy4bs") ||
                        alTempInfos.Contains("HotelBusinessStatistical4Day4bs") || alTempInfos.Contains("HotelBusinessStatistical4Month4bs") || alTempInfos.Contains("HotelBusinessStatistical4Year4bs") || alTempInfos.Contains("HotelBusinessReport4bs"))
                    {
                        //以下是生成报表数据更新表的业务
                        //房租日报表
                        roomChargeInfos = infoUploadingClientDyn.GetUploadedDate(HsHotelEnvironment.HotelBaseInfo.HotelNo, beginTime, beginTime, EnumTopical.HOTELCHARGES日期表);
                        //房租月报表
                        roomChargeMonthInfos = infoUploadingClientDyn.GetUploadedDate(HsHotelEnvironment.HotelBaseInfo.HotelNo, beginTime, beginTime, EnumTopical.HOTELCHARGES4MONTH月表);
                        //房租年报表
                        roomChargeYearInfos = infoUploadingClientDyn.GetUploadedDate(HsHotelEnvironment.HotelBaseInfo.HotelNo, beginTime, beginTime, EnumTopical.HOTELCHARGES4YEAR年表);
                        //房租明细表
                        roomChargeDetailInfos = infoUploadingClientDyn.GetUploadedDate(HsHotelEnvironment.HotelBaseInfo.HotelNo, beginTime, beginTime, EnumTopical.HOTELCHECKOUTCHARGES日期表);

                        //以下是生成商品报表数据更新表的业务
                        //商品日报表
                        goodsChargeInfo = infoUploadingClientDyn.GetUploadedDate(HsHotelEnvironment.HotelBaseInfo.HotelNo, beginTime, beginTime, EnumTopical.HOTELROOMCHARGE日期表);
                        //商品月报表
                        goodsChargeMonthInfo = infoUploadingClientDyn.GetUploadedDate(HsHotelEnvironment.HotelBaseInfo.HotelNo, beginTime, beginTime, EnumTopical.HOTELROOMCHARGE4MONTH月表);
                        //商品年报表
                        goodsChargeYearInfo = infoUploadingClientDyn.GetUploadedDate(HsHotelEnvironment.HotelBaseInfo.HotelNo, beginTime, beginTime, EnumTopical.HOTELROOMCHARGE4YEAR年表);

                        //以下是生成经营统计报表数据更新表的业务
                        //住房经营统计报表
                        roomBusinessChargeInfo = infoUploadingClientDyn.GetUploadedDate(HsHotelEnvironment.HotelBaseInfo.HotelNo, beginTime, beginTime, EnumTopical.HOTELROOMOCCUPANCY日期表);

                        //以下是生成酒店经营情况报表数据更新表的业务
                        //酒店经营情况表日报表
                        hotelBusinessDayReportInfo = infoUploadingClientDyn.GetUploadedDate(HsHotelEnvironment.HotelBaseInfo.HotelNo, beginTime, beginTime, EnumTopical.HOTELBUSINESSSTATISTICAL4DAY日期表);
                        //酒店经营情况表月报表
                        hotelBusinessMonthReportInfo = infoUploadingClientDyn.GetUploadedDate(HsHotelEnvironment.HotelBaseInfo.HotelNo, beginTime, beginTime, EnumTopical.HOTELBUSINESSSTATISTICAL4MONTH月表);
                        //酒店营业情况表年报表
                        hotelBusinessYearReportInfo = infoUploadingClientDyn.GetUploadedDate(HsHotelEnvironment.HotelBaseInfo.HotelNo, beginTime, beginTime, EnumTopical.HOTELBUSINESSSTATISTICAL4YEAR年表);
                        hotelBusinessReportInfo = infoUploadingClientDyn.GetUploadedDate(HsHotelEnvironment.HotelBaseInfo.HotelNo, beginTime, beginTime, EnumTopical.HOTELBUSINESSREPORT日期表);
                    }

                    // A day counts as uploaded only when all twelve topics return at least one
                    // entry. A single empty result marks the whole day false.
                    if (roomChargeInfos.Length > 0 && roomChargeMonthInfos.Length > 0 && roomChargeYearInfos.Length > 0 && roomChargeDetailInfos.Length > 0 &&
                        goodsChargeInfo.Length > 0 && goodsChargeMonthInfo.Length > 0 && goodsChargeYearInfo.Length > 0 &&
                        roomBusinessChargeInfo.Length > 0 &&
                        hotelBusinessDayReportInfo.Length > 0 && hotelBusinessMonthReportInfo.Length > 0 && hotelBusinessYearReportInfo.Length > 0 &&
                        hotelBusinessReportInfo.Length > 0)
                    {
                        // The log entry is keyed by hotel number and the day being checked, and it
                        // stamps the current operator's number and name.
                        uploadLog.UpdateUploadLog(HsHotelEnvironment.HotelBaseInfo.HotelNo, this.beginTime, HsHotelEnvironment.CurrentOperator.EmployeeNo, HsHotelEnvironment.CurrentOperator.EmployeeName, true);
                    }
                    else
                    {
                        uploadLog.UpdateUploadLog(HsHotelEnvironment.HotelBaseInfo.HotelNo, this.beginTime, HsHotelEnvironment.CurrentOperator.EmployeeNo, HsHotelEnvironment.CurrentOperator.EmployeeName, false);
                    }
                }
                catch (Exception ex)
                {
                    // On the first failure the handler stops. Days logged before the error stay
                    // logged, and the form stays open so the range can be retried.
                    HshotelMessage.CheckInformationMessage("服务器上传状态查询出错，错误原因：" + ex.Message);
                    return;
                }

                // Moves the loop cursor forward; the loop ends once it passes endTime.
                beginTime = beginTime.AddDays(1);
            }

            HshotelMessage.CheckInformationMessage("服务器上传状态查询成功！");

            // Closing with OK is reached only after every day in the range has been logged without
            // an exception.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FrmServerLogQuery_KeyDown(object sender, KeyEventArgs e)
        {
            //Ctrl + Enter 保存
            if (e.Control && e.KeyCode == Keys.Return)
            {
                // PerformClick runs btnOk_Click exactly as a mouse click would, including the
                // date-order check.
                this.btnOk.PerformClick();
            }
        }

        /// <summary>
        /// Only a plain Enter matches here, because Ctrl+Enter carries the Control modifier in
        /// keyData. Plain Enter moves focus to the next control in tab order, wrapping at the end,
        /// and still passes the key on to the base class.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.sPanelEx1 = new System.Windows.Forms.Panel();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.dtBegin = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtEnd = new Obneza.Generic.SDateTimerPickerUserEx();
            this.sPanelEx1.SuspendLayout();
            this.sGroupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sPanelEx1
            // 
            this.sPanelEx1.Controls.Add(this.btnOk);
            this.sPanelEx1.Controls.Add(this.btnCancel);
            this.sPanelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sPanelEx1.Location = new System.Drawing.Point(0, 146);
            this.sPanelEx1.Name = "sPanelEx1";
            this.sPanelEx1.Size = new System.Drawing.Size(275, 32);
            this.sPanelEx1.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(114, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(193, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.dtBegin);
            this.sGroupBoxEx1.Controls.Add(this.dtEnd);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(3, 2);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(268, 137);
            this.sGroupBoxEx1.TabIndex = 4;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "查询条件";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(34, 85);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx3.TabIndex = 115;
            this.sLabelEx3.Text = "结束时间";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(33, 40);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx2.TabIndex = 114;
            this.sLabelEx2.Text = "开始时间";
            // 
            // dtBegin
            // 
            this.dtBegin.CalendarMonthBackground = System.Drawing.Color.FromArgb(((System.Byte)(235)), ((System.Byte)(235)), ((System.Byte)(235)));
            this.dtBegin.Getfocusbackcolor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(241)), ((System.Byte)(254)));
            this.dtBegin.Location = new System.Drawing.Point(98, 36);
            this.dtBegin.Name = "dtBegin";
            this.dtBegin.Size = new System.Drawing.Size(136, 21);
            this.dtBegin.TabIndex = 112;
            // 
            // dtEnd
            // 
            this.dtEnd.CalendarMonthBackground = System.Drawing.Color.FromArgb(((System.Byte)(235)), ((System.Byte)(235)), ((System.Byte)(235)));
            this.dtEnd.Getfocusbackcolor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(241)), ((System.Byte)(254)));
            this.dtEnd.Location = new System.Drawing.Point(98, 81);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(136, 21);
            this.dtEnd.TabIndex = 113;
            // 
            // FrmServerLogQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(234)), ((System.Byte)(242)), ((System.Byte)(253)));
            this.ClientSize = new System.Drawing.Size(275, 178);
            this.Controls.Add(this.sPanelEx1);
            this.Controls.Add(this.sGroupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmServerLogQuery";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "服务器上传状态查询";
            this.Load += new System.EventHandler(this.frmServerLogQuery_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmServerLogQuery_KeyDown);
            this.sPanelEx1.ResumeLayout(false);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public Obneza.Generic.SLabelEx sLabelEx3;
        public Obneza.Generic.SLabelEx sLabelEx2;
        /// <summary>
        /// Read in btnOk_Click for the first day to check; only its date part is used for the loop.
        /// </summary>
        public Obneza.Generic.SDateTimerPickerUserEx dtBegin;
        /// <summary>
        /// Read in btnOk_Click as the last day to check; only its date part bounds the loop.
        /// </summary>
        public Obneza.Generic.SDateTimerPickerUserEx dtEnd;

        private Obneza.Generic.SButtonEx btnOk;
        private Obneza.Generic.SButtonEx btnCancel;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.Panel sPanelEx1;

        //属性
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime beginTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime endTime;
    }
}
