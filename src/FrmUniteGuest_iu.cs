/*
 * Merges several guest history rows into one. Before showing the form, the caller sets GuestsRow
 * (the target row) and ListVGuests (every selected row). On load, lookup tables are bound to the
 * pick-list controls and given first-row defaults. SetValueByRow then fills each field from the
 * target row, or else from the first row in the list that has a value, and SetPhoto picks a photo
 * the same way. On OK, CheckData validates the input and the user confirms any differing ID
 * numbers, differing companies and the row count. SetValue2Row then copies the edited fields back
 * into the target row, which is passed with the list and the photo bytes to m_Guest.UniteGuest.
 * The outcome is logged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Obneza.Common;
using Obneza.HsHotelDAL;
using static Obneza.HsHotelDAL.HotelBaseInfoDataSet;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.CRM;
using HotelDAL = Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmUniteGuest_iu : Form
    {
        /// <summary>
        /// ID type table, replaced on load by GetIDTypes and bound to IdTypeBindingSource for the
        /// ID type pick list.
        /// </summary>
        public Obneza.HsHotelDAL.HotelBaseInfoDataSet.IDTypesDataTable m_IdTypesDataTable;

        IDType m_IdType = new IDType();
        Obneza.HsHotelDAL.HotelBaseInfoDataSet.IDTypesRow mIDTypesRow;
        Obneza.HsHotelDAL.HotelBaseInfoDataSet.NationsDataTable m_NationDT = new Obneza.HsHotelDAL.HotelBaseInfoDataSet.NationsDataTable();
        Nation m_Nation = new Nation();

        Obneza.HsHotelDAL.HotelBaseInfoDataSet.NationsRow mNationsRow;
        Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesDataTable m_CountriesDataTable = new Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesDataTable();
        Country m_Country = new Country();
        Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesRow mCountriesRow; 

        /// <summary>
        /// Customer rank table, assigned on load from GetCustomerRanks and bound to the customer
        /// level pick list.
        /// </summary>
        public Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomerRanksDataTable m_CustomerRanksDataTable;
        Obneza.CRM.CustomerRank m_CustomerRank = new Obneza.CRM.CustomerRank();

        Obneza.HsHotelDAL.HotelBaseInfoDataSet.VisaTypesDataTable m_VisaTypesDataTable = new Obneza.HsHotelDAL.HotelBaseInfoDataSet.VisaTypesDataTable();
        VisaType m_VisaType = new VisaType();

        Obneza.HsHotelDAL.HotelBaseInfoDataSet.VisaTypesRow mVisaTypesRow;
        Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable m_CompanyDt = new Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable();
        Obneza.CRM.Company m_Company = new Obneza.CRM.Company();

        Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesRow rCompanyRow;
        /// <summary>
        /// Scratch table and row for SetPhoto. Each photo lookup overwrites both, so they only hold
        /// the most recently queried guest.
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.GuestsDataTable m_GuestDT = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.GuestsDataTable();
        Guest m_Guest = new Guest();
        Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.GuestsRow m_GuestRow;

        /// <summary>
        /// Records both success and failure of a merge under the same operation name.
        /// </summary>
        Obneza.Common.OperateLog opLog = new Obneza.Common.OperateLog();
        /// <summary>
        /// 小编辑窗口存储客人信息的类
        /// </summary>
        HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow mVGuestsRow = null;
        /// <summary>
        /// Target row of the merge. It must be set before the form loads, because Load reads it
        /// through SetValueByRow. While it is null, no field is filled and SetValue2Row writes
        /// nothing.
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow GuestsRow
        {
            get { return mVGuestsRow; }
            set { mVGuestsRow = value; }
        }

        /// <summary>
        /// Photo bytes handed to UniteGuest. SetValue2Row replaces them only when the picture box
        /// holds a visible image; otherwise they keep whatever the caller set through Img, which
        /// starts as null.
        /// </summary>
        private byte[] img;

        public byte[] Img
        {
            get { return img; }
            set { img = value; }
        }

        /// <summary>
        /// All rows to be merged. List order matters: every fallback in SetValueByRow and SetPhoto
        /// takes the first row in this order that has a value.
        /// </summary>
        IList<HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow> listVGuests = new List<HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow>();//模糊查询得到的实体类集合

        public IList<HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow> ListVGuests
        {
            get { return listVGuests; }
            set { listVGuests = value; }
        }
        /// <summary>
        /// ColorPlan runs after InitializeComponent because it needs the controls to exist already.
        /// </summary>
        public FrmUniteGuest_iu()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// 客史合并 ---->编辑窗口加载操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmUniteGuest_iu_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form's KeyDown see Ctrl+Enter before the focused control handles
            // it.
            this.KeyPreview = true;
            // With CancelButton set, Esc triggers btnExit, matching its "(&Esc)" caption.
            this.CancelButton = this.btnExit;//设置窗口的取消按钮

            //设置TextBox只能输入数字 
            NumeralTextBox.Numeralization(this.txtMobile);
            NumeralTextBox.Numeralization(this.txtTel);
            //国家
            m_CountriesDataTable = m_Country.GetCountries();
            // Each lookup table is loaded and bound before SetValueByRow runs, so the pick lists
            // have data when their ids are assigned.
            CountryBindingSource.DataSource = m_CountriesDataTable;
            // Rows[0] needs at least one country; on an empty table the indexer throws. The first
            // country's id is only a default, which SetValueByRow overwrites when a row carries a
            // NationalityId.
            mCountriesRow = m_CountriesDataTable.Rows[0] as Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesRow;
            txtListCountry.ReturnstringId = mCountriesRow.Id.ToString();

            //签证
            m_VisaTypesDataTable = m_VisaType.GetVisaTypes();
            VisaTypesBindingSource.DataSource = m_VisaTypesDataTable;

            //民族
            m_NationDT = m_Nation.GetNations();
            NationBindingSource.DataSource = m_NationDT;
            // Same first-row default for the nation pick list; it needs a non-empty nations table.
            mNationsRow = m_NationDT.Rows[0] as Obneza.HsHotelDAL.HotelBaseInfoDataSet.NationsRow;
            txtListNation.ReturnstringId = mNationsRow.Id.ToString();

            //证件类型
            m_IdTypesDataTable = m_IdType.GetIDTypes();
            IdTypeBindingSource.DataSource = m_IdTypesDataTable;
            // First ID type becomes the default. CheckData later insists that this pick list shows
            // some text.
            mIDTypesRow = m_IdTypesDataTable.Rows[0] as Obneza.HsHotelDAL.HotelBaseInfoDataSet.IDTypesRow;
            txtListIdType.ReturnstringId = mIDTypesRow.Id.ToString();

            //客户
            m_CompanyDt = m_Company.GetCompanies();
            // Companies and customer ranks get no default, so those fields stay empty unless a
            // guest row supplies an id.
            CompanyBindingSource.DataSource = m_CompanyDt;

            //客户级别
            m_CustomerRanksDataTable = m_CustomerRank.GetCustomerRanks();
            customerLevelBindingSource.DataSource = m_CustomerRanksDataTable;

            // Runs last so the ids taken from the guest rows override the first-row defaults set
            // above.
            SetValueByRow();
        }

        /// <summary>
        /// 合并客史
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreateRoomGuest_Click(object sender, EventArgs e)
        {
            string sMessage;
            // On failure, CheckData has already moved focus to the offending control, and the
            // message is shown without closing the form.
            if (!CheckData(out sMessage))
            {
                HshotelMessage.CheckInformationMessage(sMessage);
                return;
            }

            bool UseCompanyID = false;//标识客户编号是否使用过
            bool UseIdNO = false;//标识证件编号是否使用过
            string UseIdNOId = "";//标识证件编号

            // new Guid() is Guid.Empty; it is only compared after UseCompanyID has been set by the
            // first row that has a company.
            Guid UseCompanyIDId = new Guid();//标识客户编号
            // The first non-blank ID number becomes the reference, and the first later row with a
            // different one triggers a prompt. Answering yes stops checking IDs; no abandons the
            // merge. For example, IDs "A", "", "A", "B" prompt once, at "B". The blank test trims,
            // but the comparison does not, so "A " differs from "A".
            foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
            {
                if ((!(row.IsIDNoNull())) && row.IDNo.Trim() != "")
                {
                    if (!UseIdNO)
                    {
                        UseIdNOId = row.IDNo;
                        UseIdNO = true;
                    }
                    else
                    {
                        if (UseIdNOId != row.IDNo)
                        {

                            if (HshotelMessage.DeleteQueryMessage("证件号不同，是否合并？"))
                            {
                                break;
                            }
                            else
                                return;
                        }
                    }
                }
            }
            // Same scheme for companies, except that only a null CompanyId is skipped. Rows with
            // no company never prompt.
            foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
            {
                if (!(row.IsCompanyIdNull()))
                {
                    if (!UseCompanyID)
                    {
                        UseCompanyIDId = row.CompanyId;
                        UseCompanyID = true;
                    }
                    else
                    {
                        if (UseCompanyIDId != row.CompanyId)
                        {

                            if (HshotelMessage.DeleteQueryMessage("客户不同，是否合并？"))
                            {
                                break;
                            }
                            else
                                return;
                        }
                    }
                }
            }


            // Final confirmation that quotes the row count; for three rows the message reads
            // "共选择3条联系人信息…". No answers stop before anything is written.
            if (!HshotelMessage.DeleteQueryMessage("共选择" + listVGuests.Count.ToString() + "条联系人信息，确实要合并吗？"))
            {
                return;
            }
            // Must run before UniteGuest: it writes the form values into mVGuestsRow and may
            // refresh img.
            SetValue2Row();//对其赋值
            try
            {                
                m_Guest.UniteGuest(mVGuestsRow, listVGuests, img);
                string opdec = "";
                // Builds the log text as each guest name followed by "，", for example "A，B，", then
                // appends the target name.
                foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
                {
                    opdec = opdec + row.GuestName + "，";
                }
                opLog.Log(Obneza.HsHotelDAL.HotelDAL.EnumHotel.CoreHotelManagement.ToString(), "客史合并", "客史合并成功，客人名：" + opdec + "合并为：" + mVGuestsRow.GuestName);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // On any exception the failure is logged and shown with the exception text. The
                // form stays open, so the user can retry or cancel.
                opLog.Log(Obneza.HsHotelDAL.HotelDAL.EnumHotel.CoreHotelManagement.ToString(), "客史合并", "客史合并失败");
                HshotelMessage.DeleteFaltMessage("客史合并失败！" + ex.Message);
                return;
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmUniteGuest_iu_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter clicks OK, running the same validation and prompts. Plain Enter is
            // handled in ProcessDialogKey.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnOk.PerformClick();
            }
        }

        /// <summary>
        /// 检查数据
        /// </summary>
        private bool CheckData(out string errormessage)
        {
            errormessage = "";

            // Tests raw length only, so a name made of spaces passes here and is trimmed to empty
            // in SetValue2Row.
            if (this.txtCustomerName.Text.Length <= 0)
            {
                errormessage = "客人姓名不能为空！";
                this.txtCustomerName.Focus();
                return false;
            }
            // The sex box is a DropDownList limited to 男 and 女, so blank text means nothing is
            // selected.
            if (this.CombHelpSex.Text.Length <= 0 || this.CombHelpSex.Text.Trim() == "")
            {
                errormessage = "性别不能为空！";
                this.CombHelpSex.Focus();
                return false;
            }
            // Checks the visible text of the ID type pick list, not its ReturnstringId.
            if (this.txtListIdType.textBox.Text.Length <= 0)
            {
                errormessage = "证件类别不能为空！";
                this.txtListIdType.textBox.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// 根据VIPRow赋值
        /// </summary>
        private void SetValueByRow()
        {
            // With no target row, the form keeps only the defaults set on load.
            if (mVGuestsRow != null)
            {
                txtCustomerName.Text = mVGuestsRow.GuestName;
                CombHelpSex.Text = mVGuestsRow.Sex;
                // A blank sex from the target row falls back to 男. There is no search through the
                // other rows for this field.
                if (CombHelpSex.Text.Trim() == "" || CombHelpSex.Text.Trim().Length <= 0)
                {
                    CombHelpSex.Text = "男";
                }
                // Every text field follows this rule: use the target's value if it is non-blank,
                // else the first row in listVGuests with a non-blank value. For example, if the
                // target's address is empty and the rows hold "", "X", "Y", the form shows "X".
                if (!mVGuestsRow.IsAddressNull() && (mVGuestsRow.Address.Trim().Length > 0))
                {
                    txtAddress.Text = mVGuestsRow.Address;
                }
                else
                {
                    // The address fallback is trimmed, unlike the other text fallbacks. A row that
                    // also appears as the target is simply skipped when blank.
                    foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
                    {
                        if (!row.IsAddressNull() && (row.Address.Trim().Length > 0))
                        {
                            txtAddress.Text = row.Address.Trim();
                            break;
                        }
                    }
                }
                if (!mVGuestsRow.IsCommentNull() && (mVGuestsRow.Comment.Trim().Length > 0))
                {
                    txtRemark.Text = mVGuestsRow.Comment;
                }
                else 
                {
                    foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
                    {
                        if (!row.IsCommentNull() && (row.Comment.Trim().Length > 0))
                        {
                            txtRemark.Text = row.Comment;
                            break;
                        }
                    }
                }

                // Birth date tests only for null. If no row has one, the picker keeps its initial
                // value, which SetValue2Row still writes back.
                if (!mVGuestsRow.IsBirthDateNull())
                {
                    dtBirthDay.Value = mVGuestsRow.BirthDate;
                }
                else
                {
                    foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
                    {
                        if (!row.IsBirthDateNull())
                        {
                            dtBirthDay.Value = row.BirthDate;
                            break;
                        }
                    }
                }

                if (!mVGuestsRow.IsMobileNull() && (mVGuestsRow.Mobile.Trim().Length > 0))
                {
                    txtMobile.Text = mVGuestsRow.Mobile;
                }
                else
                {
                    foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
                    {
                        if (!row.IsMobileNull() && (row.Mobile.Trim().Length > 0))
                        {
                            txtMobile.Text = row.Mobile;
                            break;
                        }
                    }
                }
                if (!mVGuestsRow.IsTelephoneNull() && (mVGuestsRow.Telephone.Trim().Length > 0))
                {
                    txtTel.Text = mVGuestsRow.Telephone;
                }
                else
                {
                    foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
                    {
                        if (!row.IsTelephoneNull() && (row.Telephone.Trim().Length > 0))
                        {
                            txtTel.Text = row.Telephone;
                            break;
                        }
                    }
                }
                if (!mVGuestsRow.IsIDNoNull() && (mVGuestsRow.IDNo.Trim().Length > 0))
                {
                    txtIdNo.Text = mVGuestsRow.IDNo;
                }
                else
                {
                    foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
                    {
                        if (!row.IsIDNoNull() && (row.IDNo.Trim().Length > 0))
                        {
                            txtIdNo.Text = row.IDNo;
                            break;
                        }
                    }
                }

                // Id fields test only for null and overwrite the first-row defaults from load. The
                // ids are stored as strings, and SetValue2Row parses them back.
                if (!mVGuestsRow.IsIDTypeIdNull())
                {
                    txtListIdType.ReturnstringId = mVGuestsRow.IDTypeId.ToString();
                }
                else
                {
                    foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
                    {
                        if (!row.IsIDTypeIdNull())
                        {
                            txtListIdType.ReturnstringId = row.IDTypeId.ToString();
                            break;
                        }
                    }
                }
                if (!mVGuestsRow.IsEthnicIdNull())
                {
                    txtListNation.ReturnstringId = mVGuestsRow.EthnicId.ToString();
                }
                else
                {
                    foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
                    {
                        if (!row.IsEthnicIdNull())
                        {
                            txtListNation.ReturnstringId = row.EthnicId.ToString();
                            break;
                        }
                    }
                }
                if (!mVGuestsRow.IsCustomerRankIdNull())
                {
                    txtListCustomerLevel.ReturnstringId = mVGuestsRow.CustomerRankId.ToString();
                }
                else
                {
                    foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
                    {
                        if (!row.IsCustomerRankIdNull())
                        {
                            txtListCustomerLevel.ReturnstringId = row.CustomerRankId.ToString();
                            break;
                        }
                    }
                }
                if (!mVGuestsRow.IsNationalityIdNull())
                {
                    // NationalityId is a Guid; SetValue2Row rebuilds it with new Guid rather than
                    // Convert.ToInt32.
                    txtListCountry.ReturnstringId = mVGuestsRow.NationalityId.ToString();
                }
                else
                {
                    foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
                    {
                        if (!row.IsNationalityIdNull())
                        {
                            txtListCountry.ReturnstringId = row.NationalityId.ToString();
                            break;
                        }
                    }
                }
                // Company has no load-time default, so this is the only source of its id.
                if (!mVGuestsRow.IsCompanyIdNull())
                {
                    txtlistCompany.ReturnstringId = mVGuestsRow.CompanyId.ToString();
                }
                else
                {
                    foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
                    {
                        if (!row.IsCompanyIdNull())
                        {
                            txtlistCompany.ReturnstringId = row.CompanyId.ToString();
                            break;
                        }
                    }
                }
                //所获客人信息获取完毕，接下来获取客人图片
                SetPhoto(mVGuestsRow.Id);
            }

        }

        /// <summary>
        /// Shows the target guest's stored photo, loaded through GetGuestsByGuestId. If that gives
        /// no image, SetPhoto queries each listed row in order, one call per row, and stops at the
        /// first row whose Photo is not null.
        /// </summary>
        private void SetPhoto(Guid GuestId)
        {
            m_GuestDT = m_Guest.GetGuestsByGuestId(GuestId);
            if (m_GuestDT.Rows.Count > 0)
            {
                m_GuestRow = m_GuestDT[0];
                if (!m_GuestRow.IsPhotoNull())
                {
                    pbImage.Image = Image2Bytes.LoadImage(m_GuestRow.Photo);
                }
            }
            // The fallback tests the picture box rather than the row, so it also runs when the
            // target's photo loaded as null.
            if (pbImage.Image == null)
            {
                foreach (HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerRow row in listVGuests)
                {
                    m_GuestDT = m_Guest.GetGuestsByGuestId(row.Id);
                    if (m_GuestDT.Rows.Count > 0)
                    {
                        m_GuestRow = m_GuestDT[0];
                        if (!m_GuestRow.IsPhotoNull())
                        {
                            pbImage.Image = Image2Bytes.LoadImage(m_GuestRow.Photo);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 传VIP row
        /// </summary>
        private void SetValue2Row()
        {
            // Writes the form back into the target row. Blank text fields become "" rather than
            // database null, while cleared pick lists set their id columns to null.
            if (mVGuestsRow != null)
            {
                mVGuestsRow.GuestName = txtCustomerName.Text.Trim();
                mVGuestsRow.Sex = CombHelpSex.Text.Trim();
                if (txtAddress.Text.Trim().Length > 0)
                {
                    mVGuestsRow.Address = txtAddress.Text.Trim();
                }
                else
                    mVGuestsRow.Address = "";
                if (txtRemark.Text.Trim().Length > 0)
                {
                    mVGuestsRow.Comment = txtRemark.Text.Trim();
                }
                else
                    mVGuestsRow.Comment = "";

                // BirthDate is always written from the picker, even when no source row had a birth
                // date.
                DateTime date = dtBirthDay.Value;
                mVGuestsRow.BirthDate = date;

                if (txtMobile.Text.Trim().Length > 0)
                {
                    mVGuestsRow.Mobile = txtMobile.Text.Trim();
                }
                else
                    mVGuestsRow.Mobile = "";
                if (txtTel.Text.Trim().Length > 0)
                {
                    mVGuestsRow.Telephone = txtTel.Text.Trim();
                }
                else
                    mVGuestsRow.Telephone = "";
                if (txtIdNo.Text.Trim().Length > 0)
                {
                    mVGuestsRow.IDNo = txtIdNo.Text.Trim();
                }
                else
                    mVGuestsRow.IDNo = "";
                // A pick-list id is kept only when the list shows text and has a ReturnstringId.
                // If the user cleared the text, the id column becomes null even though an id is
                // still held.
                if (txtListIdType.textBox.Text.Trim().Length > 0 && txtListIdType.ReturnstringId != null)
                {
                    // ID type, nation and customer rank ids are integers parsed from the stored
                    // strings.
                    mVGuestsRow.IDTypeId = Convert.ToInt32(txtListIdType.ReturnstringId);
                }
                else
                {
                    mVGuestsRow.SetIDTypeIdNull();
                }
                if (txtListNation.textBox.Text.Trim().Length > 0 && txtListNation.ReturnstringId != null)
                {
                    mVGuestsRow.EthnicId = Convert.ToInt32(txtListNation.ReturnstringId);
                }
                else
                {
                    mVGuestsRow.SetEthnicIdNull();
                }
                if (txtListCustomerLevel.textBox.Text.Trim().Length > 0 && txtListCustomerLevel.ReturnstringId != null)
                {
                    mVGuestsRow.CustomerRankId = Convert.ToInt32(txtListCustomerLevel.ReturnstringId);
                }
                else
                {
                    mVGuestsRow.SetCustomerRankIdNull();
                }
                if (txtListCountry.textBox.Text.Trim().Length > 0 && txtListCountry.ReturnstringId != null)
                {
                    // Country and company ids are Guids, so their strings are parsed with the Guid
                    // constructor.
                    mVGuestsRow.NationalityId = new Guid(txtListCountry.ReturnstringId);
                }
                else
                {
                    mVGuestsRow.SetNationalityIdNull();
                }

                if (txtlistCompany.textBox.Text.Trim().Length > 0 && txtlistCompany.ReturnstringId != null)
                {
                    mVGuestsRow.CompanyId = new Guid(txtlistCompany.ReturnstringId);
                }
                else
                {
                    mVGuestsRow.SetCompanyIdNull();
                }
                // img is replaced only by a visible image. Otherwise the bytes set through Img
                // reach UniteGuest unchanged.
                if (pbImage.Image != null && pbImage.Visible)
                {
                    img = Image2Bytes.GetImageBytes(pbImage.Image);
                }
            }
        }
        /// <summary>
        /// Enter moves focus to the next tab stop, including nested controls and wrapping at the
        /// end. The key still goes to the base processing afterwards.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == (Keys.Return)) this.SelectNextControl(this.ActiveControl, true, true, true, true);
            return base.ProcessDialogKey(keyData);
        }
        private void sLabelEx7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marking every key press as handled blocks typed characters, so the sex can only be
        /// chosen from the list.
        /// </summary>
        private void CombHelpSex_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
