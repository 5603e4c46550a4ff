/*
 * Keeps the business date and the current shift as shared static state, reads single parameter
 * values and works out the business date from the carry-over log. It also shows or hides menu
 * items according to the operator's permits. SetPermit keeps a static set of the items it has
 * hidden, so a later call for another operator brings back exactly those items and no others.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 酒店营业环境：营业日期、当前班次、酒店参数（参数表 EnvironmentSettings）
    /// </summary>
    public partial class HotelEnvironmentSetting
    {
        /// <summary>
        /// 当前营业日期（启动时取得，日结转后重新取得）
        /// </summary>
        public static DateTime HotelBusinessDate { get; set; }

        /// <summary>
        /// 当前班次
        /// </summary>
        public static NightAuditDataSet.WorkShiftsRow CurrentWorkShift { get; set; }

        /// <summary>
        /// 取酒店参数值（参数表中没有该参数时为 null）
        /// </summary>
        internal static string GetParamValue(string paramCode)
        {
            // A missing row gives a null scalar, which is passed on as null;
            // GetHotelEnvironmentSettingByParamCode turns it into an empty string.
            object value = DbHelper.Scalar("select paramvalue from environmentsettings where paramcode = @p0", paramCode);
            return value == null ? null : value.ToString();
        }

        /// <summary>
        /// 营业日期：最近一次日结转的营业日的次日；尚未日结转过时为服务器的当天
        /// </summary>
        public static DateTime GetHotelBusinessDate()
        {
            object last = DbHelper.Scalar("select max(fiscaldate) from log_dailycarryover");
            if (last == null)
            {
                return HsHotelEnvironment.GetServerDatetime().Date;
            }
            // The time part is dropped before a day is added, so a last fiscal date D at any hour
            // gives midnight of D + 1.
            return Convert.ToDateTime(last).Date.AddDays(1);
        }

        /// <summary>
        /// 是否启用人员交班（参数 IsUseWorkShift4Employee）
        /// </summary>
        public static bool isUseWorkShift4Employee()
        {
            return GetParamBool("IsUseWorkShift4Employee");
        }

        /// <summary>
        /// 因操作员没有权限而隐藏的菜单项（换成有权限的操作员时重新显示）
        /// </summary>
        private static readonly HashSet<ToolStripItem> mHiddenByPermit = new HashSet<ToolStripItem>();

        /// <summary>
        /// 按权限设置菜单：Tag 为权限编码的菜单项，操作员有该权限时可用，否则隐藏并不可用；
        /// 窗体设计时隐藏的项有权限也不显示（逐级处理下拉菜单）
        /// </summary>
        public static void SetPermit(ToolStripItemCollection items, IDictionary<string, string> permit, string employeeNo)
        {
            foreach (ToolStripItem item in items)
            {
                string tag = item.Tag as string;
                if (!string.IsNullOrEmpty(tag))
                {
                    bool held = permit.ContainsKey(tag);
                    // Only items that are Available at this moment are recorded, so an item
                    // already hidden at design time never enters the set.
                    if (!held && item.Available)
                    {
                        mHiddenByPermit.Add(item);
                    }
                    item.Enabled = held;
                    // An item without the permit is always hidden. An item with the permit is
                    // shown again only if the set says SetPermit hid it, so an item hidden at
                    // design time stays hidden.
                    if (!held || mHiddenByPermit.Remove(item))
                    {
                        item.Visible = held;
                    }
                }
                // Drop-down children are walked whether or not the parent item has a tag.
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    SetPermit(dropDown.DropDownItems, permit, employeeNo);
                }
            }
        }
    }
}
