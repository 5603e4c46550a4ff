/*
 * Provides a reports center with FrmLocalReportsCenter's form and behavior, whose Reports property
 * returns the club-card report set instead of the base set.
 */
using System.Collections.Generic;

namespace Obneza.Common
{
    /// <summary>
    /// 通用报表中心（会员卡等）：与本地报表中心相同的显示，报表为会员卡类报表
    /// </summary>
    public class FrmCommonReportsCenter : FrmLocalReportsCenter
    {
        /// <summary>
        /// 会员卡类报表：报表键 → 标题与查询（@p0 开始日期、@p1 结束日期）
        /// </summary>
        private static readonly Dictionary<string, ReportDefinition> CommonReports = new Dictionary<string, ReportDefinition>
        {
            { "ClubCardSavingLogQuery", new ReportDefinition("会员卡储值查询",
                "select clubcardno, action, amount, score, balance, balancescore, comment, operatorname, workshiftno, businessdate, occurdate, isstrike from clubcardsavinglogs where businessdate::date between @p0::date and @p1::date order by occurdate") },
        };

        public FrmCommonReportsCenter()
        {
            // This runs after the base constructor, so it replaces the title set there.
            this.Text = "会员卡报表";
        }

        /// <summary>
        /// Base-class code that reads Reports sees only the club-card reports, keyed by report
        /// name.
        /// </summary>
        protected override Dictionary<string, ReportDefinition> Reports
        {
            get { return CommonReports; }
        }
    }
}
