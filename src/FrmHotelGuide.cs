/*
 * Runs a setup guide as an MDI container with two left-hand lists of step labels, only one of
 * which is shown, chosen by the registered edition. Clicking a step label closes every open child
 * form, marks that label red and opens the matching maintenance form maximized inside this window.
 * Labels in both lists share the same click handlers, so the sender's Name tells SetLabelColor
 * which label to mark. On load the form reads the "HotelBusiness" guide row into the shared
 * dtGuide table and ticks the checkbox from its flag; the exit button writes the inverted flag
 * back, then closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Obneza.HsHotelDAL;

using Obneza.Common;

namespace Obneza.Hotel
{
    public partial class FrmHotelGuide : Form
    {
        /// <summary>
        /// Holds the guide row read in FrmHotelGuide_Load and saved in btnExit_Click; only row 0 is
        /// ever used.
        /// </summary>
        HotelBaseInfoDataSet.GuideDataTable dtGuide = new HotelBaseInfoDataSet.GuideDataTable();

        Guide mGuide = new Guide();
        public FrmHotelGuide()
        {
            InitializeComponent();
            // Called after InitializeComponent, when the form's controls exist.
            ColorPlan.SetFrmColor(this);
        }

        private void FrmHotelGuide_Load(object sender, EventArgs e)
        {
            // The toolbar gradient is applied only when the colour plan is not "默认".
            if ((HsHotelEnvironment.ColorPlan != "默认"))
            {
                ColorPlan.SetColor4Gradient(toolStrip1);
            }
            // This edition test is repeated in SetLabelColor and SetPower so that both act on the
            // panel shown here; changing it in one place needs the same change in the others.
            if (HsHotelRegister.LockType == EnumHsHotelVersionType.简约版 || HsHotelRegister.LockType==EnumHsHotelVersionType.增值版)
            {
                this.panelleftSingle.Visible = true;
                this.panelleftSingle.Width = 136;
                this.panelLeftNet.Visible = false;
            }
            else
            {
                this.panelLeftNet.Visible = true;
                this.panelLeftNet.Width = 136;
                this.panelleftSingle.Visible = false;
            }
            // A missing file leaves the form without a background image.
            string BackGroundPicturePath = ColorPlan.GetBackGroupdPicturePath();
            if (File.Exists(BackGroundPicturePath))
            {
                Bitmap bmp = new Bitmap(BackGroundPicturePath);
                this.BackgroundImage = bmp;
            }
            // Lets Esc trigger btnExit_Click, so the checkbox flag is saved on Esc as well.
            this.CancelButton = btnExit;
            // Flag "1" leaves the box unticked and any other value ticks it; with no row the box
            // keeps its designer state and nothing is saved on exit.
            dtGuide = mGuide.GetGuideByMedal("HotelBusiness");
            if (dtGuide.Rows.Count > 0)
            {
                if (dtGuide[0].GuideFlag == "1")
                {
                    cbGuide.Checked = false;
                }
                else
                {
                    cbGuide.Checked = true;
                }
            }
            SetPower();

            // An image found under the startup folder replaces the toolbar button's built-in
            // image.
            string startPath = System.Windows.Forms.Application.StartupPath;
            startPath = startPath + "\\Picture\\餐饮图标\\后台.png";
            if (File.Exists(startPath))
            {
                Bitmap bmp = new Bitmap(startPath);
                toolStripButton1.Image = bmp;
            }

            
        }

        private void panelleftSingle_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Writes the inverse of the load mapping: ticked stores "0", unticked stores "1".
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (dtGuide.Rows.Count > 0)
            {
                if (cbGuide.Checked == true)
                {
                    dtGuide[0].GuideFlag = "0";
                }
                else
                {
                    dtGuide[0].GuideFlag = "1";
                }
                // A failed save only shows a message; the form still closes below.
                try
                {
                    mGuide.UpdateGuide(dtGuide);
                }
                catch (Exception)
                {
                    Generic.HshotelMessage.DeleteFaltMessage("设置(程序运行时不再打开此导航)保存失败！");
                }
            }
            this.Close();
        }
        /// <summary>
        /// 第一步 点击酒店信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbHotelMessage_Click(object sender, EventArgs e)
        {
            // Closing the previous child first keeps at most one step form open inside the
            // container.
            setClose();
            // The cast expects the sender to be a Label; either panel's label passes its own Name,
            // so the label actually clicked is marked.
            SetLabelColor(((Label)sender).Name);
            FrmHotelMessage frmHotelMessage = new FrmHotelMessage();
            frmHotelMessage.MdiParent = this;
            frmHotelMessage.WindowState = FormWindowState.Maximized;
            frmHotelMessage.Show();
        }
        /// <summary>
        /// 第二步 点击班次信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbhours_Click(object sender, EventArgs e)
        {
            // lbhours and lbHour both land here, so the shift step opens from either panel.
            setClose();
            SetLabelColor(((Label)sender).Name);
            Obneza.BaseInfo.Hotel.FrmWorkShift frmWorkShift = new Obneza.BaseInfo.Hotel.FrmWorkShift();
            frmWorkShift.MdiParent = this;
            frmWorkShift.WindowState = FormWindowState.Maximized;
            frmWorkShift.Show();
        }
        /// <summary>
        /// 第三步 点击楼座信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbBuilding_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)sender).Name);
            Obneza.BaseInfo.FrmBuilding frmBuiding = new Obneza.BaseInfo.FrmBuilding();
            frmBuiding.MdiParent = this;
            frmBuiding.WindowState = FormWindowState.Maximized;
            frmBuiding.Show();
        }
        /// <summary>
        /// 第四步 点击房类信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbRoomType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)sender).Name);
            Obneza.BaseInfo.FrmRoomType frmRoomType = new Obneza.BaseInfo.FrmRoomType();
            frmRoomType.MdiParent = this;
            frmRoomType.WindowState = FormWindowState.Maximized;
            frmRoomType.Show();
        }
        /// <summary>
        /// 第五步 点击房间信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbRoom_Click(object sender, EventArgs e)
        {           
            setClose();
            SetLabelColor(((Label)sender).Name);
            Obneza.BaseInfo.FrmRoom frmRoom = new Obneza.BaseInfo.FrmRoom();
            frmRoom.MdiParent = this;
            frmRoom.WindowState = FormWindowState.Maximized;
            frmRoom.Show();
        }
        /// <summary>
        /// 第六步 点击房价类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbRoomTypeRate_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)sender).Name);
            FrmRoomRateType frmRoomTypeRate = new FrmRoomRateType();
            frmRoomTypeRate.MdiParent = this;
            frmRoomTypeRate.WindowState = FormWindowState.Maximized;
            frmRoomTypeRate.Show();
        }
        /// <summary>
        /// 第七步 点击商品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbCommodity_Click(object sender, EventArgs e)
        {
            // Reached from lbCommodity and lbcash, which share the "Commodity" tag.
            setClose();
            SetLabelColor(((Label)sender).Name);
            FrmCommodity frmCommodity = new FrmCommodity();
            frmCommodity.MdiParent = this;
            frmCommodity.WindowState = FormWindowState.Maximized;
            frmCommodity.Show();
        }
        /// <summary>
        /// 第二步 点击部门信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbDep_Click(object sender, EventArgs e)
        {
            // Only lbDep, in the panel used for other editions, is wired to this handler.
            setClose();
            SetLabelColor(((Label)sender).Name);
            Obneza.BaseInfo.FrmDepartment frmDep = new Obneza.BaseInfo.FrmDepartment();
            frmDep.MdiParent = this;
            frmDep.WindowState = FormWindowState.Maximized;
            frmDep.Show();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception while building or showing the about dialog is reduced to one
                // message.
                FrmAbout frmGetVersion = new FrmAbout(System.Reflection.Assembly.GetExecutingAssembly());
                frmGetVersion.ShowDialog();
            }
            catch
            {
                Generic.HshotelMessage.CheckInformationMessage("获取版本信息出错");
            }
            
        }
        private void setClose()
        {
            // MdiChildren returns an array, so closing forms inside the loop does not disturb the
            // iteration.
            foreach (Form var in MdiChildren)
            {
                var.Close();
            }
        }

        #region 改变Label字体颜色
        /// <summary>
        /// Two passes: every label in the visible panel goes black, then the one whose Name equals
        /// message goes red; for example, clicking lbDing leaves only lbDing red in panelLeftNet.
        /// </summary>
        private void SetLabelColor(string message)
        {
            if (HsHotelRegister.LockType == EnumHsHotelVersionType.简约版 || HsHotelRegister.LockType == EnumHsHotelVersionType.增值版)
            {
                foreach (Control var in panelleftSingle.Controls)
                {
                    var.ForeColor = Color.Black;
                }
                foreach (Control var in panelleftSingle.Controls)//设置选中label的颜色
                {
                    // The cast requires every control in the panel to be a Label.
                    if (((Label)var).Name == message)
                    {
                        var.ForeColor = Color.Red;
                    }
                }
            }
            else
            {
                foreach (Control var in panelLeftNet.Controls)
                {
                    var.ForeColor = Color.Black;
                }
                foreach (Control var in panelLeftNet.Controls)//设置选中label的颜色
                {
                    if (((Label)var).Name == message)
                    {
                        var.ForeColor = Color.Red;
                    }
                }
            }
        }
        #endregion

        #region MouseHover、MouseEnter、MouseLeave事件
        /// <summary>
        /// The hover colour comes from HsHotelEnvironment.Color4 and is replaced by Color1 on
        /// leave.
        /// </summary>
        private void lbMouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = HsHotelEnvironment.Color4;
        }
        private void lbHMouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = HsHotelEnvironment.Color1;
        }
        #endregion

        #region 设置权限
        /// <summary>
        /// Each label in the visible panel is enabled only when its trimmed Tag is a key in
        /// HsHotelEnvironment.Permit; for example lbcash with tag "Commodity" stays disabled unless
        /// "Commodity" is present.
        /// </summary>
        private void SetPower()
        {
            if (HsHotelRegister.LockType == EnumHsHotelVersionType.简约版 || HsHotelRegister.LockType == EnumHsHotelVersionType.增值版)
            {
                foreach (Control var in this.panelleftSingle.Controls)
                {
                    // Tag.ToString() needs a non-null Tag on every control in the panel.
                    if (HsHotelEnvironment.Permit.Keys.Contains(var.Tag.ToString().Trim()))//若包含键则为LIST节点
                    {
                        var.Enabled = true;
                    }
                    else
                    {
                        var.Enabled = false;
                    }
                }
            }
            else
            {
                foreach (Control var in this.panelLeftNet.Controls)
                {
                    if (HsHotelEnvironment.Permit.Keys.Contains(var.Tag.ToString().Trim()))//若包含键则为LIST节点
                    {
                        var.Enabled = true;
                    }
                    else
                    {
                        var.Enabled = false;
                    }
                }
            }
        }
        #endregion

       
    }
}
