/*
 * Maps six-digit ID-card prefixes to addresses on the shared list-editing form. Unlike most
 * sibling forms it has no typed table. It builds its table from the database schema, names the
 * database table through DbTableName, and adds its own digit check after the base row checks.
 */
using System.Data;
using Obneza.HsHotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 身份证地址设置：身份证号前六位（行政区划代码）与地址的对应，增加、修改、删除
    /// </summary>
    public class FrmIdentityCard2Address : FrmBaseDataList
    {
        public FrmIdentityCard2Address()
        {
            Text = "身份证地址";
        }

        protected override DataTable CreateTable()
        {
            // The query matches no rows, so only the column layout of identitycard2address comes
            // back, giving an empty table for the rows to load into.
            return DbHelper.Fill(new DataTable(), "select * from identitycard2address where false");
        }

        protected override string DbTableName
        {
            get { return "identitycard2address"; }
        }

        protected override string SelectSql
        {
            get { return "select * from identitycard2address order by code"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("code", "证号前六位", true);
            AddColumn("address", "地址", true);
            SetUniqueColumn("code");
        }

        /// <summary>
        /// 证号前六位须为六位数字
        /// </summary>
        protected override string CheckRows()
        {
            // The base checks run first, and their error wins. Only when they pass is every live
            // row's code tested.
            string error = base.CheckRows();
            if (error != null) return error;
            foreach (DataRow row in mTable.Rows)
            {
                // Deleted rows are skipped because ADO.NET throws when reading the current values
                // of a deleted row.
                if (row.RowState == DataRowState.Deleted) continue;
                string code = row["code"].ToString().Trim();
                // The code is trimmed first, so " 110101 " passes. "11010" (five digits) and
                // "11010X" fail, and the first failing code is named in the returned message. Null
                // means every row passed.
                if (!System.Text.RegularExpressions.Regex.IsMatch(code, "^[0-9]{6}$"))
                {
                    return "证号前六位“" + code + "”须为六位数字";
                }
            }
            return null;
        }
    }
}
