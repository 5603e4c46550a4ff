// Stand-in for Grid++Report's print viewer control (ActiveX wrapper AxgrproLib.AxGRPrintViewer).
// It shows the grproLib.GridppReport it is handed in plain form: the parameters as text, each data
// table in a grid, the images below. Print writes the report's plain text as a print file
// (see stubs/PlainPrint.cs); no printer is driven.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using grproLib;

namespace AxgrproLib
{
    /// <summary>
    /// 查询显示器的按键事件参数
    /// </summary>
    public class _IGRPrintViewerEvents_KeyDownEvent
    {
        /// <summary>
        /// 按键码
        /// </summary>
        public short key;

        public _IGRPrintViewerEvents_KeyDownEvent(short key)
        {
            this.key = key;
        }
    }

    /// <summary>
    /// 查询显示器的按键事件
    /// </summary>
    public delegate void _IGRPrintViewerEvents_KeyDownEventHandler(object sender, _IGRPrintViewerEvents_KeyDownEvent e);

    /// <summary>
    /// 打印查询显示器（替身）
    /// </summary>
    public class AxGRPrintViewer : UserControl, ISupportInitialize
    {
        private readonly ToolStrip mToolBar = new ToolStrip();
        private readonly ToolStripButton mPrintButton = new ToolStripButton("打印");
        private readonly Panel mPage = new Panel();
        private GridppReport mReport;
        private bool mStarted;

        /// <summary>
        /// 按键事件
        /// </summary>
        public event _IGRPrintViewerEvents_KeyDownEventHandler KeyDownEvent;

        public AxGRPrintViewer()
        {
            mPage.Dock = DockStyle.Fill;
            mPage.AutoScroll = true;
            mPage.BackColor = Color.White;
            mPrintButton.Name = GRToolControlType.gtcPrint.ToString();
            mPrintButton.Click += delegate { Print(true); };
            mToolBar.Items.Add(mPrintButton);
            Controls.Add(mPage);
            Controls.Add(mToolBar);
        }

        /// <summary>
        /// 控件的 ActiveX 状态（替身不用）
        /// </summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// 要显示的报表
        /// </summary>
        public GridppReport Report
        {
            get { return mReport; }
            set { mReport = value; }
        }

        /// <summary>
        /// 生成并显示报表
        /// </summary>
        public void Start()
        {
            Stop();
            if (mReport == null)
            {
                return;
            }
            FlowLayoutPanel flow = new FlowLayoutPanel();
            flow.Dock = DockStyle.Fill;
            flow.AutoScroll = true;
            flow.FlowDirection = FlowDirection.TopDown;
            flow.WrapContents = false;

            Label head = new Label();
            head.AutoSize = true;
            head.Text = Path.GetFileName(mReport.TemplateFile);
            foreach (IGRParameter parameter in mReport.Parameters)
            {
                head.Text += Environment.NewLine + parameter.Name + ": " + parameter.AsString;
            }
            flow.Controls.Add(head);

            foreach (DataTable table in mReport.Data.Tables)
            {
                DataGridView grid = new DataGridView();
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AutoGenerateColumns = true;
                grid.Width = Math.Max(200, ClientSize.Width - 30);
                grid.Height = Math.Min(400, 30 + 24 * (table.Rows.Count + 1));
                grid.DataSource = table;
                grid.KeyDown += delegate (object sender, KeyEventArgs e) { OnKeyDown(e); };
                flow.Controls.Add(grid);
            }

            for (int i = 1; i <= mReport.ImageList.Count; i++)
            {
                try
                {
                    PictureBox picture = new PictureBox();
                    picture.SizeMode = PictureBoxSizeMode.AutoSize;
                    picture.Image = Image.FromStream(new MemoryStream(mReport.ImageList[i]));
                    flow.Controls.Add(picture);
                }
                catch (ArgumentException)
                {
                    // 不是图片的字节块不显示
                }
            }
            mPage.Controls.Add(flow);
            mStarted = true;
        }

        /// <summary>
        /// 停止显示报表
        /// </summary>
        public void Stop()
        {
            foreach (Control control in mPage.Controls)
            {
                control.Dispose();
            }
            mPage.Controls.Clear();
            mStarted = false;
        }

        /// <summary>
        /// 重画；正在显示报表时按报表现在的内容（如新加的图片）重新显示
        /// </summary>
        public override void Refresh()
        {
            if (mStarted)
            {
                Start();
            }
            base.Refresh();
        }

        /// <summary>
        /// 打印报表（写成打印文件，打印机为 Report.Printer.PrinterName）
        /// </summary>
        /// <param name="showPrintDialog">是否先显示打印对话框（替身没有打印对话框）</param>
        public void Print(bool showPrintDialog)
        {
            if (mReport == null)
            {
                return;
            }
            Stubs.PlainPrint.Print(mReport.Printer.PrinterName, mReport.ToPlainText());
        }

        /// <summary>
        /// 从工具栏去掉一个按钮
        /// </summary>
        public void RemoveToolbarControl(GRToolControlType controlType)
        {
            if (controlType == GRToolControlType.gtcPrint)
            {
                mToolBar.Items.Remove(mPrintButton);
            }
        }

        /// <summary>
        /// 重排工具栏
        /// </summary>
        public void UpdateToolbar()
        {
            mToolBar.Visible = mToolBar.Items.Count > 0;
            mToolBar.PerformLayout();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (KeyDownEvent != null)
            {
                KeyDownEvent(this, new _IGRPrintViewerEvents_KeyDownEvent((short)e.KeyValue));
            }
        }

        /// <summary>
        /// Both calls do nothing in this stub, unlike the AxHost base of a generated ActiveX
        /// wrapper, whose EndInit goes on to create the control once it has a parent.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
