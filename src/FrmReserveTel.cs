/*
 * Pops up for an incoming phone number and shows who is calling. On load it looks up guests by the
 * number and fills the header and the contact-information tab from the first match. It also binds
 * that guest's past registrations to the grid. The operator can open a new group or individual
 * reservation preloaded with the number, which closes this form, or exit. Telephone must be set
 * before the form is shown, because Load reads it once and otherwise works with the empty default.
 * A static counter, raised in the constructor and lowered in OnClosed, tracks how many of these
 * forms exist.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.Hotel.Reservation;
using Obneza.Hotel;

namespace Obneza.Hotel
{
    /// <summary>
    /// 来电弹屏预订
    /// </summary>
    public partial class FrmReserveTel : Form
    {
        public FrmReserveTel()
        {
            InitializeComponent();
            // Paired with the decrement in OnClosed, so frmCounts goes up once per construction
            // and down once per close.
            frmCounts++;
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }

        #region 弹屏
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmReserveTel_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            // CancelButton makes the Esc key click btnExit, which is what the button's caption
            // advertises.
            this.CancelButton = btnExit;

            this.Text = "预订单（" + Telephone + "）";
            lbTelTop.Text = Telephone;
            // DataBind runs before the time is filled in and may rewrite the header labels; lbTime
            // shows the server's clock at load, not the local machine's.
            DataBind(Telephone);
            lbTime.Text = Obneza.Common.HsHotelEnvironment.GetServerDatetime().ToShortTimeString();
            // The permission key is the enum value's integer written as a string. Without it both
            // reservation buttons are disabled, leaving only exit.
            if (!Obneza.Common.HsHotelEnvironment.Permit.Keys.Contains(((int)Empowerment.EnumEmpowerment.保存预订单).ToString()))
            {
                btnGroup.Enabled = false;
                btnReserve.Enabled = false;
            }
        }
        /// <summary>
        /// 团体预订
        /// </summary>
        private void btnGroup_Click(object sender, EventArgs e)
        {
            // The group form is opened for a new record, carrying the caller's number and the
            // IsReservate4Tel flag. It is shown modelessly, so closing this form right after does
            // not close it.
            FrmGroup _FrmGroup = new FrmGroup();
            _FrmGroup.OpenFlag = Generic.EnumOpenFormFlag.New;
            _FrmGroup.Telphone = Telephone;
            _FrmGroup.IsReservate4Tel = true;
            _FrmGroup.ShowInTaskbar = true;
            _FrmGroup.Show();
            Close();
        }
        /// <summary>
        /// 散客预订
        /// </summary>
        private void btnReserve_Click(object sender, EventArgs e)
        {
            // Same hand-off as the group button, but to the individual reservation form, whose
            // open-flag property is spelled openFlag.
            FrmReserve _FrmReserve = new FrmReserve();
            _FrmReserve.openFlag = Generic.EnumOpenFormFlag.New;
            _FrmReserve.Telphone = Telephone;
            _FrmReserve.IsReservate4Tel = true;
            _FrmReserve.ShowInTaskbar = true;
            _FrmReserve.Show();
            Close();
        }
        /// <summary>
        /// 退出按钮
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            frmCounts--;
        }
        #endregion

        #region 基本操作

        /// <summary>
        /// Lookup results by phone; only row 0 is ever displayed, so with two guests on one number
        /// the second is ignored.
        /// </summary>
        private GuestDataSet.V_GuestsDataTable m_DtGuest = new GuestDataSet.V_GuestsDataTable();
        private GuestDataSet.V_GuestsRow m_GuestsRow;
        private Guest mGuest = new Guest();

        private CheckInDataSet.GuestsDataTable m_GuestDT = new CheckInDataSet.GuestsDataTable();
        private Obneza.CRM.ClubCard mClubCard = new Obneza.CRM.ClubCard();
        private CRMBLLDataSet.V_ClubCardsDataTable dtblVClubCards = new CRMBLLDataSet.V_ClubCardsDataTable();
        private CRMBLLDataSet.V_ClubCardsRow drowVClubCards;

        private GuestDataSet.V_History_RegistrationGuestsDataTable m_HistoryDT = new GuestDataSet.V_History_RegistrationGuestsDataTable();

        /// <summary>
        /// Static, so shared by every instance and readable by other code deciding whether such a
        /// form is already up.
        /// </summary>
        public static int frmCounts = 0;

        /// <summary>
        /// 通过来电显示获取客户信息
        /// </summary>
        /// <param name="tel">电话</param>
        private void DataBind(string tel)
        {
            // Header captions are reset to bare prefixes first. When nothing matches, the contact
            // tab keeps its designer-empty labels and the grid stays unbound.
            lbGuestName.Text = "姓名：";
            lbCompanyTop.Text = "客户：";
            m_DtGuest = mGuest.GetGusetsByTel(tel);
            if (m_DtGuest.Rows.Count > 0)
            {
                m_GuestsRow = m_DtGuest[0];
                DisplayInformation();
                m_HistoryDT = mGuest.GetHistoryRegistrationGuestsByGuestId(m_GuestsRow.Id);
                vHistoryRegistrationGuestsDataTableBindingSource.DataSource = m_HistoryDT;
                // Repeats what Load already set, so the header number is correct even if DataBind
                // is called on its own.
                lbTelTop.Text = tel;
            }
            else
            {
                lbGuestName.Text = "姓名：";
                lbCompanyTop.Text = "客户：";
            }
        }
        /// <summary>
        /// 显示其他
        /// </summary>
        private void DisplayInformation()
        {
            // Every nullable column is tested with the typed row's IsXNull method, because reading
            // a DBNull column through the typed property throws. A null shows as empty text.
            // GuestName and Sex are read without this test, so the row must carry values there.
            if (!m_GuestsRow.IsAddressNull())
            {
                lbAddr.Text = m_GuestsRow.Address;
            }
            else
            {
                lbAddr.Text = "";
            }
            if (!m_GuestsRow.IsBirthDateNull())
            {
                lbBirthday.Text = m_GuestsRow.BirthDate.ToString("yyyy-MM-dd");
            }
            else
            {
                lbBirthday.Text = "";
            }
            // The company is judged present by CompanyId, but the text shown is CompanyName.
            if (!m_GuestsRow.IsCompanyIdNull())
            {
                lbCompanyTop.Text = "客户：" + m_GuestsRow.CompanyName;
                lbCompany.Text = m_GuestsRow.CompanyName;
            }
            else
            {
                lbCompanyTop.Text = "客户：";
                lbCompany.Text = "";
            }
            if (!m_GuestsRow.IsCountryNameNull())
            {
                lbCountry.Text = m_GuestsRow.CountryName;
            }
            else
            {
                lbCountry.Text = "";
            }
            if (!m_GuestsRow.IsIDNoNull())
            {
                lbIdNo.Text = m_GuestsRow.IDNo;
            }
            else
            {
                lbIdNo.Text = "";
            }
            if (!m_GuestsRow.IsIDTypeNameNull())
            {
                lbIdType.Text = m_GuestsRow.IDTypeName;
            }
            else
            {
                lbIdType.Text = "";
            }
            if (!m_GuestsRow.IsMobileNull())
            {
                lbMobile.Text = m_GuestsRow.Mobile;
            }
            else
            {
                lbMobile.Text = "";
            }
            lbName.Text = m_GuestsRow.GuestName;
            lbGuestName.Text = "姓名：" + m_GuestsRow.GuestName;
            if (!m_GuestsRow.IsEthnicNameNull())
            {
                lbNation.Text = m_GuestsRow.EthnicName;
            }
            else
            {
                lbNation.Text = "";
            }
            if (!m_GuestsRow.IsCommentNull())
            {
                lbRemark.Text = m_GuestsRow.Comment;
            }
            else
            {
                lbRemark.Text = "";
            }
            lbSex.Text = m_GuestsRow.Sex;
            if (!m_GuestsRow.IsTelephoneNull())
            {
                lbTel.Text = m_GuestsRow.Telephone;
            }
            else
            {
                lbTel.Text = "";
            }
            if (!m_GuestsRow.IsFavouritesNull())
            {
                lbFavourites.Text = m_GuestsRow.Favourites;
            }
            else
            {
                lbFavourites.Text = "";
            }

            // The photo comes from a second query by guest id. The picture box is hidden when that
            // query returns no row or the photo column is null.
            m_GuestDT = mGuest.GetGuestsByGuestId(m_GuestsRow.Id);
            if (m_GuestDT.Rows.Count > 0)
            {
                if (!m_GuestDT[0].IsPhotoNull())
                {
                    pbBox.Visible = true;
                    pbBox.Image = Obneza.Generic.Image2Bytes.LoadImage(m_GuestDT[0].Photo);
                }
                else
                {
                    pbBox.Visible = false;
                    pbBox.Image = null;
                }
            }
            else
            {
                pbBox.Visible = false;
            }
            //会员卡
            dtblVClubCards = mClubCard.GetClubCardsByOwnerId(m_GuestsRow.Id);
            // Only the owner's first club card is shown. With no card, every card label is cleared
            // and both boxes are unchecked. ReleaseDatetime and ValidDate are read without a null
            // test. Amounts use two decimals, so a balance of 1234.5 shows as "1234.50".
            if (dtblVClubCards.Count > 0)
            {
                drowVClubCards = dtblVClubCards[0];

                lbClubCardNo.Text = drowVClubCards.ClubCardNo;
                if (!drowVClubCards.IsClubCardTypeNameNull())
                {
                    lbClubCardType.Text = drowVClubCards.ClubCardTypeName;
                }
                else
                {
                    lbClubCardType.Text = string.Empty;
                }
                lbRelease.Text = drowVClubCards.ReleaseDatetime.ToString("yyyy-MM-dd");
                lbValidDate.Text = drowVClubCards.ValidDate.ToString("yyyy-MM-dd");
                if (!drowVClubCards.IsBalanceNull())
                {
                    lbSaving.Text = drowVClubCards.Balance.ToString("0.00");
                }
                else
                {
                    lbSaving.Text = string.Empty;
                }
                if (!drowVClubCards.IsScoreNull())
                {
                    lbScore.Text = drowVClubCards.Score.ToString("0.00");
                }
                else
                {
                    lbScore.Text = string.Empty;
                }
                if (!drowVClubCards.IsClubCardStatusNull())
                {
                    lbClubCardStatus.Text = drowVClubCards.ClubCardStatus;
                }
                else
                {
                    lbClubCardStatus.Text = string.Empty;
                }
                // These check boxes are disabled in the designer, so they only display the card's
                // saving and score flags.
                cbSaving.Checked = drowVClubCards.IsSaving;
                cbScore.Checked = drowVClubCards.IsScore;
            }
            else
            {
                lbClubCardNo.Text = string.Empty;
                lbClubCardType.Text = string.Empty;
                lbRelease.Text = string.Empty;
                lbValidDate.Text = string.Empty;
                lbSaving.Text = string.Empty;
                lbScore.Text = string.Empty;
                lbClubCardStatus.Text = string.Empty;
                cbSaving.Checked = false;
                cbScore.Checked = false;
            }
        }

        /// <summary>
        /// Empty, but wired to the group box's Enter event in the designer; deleting it requires
        /// removing that subscription too.
        /// </summary>
        private void sGroupBoxEx3_Enter(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
