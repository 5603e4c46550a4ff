/*
 * Edits the lock-screen interval in the shared business settings: the stored seconds are shown as
 * whole minutes on load, and confirmed minutes are saved back as seconds before the form closes.
 */
#region

using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel.Properties;

#endregion

namespace Obneza.Hotel
{
	public partial class FrmLockProgSetTime : Form
	{
		private static Settings mSetting = HotelBuisnessSettings.BuisnessSettings;

		public FrmLockProgSetTime()
		{
			InitializeComponent();
			ColorPlan.SetFrmColor(this);
		}

		#region 窗体事件
		private void FrmLockProgSetTime_Load(object sender, EventArgs e)
		{
			CancelButton = sButtonEx2;
			NumeralTextBox.Numeralization(txtTime);
			// Integer division drops leftover seconds, so a stored 150 shows as 2.
			txtTime.Text = (Convert.ToInt32(mSetting.FloorOperateInterval) / 60).ToString();
		}
		#endregion

		#region 确认按钮 - 保存锁屏时间
		private void btnUnLock_Click(object sender, EventArgs e)
		{
			if (txtTime.Text.Trim() == "")
			{
				txtTime.Text = "0";
			}
			int time;
			if (!int.TryParse(txtTime.Text.Trim(), out time))
			{
				HshotelMessage.DeleteFaltMessage("请输入锁屏时间！");
				txtTime.Focus();
				return;
			}
			// Stored in seconds; the two-character box caps this at 99 × 60 = 5940.
			mSetting["FloorOperateInterval"] = time * 60;
			Close();
		}
		#endregion

		#region 取消按钮
		private void sButtonEx2_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Enter moves focus to the next control, and the key still goes on to the base
			// handling.
			if (keyData == Keys.Enter)
			{
				SelectNextControl(ActiveControl, true, true, true, true);
			}
			return base.ProcessDialogKey(keyData);
		}
	}
}
