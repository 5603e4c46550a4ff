/*
 * Declares a handler delegate type that takes one room inventory row, and a struct of seventeen
 * integers for marshaling to unmanaged code: five location and card fields, then a begin time and
 * an end time, each split into six parts.
 */
namespace Obneza.Hotel
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class FrmRoomsStatus4Panel : Form
    {
        public delegate void DoubleScreenChangedHandler(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow r);

        /// <summary>
        /// C# structs use sequential layout by default, so this field order is also the order in
        /// unmanaged memory; reordering or inserting fields changes what native code reads.
        /// </summary>
        public struct TparmApp
        {
            /// <summary>
            /// Each field marshals as a 4-byte signed integer, so the struct is 17 × 4 = 68 bytes
            /// with no padding.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            public int Port;
            [MarshalAs(UnmanagedType.I4)]
            public int BuildNo;
            [MarshalAs(UnmanagedType.I4)]
            public int FloorNo;
            [MarshalAs(UnmanagedType.I4)]
            public int RoomNo;
            [MarshalAs(UnmanagedType.I4)]
            public int CardNo;
            /// <summary>
            /// Times are split into separate parts instead of a DateTime, so callers fill each
            /// part, e.g. 14:05:30 becomes BeginH 14, BeginMi 5, BeginS 30.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            public int BeginY;
            [MarshalAs(UnmanagedType.I4)]
            public int BeginM;
            [MarshalAs(UnmanagedType.I4)]
            public int BeginD;
            [MarshalAs(UnmanagedType.I4)]
            public int BeginH;
            [MarshalAs(UnmanagedType.I4)]
            public int BeginMi;
            [MarshalAs(UnmanagedType.I4)]
            public int BeginS;
            [MarshalAs(UnmanagedType.I4)]
            public int EndY;
            [MarshalAs(UnmanagedType.I4)]
            public int EndM;
            [MarshalAs(UnmanagedType.I4)]
            public int EndD;
            [MarshalAs(UnmanagedType.I4)]
            public int EndH;
            [MarshalAs(UnmanagedType.I4)]
            public int EndMi;
            [MarshalAs(UnmanagedType.I4)]
            public int EndS;
        }
    }
}
