namespace Obneza.Hotel
{
    /// <summary>
    /// 入住登记
    /// </summary>
    public static class CheckIn
    {
        /// <summary>
        /// 登记宾客的状态（RegistrationGuests.Status：1 预订、2 在住、4 结账）
        /// </summary>
        public enum RegistrationStatus
        {
            /// <summary>已登记入住（在住）</summary>
            已登记 = 2
        }
    }
}
