/*
 * Edits the colour-plan parameters in the environment settings grid. ParamCodes limits the base
 * form to these five codes. CheckRows rejects any colour value that cannot be parsed before the
 * base checks run.
 */
namespace Obneza.BaseInfo
{
    /// <summary>
    /// 配色方案设置：方案名称与四种颜色（酒店参数 ColorPlan、Color1…Color4，颜色如 #EAF2FD）
    /// </summary>
    public class FrmColorPlan : FrmEnvironmentSettings
    {
        /// <summary>
        /// Each entry is a pair { code, display name }. The base LoadRows keeps only these codes,
        /// and uses the name to create a row for any code missing from the database.
        /// </summary>
        private static readonly string[][] mParamCodes =
        {
            new[] { "ColorPlan", "配色方案名称" },
            new[] { "Color1", "选中行、面板的颜色" },
            new[] { "Color2", "箭头标签的颜色" },
            new[] { "Color3", "按钮的光晕色" },
            new[] { "Color4", "窗体的背景色" }
        };

        public FrmColorPlan()
        {
            Text = "配色方案";
        }

        protected override string[][] ParamCodes
        {
            get { return mParamCodes; }
        }

        /// <summary>
        /// 颜色须为 #RRGGBB 或颜色名（空为不设）
        /// </summary>
        protected override string CheckRows()
        {
            foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsRow row in mTable.Rows)
            {
                // RowState is tested first because the fields of a deleted row cannot be read.
                // ColorPlan is skipped because it holds a plan name, not a colour, even though it
                // starts with "Color".
                if (row.RowState == System.Data.DataRowState.Deleted || !row.ParamCode.StartsWith("Color") || row.ParamCode == "ColorPlan") continue;
                string value = row.IsParamValueNull() ? "" : row.ParamValue.Trim();
                // An empty value means no colour is set, so it passes the check.
                if (value == "") continue;
                try
                {
                    // Only used to test the value: FromHtml accepts forms such as #EAF2FD or a
                    // known colour name and throws on anything else. The parsed colour is
                    // discarded.
                    System.Drawing.ColorTranslator.FromHtml(value);
                }
                catch (System.Exception)
                {
                    // The first bad value stops the check and is returned as the error text.
                    return row.ParamName + "“" + value + "”不是颜色";
                }
            }
            // The base checks run only when every colour value has passed.
            return base.CheckRows();
        }
    }
}
