/*
 * Dialog that adds a company record. OK passes the six text boxes to AddCompany, which trims the
 * input, requires number and name, rejects a number already in companies, then inserts a row with
 * hascontract false. On success the new id is kept in CompanyId and the dialog closes with OK. On
 * failure the reason is shown and the dialog stays open for correction.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 新增客户（协议单位）：编号、名称不能为空，编号不能与已有的重复
    /// </summary>
    public partial class FrmCompaniesIMS_iu : Form
    {
        /// <summary>
        /// 打开本窗体的模块（客房管理传 "Hotel"）
        /// </summary>
        public string OpenWithMode;

        /// <summary>
        /// 新增的单位编号（未新增时为 Guid.Empty）
        /// </summary>
        public Guid CompanyId { get; private set; }

        public FrmCompaniesIMS_iu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 新增单位：成功返回 null（CompanyId 为新单位），否则返回原因
        /// </summary>
        internal string AddCompany(string no, string companyName, string tel, string fax, string address, string comment)
        {
            no = no.Trim();
            companyName = companyName.Trim();
            if (no == "" || companyName == "") return "单位编号和单位名称不能为空";
            // The duplicate check uses the trimmed number, and any returned row counts as a match;
            // names are not checked, so two companies may share one.
            if (DbHelper.Scalar("select 1 from companies where companyno = @p0", no) != null) return "单位编号" + no + "已存在";
            // The id is created here and passed into the insert, so it is known without reading it
            // back from the database.
            Guid id = Guid.NewGuid();
            DbHelper.Execute("insert into companies (id, companyno, companyname, tel, fax, address, comment, hascontract) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, false)",
                id, no, companyName, tel.Trim(), fax.Trim(), address.Trim(), comment.Trim());
            // Set only after the insert call returns, so CompanyId stays Guid.Empty when
            // validation fails.
            CompanyId = id;
            return null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string error = AddCompany(txtCompanyNo.Text, txtCompanyName.Text, txtTel.Text, txtFax.Text, txtAddress.Text, txtComment.Text);
            if (error != null)
            {
                HshotelMessage.SaveFaltMessage(error);
                return;
            }
            HshotelMessage.CheckInformationMessage("保存成功！");
            // Lets a caller of ShowDialog see OK and then read CompanyId.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
