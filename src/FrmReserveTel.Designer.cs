using System;
using System.Collections.Generic;
using Obneza.Common;
using System.Windows.Forms;
using System.ComponentModel;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.Generic;

namespace Obneza.Hotel
{
    partial class FrmReserveTel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private SLabelEx lbTelTop;
        private SLabelEx lbCompanyTop;
        private SLabelEx lbGuestName;
        private SButtonEx btnExit;
        private SButtonEx btnReserve;
        private SButtonEx btnGroup;
        private System.Windows.Forms.BindingSource vHistoryRegistrationGuestsDataTableBindingSource;
        private STabEx sTabEx2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox sGroupBoxEx3;
        private CheckBox cbScore;
        private CheckBox cbSaving;
        private SLabelEx lbRelease;
        private SLabelEx sLabelEx7;
        private SLabelEx lbSaving;
        private SLabelEx sLabelEx11;
        private SLabelEx lbScore;
        private SLabelEx sLabelEx8;
        private SLabelEx lbValidDate;
        private SLabelEx sLabelEx5;
        private SLabelEx lbClubCardStatus;
        private SLabelEx sLabelEx6;
        private SLabelEx lbClubCardType;
        private SLabelEx sLabelEx4;
        private SLabelEx lbClubCardNo;
        private SLabelEx sLabelEx2;
        private SLabelEx lbTel;
        private SLabelEx lbRemark;
        private SLabelEx lbSex;
        private SLabelEx sLabelEx9;
        private SLabelEx lbNation;
        private SLabelEx lbCompany;
        private SLabelEx lbFavourites;
        private SLabelEx lbMobile;
        private SLabelEx lbName;
        private SLabelEx sLabelEx13;
        private SLabelEx lbIdType;
        private SLabelEx lbIdNo;
        private SLabelEx lbCountry;
        private SLabelEx sLabelEx17;
        private SLabelEx sLabelEx19;
        private SLabelEx sLabelEx23;
        private SLabelEx lbBirthday;
        private SLabelEx lbAddr;
        private SLabelEx sLabelEx26;
        private SLabelEx sLabelEx31;
        private SLabelEx sLabelEx34;
        private SLabelEx sLabelEx36;
        private SLabelEx sLabelEx38;
        private SLabelEx sLabelEx40;
        private SLabelEx sLabelEx44;
        private PictureBox pbBox;
        private SLabelEx sLabelEx10;
        private System.Windows.Forms.TabPage tabPage6;
        private SDataGridViewEx sDataGridViewEx1;
        private SLabelEx lbTime;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn noDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn blockedRoomIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn iDTypeIdDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn iDNoDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn customerRankIdDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn ethnicIdDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn birthDateDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn nationalityIdDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn countryNameDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn zipDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn favouritesDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn tabooDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn occupationDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn salesManageIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn salesManageNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn agencyIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn agencyNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn agencyNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn roomTypeIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn paymentDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn roomRateTypeNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn salesManageDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn roomIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn roomNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn discountReasonIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn discountReasonNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn roomRateDiscountReasonDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn comeFromDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn visaTypeIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn visaExpiryDateDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn guestCategoryIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn guestCateGoryNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn receptionistIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn receptionistNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn isPrimaryFormDataGridViewCheckBoxColumn1;
        private DataGridViewCheckBoxColumn isHostDataGridViewCheckBoxColumn1;
        private DataGridViewCheckBoxColumn isFreeBreakFastDataGridViewCheckBoxColumn1;
        private DataGridViewCheckBoxColumn isHourRoomDataGridViewCheckBoxColumn1;
        private DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn guestStatusDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn groupNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn1;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReserveTel));
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.lbTime = new Obneza.Generic.SLabelEx();
            this.lbCompanyTop = new Obneza.Generic.SLabelEx();
            this.lbTelTop = new Obneza.Generic.SLabelEx();
            this.lbGuestName = new Obneza.Generic.SLabelEx();
            this.btnGroup = new Obneza.Generic.SButtonEx();
            this.btnReserve = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.vHistoryRegistrationGuestsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sTabEx2 = new Obneza.Generic.STabEx();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.sGroupBoxEx3 = new System.Windows.Forms.GroupBox();
            this.cbScore = new System.Windows.Forms.CheckBox();
            this.cbSaving = new System.Windows.Forms.CheckBox();
            this.lbRelease = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.lbSaving = new Obneza.Generic.SLabelEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.lbScore = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.lbValidDate = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.lbClubCardStatus = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.lbClubCardType = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.lbClubCardNo = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.lbTel = new Obneza.Generic.SLabelEx();
            this.lbRemark = new Obneza.Generic.SLabelEx();
            this.lbSex = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.lbNation = new Obneza.Generic.SLabelEx();
            this.lbCompany = new Obneza.Generic.SLabelEx();
            this.lbFavourites = new Obneza.Generic.SLabelEx();
            this.lbMobile = new Obneza.Generic.SLabelEx();
            this.lbName = new Obneza.Generic.SLabelEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.lbIdType = new Obneza.Generic.SLabelEx();
            this.lbIdNo = new Obneza.Generic.SLabelEx();
            this.lbCountry = new Obneza.Generic.SLabelEx();
            this.sLabelEx17 = new Obneza.Generic.SLabelEx();
            this.sLabelEx19 = new Obneza.Generic.SLabelEx();
            this.sLabelEx23 = new Obneza.Generic.SLabelEx();
            this.lbBirthday = new Obneza.Generic.SLabelEx();
            this.lbAddr = new Obneza.Generic.SLabelEx();
            this.sLabelEx26 = new Obneza.Generic.SLabelEx();
            this.sLabelEx31 = new Obneza.Generic.SLabelEx();
            this.sLabelEx34 = new Obneza.Generic.SLabelEx();
            this.sLabelEx36 = new Obneza.Generic.SLabelEx();
            this.sLabelEx38 = new Obneza.Generic.SLabelEx();
            this.sLabelEx40 = new Obneza.Generic.SLabelEx();
            this.sLabelEx44 = new Obneza.Generic.SLabelEx();
            this.pbBox = new System.Windows.Forms.PictureBox();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.sDataGridViewEx1 = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationFormIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blockedRoomIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDTypeIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDNoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ethnicIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthDateDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalityIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countryNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobileDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telephoneDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zipDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.favouritesDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabooDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occupationDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paymentDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfAdultsDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfChildrenDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comeFromDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visaTypeIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visaExpiryDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCategoryIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCateGoryNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPrimaryFormDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHostDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isFreeBreakFastDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHourRoomDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isConfidentialDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.remarksDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestStatusDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vHistoryRegistrationGuestsDataTableBindingSource)).BeginInit();
            this.sTabEx2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.sGroupBoxEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBox)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sDataGridViewEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.lbTime);
            this.sGroupBoxEx1.Controls.Add(this.lbCompanyTop);
            this.sGroupBoxEx1.Controls.Add(this.lbTelTop);
            this.sGroupBoxEx1.Controls.Add(this.lbGuestName);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(7, 3);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(800, 121);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "来电信息";
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTime.Location = new System.Drawing.Point(18, 69);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(189, 29);
            this.lbTime.TabIndex = 4;
            this.lbTime.Text = "13000000000";
            // 
            // lbCompanyTop
            // 
            this.lbCompanyTop.AutoSize = true;
            this.lbCompanyTop.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lbCompanyTop.Location = new System.Drawing.Point(226, 69);
            this.lbCompanyTop.Name = "lbCompanyTop";
            this.lbCompanyTop.Size = new System.Drawing.Size(73, 29);
            this.lbCompanyTop.TabIndex = 3;
            this.lbCompanyTop.Text = "客户";
            // 
            // lbTelTop
            // 
            this.lbTelTop.AutoSize = true;
            this.lbTelTop.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTelTop.Location = new System.Drawing.Point(18, 17);
            this.lbTelTop.Name = "lbTelTop";
            this.lbTelTop.Size = new System.Drawing.Size(189, 29);
            this.lbTelTop.TabIndex = 0;
            this.lbTelTop.Text = "13000000000";
            // 
            // lbGuestName
            // 
            this.lbGuestName.AutoSize = true;
            this.lbGuestName.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lbGuestName.Location = new System.Drawing.Point(226, 17);
            this.lbGuestName.Name = "lbGuestName";
            this.lbGuestName.Size = new System.Drawing.Size(73, 29);
            this.lbGuestName.TabIndex = 1;
            this.lbGuestName.Text = "姓名";
            // 
            // btnGroup
            // 
            this.btnGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGroup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGroup.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnGroup.GlowColor = System.Drawing.Color.Empty;
            this.btnGroup.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnGroup.LeftOrRight = false;
            this.btnGroup.Location = new System.Drawing.Point(610, 499);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnGroup.PaintImg = false;
            this.btnGroup.Selected = false;
            this.btnGroup.ShineColor = System.Drawing.Color.Empty;
            this.btnGroup.Size = new System.Drawing.Size(91, 44);
            this.btnGroup.TabIndex = 5;
            this.btnGroup.Tabno1 = null;
            this.btnGroup.Text = "团体预订";
            this.btnGroup.UseVisualStyleBackColor = false;
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // btnReserve
            // 
            this.btnReserve.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReserve.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReserve.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReserve.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnReserve.GlowColor = System.Drawing.Color.Empty;
            this.btnReserve.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReserve.LeftOrRight = false;
            this.btnReserve.Location = new System.Drawing.Point(513, 499);
            this.btnReserve.Name = "btnReserve";
            this.btnReserve.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReserve.PaintImg = false;
            this.btnReserve.Selected = false;
            this.btnReserve.ShineColor = System.Drawing.Color.Empty;
            this.btnReserve.Size = new System.Drawing.Size(91, 44);
            this.btnReserve.TabIndex = 6;
            this.btnReserve.Tabno1 = null;
            this.btnReserve.Text = "散客预订";
            this.btnReserve.UseVisualStyleBackColor = false;
            this.btnReserve.Click += new System.EventHandler(this.btnReserve_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(707, 499);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(97, 44);
            this.btnExit.TabIndex = 7;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // vHistoryRegistrationGuestsDataTableBindingSource
            // 
            this.vHistoryRegistrationGuestsDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_History_RegistrationGuestsDataTable);
            // 
            // sTabEx2
            // 
            this.sTabEx2.Controls.Add(this.tabPage5);
            this.sTabEx2.Controls.Add(this.tabPage6);
            this.sTabEx2.Location = new System.Drawing.Point(5, 128);
            this.sTabEx2.Name = "sTabEx2";
            this.sTabEx2.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.sTabEx2.SelectedIndex = 0;
            this.sTabEx2.Size = new System.Drawing.Size(800, 365);
            this.sTabEx2.TabIndex = 8;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage5.Controls.Add(this.sGroupBoxEx3);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(792, 335);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "联系人信息";
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.cbScore);
            this.sGroupBoxEx3.Controls.Add(this.cbSaving);
            this.sGroupBoxEx3.Controls.Add(this.lbRelease);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx3.Controls.Add(this.lbSaving);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx11);
            this.sGroupBoxEx3.Controls.Add(this.lbScore);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx3.Controls.Add(this.lbValidDate);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx3.Controls.Add(this.lbClubCardStatus);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx3.Controls.Add(this.lbClubCardType);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx3.Controls.Add(this.lbClubCardNo);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx3.Controls.Add(this.lbTel);
            this.sGroupBoxEx3.Controls.Add(this.lbRemark);
            this.sGroupBoxEx3.Controls.Add(this.lbSex);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx3.Controls.Add(this.lbNation);
            this.sGroupBoxEx3.Controls.Add(this.lbCompany);
            this.sGroupBoxEx3.Controls.Add(this.lbFavourites);
            this.sGroupBoxEx3.Controls.Add(this.lbMobile);
            this.sGroupBoxEx3.Controls.Add(this.lbName);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx13);
            this.sGroupBoxEx3.Controls.Add(this.lbIdType);
            this.sGroupBoxEx3.Controls.Add(this.lbIdNo);
            this.sGroupBoxEx3.Controls.Add(this.lbCountry);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx17);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx19);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx23);
            this.sGroupBoxEx3.Controls.Add(this.lbBirthday);
            this.sGroupBoxEx3.Controls.Add(this.lbAddr);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx26);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx31);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx34);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx36);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx38);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx40);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx44);
            this.sGroupBoxEx3.Controls.Add(this.pbBox);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx10);
            this.sGroupBoxEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx3.Location = new System.Drawing.Point(3, 3);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Size = new System.Drawing.Size(786, 329);
            this.sGroupBoxEx3.TabIndex = 0;
            this.sGroupBoxEx3.TabStop = false;
            this.sGroupBoxEx3.Enter += new System.EventHandler(this.sGroupBoxEx3_Enter);
            // 
            // cbScore
            // 
            this.cbScore.AutoSize = true;
            this.cbScore.Enabled = false;
            this.cbScore.Location = new System.Drawing.Point(522, 93);
            this.cbScore.Name = "cbScore";
            this.cbScore.Size = new System.Drawing.Size(60, 16);
            this.cbScore.TabIndex = 45;
            this.cbScore.Text = "积分卡";
            this.cbScore.UseVisualStyleBackColor = true;
            // 
            // cbSaving
            // 
            this.cbSaving.AutoSize = true;
            this.cbSaving.Enabled = false;
            this.cbSaving.Location = new System.Drawing.Point(458, 93);
            this.cbSaving.Name = "cbSaving";
            this.cbSaving.Size = new System.Drawing.Size(60, 16);
            this.cbSaving.TabIndex = 44;
            this.cbSaving.Text = "储值卡";
            this.cbSaving.UseVisualStyleBackColor = true;
            // 
            // lbRelease
            // 
            this.lbRelease.AutoSize = true;
            this.lbRelease.Location = new System.Drawing.Point(374, 68);
            this.lbRelease.Name = "lbRelease";
            this.lbRelease.Size = new System.Drawing.Size(0, 12);
            this.lbRelease.TabIndex = 43;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(309, 68);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx7.TabIndex = 42;
            this.sLabelEx7.Text = "发放日期:";
            // 
            // lbSaving
            // 
            this.lbSaving.AutoSize = true;
            this.lbSaving.Location = new System.Drawing.Point(67, 93);
            this.lbSaving.Name = "lbSaving";
            this.lbSaving.Size = new System.Drawing.Size(0, 12);
            this.lbSaving.TabIndex = 41;
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Location = new System.Drawing.Point(26, 93);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx11.TabIndex = 40;
            this.sLabelEx11.Text = "余额:";
            // 
            // lbScore
            // 
            this.lbScore.AutoSize = true;
            this.lbScore.Location = new System.Drawing.Point(212, 93);
            this.lbScore.Name = "lbScore";
            this.lbScore.Size = new System.Drawing.Size(0, 12);
            this.lbScore.TabIndex = 39;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(173, 93);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx8.TabIndex = 38;
            this.sLabelEx8.Text = "积分:";
            // 
            // lbValidDate
            // 
            this.lbValidDate.AutoSize = true;
            this.lbValidDate.Location = new System.Drawing.Point(522, 68);
            this.lbValidDate.Name = "lbValidDate";
            this.lbValidDate.Size = new System.Drawing.Size(0, 12);
            this.lbValidDate.TabIndex = 37;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(459, 68);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx5.TabIndex = 36;
            this.sLabelEx5.Text = "卡有效期:";
            // 
            // lbClubCardStatus
            // 
            this.lbClubCardStatus.AutoSize = true;
            this.lbClubCardStatus.Location = new System.Drawing.Point(374, 93);
            this.lbClubCardStatus.Name = "lbClubCardStatus";
            this.lbClubCardStatus.Size = new System.Drawing.Size(0, 12);
            this.lbClubCardStatus.TabIndex = 34;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(333, 93);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx6.TabIndex = 32;
            this.sLabelEx6.Text = "状态:";
            // 
            // lbClubCardType
            // 
            this.lbClubCardType.AutoSize = true;
            this.lbClubCardType.Location = new System.Drawing.Point(212, 68);
            this.lbClubCardType.Name = "lbClubCardType";
            this.lbClubCardType.Size = new System.Drawing.Size(0, 12);
            this.lbClubCardType.TabIndex = 31;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(161, 68);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(47, 12);
            this.sLabelEx4.TabIndex = 30;
            this.sLabelEx4.Text = "卡类别:";
            // 
            // lbClubCardNo
            // 
            this.lbClubCardNo.AutoSize = true;
            this.lbClubCardNo.Location = new System.Drawing.Point(67, 68);
            this.lbClubCardNo.Name = "lbClubCardNo";
            this.lbClubCardNo.Size = new System.Drawing.Size(0, 12);
            this.lbClubCardNo.TabIndex = 29;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(2, 68);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx2.TabIndex = 28;
            this.sLabelEx2.Text = "会员卡号:";
            // 
            // lbTel
            // 
            this.lbTel.AutoSize = true;
            this.lbTel.Location = new System.Drawing.Point(212, 43);
            this.lbTel.Name = "lbTel";
            this.lbTel.Size = new System.Drawing.Size(0, 12);
            this.lbTel.TabIndex = 13;
            // 
            // lbRemark
            // 
            this.lbRemark.AutoSize = true;
            this.lbRemark.Location = new System.Drawing.Point(67, 193);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(0, 12);
            this.lbRemark.TabIndex = 27;
            // 
            // lbSex
            // 
            this.lbSex.AutoSize = true;
            this.lbSex.Location = new System.Drawing.Point(212, 18);
            this.lbSex.Name = "lbSex";
            this.lbSex.Size = new System.Drawing.Size(0, 12);
            this.lbSex.TabIndex = 5;
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(26, 193);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx9.TabIndex = 26;
            this.sLabelEx9.Text = "备注:";
            // 
            // lbNation
            // 
            this.lbNation.AutoSize = true;
            this.lbNation.Location = new System.Drawing.Point(522, 43);
            this.lbNation.Name = "lbNation";
            this.lbNation.Size = new System.Drawing.Size(0, 12);
            this.lbNation.TabIndex = 24;
            // 
            // lbCompany
            // 
            this.lbCompany.AutoSize = true;
            this.lbCompany.Location = new System.Drawing.Point(212, 118);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.Size = new System.Drawing.Size(0, 12);
            this.lbCompany.TabIndex = 25;
            // 
            // lbFavourites
            // 
            this.lbFavourites.AutoSize = true;
            this.lbFavourites.Location = new System.Drawing.Point(67, 143);
            this.lbFavourites.Name = "lbFavourites";
            this.lbFavourites.Size = new System.Drawing.Size(0, 12);
            this.lbFavourites.TabIndex = 22;
            // 
            // lbMobile
            // 
            this.lbMobile.AutoSize = true;
            this.lbMobile.Location = new System.Drawing.Point(67, 43);
            this.lbMobile.Name = "lbMobile";
            this.lbMobile.Size = new System.Drawing.Size(0, 12);
            this.lbMobile.TabIndex = 11;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(67, 18);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(0, 12);
            this.lbName.TabIndex = 3;
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.AutoSize = true;
            this.sLabelEx13.Location = new System.Drawing.Point(173, 118);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx13.TabIndex = 23;
            this.sLabelEx13.Text = "客户:";
            // 
            // lbIdType
            // 
            this.lbIdType.AutoSize = true;
            this.lbIdType.Location = new System.Drawing.Point(374, 18);
            this.lbIdType.Name = "lbIdType";
            this.lbIdType.Size = new System.Drawing.Size(0, 12);
            this.lbIdType.TabIndex = 7;
            // 
            // lbIdNo
            // 
            this.lbIdNo.AutoSize = true;
            this.lbIdNo.Location = new System.Drawing.Point(522, 18);
            this.lbIdNo.Name = "lbIdNo";
            this.lbIdNo.Size = new System.Drawing.Size(0, 12);
            this.lbIdNo.TabIndex = 9;
            // 
            // lbCountry
            // 
            this.lbCountry.AutoSize = true;
            this.lbCountry.Location = new System.Drawing.Point(374, 43);
            this.lbCountry.Name = "lbCountry";
            this.lbCountry.Size = new System.Drawing.Size(0, 12);
            this.lbCountry.TabIndex = 19;
            // 
            // sLabelEx17
            // 
            this.sLabelEx17.AutoSize = true;
            this.sLabelEx17.Location = new System.Drawing.Point(26, 143);
            this.sLabelEx17.Name = "sLabelEx17";
            this.sLabelEx17.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx17.TabIndex = 21;
            this.sLabelEx17.Text = "喜好:";
            // 
            // sLabelEx19
            // 
            this.sLabelEx19.AutoSize = true;
            this.sLabelEx19.Location = new System.Drawing.Point(483, 43);
            this.sLabelEx19.Name = "sLabelEx19";
            this.sLabelEx19.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx19.TabIndex = 20;
            this.sLabelEx19.Text = "民族:";
            // 
            // sLabelEx23
            // 
            this.sLabelEx23.AutoSize = true;
            this.sLabelEx23.Location = new System.Drawing.Point(333, 43);
            this.sLabelEx23.Name = "sLabelEx23";
            this.sLabelEx23.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx23.TabIndex = 18;
            this.sLabelEx23.Text = "国家:";
            // 
            // lbBirthday
            // 
            this.lbBirthday.AutoSize = true;
            this.lbBirthday.Location = new System.Drawing.Point(67, 118);
            this.lbBirthday.Name = "lbBirthday";
            this.lbBirthday.Size = new System.Drawing.Size(0, 12);
            this.lbBirthday.TabIndex = 15;
            // 
            // lbAddr
            // 
            this.lbAddr.AutoSize = true;
            this.lbAddr.Location = new System.Drawing.Point(67, 168);
            this.lbAddr.Name = "lbAddr";
            this.lbAddr.Size = new System.Drawing.Size(0, 12);
            this.lbAddr.TabIndex = 17;
            // 
            // sLabelEx26
            // 
            this.sLabelEx26.AutoSize = true;
            this.sLabelEx26.Location = new System.Drawing.Point(26, 168);
            this.sLabelEx26.Name = "sLabelEx26";
            this.sLabelEx26.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx26.TabIndex = 16;
            this.sLabelEx26.Text = "地址:";
            // 
            // sLabelEx31
            // 
            this.sLabelEx31.AutoSize = true;
            this.sLabelEx31.Location = new System.Drawing.Point(26, 118);
            this.sLabelEx31.Name = "sLabelEx31";
            this.sLabelEx31.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx31.TabIndex = 14;
            this.sLabelEx31.Text = "生日:";
            // 
            // sLabelEx34
            // 
            this.sLabelEx34.AutoSize = true;
            this.sLabelEx34.Location = new System.Drawing.Point(173, 43);
            this.sLabelEx34.Name = "sLabelEx34";
            this.sLabelEx34.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx34.TabIndex = 12;
            this.sLabelEx34.Text = "电话:";
            // 
            // sLabelEx36
            // 
            this.sLabelEx36.AutoSize = true;
            this.sLabelEx36.Location = new System.Drawing.Point(26, 43);
            this.sLabelEx36.Name = "sLabelEx36";
            this.sLabelEx36.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx36.TabIndex = 10;
            this.sLabelEx36.Text = "手机:";
            // 
            // sLabelEx38
            // 
            this.sLabelEx38.AutoSize = true;
            this.sLabelEx38.Location = new System.Drawing.Point(471, 18);
            this.sLabelEx38.Name = "sLabelEx38";
            this.sLabelEx38.Size = new System.Drawing.Size(47, 12);
            this.sLabelEx38.TabIndex = 8;
            this.sLabelEx38.Text = "证件号:";
            // 
            // sLabelEx40
            // 
            this.sLabelEx40.AutoSize = true;
            this.sLabelEx40.Location = new System.Drawing.Point(309, 18);
            this.sLabelEx40.Name = "sLabelEx40";
            this.sLabelEx40.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx40.TabIndex = 6;
            this.sLabelEx40.Text = "证件类型:";
            // 
            // sLabelEx44
            // 
            this.sLabelEx44.AutoSize = true;
            this.sLabelEx44.Location = new System.Drawing.Point(26, 18);
            this.sLabelEx44.Name = "sLabelEx44";
            this.sLabelEx44.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx44.TabIndex = 2;
            this.sLabelEx44.Text = "姓名:";
            // 
            // pbBox
            // 
            this.pbBox.InitialImage = null;
            this.pbBox.Location = new System.Drawing.Point(413, 128);
            this.pbBox.Name = "pbBox";
            this.pbBox.Size = new System.Drawing.Size(169, 155);
            this.pbBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBox.TabIndex = 1;
            this.pbBox.TabStop = false;
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(173, 18);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(35, 12);
            this.sLabelEx10.TabIndex = 4;
            this.sLabelEx10.Text = "性别:";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage6.Controls.Add(this.sDataGridViewEx1);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(792, 335);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "客房消费";
            // 
            // sDataGridViewEx1
            // 
            this.sDataGridViewEx1.AllowUserToAddRows = false;
            this.sDataGridViewEx1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sDataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.sDataGridViewEx1.AutoGenerateColumns = false;
            this.sDataGridViewEx1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.sDataGridViewEx1.BackgroundColor = System.Drawing.Color.White;
            this.sDataGridViewEx1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sDataGridViewEx1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.sDataGridViewEx1.ColumnDeep = 1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sDataGridViewEx1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.sDataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sDataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.registrationFormIdDataGridViewTextBoxColumn1,
            this.noDataGridViewTextBoxColumn1,
            this.reserveNoDataGridViewTextBoxColumn1,
            this.blockedRoomIdDataGridViewTextBoxColumn1,
            this.guestIdDataGridViewTextBoxColumn1,
            this.guestNameDataGridViewTextBoxColumn2,
            this.spellDataGridViewTextBoxColumn2,
            this.iDTypeIdDataGridViewTextBoxColumn2,
            this.iDNoDataGridViewTextBoxColumn2,
            this.clubCardNoDataGridViewTextBoxColumn1,
            this.customerRankIdDataGridViewTextBoxColumn2,
            this.customerRankNameDataGridViewTextBoxColumn2,
            this.companyIdDataGridViewTextBoxColumn2,
            this.companyNameDataGridViewTextBoxColumn2,
            this.sexDataGridViewTextBoxColumn2,
            this.ethnicIdDataGridViewTextBoxColumn2,
            this.birthDateDataGridViewTextBoxColumn2,
            this.addressDataGridViewTextBoxColumn2,
            this.nationalityIdDataGridViewTextBoxColumn2,
            this.countryNameDataGridViewTextBoxColumn2,
            this.mobileDataGridViewTextBoxColumn2,
            this.telephoneDataGridViewTextBoxColumn2,
            this.emailDataGridViewTextBoxColumn1,
            this.zipDataGridViewTextBoxColumn1,
            this.favouritesDataGridViewTextBoxColumn2,
            this.tabooDataGridViewTextBoxColumn2,
            this.occupationDataGridViewTextBoxColumn1,
            this.salesManageIdDataGridViewTextBoxColumn1,
            this.salesManageNoDataGridViewTextBoxColumn1,
            this.agencyIdDataGridViewTextBoxColumn1,
            this.agencyNoDataGridViewTextBoxColumn1,
            this.agencyNameDataGridViewTextBoxColumn1,
            this.roomTypeIdDataGridViewTextBoxColumn1,
            this.roomTypeNoDataGridViewTextBoxColumn1,
            this.roomNoDataGridViewTextBoxColumn1,
            this.paymentDataGridViewTextBoxColumn1,
            this.roomTypeNameDataGridViewTextBoxColumn1,
            this.roomRateTypeNameDataGridViewTextBoxColumn1,
            this.roomRateDataGridViewTextBoxColumn1,
            this.arrivalDateDataGridViewTextBoxColumn1,
            this.departureDateDataGridViewTextBoxColumn1,
            this.salesManageDataGridViewTextBoxColumn1,
            this.roomIdDataGridViewTextBoxColumn1,
            this.roomNameDataGridViewTextBoxColumn1,
            this.roomRateTypeIdDataGridViewTextBoxColumn1,
            this.discountReasonIdDataGridViewTextBoxColumn1,
            this.discountReasonNoDataGridViewTextBoxColumn1,
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1,
            this.numberOfAdultsDataGridViewTextBoxColumn1,
            this.numberOfChildrenDataGridViewTextBoxColumn1,
            this.comeFromDataGridViewTextBoxColumn1,
            this.visaTypeIdDataGridViewTextBoxColumn1,
            this.visaExpiryDateDataGridViewTextBoxColumn1,
            this.guestCategoryIdDataGridViewTextBoxColumn1,
            this.guestCateGoryNameDataGridViewTextBoxColumn1,
            this.receptionistIdDataGridViewTextBoxColumn1,
            this.receptionistNameDataGridViewTextBoxColumn1,
            this.folioIdDataGridViewTextBoxColumn1,
            this.aCanoDataGridViewTextBoxColumn1,
            this.isPrimaryFormDataGridViewCheckBoxColumn1,
            this.isHostDataGridViewCheckBoxColumn1,
            this.isFreeBreakFastDataGridViewCheckBoxColumn1,
            this.isHourRoomDataGridViewCheckBoxColumn1,
            this.isConfidentialDataGridViewCheckBoxColumn1,
            this.remarksDataGridViewTextBoxColumn1,
            this.guestStatusDataGridViewTextBoxColumn1,
            this.registrationGroupIdDataGridViewTextBoxColumn1,
            this.groupNoDataGridViewTextBoxColumn1,
            this.groupNameDataGridViewTextBoxColumn1});
            this.sDataGridViewEx1.ColumnTreeView = null;
            this.sDataGridViewEx1.DataSource = this.vHistoryRegistrationGuestsDataTableBindingSource;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sDataGridViewEx1.DefaultCellStyle = dataGridViewCellStyle5;
            this.sDataGridViewEx1.DisplayRowNumber = true;
            this.sDataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sDataGridViewEx1.GridColor = System.Drawing.SystemColors.Control;
            this.sDataGridViewEx1.Location = new System.Drawing.Point(3, 3);
            this.sDataGridViewEx1.MultiSelect = false;
            this.sDataGridViewEx1.Name = "sDataGridViewEx1";
            this.sDataGridViewEx1.ReadOnly = true;
            this.sDataGridViewEx1.RowTemplate.Height = 23;
            this.sDataGridViewEx1.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.sDataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sDataGridViewEx1.Size = new System.Drawing.Size(786, 329);
            this.sDataGridViewEx1.TabIndex = 0;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // registrationFormIdDataGridViewTextBoxColumn1
            // 
            this.registrationFormIdDataGridViewTextBoxColumn1.DataPropertyName = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn1.HeaderText = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn1.Name = "registrationFormIdDataGridViewTextBoxColumn1";
            this.registrationFormIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.registrationFormIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // noDataGridViewTextBoxColumn1
            // 
            this.noDataGridViewTextBoxColumn1.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn1.HeaderText = "No";
            this.noDataGridViewTextBoxColumn1.Name = "noDataGridViewTextBoxColumn1";
            this.noDataGridViewTextBoxColumn1.ReadOnly = true;
            this.noDataGridViewTextBoxColumn1.Visible = false;
            // 
            // reserveNoDataGridViewTextBoxColumn1
            // 
            this.reserveNoDataGridViewTextBoxColumn1.DataPropertyName = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn1.HeaderText = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn1.Name = "reserveNoDataGridViewTextBoxColumn1";
            this.reserveNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.reserveNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // blockedRoomIdDataGridViewTextBoxColumn1
            // 
            this.blockedRoomIdDataGridViewTextBoxColumn1.DataPropertyName = "BlockedRoomId";
            this.blockedRoomIdDataGridViewTextBoxColumn1.HeaderText = "BlockedRoomId";
            this.blockedRoomIdDataGridViewTextBoxColumn1.Name = "blockedRoomIdDataGridViewTextBoxColumn1";
            this.blockedRoomIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.blockedRoomIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // guestIdDataGridViewTextBoxColumn1
            // 
            this.guestIdDataGridViewTextBoxColumn1.DataPropertyName = "GuestId";
            this.guestIdDataGridViewTextBoxColumn1.HeaderText = "GuestId";
            this.guestIdDataGridViewTextBoxColumn1.Name = "guestIdDataGridViewTextBoxColumn1";
            this.guestIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // guestNameDataGridViewTextBoxColumn2
            // 
            this.guestNameDataGridViewTextBoxColumn2.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn2.HeaderText = "GuestName";
            this.guestNameDataGridViewTextBoxColumn2.Name = "guestNameDataGridViewTextBoxColumn2";
            this.guestNameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn2.Visible = false;
            // 
            // spellDataGridViewTextBoxColumn2
            // 
            this.spellDataGridViewTextBoxColumn2.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn2.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn2.Name = "spellDataGridViewTextBoxColumn2";
            this.spellDataGridViewTextBoxColumn2.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn2.Visible = false;
            // 
            // iDTypeIdDataGridViewTextBoxColumn2
            // 
            this.iDTypeIdDataGridViewTextBoxColumn2.DataPropertyName = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn2.HeaderText = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn2.Name = "iDTypeIdDataGridViewTextBoxColumn2";
            this.iDTypeIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.iDTypeIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // iDNoDataGridViewTextBoxColumn2
            // 
            this.iDNoDataGridViewTextBoxColumn2.DataPropertyName = "IDNo";
            this.iDNoDataGridViewTextBoxColumn2.HeaderText = "IDNo";
            this.iDNoDataGridViewTextBoxColumn2.Name = "iDNoDataGridViewTextBoxColumn2";
            this.iDNoDataGridViewTextBoxColumn2.ReadOnly = true;
            this.iDNoDataGridViewTextBoxColumn2.Visible = false;
            // 
            // clubCardNoDataGridViewTextBoxColumn1
            // 
            this.clubCardNoDataGridViewTextBoxColumn1.DataPropertyName = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn1.HeaderText = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn1.Name = "clubCardNoDataGridViewTextBoxColumn1";
            this.clubCardNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.clubCardNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // customerRankIdDataGridViewTextBoxColumn2
            // 
            this.customerRankIdDataGridViewTextBoxColumn2.DataPropertyName = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn2.HeaderText = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn2.Name = "customerRankIdDataGridViewTextBoxColumn2";
            this.customerRankIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.customerRankIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // customerRankNameDataGridViewTextBoxColumn2
            // 
            this.customerRankNameDataGridViewTextBoxColumn2.DataPropertyName = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn2.HeaderText = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn2.Name = "customerRankNameDataGridViewTextBoxColumn2";
            this.customerRankNameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.customerRankNameDataGridViewTextBoxColumn2.Visible = false;
            // 
            // companyIdDataGridViewTextBoxColumn2
            // 
            this.companyIdDataGridViewTextBoxColumn2.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn2.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn2.Name = "companyIdDataGridViewTextBoxColumn2";
            this.companyIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.companyIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // companyNameDataGridViewTextBoxColumn2
            // 
            this.companyNameDataGridViewTextBoxColumn2.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn2.HeaderText = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn2.Name = "companyNameDataGridViewTextBoxColumn2";
            this.companyNameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.companyNameDataGridViewTextBoxColumn2.Visible = false;
            // 
            // sexDataGridViewTextBoxColumn2
            // 
            this.sexDataGridViewTextBoxColumn2.DataPropertyName = "Sex";
            this.sexDataGridViewTextBoxColumn2.HeaderText = "Sex";
            this.sexDataGridViewTextBoxColumn2.Name = "sexDataGridViewTextBoxColumn2";
            this.sexDataGridViewTextBoxColumn2.ReadOnly = true;
            this.sexDataGridViewTextBoxColumn2.Visible = false;
            // 
            // ethnicIdDataGridViewTextBoxColumn2
            // 
            this.ethnicIdDataGridViewTextBoxColumn2.DataPropertyName = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn2.HeaderText = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn2.Name = "ethnicIdDataGridViewTextBoxColumn2";
            this.ethnicIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.ethnicIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // birthDateDataGridViewTextBoxColumn2
            // 
            this.birthDateDataGridViewTextBoxColumn2.DataPropertyName = "BirthDate";
            this.birthDateDataGridViewTextBoxColumn2.HeaderText = "BirthDate";
            this.birthDateDataGridViewTextBoxColumn2.Name = "birthDateDataGridViewTextBoxColumn2";
            this.birthDateDataGridViewTextBoxColumn2.ReadOnly = true;
            this.birthDateDataGridViewTextBoxColumn2.Visible = false;
            // 
            // addressDataGridViewTextBoxColumn2
            // 
            this.addressDataGridViewTextBoxColumn2.DataPropertyName = "Address";
            this.addressDataGridViewTextBoxColumn2.HeaderText = "Address";
            this.addressDataGridViewTextBoxColumn2.Name = "addressDataGridViewTextBoxColumn2";
            this.addressDataGridViewTextBoxColumn2.ReadOnly = true;
            this.addressDataGridViewTextBoxColumn2.Visible = false;
            // 
            // nationalityIdDataGridViewTextBoxColumn2
            // 
            this.nationalityIdDataGridViewTextBoxColumn2.DataPropertyName = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn2.HeaderText = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn2.Name = "nationalityIdDataGridViewTextBoxColumn2";
            this.nationalityIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.nationalityIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // countryNameDataGridViewTextBoxColumn2
            // 
            this.countryNameDataGridViewTextBoxColumn2.DataPropertyName = "CountryName";
            this.countryNameDataGridViewTextBoxColumn2.HeaderText = "CountryName";
            this.countryNameDataGridViewTextBoxColumn2.Name = "countryNameDataGridViewTextBoxColumn2";
            this.countryNameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.countryNameDataGridViewTextBoxColumn2.Visible = false;
            // 
            // mobileDataGridViewTextBoxColumn2
            // 
            this.mobileDataGridViewTextBoxColumn2.DataPropertyName = "Mobile";
            this.mobileDataGridViewTextBoxColumn2.HeaderText = "Mobile";
            this.mobileDataGridViewTextBoxColumn2.Name = "mobileDataGridViewTextBoxColumn2";
            this.mobileDataGridViewTextBoxColumn2.ReadOnly = true;
            this.mobileDataGridViewTextBoxColumn2.Visible = false;
            // 
            // telephoneDataGridViewTextBoxColumn2
            // 
            this.telephoneDataGridViewTextBoxColumn2.DataPropertyName = "Telephone";
            this.telephoneDataGridViewTextBoxColumn2.HeaderText = "Telephone";
            this.telephoneDataGridViewTextBoxColumn2.Name = "telephoneDataGridViewTextBoxColumn2";
            this.telephoneDataGridViewTextBoxColumn2.ReadOnly = true;
            this.telephoneDataGridViewTextBoxColumn2.Visible = false;
            // 
            // emailDataGridViewTextBoxColumn1
            // 
            this.emailDataGridViewTextBoxColumn1.DataPropertyName = "Email";
            this.emailDataGridViewTextBoxColumn1.HeaderText = "Email";
            this.emailDataGridViewTextBoxColumn1.Name = "emailDataGridViewTextBoxColumn1";
            this.emailDataGridViewTextBoxColumn1.ReadOnly = true;
            this.emailDataGridViewTextBoxColumn1.Visible = false;
            // 
            // zipDataGridViewTextBoxColumn1
            // 
            this.zipDataGridViewTextBoxColumn1.DataPropertyName = "Zip";
            this.zipDataGridViewTextBoxColumn1.HeaderText = "Zip";
            this.zipDataGridViewTextBoxColumn1.Name = "zipDataGridViewTextBoxColumn1";
            this.zipDataGridViewTextBoxColumn1.ReadOnly = true;
            this.zipDataGridViewTextBoxColumn1.Visible = false;
            // 
            // favouritesDataGridViewTextBoxColumn2
            // 
            this.favouritesDataGridViewTextBoxColumn2.DataPropertyName = "Favourites";
            this.favouritesDataGridViewTextBoxColumn2.HeaderText = "Favourites";
            this.favouritesDataGridViewTextBoxColumn2.Name = "favouritesDataGridViewTextBoxColumn2";
            this.favouritesDataGridViewTextBoxColumn2.ReadOnly = true;
            this.favouritesDataGridViewTextBoxColumn2.Visible = false;
            // 
            // tabooDataGridViewTextBoxColumn2
            // 
            this.tabooDataGridViewTextBoxColumn2.DataPropertyName = "Taboo";
            this.tabooDataGridViewTextBoxColumn2.HeaderText = "Taboo";
            this.tabooDataGridViewTextBoxColumn2.Name = "tabooDataGridViewTextBoxColumn2";
            this.tabooDataGridViewTextBoxColumn2.ReadOnly = true;
            this.tabooDataGridViewTextBoxColumn2.Visible = false;
            // 
            // occupationDataGridViewTextBoxColumn1
            // 
            this.occupationDataGridViewTextBoxColumn1.DataPropertyName = "Occupation";
            this.occupationDataGridViewTextBoxColumn1.HeaderText = "Occupation";
            this.occupationDataGridViewTextBoxColumn1.Name = "occupationDataGridViewTextBoxColumn1";
            this.occupationDataGridViewTextBoxColumn1.ReadOnly = true;
            this.occupationDataGridViewTextBoxColumn1.Visible = false;
            // 
            // salesManageIdDataGridViewTextBoxColumn1
            // 
            this.salesManageIdDataGridViewTextBoxColumn1.DataPropertyName = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn1.HeaderText = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn1.Name = "salesManageIdDataGridViewTextBoxColumn1";
            this.salesManageIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.salesManageIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // salesManageNoDataGridViewTextBoxColumn1
            // 
            this.salesManageNoDataGridViewTextBoxColumn1.DataPropertyName = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn1.HeaderText = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn1.Name = "salesManageNoDataGridViewTextBoxColumn1";
            this.salesManageNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.salesManageNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // agencyIdDataGridViewTextBoxColumn1
            // 
            this.agencyIdDataGridViewTextBoxColumn1.DataPropertyName = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn1.HeaderText = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn1.Name = "agencyIdDataGridViewTextBoxColumn1";
            this.agencyIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.agencyIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // agencyNoDataGridViewTextBoxColumn1
            // 
            this.agencyNoDataGridViewTextBoxColumn1.DataPropertyName = "AgencyNo";
            this.agencyNoDataGridViewTextBoxColumn1.HeaderText = "AgencyNo";
            this.agencyNoDataGridViewTextBoxColumn1.Name = "agencyNoDataGridViewTextBoxColumn1";
            this.agencyNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.agencyNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // agencyNameDataGridViewTextBoxColumn1
            // 
            this.agencyNameDataGridViewTextBoxColumn1.DataPropertyName = "AgencyName";
            this.agencyNameDataGridViewTextBoxColumn1.HeaderText = "AgencyName";
            this.agencyNameDataGridViewTextBoxColumn1.Name = "agencyNameDataGridViewTextBoxColumn1";
            this.agencyNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.agencyNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomTypeIdDataGridViewTextBoxColumn1
            // 
            this.roomTypeIdDataGridViewTextBoxColumn1.DataPropertyName = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn1.HeaderText = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn1.Name = "roomTypeIdDataGridViewTextBoxColumn1";
            this.roomTypeIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomTypeIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomTypeNoDataGridViewTextBoxColumn1
            // 
            this.roomTypeNoDataGridViewTextBoxColumn1.DataPropertyName = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn1.HeaderText = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn1.Name = "roomTypeNoDataGridViewTextBoxColumn1";
            this.roomTypeNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomTypeNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomNoDataGridViewTextBoxColumn1
            // 
            this.roomNoDataGridViewTextBoxColumn1.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn1.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn1.Name = "roomNoDataGridViewTextBoxColumn1";
            this.roomNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn1.Width = 60;
            // 
            // paymentDataGridViewTextBoxColumn1
            // 
            this.paymentDataGridViewTextBoxColumn1.DataPropertyName = "Payment";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.paymentDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.paymentDataGridViewTextBoxColumn1.HeaderText = "消费合计";
            this.paymentDataGridViewTextBoxColumn1.Name = "paymentDataGridViewTextBoxColumn1";
            this.paymentDataGridViewTextBoxColumn1.ReadOnly = true;
            this.paymentDataGridViewTextBoxColumn1.Width = 80;
            // 
            // roomTypeNameDataGridViewTextBoxColumn1
            // 
            this.roomTypeNameDataGridViewTextBoxColumn1.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn1.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn1.Name = "roomTypeNameDataGridViewTextBoxColumn1";
            this.roomTypeNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // roomRateTypeNameDataGridViewTextBoxColumn1
            // 
            this.roomRateTypeNameDataGridViewTextBoxColumn1.DataPropertyName = "RoomRateTypeName";
            this.roomRateTypeNameDataGridViewTextBoxColumn1.HeaderText = "房价类";
            this.roomRateTypeNameDataGridViewTextBoxColumn1.Name = "roomRateTypeNameDataGridViewTextBoxColumn1";
            this.roomRateTypeNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // roomRateDataGridViewTextBoxColumn1
            // 
            this.roomRateDataGridViewTextBoxColumn1.DataPropertyName = "RoomRate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.roomRateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.roomRateDataGridViewTextBoxColumn1.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn1.Name = "roomRateDataGridViewTextBoxColumn1";
            this.roomRateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn1.Width = 80;
            // 
            // arrivalDateDataGridViewTextBoxColumn1
            // 
            this.arrivalDateDataGridViewTextBoxColumn1.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.arrivalDateDataGridViewTextBoxColumn1.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn1.Name = "arrivalDateDataGridViewTextBoxColumn1";
            this.arrivalDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn1.Width = 110;
            // 
            // departureDateDataGridViewTextBoxColumn1
            // 
            this.departureDateDataGridViewTextBoxColumn1.DataPropertyName = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn1.HeaderText = "离店时间";
            this.departureDateDataGridViewTextBoxColumn1.Name = "departureDateDataGridViewTextBoxColumn1";
            this.departureDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn1.Width = 110;
            // 
            // salesManageDataGridViewTextBoxColumn1
            // 
            this.salesManageDataGridViewTextBoxColumn1.DataPropertyName = "SalesManage";
            this.salesManageDataGridViewTextBoxColumn1.HeaderText = "销售员";
            this.salesManageDataGridViewTextBoxColumn1.Name = "salesManageDataGridViewTextBoxColumn1";
            this.salesManageDataGridViewTextBoxColumn1.ReadOnly = true;
            this.salesManageDataGridViewTextBoxColumn1.Width = 80;
            // 
            // roomIdDataGridViewTextBoxColumn1
            // 
            this.roomIdDataGridViewTextBoxColumn1.DataPropertyName = "RoomId";
            this.roomIdDataGridViewTextBoxColumn1.HeaderText = "RoomId";
            this.roomIdDataGridViewTextBoxColumn1.Name = "roomIdDataGridViewTextBoxColumn1";
            this.roomIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomNameDataGridViewTextBoxColumn1
            // 
            this.roomNameDataGridViewTextBoxColumn1.DataPropertyName = "RoomName";
            this.roomNameDataGridViewTextBoxColumn1.HeaderText = "RoomName";
            this.roomNameDataGridViewTextBoxColumn1.Name = "roomNameDataGridViewTextBoxColumn1";
            this.roomNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomRateTypeIdDataGridViewTextBoxColumn1
            // 
            this.roomRateTypeIdDataGridViewTextBoxColumn1.DataPropertyName = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn1.HeaderText = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn1.Name = "roomRateTypeIdDataGridViewTextBoxColumn1";
            this.roomRateTypeIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomRateTypeIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // discountReasonIdDataGridViewTextBoxColumn1
            // 
            this.discountReasonIdDataGridViewTextBoxColumn1.DataPropertyName = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn1.HeaderText = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn1.Name = "discountReasonIdDataGridViewTextBoxColumn1";
            this.discountReasonIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.discountReasonIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // discountReasonNoDataGridViewTextBoxColumn1
            // 
            this.discountReasonNoDataGridViewTextBoxColumn1.DataPropertyName = "DiscountReasonNo";
            this.discountReasonNoDataGridViewTextBoxColumn1.HeaderText = "DiscountReasonNo";
            this.discountReasonNoDataGridViewTextBoxColumn1.Name = "discountReasonNoDataGridViewTextBoxColumn1";
            this.discountReasonNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.discountReasonNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomRateDiscountReasonDataGridViewTextBoxColumn1
            // 
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.DataPropertyName = "RoomRateDiscountReason";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.HeaderText = "RoomRateDiscountReason";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.Name = "roomRateDiscountReasonDataGridViewTextBoxColumn1";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.Visible = false;
            // 
            // numberOfAdultsDataGridViewTextBoxColumn1
            // 
            this.numberOfAdultsDataGridViewTextBoxColumn1.DataPropertyName = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn1.HeaderText = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn1.Name = "numberOfAdultsDataGridViewTextBoxColumn1";
            this.numberOfAdultsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.numberOfAdultsDataGridViewTextBoxColumn1.Visible = false;
            // 
            // numberOfChildrenDataGridViewTextBoxColumn1
            // 
            this.numberOfChildrenDataGridViewTextBoxColumn1.DataPropertyName = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn1.HeaderText = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn1.Name = "numberOfChildrenDataGridViewTextBoxColumn1";
            this.numberOfChildrenDataGridViewTextBoxColumn1.ReadOnly = true;
            this.numberOfChildrenDataGridViewTextBoxColumn1.Visible = false;
            // 
            // comeFromDataGridViewTextBoxColumn1
            // 
            this.comeFromDataGridViewTextBoxColumn1.DataPropertyName = "ComeFrom";
            this.comeFromDataGridViewTextBoxColumn1.HeaderText = "ComeFrom";
            this.comeFromDataGridViewTextBoxColumn1.Name = "comeFromDataGridViewTextBoxColumn1";
            this.comeFromDataGridViewTextBoxColumn1.ReadOnly = true;
            this.comeFromDataGridViewTextBoxColumn1.Visible = false;
            // 
            // visaTypeIdDataGridViewTextBoxColumn1
            // 
            this.visaTypeIdDataGridViewTextBoxColumn1.DataPropertyName = "VisaTypeId";
            this.visaTypeIdDataGridViewTextBoxColumn1.HeaderText = "VisaTypeId";
            this.visaTypeIdDataGridViewTextBoxColumn1.Name = "visaTypeIdDataGridViewTextBoxColumn1";
            this.visaTypeIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.visaTypeIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // visaExpiryDateDataGridViewTextBoxColumn1
            // 
            this.visaExpiryDateDataGridViewTextBoxColumn1.DataPropertyName = "VisaExpiryDate";
            this.visaExpiryDateDataGridViewTextBoxColumn1.HeaderText = "VisaExpiryDate";
            this.visaExpiryDateDataGridViewTextBoxColumn1.Name = "visaExpiryDateDataGridViewTextBoxColumn1";
            this.visaExpiryDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.visaExpiryDateDataGridViewTextBoxColumn1.Visible = false;
            // 
            // guestCategoryIdDataGridViewTextBoxColumn1
            // 
            this.guestCategoryIdDataGridViewTextBoxColumn1.DataPropertyName = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn1.HeaderText = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn1.Name = "guestCategoryIdDataGridViewTextBoxColumn1";
            this.guestCategoryIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestCategoryIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // guestCateGoryNameDataGridViewTextBoxColumn1
            // 
            this.guestCateGoryNameDataGridViewTextBoxColumn1.DataPropertyName = "GuestCateGoryName";
            this.guestCateGoryNameDataGridViewTextBoxColumn1.HeaderText = "GuestCateGoryName";
            this.guestCateGoryNameDataGridViewTextBoxColumn1.Name = "guestCateGoryNameDataGridViewTextBoxColumn1";
            this.guestCateGoryNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestCateGoryNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // receptionistIdDataGridViewTextBoxColumn1
            // 
            this.receptionistIdDataGridViewTextBoxColumn1.DataPropertyName = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn1.HeaderText = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn1.Name = "receptionistIdDataGridViewTextBoxColumn1";
            this.receptionistIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.receptionistIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // receptionistNameDataGridViewTextBoxColumn1
            // 
            this.receptionistNameDataGridViewTextBoxColumn1.DataPropertyName = "ReceptionistName";
            this.receptionistNameDataGridViewTextBoxColumn1.HeaderText = "ReceptionistName";
            this.receptionistNameDataGridViewTextBoxColumn1.Name = "receptionistNameDataGridViewTextBoxColumn1";
            this.receptionistNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.receptionistNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // folioIdDataGridViewTextBoxColumn1
            // 
            this.folioIdDataGridViewTextBoxColumn1.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn1.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn1.Name = "folioIdDataGridViewTextBoxColumn1";
            this.folioIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // aCanoDataGridViewTextBoxColumn1
            // 
            this.aCanoDataGridViewTextBoxColumn1.DataPropertyName = "ACano";
            this.aCanoDataGridViewTextBoxColumn1.HeaderText = "ACano";
            this.aCanoDataGridViewTextBoxColumn1.Name = "aCanoDataGridViewTextBoxColumn1";
            this.aCanoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.aCanoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // isPrimaryFormDataGridViewCheckBoxColumn1
            // 
            this.isPrimaryFormDataGridViewCheckBoxColumn1.DataPropertyName = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn1.HeaderText = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn1.Name = "isPrimaryFormDataGridViewCheckBoxColumn1";
            this.isPrimaryFormDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isPrimaryFormDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // isHostDataGridViewCheckBoxColumn1
            // 
            this.isHostDataGridViewCheckBoxColumn1.DataPropertyName = "IsHost";
            this.isHostDataGridViewCheckBoxColumn1.HeaderText = "IsHost";
            this.isHostDataGridViewCheckBoxColumn1.Name = "isHostDataGridViewCheckBoxColumn1";
            this.isHostDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isHostDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // isFreeBreakFastDataGridViewCheckBoxColumn1
            // 
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.DataPropertyName = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.HeaderText = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.Name = "isFreeBreakFastDataGridViewCheckBoxColumn1";
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // isHourRoomDataGridViewCheckBoxColumn1
            // 
            this.isHourRoomDataGridViewCheckBoxColumn1.DataPropertyName = "IsHourRoom";
            this.isHourRoomDataGridViewCheckBoxColumn1.HeaderText = "IsHourRoom";
            this.isHourRoomDataGridViewCheckBoxColumn1.Name = "isHourRoomDataGridViewCheckBoxColumn1";
            this.isHourRoomDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isHourRoomDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // isConfidentialDataGridViewCheckBoxColumn1
            // 
            this.isConfidentialDataGridViewCheckBoxColumn1.DataPropertyName = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn1.HeaderText = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn1.Name = "isConfidentialDataGridViewCheckBoxColumn1";
            this.isConfidentialDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isConfidentialDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // remarksDataGridViewTextBoxColumn1
            // 
            this.remarksDataGridViewTextBoxColumn1.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn1.HeaderText = "Remarks";
            this.remarksDataGridViewTextBoxColumn1.Name = "remarksDataGridViewTextBoxColumn1";
            this.remarksDataGridViewTextBoxColumn1.ReadOnly = true;
            this.remarksDataGridViewTextBoxColumn1.Visible = false;
            // 
            // guestStatusDataGridViewTextBoxColumn1
            // 
            this.guestStatusDataGridViewTextBoxColumn1.DataPropertyName = "GuestStatus";
            this.guestStatusDataGridViewTextBoxColumn1.HeaderText = "GuestStatus";
            this.guestStatusDataGridViewTextBoxColumn1.Name = "guestStatusDataGridViewTextBoxColumn1";
            this.guestStatusDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestStatusDataGridViewTextBoxColumn1.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn1
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn1.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn1.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn1.Name = "registrationGroupIdDataGridViewTextBoxColumn1";
            this.registrationGroupIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // groupNoDataGridViewTextBoxColumn1
            // 
            this.groupNoDataGridViewTextBoxColumn1.DataPropertyName = "GroupNo";
            this.groupNoDataGridViewTextBoxColumn1.HeaderText = "GroupNo";
            this.groupNoDataGridViewTextBoxColumn1.Name = "groupNoDataGridViewTextBoxColumn1";
            this.groupNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.groupNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // groupNameDataGridViewTextBoxColumn1
            // 
            this.groupNameDataGridViewTextBoxColumn1.DataPropertyName = "GroupName";
            this.groupNameDataGridViewTextBoxColumn1.HeaderText = "GroupName";
            this.groupNameDataGridViewTextBoxColumn1.Name = "groupNameDataGridViewTextBoxColumn1";
            this.groupNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // FrmReserveTel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(812, 555);
            this.Controls.Add(this.sTabEx2);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnReserve);
            this.Controls.Add(this.btnGroup);
            this.Controls.Add(this.sGroupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReserveTel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "预订单";
            this.Load += new System.EventHandler(this.FrmReserveTel_Load);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vHistoryRegistrationGuestsDataTableBindingSource)).EndInit();
            this.sTabEx2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.sGroupBoxEx3.ResumeLayout(false);
            this.sGroupBoxEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBox)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sDataGridViewEx1)).EndInit();
            this.ResumeLayout(false);

        }

        private string mTelephone = "";

        public String Telephone
        {
            get { return mTelephone; }
            set { mTelephone = value; }
        }

        #endregion
    }
}
