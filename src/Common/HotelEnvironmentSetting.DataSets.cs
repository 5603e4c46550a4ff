/*
 * Reads and saves the hotel parameter table as typed DataTables through DbHelper. It also finds
 * the pre-authorization payment method by using one parameter's value as a payment method number.
 */
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class HotelEnvironmentSetting
    {
        /// <summary>
        /// 全部酒店参数
        /// </summary>
        public CommonInfo4HotelDataSet.EnvironmentSettingsDataTable GetHotelEnvironmentSettings()
        {
            // There is no filter, so every parameter row is loaded and the result grows with the
            // parameter table.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable(), "select * from environmentsettings");
        }

        /// <summary>
        /// 物品归还的参数（IsGivebackGoods：物品须全部归还才能结账）
        /// </summary>
        public CommonInfo4HotelDataSet.EnvironmentSettingsDataTable GetHotelEnvironmentSettings4ReturnGoods()
        {
            // The code is bound as @p0 rather than written into the SQL, and only rows with
            // exactly that code come back.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable(),
                "select * from environmentsettings where paramcode = @p0", "IsGivebackGoods");
        }

        /// <summary>
        /// 保存酒店参数的增加、修改
        /// </summary>
        public int Update(CommonInfo4HotelDataSet.EnvironmentSettingsDataTable settings)
        {
            return DbHelper.Update(settings, "environmentsettings");
        }

        /// <summary>
        /// 预授权的付款方式（参数 PreAuthorization 为其付款方式编号）；未设时为 null
        /// </summary>
        public static HotelBaseInfoDataSet.PaymentMethodsRow GetPreAuthorization()
        {
            // When PreAuthorization is unset, the lookup number is an empty string; unless some
            // payment method has that number, the table stays empty and null is returned.
            HotelBaseInfoDataSet.PaymentMethodsDataTable dt = DbHelper.Fill(new HotelBaseInfoDataSet.PaymentMethodsDataTable(),
                "select * from paymentmethods where paymentmethodno = @p0", GetHotelEnvironmentSettingByParamCode("PreAuthorization"));
            return dt.Count > 0 ? dt[0] : null;
        }
    }
}

namespace Obneza.Common
{
    public static partial class HsHotelEnvironment
    {
        /// <summary>
        /// 按参数编码取酒店参数行；没有时为 null
        /// </summary>
        public static CommonActionDataSet.HotelEnvironmentSettingsRow GetHotelEnvironmentSettingsByParamCode(string paramCode)
        {
            // This is the same query as the return-goods lookup, but it fills the
            // CommonActionDataSet table type; if codes are duplicated, only the first row is
            // returned.
            CommonActionDataSet.HotelEnvironmentSettingsDataTable dt = DbHelper.Fill(new CommonActionDataSet.HotelEnvironmentSettingsDataTable(),
                "select * from environmentsettings where paramcode = @p0", paramCode);
            return dt.Count > 0 ? dt[0] : null;
        }
    }
}
