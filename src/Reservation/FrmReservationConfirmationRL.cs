/*
 * Prints a reservation confirmation. When the form loads, it reads the reservation form from a
 * view by its number and reads the form's blocked room types, joined to room type names and
 * ordered by arrival date. It then passes both tables and the booked room number to the
 * ReservationConfirmation report through the base class's ShowReport. ReservationFormsRow must be
 * assigned before the form is shown, because the Load handler reads its No and Id.
 */
using System;
using Microsoft.Reporting.WinForms;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Reservation
{
    /// <summary>
    /// 预订确认单打印：预订单、其预留房类（含房类名）与所订房号交给报表
    /// </summary>
    public partial class FrmReservationConfirmationRL : FrmPrintRLBase
    {
        ReserveDataSet.ReservationFormsRow mReservationFormsRow;
        string mRoomNo = "";

        /// <summary>
        /// 要打印的预订单
        /// </summary>
        public ReserveDataSet.ReservationFormsRow ReservationFormsRow
        {
            get { return mReservationFormsRow; }
            set { mReservationFormsRow = value; }
        }

        /// <summary>
        /// 按房间预订时所订的房号
        /// </summary>
        public string RoomNo
        {
            get { return mRoomNo; }
            set { mRoomNo = value; }
        }

        public FrmReservationConfirmationRL()
        {
            InitializeComponent();
        }

        private void FrmReservationConfirmationRL_Load(object sender, EventArgs e)
        {
            Reserve reserve = new Reserve();
            // The view is looked up by the form's number, while the blocked room types below use
            // its Id, so both columns must be filled on the row.
            ReserveDataSet.V_ReservationFormsDataTable forms = reserve.GetVReservationFormsByNo(mReservationFormsRow.No);
            System.Data.DataTable roomTypes = DbHelper.Fill(new System.Data.DataTable("BlockedRoomTypes"),
                "select t.roomtypename, b.numberofrooms, b.roomrate, b.arrivaldate, b.departuredate from blockedroomtypes b" +
                " join roomtypes t on t.id = b.roomtypeid where b.reservationformid = @p0 order by b.arrivaldate", mReservationFormsRow.Id);
            // The data source names must match the dataset names inside the report definition. A
            // null RoomNo is sent to the report as an empty string.
            ShowReport("ReservationConfirmation.rdlc", new ReportParameter[] { new ReportParameter("RoomNo", mRoomNo ?? "") },
                new ReportDataSource("ReserveDataSet_V_ReservationForms", forms), new ReportDataSource("ReserveDataSet_BlockedRoomTypes", roomTypes));
        }
    }
}
