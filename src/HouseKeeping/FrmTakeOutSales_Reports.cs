/*
 * Shows a day's take-out sales report in a maximized form derived from FrmReportBase, with the
 * inherited search, print and time controls hidden or collapsed to zero size. A caller passes
 * ShowViewer a report name and a BindingSource. ShowViewer sets the report parameters and hands
 * the resulting .rdlc path and data to the inherited PrintViews.
 */
namespace Obneza.Hotel.HouseKeeping
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Obneza.Common;
    using Microsoft.Reporting.WinForms;

    /// <summary>
    /// 当日外卖打印类 
    /// </summary>
    /// <indexer>当日外卖打印类</indexer>
    public class FrmTakeOutSales_Reports : FrmReportBase
    {
	    #region 变量
        /// <summary>
        /// 变量初始化
        /// </summary>
	    private IContainer components;	//	组件

        /// <summary>
        /// Docked to fill userPanelSetColor3, the only panel left with a visible size.
        /// </summary>
        private ReportViewer rvReports;	//	控件
	    #endregion 变量
    
        #region 重写的方法
        /// <summary>
        /// 释放正在使用的所有资源。
        /// </summary>
        /// <param name="disposing">
        /// 如果应释放托管资源，为 true；否则为 false。
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Nothing is disposed here when disposing is false or no container was created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        
        #endregion 重写的方法
        
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.rvReports = new Microsoft.Reporting.WinForms.ReportViewer();
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.Size = new System.Drawing.Size(0, 80);
            this.sgpTime.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Size = new System.Drawing.Size(0, 40);
            this.btnSearch.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Size = new System.Drawing.Size(0, 40);
            this.btnPrint.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Size = new System.Drawing.Size(0, 41);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.rvReports);
            this.userPanelSetColor3.Size = new System.Drawing.Size(863, 637);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Size = new System.Drawing.Size(0, 142);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.panelRight.Location = new System.Drawing.Point(873, 0);
            this.panelRight.Size = new System.Drawing.Size(0, 637);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 489);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(863, 0);
            // 
            // panellock
            // 
            this.panellock.Size = new System.Drawing.Size(0, 0);
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            // 
            // rvReports
            // 
            this.rvReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvReports.Location = new System.Drawing.Point(0, 0);
            this.rvReports.Name = "rvReports";
            this.rvReports.Size = new System.Drawing.Size(863, 637);
            this.rvReports.TabIndex = 0;
            // 
            // FrmTakeOutSales_Reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(873, 637);
            this.KeyPreview = true;
            this.Name = "FrmTakeOutSales_Reports";
            this.Text = "当日外卖打印";
            this.Load += new System.EventHandler(this.FrmTakeOutSales_Reports_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion 组件设计器生成的代码
    
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmTakeOutSales_Reports()
        {
            InitializeComponent();
            // Sets the inherited isRvPrint flag once the designer layout exists.
            isRvPrint = true;
        }
        #endregion 构造方法    

        #region 窗体事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件数据</param>
        private void FrmTakeOutSales_Reports_Load(object sender, EventArgs e)
        {
            // Pressing Esc clicks btnExit, because the designer also enables KeyPreview.
            CancelButton = btnExit;
            this.WindowState = FormWindowState.Maximized;
        }

        #endregion 窗体事件

        #region 自定义事件

        #region ShowViewer(打开查询窗体)
        /// <summary>
        /// 打开查询窗体
        /// </summary>
        /// <param name="reportString">报表名称</param> 
        /// <param name="bindSource">绑定资源</param> 
        public void ShowViewer(string reportString, BindingSource bindSource)
        {
            // The designer sizes rvPrint to 0x0, so this visibility change does not by itself make
            // it take up space.
            this.rvPrint.Visible = true;
            this.Text = "当日外卖打印";
            string text = string.Empty;
            string reportPath = "HotelBusinessReports\\";

            // Four parameters are added, and Param0 to Param2 are left blank.
            AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            AddRepParameter("Param0", string.Empty);
            AddRepParameter("Param1", string.Empty);
            AddRepParameter("Param2", string.Empty);
            // For example, a reportString of "A" gives the relative path
            // "HotelBusinessReports\A.rdlc".
            reportPath += reportString + ".rdlc";
            text = this.Text;

            // This data source name must match the dataset name declared in the .rdlc file.
            PrintViews(reportPath, text, bindSource, "HouseKeepingDataSet_V_TakeOutSaleWithChargePayment");
        }

        #endregion ShowViewer(打开查询窗体)
        #endregion 自定义事件
    }
}
