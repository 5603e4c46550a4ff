/*
 * Shared base for forms that edit EnvironmentSettings rows in the grid. Rows can be changed but
 * not added or deleted by the user. LoadRows reads every parameter; when a subclass gives
 * ParamCodes, rows with other codes are dropped and missing codes are added empty, so a save
 * inserts them.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 酒店参数（EnvironmentSettings）窗体的公共基类：表格中修改参数值。
    /// 子类给出参数编码与名称时只列这些参数（库中没有的先补上空值，保存时新增）；不给时列出全部参数。
    /// </summary>
    public class FrmEnvironmentSettings : FrmBaseDataList
    {
        /// <summary>
        /// 本窗体管理的参数：{ 编码, 名称 }；为 null 时为全部参数
        /// </summary>
        protected virtual string[][] ParamCodes
        {
            // Returning null shows every parameter as loaded.
            get { return null; }
        }

        public FrmEnvironmentSettings()
        {
            // Only the buttons are hidden; the parameter set is fixed by the database and
            // ParamCodes.
            btnAdd.Visible = false;
            btnDelete.Visible = false;
        }

        protected override DataTable CreateTable()
        {
            return new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();
        }

        protected override string DbTableName
        {
            get { return "environmentsettings"; }
        }

        protected override string SelectSql
        {
            get { return "select * from environmentsettings order by paramcode"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("ParamCode", "参数编码");
            AddColumn("ParamName", "参数名称");
            AddColumn("ParamValue", "参数值");
            AddColumn("Description", "说明");
            // This relies on AddColumn naming each grid column col followed by the field name.
            // Only ParamValue stays editable.
            dgvRows.Columns["colParamCode"].ReadOnly = true;
            dgvRows.Columns["colParamName"].ReadOnly = true;
            dgvRows.Columns["colDescription"].ReadOnly = true;
        }

        /// <summary>
        /// 读出参数；只管部分参数时滤去其余的，并补上库中还没有的
        /// </summary>
        internal override void LoadRows()
        {
            base.LoadRows();
            // Without ParamCodes the loaded table is used as is.
            if (ParamCodes == null) return;
            CommonInfo4HotelDataSet.EnvironmentSettingsDataTable settings = (CommonInfo4HotelDataSet.EnvironmentSettingsDataTable)mTable;
            System.Collections.Generic.List<string> codes = new System.Collections.Generic.List<string>();
            foreach (string[] param in ParamCodes) codes.Add(param[0]);
            // Select() returns a copy of the rows, so rows can be removed from the table inside
            // this loop.
            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow row in settings.Select())
            {
                // Rows are taken out of the table rather than marked deleted, so saving does not
                // remove those parameters from the database.
                if (!codes.Contains(row.ParamCode)) settings.RemoveEnvironmentSettingsRow(row);
            }
            // Clears change state before the missing parameters are added.
            settings.AcceptChanges();
            foreach (string[] param in ParamCodes)
            {
                // FindByParamCode means ParamCode is the table key, so each code appears once.
                if (settings.FindByParamCode(param[0]) == null)
                {
                    // These rows are added after AcceptChanges and stay in the Added state, so the
                    // next save inserts them with an empty value.
                    settings.AddEnvironmentSettingsRow(param[0], param[1], "String", "", param[1]);
                }
            }
        }
    }
}
