/*
 * Prints the check-in slip for a group's members. When the form loads, it gives the Registration
 * row to a Group helper, reads the current group record and its members, and passes both tables to
 * the base class's report viewer. Registration must be set before the form is shown.
 */
using System;
using Microsoft.Reporting.WinForms;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 团体成员入住单打印：团体登记单与其成员交给报表
    /// </summary>
    public partial class FrmGroup4WalkInMembersPrintRL : FrmPrintRLBase
    {
        /// <summary>
        /// The Load handler reads .Id from this field, so it must be assigned before the form
        /// loads.
        /// </summary>
        GroupDataSet.V_RegistrationGroupsRow mRegistration;

        /// <summary>
        /// 要打印的团体
        /// </summary>
        public GroupDataSet.V_RegistrationGroupsRow Registration
        {
            get { return mRegistration; }
            set { mRegistration = value; }
        }

        public FrmGroup4WalkInMembersPrintRL()
        {
            InitializeComponent();
        }

        private void FrmGroup4WalkInMembersPrintRL_Load(object sender, EventArgs e)
        {
            Group group = new Group();
            group.Registration = mRegistration;
            // The registration is assigned to the Group helper before either query runs.
            GroupDataSet.V_RegistrationGroupsDataTable groups = group.GetCurrentGroup(mRegistration.Id);
            CheckInDataSet.V_RegistrationGuestsDataTable members = group.GetMember();
            // The data source names must match the dataset names in Group4WalkInMembers.rdlc; null
            // parameters mean none are set.
            ShowReport("Group4WalkInMembers.rdlc", null,
                new ReportDataSource("GroupDataSet_V_RegistrationGroups", groups), new ReportDataSource("CheckInDataSet_V_RegistrationGuests", members));
        }
    }
}
