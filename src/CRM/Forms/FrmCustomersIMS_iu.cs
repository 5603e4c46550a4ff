/*
 * Dialog that adds a contact person. On load it fills the sex list and a company list that gains
 * an extra "none" row, and OK passes every field to AddCustomer. AddCustomer trims the input,
 * requires number and name, rejects a number already in customers, inserts the row with enabletick
 * false and stores the new id in CustomerId. Failures show the reason and keep the dialog open.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 新增联系人：编号、姓名不能为空，编号不能与已有的重复；可选所属单位
    /// </summary>
    public partial class FrmCustomersIMS_iu : Form
    {
        /// <summary>
        /// 打开本窗体的模块（客房管理传 "Hotel"）
        /// </summary>
        public string OpenWithMode;

        /// <summary>
        /// 新增的联系人编号（未新增时为 Guid.Empty）
        /// </summary>
        public Guid CustomerId { get; private set; }

        /// <summary>
        /// Used only on load, to read the companies shown in the drop-down.
        /// </summary>
        private Company mCompany = new Company();

        public FrmCustomersIMS_iu()
        {
            InitializeComponent();
        }

        private void FrmCustomersIMS_iu_Load(object sender, EventArgs e)
        {
            cboSex.Items.AddRange(new object[] { "男", "女" });
            cboSex.SelectedIndex = 0;
            CustomersRelationsDataSet.CompaniesDataTable companies = mCompany.GetCompanies();
            // The placeholder row uses Guid.Empty as Id and （无） as name so the user can choose no
            // company; AddCustomer later turns Guid.Empty into a database null.
            companies.AddCompaniesRow(Guid.Empty, "（无）", "", "", "", Guid.Empty, "", "", "", false);
            cboCompany.DisplayMember = "CompanyName";
            cboCompany.ValueMember = "Id";
            // DisplayMember and ValueMember are set before DataSource, so the bound list shows
            // names and yields Id values from the start.
            cboCompany.DataSource = companies;
            // Preselects the placeholder row, so by default no company is chosen.
            cboCompany.SelectedValue = Guid.Empty;
        }

        /// <summary>
        /// 新增联系人：成功返回 null（CustomerId 为新联系人），否则返回原因
        /// </summary>
        internal string AddCustomer(string no, string customerName, string sex, Guid companyId, string mobile, string telephone, string idNo, string favourites)
        {
            no = no.Trim();
            customerName = customerName.Trim();
            if (no == "" || customerName == "") return "编号和姓名不能为空";
            if (DbHelper.Scalar("select 1 from customers where customerno = @p0", no) != null) return "编号" + no + "已存在";
            Guid id = Guid.NewGuid();
            // When no company is chosen, companyid is written as null rather than Guid.Empty:
            // picking （无） stores null, while picking a real company stores its Id.
            DbHelper.Execute("insert into customers (id, customerno, customername, sex, companyid, mobile, telephone, idno, favourites, enabletick) " +
                "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, false)",
                id, no, customerName, sex, companyId == Guid.Empty ? (object)null : companyId, mobile.Trim(), telephone.Trim(), idNo.Trim(), favourites.Trim());
            CustomerId = id;
            return null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The "is Guid" test makes an empty or non-Guid selection fall back to Guid.Empty,
            // meaning no company; sex is passed as the shown text, 男 or 女.
            string error = AddCustomer(txtCustomerNo.Text, txtCustomerName.Text, cboSex.Text,
                cboCompany.SelectedValue is Guid ? (Guid)cboCompany.SelectedValue : Guid.Empty,
                txtMobile.Text, txtTelephone.Text, txtIDNo.Text, txtFavourites.Text);
            if (error != null)
            {
                HshotelMessage.SaveFaltMessage(error);
                return;
            }
            HshotelMessage.CheckInformationMessage("保存成功！");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
