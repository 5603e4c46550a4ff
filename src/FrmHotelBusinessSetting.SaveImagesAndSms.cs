/*
 * Holds the handlers of a hotel settings form with three areas: business options, room-status
 * pictures and booking SMS templates. The business save validates two numeric fields and then
 * writes every option into the mSetting indexer, using "1"/"0" strings for flags and typed values
 * for the rest. For pictures, SetDisplay fills two built-in picture sets from resources and loads
 * the user set from PNG files under savepath. Each user-picture click handler gets an image
 * through getImage and saves it under the same file name SetDisplay reads back. The SMS part
 * previews templates by replacing bracketed placeholders, restores default texts, and saves both
 * templates as rows keyed by ParamCode in the environment-settings table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.CRM;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 系统设置窗口
    /// </summary>
    public partial class FrmHotelBusinessSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// 保存业务设置
        /// </summary>
        private void btnSettingSave_Click(object sender, System.EventArgs e)
        {

            // Empty text stops the save before any key is written. Whitespace-only text passes
            // this test but fails TryParse below after trimming, and it gets the same prompt.
            if (this.txtLockScreen.Text.Length == 0 || this.txtLockScreen.Text == "")
            {
                HshotelMessage.DeleteFaltMessage("请输入锁屏时间！");
                this.txtLockScreen.Focus();
                return;
            }
            int lockMinutes;
            // Any value int.TryParse accepts gets through, including zero and negative numbers.
            // The value is in minutes, because it is multiplied by 60 when stored.
            if (!int.TryParse(this.txtLockScreen.Text.Trim(), out lockMinutes))
            {
                HshotelMessage.DeleteFaltMessage("请输入锁屏时间！");
                this.txtLockScreen.Focus();
                return;
            }

            // Checked after the lock-screen field, so when both fields are bad only the
            // lock-screen prompt appears and focus goes there first.
            if (this.txtRoomStatusRefurbish.Text.Length == 0 || this.txtRoomStatusRefurbish.Text == "")
            {
                HshotelMessage.DeleteFaltMessage("请输入房态图刷新时间！");
                this.txtRoomStatusRefurbish.Focus();
                return;
            }
            int refreshSeconds;
            // refreshSeconds is used only for the floor check. The value stored later re-parses
            // the same trimmed text, so the two always agree.
            if (!int.TryParse(this.txtRoomStatusRefurbish.Text.Trim(), out refreshSeconds))
            {
                HshotelMessage.DeleteFaltMessage("请输入房态图刷新时间！");
                this.txtRoomStatusRefurbish.Focus();
                return;
            }
            // The 30-second floor applies only to the room-map refresh time. The lock-screen time
            // has only the empty-text and number checks.
            if (refreshSeconds < 30)
            {
                HshotelMessage.DeleteFaltMessage("房态图刷新时间不能小于30秒！");
                this.txtRoomStatusRefurbish.Focus();
                return;
            }

            // These four checks are independent ifs, not a chain. If none of the buttons is
            // checked, PrintType keeps whatever value it already had.
            if (this.rbA4.Checked)
            {
                mSetting["PrintType"] = "A4";
            }
            if (this.rb58.Checked)
            {
                mSetting["PrintType"] = "58";
            }
            if (this.rb76.Checked)
            {
                mSetting["PrintType"] = "76";
            }
            if (this.rb120.Checked)
            {
                mSetting["PrintType"] = "120";
            }
            // Same pattern for the checkout print mode: with no button checked, CheckOutPrintAuto
            // is left unchanged.
            if (this.rbItem.Checked)
            {
                mSetting["CheckOutPrintAuto"] = "Item";
            }
            if (this.rbRoom.Checked)
            {
                mSetting["CheckOutPrintAuto"] = "Room";
            }
            if (this.rbDetail.Checked)
            {
                mSetting["CheckOutPrintAuto"] = "Detail";
            }
            // Flags in this run are stored as the strings "1" and "0", not as bools. Code reading
            // these keys must compare against the strings.
            if (this.cbMakeRoomCard.Checked)
            {
                mSetting["IsCheckInMakeCard"] = "1";
            }
            else
            {
                mSetting["IsCheckInMakeCard"] = "0";
            }
            if (this.cResertCardBeforeCheckOut.Checked)
            {
                mSetting["IsResertCardBeforeCheckOut"] = "1";
            }
            else
            {
                mSetting["IsResertCardBeforeCheckOut"] = "0";
            }
            if (this.cbWakeUp.Checked)
            {
                mSetting["IsOpenWakeUpWin"] = "1";
            }
            else
            {
                mSetting["IsOpenWakeUpWin"] = "0";
            }

            // The key is written straight from the box: a checked cbDisplayGuestName stores "1"
            // under NoDisplayGuestName, with no inversion.
            if (this.cbDisplayGuestName.Checked)
            {
                mSetting["NoDisplayGuestName"] = "1";
            }
            else
            {
                mSetting["NoDisplayGuestName"] = "0";
            }

            if (this.cbHandPen.Checked)
            {
                mSetting["UseHandPen"] = "1";
            }
            else
            {
                mSetting["UseHandPen"] = "0";
            }
            // The mapping is inverted here: rbPeople1 checked stores "0", and any other choice in
            // the group stores "1".
            if (this.rbPeople1.Checked)
            {
                mSetting["PeopleCount4CheckIn"] = "0";
            }
            else
            {
                mSetting["PeopleCount4CheckIn"] = "1";
            }

            // From here to MiniPosting, each checkbox maps one-to-one to a key of similar name,
            // with checked giving "1" and unchecked giving "0".
            if (this.cbReserveUp.Checked)
            {
                mSetting["IsReserveUp"] = "1";
            }
            else
            {
                mSetting["IsReserveUp"] = "0";
            }
            if (this.cbStageRound.Checked)
            {
                mSetting["IsStageRoundUp"] = "1";
            }
            else
            {
                mSetting["IsStageRoundUp"] = "0";
            }
            if (this.cbRoomService.Checked)
            {
                mSetting["IsRoomServiceUp"] = "1";
            }
            else
            {
                mSetting["IsRoomServiceUp"] = "0";
            }
            if (this.cbChangeRoom.Checked)
            {
                mSetting["ChangeRoom"] = "1";
            }
            else
            {
                mSetting["ChangeRoom"] = "0";
            }
            if (this.cbAdjustRoomRate.Checked)
            {
                mSetting["AdjustRoomRate"] = "1";
            }
            else
            {
                mSetting["AdjustRoomRate"] = "0";
            }
            if (this.cbReletRoom.Checked)
            {
                mSetting["ReletRoom"] = "1";
            }
            else
            {
                mSetting["ReletRoom"] = "0";
            }
            if (this.cbCheckBaggage.Checked)
            {
                mSetting["CheckBaggage"] = "1";
            }
            else
            {
                mSetting["CheckBaggage"] = "0";
            }
            if (this.cbConsumeRoom.Checked)
            {
                mSetting["ConsumeRoom"] = "1";
            }
            else
            {
                mSetting["ConsumeRoom"] = "0";
            }
            if (this.cbReturnCommission.Checked)
            {
                mSetting["ReturnCommission"] = "1";
            }
            else
            {
                mSetting["ReturnCommission"] = "0";
            }
            if (this.cbRepairForm.Checked)
            {
                mSetting["RepairForm"] = "1";
            }
            else
            {
                mSetting["RepairForm"] = "0";
            }
            if (this.cbStrikeABalance.Checked)
            {
                mSetting["StrikeABalance"] = "1";
            }
            else
            {
                mSetting["StrikeABalance"] = "0";
            }
            if (this.cbBorrowGoods.Checked)
            {
                mSetting["BorrowGoods"] = "1";
            }
            else
            {
                mSetting["BorrowGoods"] = "0";
            }
            if (this.cbMiniPosting.Checked)
            {
                mSetting["MiniPosting"] = "1";
            }
            else
            {
                mSetting["MiniPosting"] = "0";
            }
            // Stored as typed, so it can be empty. btnFile_Click fills this box from a file
            // dialog.
            mSetting["VCRURL"] = this.txtVCRURL.Text;
            // Stored in seconds as an int, not a string. For example, an entry of 5 becomes 300.
            mSetting["FloorOperateInterval"] = lockMinutes * 60;

            // Stored as an int that is at least 30 because of the earlier check. For example, "45"
            // is stored as 45.
            mSetting["RoomStatusRefurbish"] = Convert.ToInt32(this.txtRoomStatusRefurbish.Text.Trim());
            // The key is written only when the trimmed text is longer than one character. An empty
            // or one-character box keeps the previous DefaultTakeOutDeparts. The value saved is
            // ReturnstringId, not the displayed text.
            if (this.txtlistDeparts.textBox.Text.Trim().Length > 1)
            {
                mSetting["DefaultTakeOutDeparts"] = this.txtlistDeparts.ReturnstringId;
            }
            // These two options are stored as bools, unlike the string flags above.
            mSetting["IsContinuePrint"] = this.cbContinuePrint.Checked;
            mSetting["IsHostGuestReportMode"] = this.cbHostGuestReportMode.Checked;

            // Convert.ToInt32 returns 0 when SelectedItem is null, so having no selection stores
            // 0.
            mSetting["EnumCidDeviceType"] = Convert.ToInt32(this.cbxCidType.SelectedItem);
            // The message follows the indexer writes. This method makes no other call to persist
            // the settings.
            HshotelMessage.CheckInformationMessage("保存成功！");
        }

        /// <summary>
        /// 原价格方案
        /// </summary>
        private void rbPlan2_CheckedChanged(object sender, System.EventArgs e)
        {
            // Choosing this plan locks panel2 and forces rb48, so any choice made inside the panel
            // is reset each time this plan is picked.
            if (this.rbPlan2.Checked)
            {
                this.panel2.Enabled = false;
                this.rb48.Checked = true;
            }
            else
            {
                this.panel2.Enabled = true;
            }
        }

        /// <summary>
        /// 标准价格方案
        /// </summary>
        private void rbPlan1_CheckedChanged(object sender, System.EventArgs e)
        {
            // The mirror of rbPlan2_CheckedChanged. When the selection moves between the two
            // plans, both handlers run, and panel2 ends up enabled only under plan 1.
            if (this.rbPlan1.Checked)
            {
                this.panel2.Enabled = true;
            }
            else
            {
                this.panel2.Enabled = false;
            }

        }



        /// <summary>
        /// 退出
        /// </summary>
        private void btnSettingExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #region 界面设计部分
        /// <summary>
        /// 设置界面的显示
        /// </summary>
        private void SetDisplay()
        {
            // The two built-in sets come from embedded resources and sit outside the try, so they
            // load whatever files exist on disk.
            this.pbTableSystemVC.Image = global::Obneza.Hotel.Properties.Resources.VCSystem1;
            this.pbTableSystemBLO.Image = global::Obneza.Hotel.Properties.Resources.BLOSystem1;
            this.pbTableSystemOC.Image = global::Obneza.Hotel.Properties.Resources.OCSystem1;
            this.pbTableSystemOD.Image = global::Obneza.Hotel.Properties.Resources.ODSystem1;
            this.pbSystemVD.Image = global::Obneza.Hotel.Properties.Resources.VDSystem1;
            this.pbSystemOO.Image = global::Obneza.Hotel.Properties.Resources._00System1;
            this.pbSystemHour.Image = global::Obneza.Hotel.Properties.Resources.HourSystem1;
            this.pbSystemHourOut.Image = global::Obneza.Hotel.Properties.Resources.HourOutSystem1;
            this.pbSystemBLOOD.Image = global::Obneza.Hotel.Properties.Resources.BLOODSystem1;
            this.pbSystemOCGo.Image = global::Obneza.Hotel.Properties.Resources.OCGoSystem1;
            this.pbSystemODGo.Image = global::Obneza.Hotel.Properties.Resources.ODGoSystem1;

            //第二套房态图

            this.pbTableSystem2VC.Image = global::Obneza.Hotel.Properties.Resources.VCSystem2;
            // Second built-in set. Its resource names differ from the first set's, so each box
            // must be matched to its own resource.
            this.pbTableSystem2BLO.Image = global::Obneza.Hotel.Properties.Resources.BLOSystem22;
            this.pbTableSystem2OC.Image = global::Obneza.Hotel.Properties.Resources.OCSystem22;
            this.pbTableSystem2OD.Image = global::Obneza.Hotel.Properties.Resources.ODSystem222;
            this.pbSystem2VD.Image = global::Obneza.Hotel.Properties.Resources.VDSystem2;
            this.pbSystem2OO.Image = global::Obneza.Hotel.Properties.Resources.OOSystem2;
            this.pbSystem2Hour.Image = global::Obneza.Hotel.Properties.Resources.HourSystem2;
            this.pbSystem2HourOut.Image = global::Obneza.Hotel.Properties.Resources.HourOutSystem22;
            this.pbSystem2BLOOD.Image = global::Obneza.Hotel.Properties.Resources.BLOODSystem22;
            this.pbSystem2ODGo.Image = global::Obneza.Hotel.Properties.Resources.ODGOSystem22;
            this.pbSystem2OCGo.Image = global::Obneza.Hotel.Properties.Resources.OCGoSystem2;
            // If a file is missing or is not a valid image, the block stops at that line. That
            // picture box and every later one keep their current image, and no message is shown.
            try
            {
                // Each file is read into memory, so no file stays open. These paths
                // are the same ones the click handlers later save to.
                this.pbTableUserVC.Image = LoadImageCopy(savepath + "\\房间空闲.png");//从文件中创建图像
                this.pbTableUserBLO.Image = LoadImageCopy(savepath + "\\房间预订.png");//从文件中创建图像
                this.pbTableUserBLOOD.Image = LoadImageCopy(savepath + "\\预订脏房.png");//从文件中创建图像
                this.pbTableUserOC.Image = LoadImageCopy(savepath + "\\住净房.png");//从文件中创建图像
                this.pbTableUserOD.Image = LoadImageCopy(savepath + "\\住脏房.png");//从文件中创建图像
                this.pbTableUserVD.Image = LoadImageCopy(savepath + "\\走客房.png");//从文件中创建图像
                this.pbTableUserOO.Image = LoadImageCopy(savepath + "\\维修房.png");//从文件中创建图像.
                this.pbTableUserOCGo.Image = LoadImageCopy(savepath + "\\预离住净房.png");//从文件中创建图像.
                this.pbTableUserODGo.Image = LoadImageCopy(savepath + "\\预离住脏房.png");//从文件中创建图像.
                this.pbTableUserHour.Image = LoadImageCopy(savepath + "\\钟点房.png");//从文件中创建图像.
                this.pbTableUserHourOut.Image = LoadImageCopy(savepath + "\\过期钟点房.png");//从文件中创建图像.
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reads the whole file first, so the file itself is not held open. The MemoryStream is
        /// left open because a Bitmap built from a stream needs that stream for as long as the
        /// Bitmap lives.
        /// </summary>
        private static Image LoadImageCopy(string path)
        {
            MemoryStream ms = new MemoryStream(File.ReadAllBytes(path));
            return new Bitmap(ms);
        }

        /// <summary>
        /// 得到图片
        /// </summary>
        private Image getImage()
        {
            // Returns null when the dialog is cancelled or the file cannot be opened. Callers
            // treat null as "do nothing".
            Bitmap result;
            FileStream fsRead = null;
            // The filter is set on every call, so the dialog offers only jpg, bmp and png files.
            this.openfiledialog1.Filter = "图片文件(*.jpg,*.bmp,*.png)|*.jpg;*.bmp;*.png";
            if (DialogResult.OK == this.openfiledialog1.ShowDialog())
            {
                string path = this.openfiledialog1.FileName;
                try
                {
                    // FileMode.Open fails if the file has gone or is locked. The error text is
                    // shown and null is returned, so no picture box is changed.
                    fsRead = new FileStream(path, System.IO.FileMode.Open);
                }
                catch (Exception ex)
                {
                    HshotelMessage.DeleteFaltMessage("打开文件失败" + ex.Message);
                    return null;
                }

                byte[] bImage = new byte[fsRead.Length];
                BinaryReader reader = new BinaryReader(fsRead);
                // The length is cast to int, so the whole file is read in a single call into the
                // buffer the Bitmap is built from.
                bImage = reader.ReadBytes(Convert.ToInt32(fsRead.Length));
                MemoryStream ms = new MemoryStream(bImage);
                result = new Bitmap(ms);
                this.openfiledialog1.Dispose();
                fsRead.Dispose();
            }
            else
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// 保存所有图像
        /// </summary>
        private void SaveAllPicture()
        {
            // Failures in this block are swallowed without a message.
            try
            {
                Image imgBLO = this.pbTableUserBLO.Image;
                Image imgOC = this.pbTableUserOC.Image;
                Image imgOD = this.pbTableUserOD.Image;
                Image imgVC = this.pbTableUserVC.Image;
                Image imgVD = this.pbTableUserVD.Image;
                Image imgOO = this.pbTableUserOO.Image;
                Image imgHour = this.pbTableUserHour.Image;
                Image imgHourOut = this.pbTableUserHourOut.Image;
                Image imgBlOOD = this.pbTableUserBLOOD.Image;
                Image imgOCGo = this.pbTableUserOCGo.Image;
                // Only the ODGo picture is written to disk here, and only when that box has an
                // image. It goes to the same file name SetDisplay loads.
                if (this.pbTableUserODGo.Image != null)
                {
                    this.pbTableUserODGo.Image.Save(savepath + "\\预离住脏房.png", System.Drawing.Imaging.ImageFormat.Png);

                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 选择空闲房间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbTableUserVC_Click(object sender, System.EventArgs e)
        {
            // Clicks change the picture only when the user-defined set is selected. Otherwise the
            // click does nothing.
            if (this.rbuser.Checked)
            {
                string savepath1 = savepath;
                // A cancelled or failed pick returns null, which leaves both the box and the file
                // untouched.
                Image image = this.getImage();
                if (image != null)
                {
                    savepath1 += "\\房间空闲.png";
                    try
                    {
                        // The box shows the new image before the save. If the save throws, the box
                        // keeps the new image while the file on disk keeps the old one.
                        this.pbTableUserVC.Image = image;
                        // The file is always written as PNG, whatever the source format was. Its
                        // name matches the path SetDisplay reads, so the picture reappears the
                        // next time the form opens.
                        this.pbTableUserVC.Image.Save(savepath + "\\房间空闲.png", System.Drawing.Imaging.ImageFormat.Png);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("保存失败" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 选择预订房间
        /// </summary>
        private void pbTableUserBLO_Click(object sender, System.EventArgs e)
        {
            // Same flow as the free-room handler. The file written is the one SetDisplay loads
            // into pbTableUserBLO.
            if (this.rbuser.Checked)
            {
                string savepath1 = savepath;
                Image image = this.getImage();
                if (image != null)
                {
                    savepath1 += "\\房间预订.png";
                    try
                    {
                        this.pbTableUserBLO.Image = image;
                        this.pbTableUserBLO.Image.Save(savepath + "\\房间预订.png", System.Drawing.Imaging.ImageFormat.Png);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("保存失败" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 选择住客净房
        /// </summary>
        private void pbTableUserOC_Click(object sender, System.EventArgs e)
        {
            // Same flow. Writes the file that SetDisplay loads into pbTableUserOC.
            if (this.rbuser.Checked)
            {
                string savepath1 = savepath;
                Image image = this.getImage();
                if (image != null)
                {
                    savepath1 += "\\住净房.png";
                    try
                    {
                        this.pbTableUserOC.Image = image;
                        this.pbTableUserOC.Image.Save(savepath + "\\住净房.png", System.Drawing.Imaging.ImageFormat.Png);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("保存失败" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 选择住脏房
        /// </summary>
        private void pbTableUserOD_Click(object sender, System.EventArgs e)
        {
            // Same flow. Writes the file that SetDisplay loads into pbTableUserOD.
            if (this.rbuser.Checked)
            {
                string savepath1 = savepath;
                Image image = this.getImage();
                if (image != null)
                {
                    savepath1 += "\\住脏房.png";
                    try
                    {
                        this.pbTableUserOD.Image = image;
                        this.pbTableUserOD.Image.Save(savepath + "\\住脏房.png", System.Drawing.Imaging.ImageFormat.Png);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("保存失败" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 选择走客房
        /// </summary>
        private void pbTableUserVD_Click(object sender, System.EventArgs e)
        {
            // Same flow. Writes the file that SetDisplay loads into pbTableUserVD.
            if (this.rbuser.Checked)
            {
                string savepath1 = savepath;
                Image image = this.getImage();
                if (image != null)
                {
                    savepath1 += "\\走客房.png";
                    try
                    {
                        this.pbTableUserVD.Image = image;
                        this.pbTableUserVD.Image.Save(savepath + "\\走客房.png", System.Drawing.Imaging.ImageFormat.Png);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("保存失败" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 选择维修房
        /// </summary>
        private void pbTableUserOO_Click(object sender, System.EventArgs e)
        {
            // Same flow. Writes the file that SetDisplay loads into pbTableUserOO.
            if (this.rbuser.Checked)
            {
                string savepath1 = savepath;
                Image image = this.getImage();
                if (image != null)
                {
                    savepath1 += "\\维修房.png";
                    try
                    {
                        this.pbTableUserOO.Image = image;
                        this.pbTableUserOO.Image.Save(savepath + "\\维修房.png", System.Drawing.Imaging.ImageFormat.Png);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("保存失败" + ex.Message);
                    }
                }
            }

        }

        /// <summary>
        /// 选择钟点房
        /// </summary>
        private void pbTableUserHour_Click(object sender, System.EventArgs e)
        {
            // Same flow. Writes the file that SetDisplay loads into pbTableUserHour.
            if (this.rbuser.Checked)
            {
                string savepath1 = savepath;
                Image image = this.getImage();
                if (image != null)
                {
                    savepath1 += "\\钟点房.png";
                    try
                    {
                        this.pbTableUserHour.Image = image;
                        this.pbTableUserHour.Image.Save(savepath + "\\钟点房.png", System.Drawing.Imaging.ImageFormat.Png);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("保存失败" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 选择过期钟点房
        /// </summary>
        private void pbTableUserHourOut_Click(object sender, System.EventArgs e)
        {
            // Same flow. Writes the file that SetDisplay loads into pbTableUserHourOut.
            if (this.rbuser.Checked)
            {
                string savepath1 = savepath;
                Image image = this.getImage();
                if (image != null)
                {
                    savepath1 += "\\过期钟点房.png";
                    try
                    {
                        this.pbTableUserHourOut.Image = image;
                        this.pbTableUserHourOut.Image.Save(savepath + "\\过期钟点房.png", System.Drawing.Imaging.ImageFormat.Png);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("保存失败" + ex.Message);
                    }
                }
            }

        }

        /// <summary>
        /// 选择脏房预订
        /// </summary>
        private void pbTableUserBLOOD_Click(object sender, System.EventArgs e)
        {
            // Same flow. Writes the file that SetDisplay loads into pbTableUserBLOOD.
            if (this.rbuser.Checked)
            {
                string savepath1 = savepath;
                Image image = this.getImage();
                if (image != null)
                {
                    savepath1 += "\\预订脏房.png";
                    try
                    {
                        this.pbTableUserBLOOD.Image = image;
                        this.pbTableUserBLOOD.Image.Save(savepath + "\\预订脏房.png", System.Drawing.Imaging.ImageFormat.Png);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("保存失败" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 选择预离住净房
        /// </summary>
        private void pbTableUserOCGo_Click(object sender, System.EventArgs e)
        {
            // Same flow. Writes the file that SetDisplay loads into pbTableUserOCGo.
            if (this.rbuser.Checked)
            {
                string savepath1 = savepath;
                Image image = this.getImage();
                if (image != null)
                {
                    savepath1 += "\\预离住净房.png";
                    try
                    {
                        this.pbTableUserOCGo.Image = image;
                        this.pbTableUserOCGo.Image.Save(savepath + "\\预离住净房.png", System.Drawing.Imaging.ImageFormat.Png);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("保存失败" + ex.Message);
                    }
                }
            }

        }

        /// <summary>
        /// 选择预离住脏房
        /// </summary>
        private void pbTableUserODGo_Click(object sender, System.EventArgs e)
        {
            // Same flow. This file is also the one SaveAllPicture writes, so the two methods share
            // the ODGo image path.
            if (this.rbuser.Checked)
            {
                string savepath1 = savepath;
                Image image = this.getImage();
                if (image != null)
                {
                    savepath1 += "\\预离住脏房.png";
                    try
                    {
                        this.pbTableUserODGo.Image = image;
                        this.pbTableUserODGo.Image.Save(savepath + "\\预离住脏房.png", System.Drawing.Imaging.ImageFormat.Png);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("保存失败" + ex.Message);
                    }
                }
            }

        }

        #endregion
        private void tbSetting_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        //刷新hoteldept这个表信息.
        private void RefreshHotelDept()
        {
            // Reloads the table and assigns it as the binding source's data, so controls bound to
            // vRoom2DepartmentsDataTableBindingSource show the new rows.
            dtblV_Room2Dept = mHotelCommodityDepartments.GetV_Room2Departments();
            this.vRoom2DepartmentsDataTableBindingSource.DataSource = this.dtblV_Room2Dept;
        }

        private void FrmHotelBusinessSetting_KeyDown(object sender, KeyEventArgs e)
        {
            // Comparing the key name to "Escape" matches the same key as Keys.Escape.
            if (e.KeyCode.ToString() == "Escape")
            {
                this.Close();
            }
            // Ctrl+Enter presses the save button of the current tab, so the same validation runs
            // as for a mouse click. Tabs other than the two named ones ignore the shortcut.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        // Dispatch depends on the tabs' Name values. Renaming a tab page silently
                        // disables its shortcut.
                        switch (this.tbSetting.SelectedTab.Name)
                        {
                            case "tabRoomStatus":
                                this.btnOk.PerformClick();
                                break;

                            case "tabBusiness":
                                this.btnSettingSave.PerformClick();
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 预订成功格式查看
        /// </summary>
        private void btnOKView_Click(object sender, EventArgs e)
        {
            // Previews the text as trimmed. An empty template is refused before any substitution.
            string str = this.txtSuccess.Text.Trim();
            if (str == "")
            {
                HshotelMessage.CheckInformationMessage("预订成功格式不能为空！");
                this.txtSuccess.Focus();
                return;
            }
            // Replace changes every occurrence of each placeholder to a fixed sample value.
            // Bracketed text that matches none of the four is shown literally.
            str = str.Replace("[客人姓名]", "张先生");
            str = str.Replace("[预订时间]", "2011-01-01 18:00 星期六");
            str = str.Replace("[预订房类房数房号]", "标准间：2(606,808)");
            str = str.Replace("[预抵时间]", "2011-01-02 00:00 星期日");

            HshotelMessage.CheckInformationMessage(str);
        }

        /// <summary>
        /// 预订取消格式查看
        /// </summary>
        private void btnCancelView_Click(object sender, EventArgs e)
        {
            // Only three placeholders are replaced here. An arrival-time placeholder added to the
            // cancel template stays literal in this preview.
            string str = this.txtCancel.Text.Trim();
            if (str == "")
            {
                HshotelMessage.CheckInformationMessage("预订取消格式不能为空！");
                this.txtCancel.Focus();
                return;
            }
            str = str.Replace("[客人姓名]", "张先生");
            str = str.Replace("[预订时间]", "2011-01-01 18:00 星期六");
            str = str.Replace("[预订房类房数房号]", "标准间：2(606,808)");
            HshotelMessage.CheckInformationMessage(str);
        }

        /// <summary>
        /// 恢复模板的原内容
        /// </summary>
        private void btnRecover_Click(object sender, EventArgs e)
        {
            // The boxes are overwritten only if the user confirms. Nothing is stored until
            // btnSaveSMSStyle_Click runs.
            if (HshotelMessage.DeleteQueryMessage("是否将短信模板恢复为最原始的模板？"))
            {
                this.txtSuccess.Text = "[客人姓名]您好：您于[预订时间]在本酒店的预订已成功，预订的房间为：[预订房类房数房号]预抵时间为：[预抵时间]，我们期待您的光临，祝您旅途愉快。";
                // The help text lists the same placeholders that btnOKView_Click replaces, so the
                // two should change together.
                this.sTextBoxEx1.Text = "短信模板中的客户预订信息由以下格式代替：\r\n预订信息      格式                例子\r\n客人姓名      [客人姓名]          张先生\r\n预订时间      [预订时间]          2011-01-01 18:00\r\n房类房数房号  [预订房类房数房号]  标准间：2(606,808)\r\n预抵时间      [预抵时间]          2011-01-02 00:00";
                this.txtCancel.Text = "[客人姓名]您好：您于[预订时间]在本酒店的预订已取消，目前预订的房间为：[预订房类房数房号]我们期待您的下次光临，祝您旅途愉快。";
                // The cancel help text omits the arrival-time row, which matches the three
                // placeholders btnCancelView_Click replaces.
                this.sTextBoxEx3.Text = "短信模板中的客户预订信息由以下格式代替：\r\n预订信息      格式                例子\r\n客人姓名      [客人姓名]          张先生\r\n预订时间      [预订时间]          2011-01-01 18:00\r\n房类房数房号  [预订房类房数房号]  标准间：2(606,808)";
            }
        }

        /// <summary>
        /// 预订取消发送短信
        /// </summary>
        private void cbIfCancelSend_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 启用短信功能
        /// </summary>
        private void cbIfUseMSM_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 短信中心
        /// </summary>
        private void btnSMSCenter_Click(object sender, EventArgs e)
        {
            // Hands SMS center settings to SendSMS.SetSmsSettings on a new instance.
            SendSMS frmSet = new SendSMS();
            frmSet.SetSmsSettings();
        }

        /// <summary>
        /// 保存短信模板
        /// </summary>
        private void btnSaveSMSStyle_Click(object sender, EventArgs e)
        {
            // The bValide and bCancel flags record whether the stored table already holds each
            // template row, which decides between update and insert.
            string validString, cancelString;
            bool bValide, bCancel;
            bValide = bCancel = false;
            #region 存储预订成功短信
            validString = this.txtSuccess.Text.Trim();
            // Both templates are checked before the table is touched, so an empty one stops the
            // save with nothing changed.
            if (validString == "")
            {
                HshotelMessage.CheckInformationMessage("预订成功格式不能为空！");
                this.txtSuccess.Focus();
                return;
            }
            #endregion

            #region 存储预订取消短信
            cancelString = this.txtCancel.Text.Trim();
            if (cancelString == "")
            {
                HshotelMessage.CheckInformationMessage("预订取消格式不能为空！");
                this.txtCancel.Focus();
                return;
            }
            #endregion

            // The table is fetched fresh for each save, so edits made elsewhere since the form
            // opened are included in what gets written back.
            HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
            // Upsert by ParamCode. Every row with a matching code is overwritten, including
            // duplicates, and each match sets its flag.
            foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsRow row in HotelSettingTable)
            {
                if (row.ParamCode == "ConHotelSucMSG")  //预订成功短信
                {
                    row.ParamName = "预订成功短信";
                    row.ParamDataType = "System.String";
                    row.ParamValue = validString;
                    row.Description = "预订成功短信";
                    bValide = true;
                }
                if (row.ParamCode == "ConHotelCanMSG") //预订取消短信
                {
                    row.ParamName = "预订取消短信";
                    row.ParamDataType = "System.String";
                    row.ParamValue = cancelString;
                    row.Description = "预订取消短信";
                    bCancel = true;
                }
            }
            // Adds a row only when no existing row carried the code, so repeated saves update the
            // same row instead of adding more.
            if (!bValide)
            {
                eRow = this.HotelSettingTable.NewEnvironmentSettingsRow();
                eRow.ParamCode = "ConHotelSucMSG";
                eRow.ParamName = "预订成功短信";
                eRow.ParamDataType = "System.String";
                eRow.ParamValue = validString;
                eRow.Description = "预订成功短信";
                HotelSettingTable.AddEnvironmentSettingsRow(eRow);
            }
            if (!bCancel)
            {
                eRow = this.HotelSettingTable.NewEnvironmentSettingsRow();
                eRow.ParamCode = "ConHotelCanMSG";
                eRow.ParamName = "预订取消短信";
                eRow.ParamDataType = "System.String";
                eRow.ParamValue = cancelString;
                eRow.Description = "预订取消短信";
                HotelSettingTable.AddEnvironmentSettingsRow(eRow);
            }
            try
            {
                // A single Update writes both changed and new rows. If it throws, the IfCancelSend
                // key below is not written and the error text is shown.
                hoelEnvironmentSetting.Update(HotelSettingTable);
                //保存“发送取消短信”的状态
                if (this.cbIfCancelSend.Checked)
                {
                    // This flag is written only after the template rows were saved, and it uses
                    // the same "1"/"0" convention as the business flags.
                    mSetting["IfCancelSend"] = "1";
                }
                else
                {
                    mSetting["IfCancelSend"] = "0";
                }
                HshotelMessage.CheckInformationMessage("保存成功！");
            }
            catch (Exception ex)
            {
                HshotelMessage.CheckInformationMessage("保存失败！" + ex.Message);

            }

        }

        /// <summary>
        /// 退出短信
        /// </summary>
        private void btnExitSMSStyle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 选择发送成功或取消短信时间
        /// </summary>
        private void cbSMSType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 浏览按钮
        /// </summary>
        private void btnFile_Click(object sender, EventArgs e)
        {

            // A new dialog is built on each click. If the user cancels, FileName stays empty,
            // which clears txtVCRURL.
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "视频文件(*.wmv)|*.wmv";
            open.ShowDialog();
            this.txtVCRURL.Text = open.FileName;
        }

        private void txtSuccess_TextChanged(object sender, EventArgs e)
        {
            // The count is the trimmed length plus mBaoBeiCount. For example, 60 characters with
            // mBaoBeiCount at 10 shows 70. mCount is shared with txtCancel_TextChanged and holds
            // whichever box changed last.
            mCount = (this.txtSuccess.Text.Trim().Length + mBaoBeiCount).ToString();
            this.lbNoteHotel1.Text = mMessageBegin4Hotel + mCount + "个字";
        }

        private void txtCancel_TextChanged(object sender, EventArgs e)
        {
            // Same count as for the success template, but shown in lbNoteHotel2.
            mCount = (this.txtCancel.Text.Trim().Length + mBaoBeiCount).ToString();
            this.lbNoteHotel2.Text = mMessageBegin4Hotel + mCount + "个字";
        }

        private void cbRoomService_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose. The base class is
            // always called.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
