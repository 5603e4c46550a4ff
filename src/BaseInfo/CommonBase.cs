using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Common
{
    /// <summary>
    /// 国家
    /// </summary>
    public class Country
    {
        /// <summary>
        /// 所有国家
        /// </summary>
        public HotelBaseInfoDataSet.CountriesDataTable GetCountries()
        {
            return DbHelper.Fill(new HotelBaseInfoDataSet.CountriesDataTable(), "select * from countries order by no");
        }
    }

    /// <summary>
    /// 民族
    /// </summary>
    public class Nation
    {
        /// <summary>
        /// 所有民族
        /// </summary>
        public HotelBaseInfoDataSet.NationsDataTable GetNations()
        {
            return DbHelper.Fill(new HotelBaseInfoDataSet.NationsDataTable(), "select * from nations order by nationno");
        }
    }

    /// <summary>
    /// 证件类别
    /// </summary>
    public class IDType
    {
        /// <summary>
        /// 所有证件类别
        /// </summary>
        public HotelBaseInfoDataSet.IDTypesDataTable GetIDTypes()
        {
            return DbHelper.Fill(new HotelBaseInfoDataSet.IDTypesDataTable(), "select * from idtypes order by idtypeno");
        }
    }

    /// <summary>
    /// 签证类别
    /// </summary>
    public class VisaType
    {
        /// <summary>
        /// 所有签证类别
        /// </summary>
        public HotelBaseInfoDataSet.VisaTypesDataTable GetVisaTypes()
        {
            return DbHelper.Fill(new HotelBaseInfoDataSet.VisaTypesDataTable(), "select * from visatypes order by no");
        }
    }

    /// <summary>
    /// 部门
    /// </summary>
    public class Department
    {
        /// <summary>
        /// 所有部门
        /// </summary>
        public EmployeeDataSet.DepartmentsDataTable GetDepartments()
        {
            return DbHelper.Fill(new EmployeeDataSet.DepartmentsDataTable(), "select * from departments order by departmentno");
        }

        /// <summary>
        /// 部门列表：type 为 1 时只取可销售商品的部门，否则取全部
        /// </summary>
        public EmployeeDataSet.V_DepartmentsEXDataTable QueryV_DepartmentsEX(int type)
        {
            return DbHelper.Fill(new EmployeeDataSet.V_DepartmentsEXDataTable(),
                "select id, departmentno, departmentname, departmenttypeid, spell, modulecode from departments " +
                "where @p0 <> 1 or coalesce(issell, false) order by departmentno", type);
        }
    }

    /// <summary>
    /// 付款方式的数据访问
    /// </summary>
    public interface IPaymentMethod
    {
        /// <summary>
        /// 所有付款方式
        /// </summary>
        HotelBaseInfoDataSet.PaymentMethodsDataTable GetPaymentMethods();

        /// <summary>
        /// 保存付款方式的增删改
        /// </summary>
        void Update(HotelBaseInfoDataSet.PaymentMethodsDataTable table);
    }

    /// <summary>
    /// 付款方式（数据库）
    /// </summary>
    public class DBPaymentMethod : IPaymentMethod
    {
        /// <summary>
        /// 所有付款方式（按编号）
        /// </summary>
        public HotelBaseInfoDataSet.PaymentMethodsDataTable GetPaymentMethods()
        {
            return DbHelper.Fill(new HotelBaseInfoDataSet.PaymentMethodsDataTable(), "select * from paymentmethods order by paymentmethodno");
        }

        /// <summary>
        /// 保存付款方式的增删改
        /// </summary>
        public void Update(HotelBaseInfoDataSet.PaymentMethodsDataTable table)
        {
            DbHelper.Update(table, "paymentmethods");
        }
    }

    /// <summary>
    /// 付款方式
    /// </summary>
    public class PaymentMethod : DBPaymentMethod
    {
        /// <summary>
        /// 按 Id 取付款方式（无此付款方式时为 null）
        /// </summary>
        public HotelBaseInfoDataSet.PaymentMethodsRow GetAPaymentMethod(int id)
        {
            HotelBaseInfoDataSet.PaymentMethodsDataTable table = DbHelper.Fill(new HotelBaseInfoDataSet.PaymentMethodsDataTable(), "select * from paymentmethods where id = @p0", id);
            return table.Count > 0 ? table[0] : null;
        }
    }

    /// <summary>
    /// 操作员验证
    /// </summary>
    public interface IOperator
    {
        /// <summary>
        /// 验证操作员编号与（已加密的）密码，成功返回该操作员，否则为 null
        /// </summary>
        EmployeeDataSet.EmployeesRow Login(string operatorNo, string encryptedPassword);
    }

    /// <summary>
    /// 操作员验证（数据库）
    /// </summary>
    public class DBOperator : IOperator
    {
        /// <summary>
        /// 验证在职操作员的编号与（已加密的）密码，成功返回该操作员，否则为 null；当前操作员不变
        /// </summary>
        public EmployeeDataSet.EmployeesRow Login(string operatorNo, string encryptedPassword)
        {
            EmployeeDataSet.EmployeesDataTable table = DbHelper.Fill(new EmployeeDataSet.EmployeesDataTable(),
                "select * from employees where employeeno = @p0 and password = @p1 and coalesce(isoperator, false) and not coalesce(isdimission, false)",
                operatorNo, encryptedPassword);
            return table.Count == 1 ? table[0] : null;
        }
    }

    /// <summary>
    /// 配色方案：按酒店参数 ColorPlan 与 Color1…Color4 给窗体着色；方案为“默认”时保持设计时的颜色
    /// </summary>
    public static class ColorPlan
    {
        /// <summary>
        /// 窗体背景取方案的窗体背景色（Color4）
        /// </summary>
        public static void SetFrmColor(Form form)
        {
            if (HsHotelEnvironment.ColorPlan != "默认" && !HsHotelEnvironment.Color4.IsEmpty)
            {
                form.BackColor = HsHotelEnvironment.Color4;
            }
        }

        /// <summary>
        /// 工具栏取方案的面板色（Color1）
        /// </summary>
        public static void SetColor4Gradient(ToolStrip toolStrip)
        {
            if (!HsHotelEnvironment.Color1.IsEmpty)
            {
                toolStrip.RenderMode = ToolStripRenderMode.System;
                toolStrip.BackColor = HsHotelEnvironment.Color1;
            }
        }

        /// <summary>
        /// 主窗体背景图的路径：程序目录下 Images\ColorPlan\方案名称.jpg（文件可能不存在）
        /// </summary>
        public static string GetBackGroupdPicturePath()
        {
            return Path.Combine(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images"), "ColorPlan"), HsHotelEnvironment.ColorPlan + ".jpg");
        }
    }
}

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 减免原因
    /// </summary>
    public class Deration
    {
        /// <summary>
        /// 所有减免原因
        /// </summary>
        public CommonInfo4HotelDataSet.DerationsDataTable GetDerations()
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.DerationsDataTable(), "select * from derations order by no");
        }
    }

    /// <summary>
    /// 微信支付的入账（记在 Hotel_ChargePaymentsEx 中的收款是经微信收的）
    /// </summary>
    public class Hotel_RoomTypes
    {
        /// <summary>
        /// 该笔收款是否经微信支付（有行即是）
        /// </summary>
        public WXSettingDataSet.Hotel_ChargePaymentsExDataTable GetIsWXPay(Guid chargePaymentId)
        {
            return DbHelper.Fill(new WXSettingDataSet.Hotel_ChargePaymentsExDataTable(), "select * from hotel_chargepaymentsex where chargepaymentid = @p0", chargePaymentId);
        }

        /// <summary>
        /// 账户中某项目（付款方式或消费项目）的各笔入账
        /// </summary>
        public WXSettingDataSet.Hotel_V_ChargePaymentsDataTable GetChargePaymentId(Guid folioId, int itemId)
        {
            return DbHelper.Fill(new WXSettingDataSet.Hotel_V_ChargePaymentsDataTable(), "select * from hotel_v_chargepayments where folioid = @p0 and itemid = @p1", folioId, itemId);
        }
    }

    /// <summary>
    /// 商品
    /// </summary>
    public class Commodity
    {
        /// <summary>
        /// 所有商品
        /// </summary>
        public AccountDataSet.CommoditiesDataTable GetAllCommodities()
        {
            return DbHelper.Fill(new AccountDataSet.CommoditiesDataTable(), "select * from commodities order by no");
        }

        /// <summary>
        /// 商品清单（打印用）
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.HotelLocalReports.DS4HotelBaseInfoDataSet.CommoditieDataTable GetCommoditie()
        {
            return DbHelper.Fill(new Obneza.HsHotelDAL.HotelDAL.HotelLocalReports.DS4HotelBaseInfoDataSet.CommoditieDataTable(),
                "select * from v_commodities order by no");
        }

        /// <summary>
        /// 某消费项目下、某部门可销售的商品（未指定部门的商品各部门都可销售）
        /// </summary>
        public AccountDataSet.V_CommoditiesDataTable GetV_Commodities(int chargeId, Guid departmentId)
        {
            return DbHelper.Fill(new AccountDataSet.V_CommoditiesDataTable(),
                "select v.* from v_commodities v where v.chargeid = @p0 and (not exists (select 1 from hotel_commoditydepartments d where d.commodityid = v.id) " +
                "or exists (select 1 from hotel_commoditydepartments d where d.commodityid = v.id and d.departmentid = @p1)) order by v.no", chargeId, departmentId);
        }

        /// <summary>
        /// 保存一个商品（新增或修改）
        /// </summary>
        public void Update(AccountDataSet.CommoditiesRow row)
        {
            AccountDataSet.CommoditiesDataTable table = new AccountDataSet.CommoditiesDataTable();
            table.ImportRow(row);
            DbHelper.Update(table, "commodities");
            row.AcceptChanges();
        }
    }
}

namespace Obneza.Empowerment
{
    /// <summary>
    /// 授权（操作员权限）
    /// </summary>
    public class Empower
    {
    }
}
