/*
 * Report form shell: the constructor builds the date-range side panel and buttons, Load sets
 * report-viewer visibility and colors, and clicking the arrow label resizes the side panel.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;

namespace Obneza.Hotel
{
    public partial class FrmReportBase : FrmBasicViewer
    {
        public FrmReportBase()
        {
            InitializeComponent();
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
        }

        private void lableArrow_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Read only in Load, so it must be set before the form is shown; later changes leave
        /// rvPrint's visibility unchanged.
        /// </summary>
        public bool isRvPrint = false;
        public bool m_PanelLockFlag = false;


        public void MouseEnter(object sender, EventArgs e)
        {
        }

        private void FrmReportBase_Load(object sender, EventArgs e)
        {
            rvPrint.Visible = isRvPrint;
            // Any plan other than "默认" replaces the designer colors with the environment's three
            // colors.
            if (HsHotelEnvironment.ColorPlan != "默认")
            {
                lableArrow.BackColor = HsHotelEnvironment.Color2;
                panelRight.BackColor = HsHotelEnvironment.Color1;
                btnExit.GlowColor = HsHotelEnvironment.Color3;
                btnPrint.GlowColor = HsHotelEnvironment.Color3;
                btnSearch.GlowColor = HsHotelEnvironment.Color3;
            }
        }

        private void lableArrow_Click(object sender, EventArgs e)
        {
            // The label text doubles as toggle state: "<" sets width 162 and flips to ">",
            // anything else sets width 0 and flips back.
            if (lableArrow.Text == "<")
            {
                panelRight.Width = 162;
                lableArrow.Text = ">";
            }
            else
            {
                panelRight.Width = 0;
                lableArrow.Text = "<";
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
