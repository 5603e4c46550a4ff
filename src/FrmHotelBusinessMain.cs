/*
 * Declares the main front-desk window as a partial Windows Forms class. It holds references to
 * menu items, status bar labels, several UI timers, cached typed data rows and a few flags, and it
 * overrides Dispose to release the component container. The state fields carry no logic of their
 * own here. They start at their language defaults, so any code that reads them must cope with null
 * rows and false flags until they are assigned.
 */
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL;
using System.Threading;
using Obneza.Common;

namespace Obneza.Hotel
{
	public partial class FrmHotelBusinessMain : Form
	{
		/// <summary>
		/// Being const, the string is fixed at compile time and copied into each place that reads
		/// it, so it takes no per-instance storage and cannot be changed at run time.
		/// </summary>
		private const string USESMS = "UseSMS";
		/// <summary>
		/// Container for components that register with the form. Dispose releases everything in it
		/// in one call. The field stays null if nothing was ever created, which is why Dispose
		/// checks it before use.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each menu item field is declared without an initializer, so it is null until assigned.
		/// Any handler that touches one of these items before the menu is built would throw
		/// NullReferenceException.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem mnuSystem;
		private System.Windows.Forms.ToolStripMenuItem mnuReception;
		private System.Windows.Forms.ToolStripMenuItem mnuCheckin4Walkin;
		private System.Windows.Forms.ToolStripMenuItem mnuCheckinQuickly;
		private System.Windows.Forms.ToolStripMenuItem mnuCheckin4HourRoom;
		private System.Windows.Forms.ToolStripMenuItem 系统参数ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 前台收银ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuDeposit;
		private System.Windows.Forms.ToolStripMenuItem mnuConsume;
		private System.Windows.Forms.ToolStripMenuItem 房务中心ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuMiniPosting;
		private System.Windows.Forms.ToolStripMenuItem mnuChangeRoomStatus;
		private System.Windows.Forms.ToolStripMenuItem mnuStrikeABalance;
		private System.Windows.Forms.ToolStripMenuItem mnuGuestFoliosList;
		private System.Windows.Forms.ToolStripMenuItem mnuCheckout;
		private System.Windows.Forms.ToolStripMenuItem 已结账务ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuRoomStatus;
		private System.Windows.Forms.ToolStripMenuItem 团体ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuGroupReserve;
		private System.Windows.Forms.ToolStripMenuItem mnyGroupCheckin;
		private System.Windows.Forms.ToolStripMenuItem mnuGuests;
		private System.Windows.Forms.ToolStripMenuItem mnuDepositReminder;
		private System.Windows.Forms.ToolStripMenuItem mnuRoomInventory;
		private System.Windows.Forms.ToolStripMenuItem mnuDepositDetails;
		private System.Windows.Forms.ToolStripMenuItem mnuS;
		private System.Windows.Forms.ToolStripMenuItem 夜间审核ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuPostRoomCharge;
		private System.Windows.Forms.ToolStripMenuItem 夜审后抵店客人ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 当日抵当日离店客人ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 今日ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 收银报表ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 日营业收入报表ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsmiDailyCarryOver;
		private System.Windows.Forms.ToolStripMenuItem 数据备份ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuChangeRoom;
		private System.Windows.Forms.ToolStripMenuItem mnuCombineRooms;
		private System.Windows.Forms.ToolStripMenuItem mnuAdjustRoomRate;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem mnuRelet;
		private System.Windows.Forms.ToolStripMenuItem mnuReverseFolio;
		private System.Windows.Forms.ToolStripMenuItem mnuGroupList;
		private System.Windows.Forms.ToolStripMenuItem tsmiReport;
		private System.Windows.Forms.ToolStripMenuItem tsmiChangeRoom;
		private System.Windows.Forms.ToolStripMenuItem tsmiAdjustRoomRates;
		private System.Windows.Forms.ToolStripMenuItem tsmirelets;
		private System.Windows.Forms.ToolStripMenuItem mnuRepairForm;
		private System.Windows.Forms.ToolStripMenuItem 散客预订ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuReserve;
		private System.Windows.Forms.ToolStripMenuItem mnuReservationForms;
		private System.Windows.Forms.ToolStripMenuItem 收银交接班报表ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuDepositByPaymentMethod;
		private System.Windows.Forms.ToolStripMenuItem mnuCashierDetail;
		private System.Windows.Forms.ToolStripMenuItem mnuPostChargeByItem;
		private System.Windows.Forms.ToolStripMenuItem mnuAdjustmentAccounts;
		private System.Windows.Forms.ToolStripMenuItem mnuRelieve;
		private System.Windows.Forms.ToolStripMenuItem 窗体打印ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 按班次查询交班报表ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuMiniBillList;
		private System.Windows.Forms.ToolStripMenuItem 错账重结报表ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsmiRoomStatus;
		private System.Windows.Forms.ToolStripMenuItem mnuReportCenter;
		private System.Windows.Forms.ToolStripMenuItem mnuHourRoom;
		private System.Windows.Forms.ToolStripMenuItem mnuHourRoom2Resident;
		/// <summary>
		/// Separators only draw divider lines between groups of menu items. They raise no click
		/// action and hold no state.
		/// </summary>
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuAbout;
		/// <summary>
		/// Unqualified here because of the System.Windows.Forms using directive. The type is the
		/// same ToolStripMenuItem as the fully qualified fields above, so the two spellings are
		/// interchangeable.
		/// </summary>
		private ToolStripMenuItem TodayAwordToolStripMenuItem;
		private ToolStripMenuItem ExitToolStripMenuItem;
		/// <summary>
		/// The status strip and its labels show text at the bottom of the window. The labels are
		/// separate fields so that their Text can be set one by one.
		/// </summary>
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel tsslWorkShiftName;
		private ToolStripStatusLabel tsslOperator;
		private ToolStripStatusLabel tsslVersion;
		private ToolStripStatusLabel tssComputer;
		private ToolStripStatusLabel tssServer;
		private ToolStripMenuItem mnuHelp;
		private ToolStripMenuItem 锁屏时间ToolStripMenuItem;
		private ToolStripMenuItem 接口注册ToolStripMenuItem;
		private ToolStripMenuItem TSMConvertGuestsAndMember;
		private ToolStripSeparator tsmi1;
		private ToolStripMenuItem tsmiBlockedRooms4ArrivalToday;
		private ToolStripMenuItem tsmiRegistrationGuests4DepartureToday;
		private ToolStripMenuItem tsmiTodayArrivate;
		private ToolStripMenuItem tsmiGuestFolios4CheckOut;
		private ToolStripMenuItem tsmiRegistrationGuests4TheSameDay;
		private ToolStripSeparator tsmi2;
		private ToolStripMenuItem tsmiHourRoom;
		private ToolStripSeparator tsmi4;
		private ToolStripMenuItem tsmiDNCOFolios;
		private ToolStripMenuItem tsmiReversedFolios;
		private ToolStripMenuItem tsmiCurrentGuests;
		private ToolStripMenuItem tsmiReservationForms;
		private ToolStripMenuItem tsmiReservationCancel;
		private ToolStripSeparator tsmi3;
		private ToolStripMenuItem 操作员留言ToolStripMenuItem;
		private ToolStripMenuItem tsmiDespositList;
		private ToolStripMenuItem mnuRoomCardManagement;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripMenuItem tsmiCurrentDespositQuery;
		private ToolStripMenuItem tsmiCheckOutDetails;
		private ToolStripMenuItem 商品ToolStripMenuItem;
		private ToolStripMenuItem mnuHouseKeepingQuery;
		private ToolStripMenuItem tsmiTakeOutSale;
		private ToolStripMenuItem tsmiTodayTakeSale;
		private ToolStripMenuItem tsmiTakeOutStrikeQuery;
		private ToolStripMenuItem TsmiReserveMeeting4Search;
		private ToolStripMenuItem TsmiNewReserveMeeting;
		private ToolStripMenuItem mnuHouseKeeperProductivity;
		private ToolStripMenuItem tsmiSetting;
		private ToolStripSeparator tsmiLine4CheckBaggage;
		private ToolStripMenuItem tsmiCheckBaggageBill;
		private ToolStripMenuItem tsmiCheckBaggageReport;
		private ToolStripMenuItem mnuWakeUp;
		private ToolStripMenuItem mnuWakeUpReport;
		/// <summary>
		/// Timers are spelled System.Windows.Forms.Timer because System.Threading is also imported,
		/// and a bare Timer would be ambiguous with System.Threading.Timer. The WinForms timer
		/// raises Tick on the UI thread through the message loop, so its handlers may touch
		/// controls directly. A Tick cannot fire while that thread is blocked.
		/// </summary>
		private System.Windows.Forms.Timer timerWakeUp;
		private System.Windows.Forms.Timer timerBreak;
		private ToolStripMenuItem mnuResident2HourRoom;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripMenuItem tsmiReceiptCustomManage;
		/// <summary>
		/// Typed row from WakeUpDataSet's V_WakeUpBill table. It is kept across calls as form state
		/// and is null until a row is assigned.
		/// </summary>
		private WakeUpDataSet.V_WakeUpBillRow drowWakeUpBill;
		private ToolStripMenuItem mnuCurrentRoomStatus;
		private ToolStripMenuItem mnuInvoiceQuery;
		private ToolStripMenuItem tsmiGuestBreakFast;
		private System.Windows.Forms.Timer timerTel;
		/// <summary>
		/// Cached row from HotelEnvironmentSettings in CommonActionDataSet. Being a field, it lets
		/// any member of the form read the settings without a new query, but it is null until
		/// assigned.
		/// </summary>
		private Obneza.HsHotelDAL.CommonActionDataSet.HotelEnvironmentSettingsRow drowHotelEnvironment;
		private ToolStripMenuItem tsmiReLogin;
		private ToolStripMenuItem tsmiDataUpload;
		private ToolStripMenuItem tsmiUniteGuests;
		private ToolStripMenuItem 会员卡ToolStripMenuItem;
		private ToolStripMenuItem tsmiReadClubCard;
		private ToolStripMenuItem tsmiReleaseClubCard;
		private ToolStripMenuItem tsmiRenewSavingCard;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem tsmiClubCardSavingLogQuery;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripMenuItem tsmiReturnCommission;
		private ToolStripMenuItem tsmiCurrentCommission;
		private ToolStripMenuItem tsmiCommissionQuery;
		private ToolStripMenuItem tsmiCommissionChargeQuery;
		private ToolStripMenuItem tsmiCommissionStrikQuery;
		private ToolStripMenuItem 房类清单ToolStripMenuItem;
		private ToolStripMenuItem tsmiDebitClubCard;
		private ToolStripMenuItem tsmiAllReserveRoomRate;
		private ToolStripMenuItem tsmiCustomerManage;
		private ToolStripMenuItem tsmiMessageCenter;
		private ToolStripMenuItem 使用导航ToolStripMenuItem;
		private ToolStripMenuItem tsmiDataCenter;
		private ToolStripMenuItem tsmiBackUp;
		private ToolStripMenuItem tsmiRestore;
		private ToolStripMenuItem tsmiInIt;
		private ToolStripMenuItem 早餐管理ToolStripMenuItem;
		private ToolStripMenuItem 房间早餐报表ToolStripMenuItem;
		private ToolStripMenuItem mnuAiliPayReport;
		/// <summary>
		/// Defaults to false, so anything gated on this flag stays off until the flag is set.
		/// </summary>
		private bool IsUseAliPay;

		/// <summary>
		/// Defaults to false. Like the other flags, it is per instance, so a new form starts with
		/// it cleared.
		/// </summary>
		private bool isRelogin;

		/// <summary>
		/// Holds one form instance for reuse. It is null until assigned, and a disposed form left
		/// in this field would throw ObjectDisposedException if shown again.
		/// </summary>
		private FrmCheckin4Walkin mfrmCheckin4Wlkin;
		/// <summary>
		/// A further set of UI timers. As above, their Tick events all run on the same UI thread,
		/// so two of them never run their handlers at the same time.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timerReserveUp;
		/// <summary>
		/// Explicitly set to false, which is also the default for bool, so the initializer changes
		/// nothing.
		/// </summary>
		private bool flag = false;
		private ToolStripMenuItem tsmiReleaseSavingClubCard;
		private ToolStripMenuItem tsmiClubUpGradeByScore;
		private ToolStripMenuItem tsmiClubUpGradeByMoney;
		private ToolStripMenuItem tsmiClubstrick;
		private ToolStripMenuItem tsmiClubCardAdjuestScore;
		private ToolStripSeparator menuclubcardLine2;
		private System.Windows.Forms.Timer timer;
		private Cid cid;
		private ToolStripMenuItem tsmiHotelNewCompany;
		private ToolStripMenuItem tsmiHotelNewCustomer;
		private ToolStripMenuItem tsmiQuotaIMS;
		private ToolStripMenuItem tsmiNewNetCustomer;
		private ToolStripSeparator menuclubcardLine1;
		private ToolStripMenuItem mnuReserveCenterType4Report;
		private ToolStripMenuItem tsmiClubCardAdjustSaving;
		private ToolStripMenuItem mnuTodayReserve;
		private ToolStripMenuItem 黑名单ToolStripMenuItem;
		private ToolStripMenuItem mnuRelieve4Employee;
		private ToolStripMenuItem MenuDepositCheckIn;
		private ToolStripMenuItem tsmiNewSaleMarket;
		/// <summary>
		/// Defaults to null rather than an empty string, so string operations on it need a null
		/// check first.
		/// </summary>
		private string telephonenum;
		private ToolStripMenuItem tsmiNewCrmContact;
		private ToolStripMenuItem tsmiNewCrmContactCare;
		/// <summary>
		/// Another UI-thread timer. It follows the same rules as the other WinForms timers.
		/// </summary>
		private System.Windows.Forms.Timer timerReserveCancle;
		private ToolStripMenuItem tsmiReturnCard;
		private ToolStripMenuItem RoundRoomsList;
		private ToolStripSeparator toolStripSeparator12;
		private ToolStripMenuItem mnuChangeRoomCleaner;
		private ToolStripMenuItem tsmiBorrowGoods;

		/// <summary>
		/// Menu items sharing the HWhy prefix. Like the others, each is null until assigned.
		/// </summary>
		private ToolStripMenuItem WhyCardManager;
		private ToolStripMenuItem HWhyRegiste;
		private ToolStripMenuItem HWhySaleCard;
		private ToolStripMenuItem HWhyGiftCard;
		private ToolStripMenuItem HWhyOpenCard;
		private ToolStripMenuItem HWhySaveMoney;
		private ToolStripMenuItem HWhyReturnCard;
		private ToolStripMenuItem HWhyBindCard;
		private ToolStripMenuItem HWhySaveCard;
		private ToolStripMenuItem HWhySaveCustomer;
		private ToolStripMenuItem HWhyDepositConsumeDetail;
		private ToolStripMenuItem HWhyAccountDetailList;
		private ToolStripMenuItem HWhyDepositOperateLog;
		private ToolStripMenuItem HWhyPayDaily;
		private ToolStripMenuItem HWhyPointLogList;
		private ToolStripMenuItem HWhyPointDataList;
		private ToolStripSeparator toolWHYSeparator;
		private ToolStripMenuItem tsmiWHY;

		/// <summary>
		/// Another UI-thread timer, so its Tick handler cannot overlap with those of the other
		/// timers on this form.
		/// </summary>
		private System.Windows.Forms.Timer whyTimer;
		/// <summary>
		/// Typed row from Hotel_ReserveListUp in ReserveDataSet, kept as form state. It is null
		/// until assigned.
		/// </summary>
		private HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveListUpRow ReserveFlagRow;
		private ToolStripMenuItem mnuChangeRoom2ODVD;
		private ToolStripMenuItem mnuCheckMobilePayFail;
		/// <summary>
		/// Static, so a single delegate is shared by every instance of this form, not one per
		/// window. ThreadStart takes no arguments and returns nothing, which is the shape a Thread
		/// constructor expects. It is null until assigned.
		/// </summary>
		private static ThreadStart af;
		/// <summary>
		/// The form's menu bar. The menu item fields above are the entries that can appear in it.
		/// </summary>
		private MenuStrip menuStripBar;

		/// <summary>
		/// When disposing is true, the call came from Dispose(), so managed objects may be
		/// released. When it is false, the call came from the finalizer, and other managed objects
		/// may already be finalized and must not be touched.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Both conditions are needed: disposing guards the finalizer path, and the null check
			// covers a form that never created its container.
			if (disposing && (components != null))
			{
				// Disposing the container disposes every component registered in it, for example
				// timers that were created with it, so none are left running on a closed window.
				components.Dispose();
			}
			// Runs on both paths so that Form can release its window handle and child controls. If
			// this call were skipped, those handles would be left for the finalizer.
			base.Dispose(disposing);
		}
	}
}
