/*
 * Shows the hourly-room check-in form, whose fields are all built by InitializeComponent.
 */
using System;
using System.Windows.Forms;

namespace Obneza.Hotel
{
	public partial class FrmCheckin4HourRoom : Form
	{
		public FrmCheckin4HourRoom()
		{
			// Creates the designer fields, so it must run before any code touches them.
			InitializeComponent();
		}

		private void groupBox1_Enter(object sender, EventArgs e)
		{

		}
	}
}
