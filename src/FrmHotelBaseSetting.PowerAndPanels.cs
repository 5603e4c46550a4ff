/*
 * Drives the left-hand navigation of a settings window and decides which of its settings controls
 * can be used. Each navigation click hides and undocks every content panel, then shows and fills
 * only the chosen one. It also highlights that button by swapping its image and copies the
 * button's caption to a header button. SetPower enables or disables the children of one family of
 * panels, single or networked, chosen by the registered lock type, by matching each control's Tag
 * against the permission keys. Some label clicks open other forms as maximized MDI children inside
 * this window.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Hotel.Properties;
using Obneza.Common;
using Obneza.Generic;
using Obneza.BaseInfo;
namespace Obneza.Hotel
{
    public partial class FrmHotelBaseSetting : Form
    {
        //设置权限
        private void SetPower()
        {

            // Lock type Single or SingleWithNoDep selects the seven single-layout panels, and any
            // other value selects the six networked panels. Controls in the family that is not
            // selected keep whatever Enabled state they already had.
            if (HsHotelRegister.LockType == EnumHsHotelVersionType.Single || HsHotelRegister.LockType == EnumHsHotelVersionType.SingleWithNoDep)
            {
                
                // Every loop below applies one rule. A control tagged exactly "*" is skipped and
                // keeps its state. Any other Tag is trimmed and looked up among the permission
                // keys, so a Tag of " Rooms " matches a key "Rooms". The "*" test is not trimmed,
                // so a Tag of " *" is looked up as a key. Each child must carry a non-null Tag
                // because ToString is called on it directly.
                foreach (Control control in panelHotelMessageSignel.Controls)
                {
                    // Controls enumerates only direct children, so controls nested inside a
                    // container on the panel are not checked here.
                    if (control.Tag.ToString() != "*")
                    {
                        if (HsHotelEnvironment.Permit.Keys.Contains(control.Tag.ToString().Trim()))
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            // Disabling rather than hiding keeps the panel layout unchanged for
                            // users without the permission.
                            control.Enabled = false;
                        }
                    }
                }
                foreach (Control control in panelHotelBuesinessMessageSignel.Controls)
                {
                    if (control.Tag.ToString() != "*")
                    {
                        if (HsHotelEnvironment.Permit.Keys.Contains(control.Tag.ToString().Trim()))
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            control.Enabled = false;
                        }
                    }
                }
                foreach (Control control in panelRoomSignel.Controls)
                {
                    if (control.Tag.ToString() != "*")
                    {
                        if (HsHotelEnvironment.Permit.Keys.Contains(control.Tag.ToString().Trim()))
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            control.Enabled = false;
                        }
                    }
                }
                foreach (Control control in panelChargeSignel.Controls)
                {
                    if (control.Tag.ToString() != "*")
                    {
                        if (HsHotelEnvironment.Permit.Keys.Contains(control.Tag.ToString().Trim()))
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            control.Enabled = false;
                        }
                    }
                }
                foreach (Control control in panelMeetingSignel.Controls)
                {
                    if (control.Tag.ToString() != "*")
                    {
                        if (HsHotelEnvironment.Permit.Keys.Contains(control.Tag.ToString().Trim()))
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            control.Enabled = false;
                        }
                    }
                }
                foreach (Control control in panelOtherSignel.Controls)
                {
                    if (control.Tag.ToString() != "*")
                    {
                        if (HsHotelEnvironment.Permit.Keys.Contains(control.Tag.ToString().Trim()))
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            control.Enabled = false;
                        }
                    }
                }

                // The single-layout department panel gets the same permission pass as the other
                // six single panels.
                foreach (Control control in panelsignleDep.Controls)
                {
                    if (control.Tag.ToString() != "*")
                    {
                        if (HsHotelEnvironment.Permit.Keys.Contains(control.Tag.ToString().Trim()))
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            control.Enabled = false;
                        }
                    }
                }
            }
            else
            {
                // Networked layout: the same Tag rule runs over the six networked panels, and
                // there is no separate department panel in this branch.
                foreach (Control control in panelHotelMessageNet.Controls)
                {
                    if (control.Tag.ToString() != "*")
                    {
                        if (HsHotelEnvironment.Permit.Keys.Contains(control.Tag.ToString().Trim()))
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            control.Enabled = false;
                        }
                    }
                }
                foreach (Control control in paneldep.Controls)
                {
                    if (control.Tag.ToString() != "*")
                    {
                        if (HsHotelEnvironment.Permit.Keys.Contains(control.Tag.ToString().Trim()))
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            control.Enabled = false;
                        }
                    }
                }


                foreach (Control control in panelTableNet.Controls)
                {
                    if (control.Tag.ToString() != "*")
                    {
                        if (HsHotelEnvironment.Permit.Keys.Contains(control.Tag.ToString().Trim()))
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            control.Enabled = false;
                        }
                    }
                }
                
                foreach (Control control in panelChargeNet.Controls)
                {
                    if (control.Tag.ToString() != "*")
                    {
                        if (HsHotelEnvironment.Permit.Keys.Contains(control.Tag.ToString().Trim()))
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            control.Enabled = false;
                        }
                    }
                }

                foreach (Control control in panelMettingNet.Controls)
                {
                    if (control.Tag.ToString() != "*")
                    {
                        if (HsHotelEnvironment.Permit.Keys.Contains(control.Tag.ToString().Trim()))
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            control.Enabled = false;
                        }
                    }
                }
                
                foreach (Control control in panelOtherNet.Controls)
                {
                    if (control.Tag.ToString() != "*")
                    {
                        if (HsHotelEnvironment.Permit.Keys.Contains(control.Tag.ToString().Trim()))
                        {
                            control.Enabled = true;
                        }
                        else
                        {
                            control.Enabled = false;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Single-layout handlers write their caption to btn, while networked handlers write theirs
        /// to btnNet. Each handler follows the same three-step order.
        /// </summary>
        private void btnHsHotel_Click(object sender, EventArgs e)
        {
            btn.Text = btnHsHotel.Text;
            // This call must come before the panel is shown. Otherwise the previously selected
            // panel would stay visible and docked to Fill next to the new one.
            setPanelVisible();
            panelHotelMessageSignel.Visible = true;
            panelHotelMessageSignel.Dock = DockStyle.Fill;
            // Highlighting comes last and has no effect on which panel is shown.
            SetbtnBackColor(btnHsHotel);
        }

        private void btnHotelMessage_Click(object sender, EventArgs e)
        {
            btn.Text = btnHotelMessage.Text;
            setPanelVisible();
            panelHotelBuesinessMessageSignel.Visible = true;
            panelHotelBuesinessMessageSignel.Dock = DockStyle.Fill;
            SetbtnBackColor(btnHotelMessage);
        }

        private void btnRoom_Click(object sender, EventArgs e)
        {
            btn.Text = btnRoom.Text;
            setPanelVisible();
            panelRoomSignel.Visible = true;
            panelRoomSignel.Dock = DockStyle.Fill;
            SetbtnBackColor(btnRoom);
        }

        private void btnCharge_Click(object sender, EventArgs e)
        {
            btn.Text = btnCharge.Text;
            setPanelVisible();
            panelChargeSignel.Visible = true;
            panelChargeSignel.Dock = DockStyle.Fill;
            SetbtnBackColor(btnCharge);
        }

        private void btnMeeting_Click(object sender, EventArgs e)
        {
            btn.Text = btnMeeting.Text;
            setPanelVisible();
            panelMeetingSignel.Visible = true;
            panelMeetingSignel.Dock = DockStyle.Fill;
            SetbtnBackColor(btnMeeting);
        }

        private void btnOther_Click(object sender, EventArgs e)
        {
            btn.Text = btnOther.Text;
            setPanelVisible();
            panelOtherSignel.Visible = true;
            panelOtherSignel.Dock = DockStyle.Fill;
            SetbtnBackColor(btnOther);
        }

        /// <summary>
        /// Hides all thirteen panels, seven single and six networked, whichever family is in use.
        /// Any navigation handler can then show exactly one panel.
        /// </summary>
        private void setPanelVisible()
        {
            panelHotelMessageSignel.Visible = false;
            panelHotelBuesinessMessageSignel.Visible = false;
            panelRoomSignel.Visible = false;
            panelChargeSignel.Visible = false;
            panelMeetingSignel.Visible = false;
            panelOtherSignel.Visible = false;
            panelsignleDep.Visible = false;

            // Resetting Dock to None stops a hidden panel from keeping its Fill claim on the
            // client area. Only the panel the caller is about to show gets DockStyle.Fill again.
            panelHotelMessageSignel.Dock = DockStyle.None;
            panelHotelBuesinessMessageSignel.Dock = DockStyle.None;
            panelRoomSignel.Dock = DockStyle.None;
            panelChargeSignel.Dock = DockStyle.None;
            panelMeetingSignel.Dock = DockStyle.None;
            panelOtherSignel.Dock = DockStyle.None;
            panelsignleDep.Dock = DockStyle.None;

            // Networked panels are reset as well, so both families stay consistent if both sets of
            // buttons are reachable.
            panelHotelMessageNet.Visible = false;
            paneldep.Visible = false;
            panelTableNet.Visible = false;
            panelChargeNet.Visible = false;
            panelMettingNet.Visible = false;
            panelOtherNet.Visible = false;

            panelHotelMessageNet.Dock = DockStyle.None;
            paneldep.Dock = DockStyle.None;
            panelTableNet.Dock = DockStyle.None;
            panelChargeNet.Dock = DockStyle.None;
            panelMettingNet.Dock = DockStyle.None;
            panelOtherNet.Dock = DockStyle.None;
        }

        /// <summary>
        /// Resets all thirteen navigation buttons to the normal image, then gives the hover image
        /// to bt. The order matters: bt must be assigned last, or the reset would overwrite its
        /// highlight. A button outside this list would be highlighted without clearing its
        /// highlight on later clicks.
        /// </summary>
        private void SetbtnBackColor(SButtonEx bt)
        {
            btnHsHotel.Image = Resources.leftbj;
            btnHotelMessage.Image = Resources.leftbj;
            btnRoom.Image = Resources.leftbj;
            btnCharge.Image = Resources.leftbj;
            btnMeeting.Image = Resources.leftbj;
            btnOther.Image = Resources.leftbj;
            btnDepSingle.Image = Resources.leftbj;
            btnHotelMessageNet.Image = Resources.leftbj;
            btndep.Image = Resources.leftbj;
            btnRoomNet.Image = Resources.leftbj;
            btnChargeNet.Image = Resources.leftbj;
            btnMettingNet.Image = Resources.leftbj;
            btnOtherNet.Image = Resources.leftbj;
            // Example: clicking the room button in the networked layout leaves twelve buttons with
            // leftbj and btnRoomNet with lefthover.
            bt.Image = Resources.lefthover;
        }

        /// <summary>
        /// Networked counterparts of the single-layout handlers follow the same order: caption,
        /// hide all, show and fill one panel, then highlight.
        /// </summary>
        private void btnHotelMessageNet_Click(object sender, EventArgs e)
        {
            btnNet.Text = btnHotelMessageNet.Text;
            setPanelVisible();
            panelHotelMessageNet.Visible = true;
            panelHotelMessageNet.Dock = DockStyle.Fill;
            SetbtnBackColor(btnHotelMessageNet);
        }

        private void btndep_Click(object sender, EventArgs e)
        {
            btnNet.Text = btndep.Text;
            setPanelVisible();
            paneldep.Visible = true;
            paneldep.Dock = DockStyle.Fill;
            SetbtnBackColor(btndep);
        }

        /// <summary>
        /// The networked room button shows panelTableNet, so button and panel names do not pair up
        /// one-to-one here.
        /// </summary>
        private void btnRoomNet_Click(object sender, EventArgs e)
        {
            btnNet.Text = btnRoomNet.Text;
            setPanelVisible();
            panelTableNet.Visible = true;
            panelTableNet.Dock = DockStyle.Fill;
            SetbtnBackColor(btnRoomNet);
        }

        private void btnChargeNet_Click(object sender, EventArgs e)
        {
            btnNet.Text = btnChargeNet.Text;
            setPanelVisible();
            panelChargeNet.Visible = true;
            panelChargeNet.Dock = DockStyle.Fill;
            SetbtnBackColor(btnChargeNet);
        }

        /// <summary>
        /// Shows panelMettingNet and highlights btnMettingNet, following the same caption,
        /// hide-all, show and highlight order as the other handlers.
        /// </summary>
        private void btnMettingNet_Click(object sender, EventArgs e)
        {
            btnNet.Text = btnMettingNet.Text;
            setPanelVisible();
            panelMettingNet.Visible = true;
            panelMettingNet.Dock = DockStyle.Fill;
            SetbtnBackColor(btnMettingNet);
        }

        private void btnOtherNet_Click(object sender, EventArgs e)
        {
            btnNet.Text = btnOtherNet.Text;
            setPanelVisible();
            panelOtherNet.Visible = true;
            panelOtherNet.Dock = DockStyle.Fill;
            SetbtnBackColor(btnOtherNet);
        }

        /// <summary>
        /// Shows the single-layout department panel and writes its caption to btn, like the other
        /// single-layout handlers.
        /// </summary>
        private void btnDepSingle_Click(object sender, EventArgs e)
        {
            btn.Text = btnDepSingle.Text;
            setPanelVisible();
            panelsignleDep.Visible = true;
            panelsignleDep.Dock = DockStyle.Fill;
            SetbtnBackColor(btnDepSingle);
            
        }

        /// <summary>
        /// Runs setClose before opening the new form and sets the label colour from the sender's
        /// Name. The handler casts sender to Label, so it must only be wired to Label controls.
        /// </summary>
        private void lbReserveCenterType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)sender).Name);
            // A new instance is created on every click and shown as a child of this window.
            // Setting MdiParent requires this form to be an MDI container, otherwise WinForms
            // throws.
            Obneza.BaseInfo.Hotel.FrmReserveCenterType frmReserveCenterType = new Obneza.BaseInfo.Hotel.FrmReserveCenterType();
            frmReserveCenterType.MdiParent = this;
            // Maximized so the child fills the MDI client area beside the navigation.
            frmReserveCenterType.WindowState = FormWindowState.Maximized;
            frmReserveCenterType.Show();
        }

        /// <summary>
        /// Same sequence as the reserve-centre label: close via setClose, colour the label, then
        /// open a new maximized MDI child.
        /// </summary>
        private void lbBlackName_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)sender).Name);
            FrmBlackName frmBlackName = new FrmBlackName();
            frmBlackName.MdiParent = this;
            frmBlackName.WindowState = FormWindowState.Maximized;
            frmBlackName.Show();
        }

        /// <summary>
        /// Unlike the two label handlers above, this one does not call setClose. Child windows that
        /// are already open therefore stay open when this form is added.
        /// </summary>
        private void lblWeixinSetting_Click(object sender, EventArgs e)
        {
            SetLabelColor(((Label)sender).Name);
            Obneza.Hotel.SettingForms.FrmWeixinSetting frmWeixinSetting = new Obneza.Hotel.SettingForms.FrmWeixinSetting();
            // The child form receives this window's mSetting instance before it is shown, so it
            // works on the same settings object.
            frmWeixinSetting.Setting = mSetting;
            frmWeixinSetting.MdiParent = this;
            // The caption is set here in code rather than taken from the child form's own Text.
            frmWeixinSetting.Text = "微信设置";
            frmWeixinSetting.WindowState = FormWindowState.Maximized;
            frmWeixinSetting.Show();
        }

        /// <summary>
        /// Standard form disposal: designer-managed components are released only when disposing is
        /// true and the container exists. The base class then releases the window handle and child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }


}
