/*
 * Reads installation settings from appSettings with built-in defaults, keeps the logged-in
 * operator and a permit dictionary that is loaded when first needed, and reads the database
 * server's clock. Setting CurrentOperator clears the cached permits. The next read of Permit or
 * IsHavePermit then loads them for that operator, so set the operator before checking permits.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Obneza.HsHotelDAL;

namespace Obneza.Common
{
    /// <summary>
    /// 产品类型（安装时登记）
    /// </summary>
    public enum EnumProductType
    {
        /// <summary>
        /// 入住登记产品
        /// </summary>
        CheckIn,
        /// <summary>
        /// 客房单机产品
        /// </summary>
        GuestRoom,
        /// <summary>
        /// 酒店标准版
        /// </summary>
        HotelMIS
    }

    /// <summary>
    /// 连锁类型
    /// </summary>
    public enum EnumChainType
    {
        /// <summary>
        /// 单店
        /// </summary>
        SingleSum,
        /// <summary>
        /// 连锁总部
        /// </summary>
        RootComp,
        /// <summary>
        /// 完全连锁（基础数据由中心下发）
        /// </summary>
        Complete
    }

    /// <summary>
    /// 客房程序运行环境：安装配置、当前操作员及其权限、服务器时间
    /// </summary>
    public static partial class HsHotelEnvironment
    {
        private static EmployeeDataSet.EmployeesRow mCurrentOperator;
        /// <summary>
        /// Null means not loaded yet, which is different from an empty dictionary meaning no
        /// permits.
        /// </summary>
        private static IDictionary<string, string> mPermit;

        /// <summary>
        /// 安装配置项（程序配置文件 appSettings）
        /// </summary>
        private static string AppSetting(string key, string defaultValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            // An empty value is treated the same as a missing key.
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        /// <summary>
        /// 是否软件注册方式（否则为加密狗方式）
        /// </summary>
        public static bool IsRegSoftWare
        {
            // Convert.ToBoolean accepts True or False in any case; other text, such as "1", throws
            // FormatException.
            get { return Convert.ToBoolean(AppSetting("IsRegSoftWare", "True")); }
        }

        /// <summary>
        /// 安装的产品类型
        /// </summary>
        public static EnumProductType ProductType
        {
            // Enum.Parse is case-sensitive here and also accepts a number, so "2" gives HotelMIS;
            // an unknown name throws ArgumentException.
            get { return (EnumProductType)Enum.Parse(typeof(EnumProductType), AppSetting("ProductType", EnumProductType.GuestRoom.ToString())); }
        }

        /// <summary>
        /// 连锁类型
        /// </summary>
        public static EnumChainType ChainType
        {
            get { return (EnumChainType)Enum.Parse(typeof(EnumChainType), AppSetting("ChainType", EnumChainType.SingleSum.ToString())); }
        }

        /// <summary>
        /// 酒店的连锁类型名称（EnumChainType 的名称）
        /// </summary>
        public static string ChainType4Hotel
        {
            get { return ChainType.ToString(); }
        }

        /// <summary>
        /// 报表在报表服务器上的目录
        /// </summary>
        public static string ReportsPath
        {
            get { return AppSetting("ReportsPath", "HsHotelReports"); }
        }

        /// <summary>
        /// 当前登录的操作员
        /// </summary>
        public static EmployeeDataSet.EmployeesRow CurrentOperator
        {
            get { return mCurrentOperator; }
            set
            {
                mCurrentOperator = value;
                // Clearing the cache makes the next Permit read load the new operator's permits
                // instead of returning the previous operator's.
                mPermit = null;
            }
        }

        /// <summary>
        /// 当前操作员的权限（权限编码 → 权限名称）；置空后下次读取时重新装载
        /// </summary>
        public static IDictionary<string, string> Permit
        {
            get
            {
                if (mPermit == null)
                {
                    // With no operator, LoadPermit returns an empty dictionary, which is cached
                    // like any other result.
                    mPermit = LoadPermit(mCurrentOperator == null ? null : mCurrentOperator.EmployeeNo);
                }
                return mPermit;
            }
            set { mPermit = value; }
        }

        /// <summary>
        /// 装载某操作员的全部权限
        /// </summary>
        private static IDictionary<string, string> LoadPermit(string operatorNo)
        {
            Dictionary<string, string> permit = new Dictionary<string, string>();
            // No query runs for a null number. An unknown number does run the query and also
            // yields an empty dictionary.
            if (operatorNo == null) return permit;
            DataTable dt = DbHelper.Fill(new DataTable(),
                "select p.permitcode, p.permitname from employeepermits p join employees e on e.id = p.employeeid where e.employeeno = @p0",
                operatorNo);
            foreach (DataRow row in dt.Rows)
            {
                // The indexer is used, so a repeated code keeps the last name instead of throwing.
                // A null permit name becomes null through as, while permitcode must hold text for
                // the cast to work.
                permit[(string)row["permitcode"]] = row["permitname"] as string;
            }
            return permit;
        }

        /// <summary>
        /// 按操作员编号重新装载权限
        /// </summary>
        public static void GetPermit(string operatorNo)
        {
            // Loads permits for the given number whatever CurrentOperator is, until the operator
            // is set again and the cache is cleared.
            mPermit = LoadPermit(operatorNo);
        }

        /// <summary>
        /// 当前操作员是否有某项权限
        /// </summary>
        public static bool IsHavePermit(string permitCode)
        {
            return Permit.ContainsKey(permitCode);
        }

        /// <summary>
        /// 数据库服务器的当前时间
        /// </summary>
        public static DateTime GetServerDatetime()
        {
            // localtimestamp is the server's current local time without a time zone; each call is
            // one round trip to the database.
            return Convert.ToDateTime(DbHelper.Scalar("select localtimestamp"));
        }
    }
}
