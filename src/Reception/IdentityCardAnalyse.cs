/*
 * Validates an 18-character ID number by its weighted check digit, then derives birth date and sex
 * from fixed positions and looks the first six characters up in the IdentityCard2Address table.
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.Common
{
    /// <summary>
    /// 身份证号解析：校验 18 位身份证号（校验码），取出生日期、性别，并按前 6 位行政区划码查地址
    /// </summary>
    public class IdentityCardAnalyse
    {
        private static readonly int[] mWeights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
        private const string mCheckCodes = "10X98765432";

        /// <summary>
        /// 解析身份证号；号码无效时返回假
        /// </summary>
        /// <param name="idNo">身份证号</param>
        /// <param name="address">行政区划对应的地址（区划表中没有时为空）</param>
        /// <param name="birthday">出生日期</param>
        /// <param name="sex">性别：男/女</param>
        public bool AnalyseIdentityCard(string idNo, out string address, out DateTime birthday, out string sex)
        {
            // Outputs are reset first, so every false return leaves an empty address,
            // DateTime.MinValue and an empty sex.
            address = "";
            birthday = DateTime.MinValue;
            sex = "";
            if (idNo == null)
            {
                return false;
            }
            // Trimming and upper-casing let a lowercase trailing x match the X check code.
            idNo = idNo.Trim().ToUpper();
            if (idNo.Length != 18)
            {
                return false;
            }
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                if (!char.IsDigit(idNo[i]))
                {
                    return false;
                }
                sum += (idNo[i] - '0') * mWeights[i];
            }
            // The weighted sum of the first 17 digits modulo 11 indexes the check-code string; for
            // example a sum of 35 gives 35 % 11 = 2, so the last character must be X.
            if (mCheckCodes[sum % 11] != idNo[17])
            {
                return false;
            }
            if (!DateTime.TryParseExact(idNo.Substring(6, 8), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out birthday))
            {
                return false;
            }
            sex = (idNo[16] - '0') % 2 == 1 ? "男" : "女";
            object found = DbHelper.Scalar("select Address from IdentityCard2Address where Code = @p0", idNo.Substring(0, 6));
            address = found == null ? "" : found.ToString();
            return true;
        }
    }
}
