namespace Obneza.Common
{
    /// <summary>
    /// 报表中心的一张报表：标题与查询语句（@p0 开始日期、@p1 结束日期，按营业日期）
    /// </summary>
    public class ReportDefinition
    {
        public ReportDefinition(string title, string sql)
        {
            Title = title;
            Sql = sql;
        }

        /// <summary>
        /// 报表标题
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// 查询语句
        /// </summary>
        public string Sql { get; private set; }
    }
}
