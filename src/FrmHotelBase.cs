/*
 * Base form: the constructor only runs the designer setup, giving a fixed-size, centred window
 * without icon or taskbar entry.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;


namespace Obneza.Hotel
{
    /// <summary>
    /// 基类窗口
    /// </summary>
    public partial class FrmHotelBase : Form
    {
        public FrmHotelBase()
        {
            InitializeComponent();
        }

        private void FrmHotelBase_Load(object sender, EventArgs e)
        {
   
        }

    }
}
