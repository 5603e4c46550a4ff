/*
 * Tests the settings forms that edit base data: inserting, changing and deleting rows through the
 * shared list base, and each form's own validation rules. Each test opens a form, edits rows in
 * its bound table through AddRow, setters or the grid, and then calls SaveRows. SaveRows returns
 * null on success and a message when it refuses, so every refusal is checked with NotNull. The
 * test then reads the database back through DbHelper. Every test that writes also deletes its rows
 * by key in a finally block, so the seeded data from the shared FreshDatabase fixture stays as it
 * was for the other tests.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.BaseInfo;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 设置里的基础资料窗体：公共基类的增、改、删与检查，及各窗体自己的规则
    /// </summary>
    public class BaseformsTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// Id of the seeded room type whose display name is 标准间; the room test picks that name in
        /// the grid and expects this id in the saved row.
        /// </summary>
        private static readonly Guid RoomTypeBZ = new Guid("a0000000-0000-0000-0000-000000000001");

        [Fact]
        public void BaseListSavesAddedChangedAndDeletedRows()
        {
            using (FrmBuilding frm = new FrmBuilding())
            {
                frm.Show();
                // AddRow returns the new bound row with its Id already filled, so the id can be
                // read before the first save and used for the checks and the cleanup.
                DataRow row = frm.AddRow();
                Guid id = (Guid)row["Id"];
                row["No"] = "9";
                row["BuildingName"] = "副楼";
                try
                {
                    Assert.Null(frm.SaveRows());
                    Assert.Equal("副楼", DbHelper.Scalar("select buildingname from buildings where id = @p0", id));

                    row["BuildingName"] = "西楼";
                    // The same DataRow is saved a second time after editing, so this save must be
                    // an update of the existing building and not a second insert.
                    Assert.Null(frm.SaveRows());
                    Assert.Equal("西楼", DbHelper.Scalar("select buildingname from buildings where id = @p0", id));

                    // Delete only marks the row as deleted; the next SaveRows sends the delete,
                    // and Scalar returning null shows that no row is left.
                    row.Delete();
                    Assert.Null(frm.SaveRows());
                    Assert.Null(DbHelper.Scalar("select 1 from buildings where id = @p0", id));
                }
                finally
                {
                    // Runs even when an assertion fails, so a half-finished test does not leave
                    // the building behind for the other tests.
                    DbHelper.Execute("delete from buildings where id = @p0", id);
                }
            }
        }

        [Fact]
        public void BaseListRefusesEmptyRequiredOrRepeatedNumber()
        {
            using (FrmChargeType frm = new FrmChargeType())
            {
                frm.Show();
                // count(*) comes back as a long, hence the cast; this count is compared at the end
                // to prove that neither refused save wrote anything.
                long before = (long)DbHelper.Scalar("select count(*) from chargetypes");
                DataRow row = frm.AddRow();
                row["No"] = "X1";
                // Refused because ChargeTypeName is still empty.
                Assert.NotNull(frm.SaveRows());
                row["ChargeTypeName"] = "杂项";
                DataRow second = frm.AddRow();
                second["No"] = "X1";
                second["ChargeTypeName"] = "杂项二";
                // Both rows are now complete but share the No "X1", so the save is refused again.
                // The unchanged count afterwards shows that the whole batch is refused, including
                // the first row, which would be valid on its own.
                Assert.NotNull(frm.SaveRows());
                Assert.Equal(before, (long)DbHelper.Scalar("select count(*) from chargetypes"));
            }
        }

        /// <summary>
        /// 像用户那样在当前行的下拉选择列里选一项：进入编辑，在下拉框里选名称
        /// </summary>
        private static void Pick(SDataGridViewEx grid, string column, string name)
        {
            // Moves to the requested column on the same row, because the editing control only
            // exists for the current cell.
            grid.CurrentCell = grid[column, grid.CurrentCell.RowIndex];
            // BeginEdit creates the ComboBox editing control, so the cast on the next line depends
            // on the cell being in edit mode first.
            grid.BeginEdit(true);
            ComboBox box = (ComboBox)grid.EditingControl;
            // The item is chosen by its display text, so the cell stores the matching key value
            // and not the name. If the name is not listed, FindStringExact returns -1 and the
            // selection is cleared.
            box.SelectedIndex = box.FindStringExact(name);
            // Commits the chosen value to the bound DataRow; without this the row would still hold
            // its old value when SaveRows runs.
            grid.EndEdit();
        }

        [Fact]
        public void NewRoomIsSavedAsVacantClean()
        {
            using (FrmRoom frm = new FrmRoom())
            {
                frm.Show();
                DataRow row = frm.AddRow();
                row["No"] = "909";
                SDataGridViewEx grid = (SDataGridViewEx)frm.Controls.Find("dgvRows", true)[0];
                Pick(grid, "colRoomTypeId", "标准间");
                Pick(grid, "colBuildingId", "主楼");
                // FormattedValue shows the display name, which confirms that the combo column
                // mapped the stored key back to 标准间.
                Assert.Equal("标准间", grid["colRoomTypeId", grid.CurrentCell.RowIndex].FormattedValue);
                try
                {
                    // 房态图按楼层列出房间：没有楼层的房间不保存
                    Assert.Equal("楼层不能为空", frm.SaveRows());
                    row["OnFloor"] = 9;
                    Assert.Null(frm.SaveRows());
                    // A new room is expected to be saved with status 1 without the test setting
                    // any status.
                    Assert.Equal(1, Convert.ToInt32(DbHelper.Scalar("select status from rooms where no = '909'")));
                    Assert.Equal(RoomTypeBZ, DbHelper.Scalar("select roomtypeid from rooms where no = '909'"));

                    // 床型、电话未填的新房间：方案 A 房态图左键单击它，房间信息照常显示
                    using (FrmRoomsStatus planA = new FrmRoomsStatus { GetRoomStatusPermit = () => new System.Collections.Generic.Dictionary<string, string>() })
                    {
                        planA.Show();
                        const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                        // The tile list and the click handler are private, so reflection reads
                        // them from the form instance.
                        ListView tiles = (ListView)typeof(FrmRoomsStatus).GetField("lvRoomStatus", flags).GetValue(planA);
                        // Selects only the tile whose tagged inventory row is room 909 and clears
                        // the selection on every other tile, so the click below acts on the new
                        // room.
                        foreach (ListViewItem tile in tiles.Items) tile.Selected = ((CommonInfo4HotelDataSet.V_RoomInventoryRow)tile.Tag).RoomNo == "909";
                        // Calls the private handler directly with a single left click at the
                        // origin, the same way a user's click would reach it.
                        typeof(FrmRoomsStatus).GetMethod("MouseClick", flags).Invoke(planA, new object[] { tiles, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                        // The phone label shows only its caption, because the new room has no
                        // phone number set; the check passes only if the click handler got this
                        // far without failing on the empty fields.
                        Assert.Equal("外线:", ((Control)typeof(FrmRoomsStatus).GetField("lbOutTel", flags).GetValue(planA)).Text);
                    }
                }
                finally
                {
                    // Deleted by room number because the test never reads the new room's Id.
                    DbHelper.Execute("delete from rooms where no = '909'");
                }
            }
        }

        [Fact]
        public void RoomRateTypeSavesItsRatesAndDeletesThemWithIt()
        {
            using (FrmRoomRateType frm = new FrmRoomRateType())
            {
                frm.Show();
                DataRow row = frm.AddRow();
                Guid id = (Guid)row["Id"];
                row["No"] = "09";
                row["RoomRateTypeName"] = "协议价";
                try
                {
                    // GetRates gives one rate row for each seeded room type, three in all, for the
                    // new rate type.
                    DataRow[] rates = frm.GetRates(id);
                    Assert.Equal(3, rates.Length);
                    foreach (DataRow rate in rates)
                    {
                        if ((Guid)rate["roomtypeid"] == RoomTypeBZ) rate["rate"] = 258.00m;
                    }
                    Assert.Null(frm.SaveRows());
                    Assert.Equal(258.00m, DbHelper.Scalar("select rate from roomrates where roomratetypeid = @p0 and roomtypeid = @p1", id, RoomTypeBZ));
                    // Only the rate given a value is stored; the other two rate rows are left
                    // unsaved, so the count is 1, not 3.
                    Assert.Equal(1L, DbHelper.Scalar("select count(*) from roomrates where roomratetypeid = @p0", id));

                    row.Delete();
                    Assert.Null(frm.SaveRows());
                    // Deleting the rate type also removes its rates in the same SaveRows call.
                    Assert.Equal(0L, DbHelper.Scalar("select count(*) from roomrates where roomratetypeid = @p0", id));
                }
                finally
                {
                    // Rates are removed before the rate type that they point to.
                    DbHelper.Execute("delete from roomrates where roomratetypeid = @p0", id);
                    DbHelper.Execute("delete from roomratetypes where id = @p0", id);
                }
            }
        }

        [Fact]
        public void EmployeeSavesEncryptedPasswordAndPermits()
        {
            using (FrmEmployee frm = new FrmEmployee())
            {
                frm.Show();
                DataRow row = frm.AddRow();
                Guid id = (Guid)row["Id"];
                row["EmployeeNo"] = "E09";
                row["EmployeeName"] = "李四";
                row["IsOperator"] = true;
                // SetPassword writes the encrypted form into the row; the check is then made
                // through GetAnEmployee with the plain password, which must accept "secret" and
                // reject any other value.
                frm.SetPassword(row, "secret");
                // Permits are kept apart from the employee row and keyed by employee id, and the
                // same SaveRows call stores them.
                frm.SetPermit(id, "AdjustRoomRate", true);
                try
                {
                    Assert.Null(frm.SaveRows());
                    Assert.NotNull(new Employee().GetAnEmployee(id, "secret"));
                    Assert.Null(new Employee().GetAnEmployee(id, "wrong"));
                    Assert.Equal(1L, DbHelper.Scalar("select count(*) from employeepermits where employeeid = @p0 and permitcode = 'AdjustRoomRate'", id));

                    // Clearing the permit deletes its row on the next save instead of storing a
                    // false flag, so the count drops to 0.
                    frm.SetPermit(id, "AdjustRoomRate", false);
                    Assert.Null(frm.SaveRows());
                    Assert.Equal(0L, DbHelper.Scalar("select count(*) from employeepermits where employeeid = @p0", id));

                    frm.SetPermit(id, "AdjustRoomRate", true);
                    Assert.Null(frm.SaveRows());
                    // The permit is set again first, so the delete that follows shows that
                    // removing the employee also removes its permits.
                    row.Delete();
                    Assert.Null(frm.SaveRows());
                    Assert.Equal(0L, DbHelper.Scalar("select count(*) from employeepermits where employeeid = @p0", id));
                    Assert.Null(DbHelper.Scalar("select 1 from employees where id = @p0", id));
                }
                finally
                {
                    DbHelper.Execute("delete from employeepermits where employeeid = @p0", id);
                    DbHelper.Execute("delete from employees where id = @p0", id);
                }
            }
        }

        [Fact]
        public void ColorPlanListsItsParametersAddsMissingOnesAndRefusesNonColors()
        {
            using (FrmColorPlan frm = new FrmColorPlan())
            {
                frm.Show();
                try
                {
                    // The form's table is a private field declared on the FrmBaseDataList base
                    // type, so the field is looked up on the base type and not on FrmColorPlan.
                    CommonInfo4HotelDataSet.EnvironmentSettingsDataTable settings =
                        (CommonInfo4HotelDataSet.EnvironmentSettingsDataTable)typeof(FrmBaseDataList)
                        .GetField("mTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm);
                    // Five settings are expected: ColorPlan and Color1 to Color4, the same codes
                    // that the cleanup below deletes. The form adds any of them that are missing.
                    Assert.Equal(5, settings.Count);
                    settings.FindByParamCode("Color1").ParamValue = "蓝色";
                    // A value that is not a colour code is refused.
                    Assert.NotNull(frm.SaveRows());
                    settings.FindByParamCode("Color1").ParamValue = "#EAF2FD";
                    Assert.Null(frm.SaveRows());
                    // After a save succeeds, the value is also applied at once to
                    // HsHotelEnvironment, so the running program uses the new colour without
                    // reloading.
                    Assert.Equal(System.Drawing.ColorTranslator.FromHtml("#EAF2FD"), HsHotelEnvironment.Color1);
                }
                finally
                {
                    // Deletes all five codes, including any that the form added, so later tests
                    // see the settings as missing again.
                    DbHelper.Execute("delete from environmentsettings where paramcode in ('ColorPlan', 'Color1', 'Color2', 'Color3', 'Color4')");
                }
            }
        }

        [Fact]
        public void IdentityCardAddressCodeMustBeSixDigits()
        {
            using (FrmIdentityCard2Address frm = new FrmIdentityCard2Address())
            {
                frm.Show();
                DataRow row = frm.AddRow();
                row["code"] = "11010";
                row["address"] = "北京市东城区";
                try
                {
                    // A five-digit code is refused; only six digits are accepted.
                    Assert.NotNull(frm.SaveRows());
                    row["code"] = "110101";
                    Assert.Null(frm.SaveRows());
                    Assert.Equal("北京市东城区", DbHelper.Scalar("select address from identitycard2address where code = '110101'"));
                }
                finally
                {
                    // Both codes are listed in case the five-digit row was saved after all.
                    DbHelper.Execute("delete from identitycard2address where code in ('11010', '110101')");
                }
            }
        }

        [Fact]
        public void AgencyDialogAddsANewAgencyAndReturnsItButNotARepeatedNumber()
        {
            // The dialog is opened with the IUView flag and the check-in flag; the test never
            // shows it and drives it through AddAgency.
            using (FrmAgency_iu frm = new FrmAgency_iu { openflg = EnumOpenFormFlag.IUView, isCheckIn = true })
            {
                try
                {
                    // AddAgency returns null on success and keeps the new row in mAgencyrow, which
                    // the check-in caller reads back.
                    Assert.Null(frm.AddAgency("A9", "携程", "010-1", "10"));
                    Assert.Equal("携程", frm.mAgencyrow.AgencyName);
                    Assert.Equal("携程", DbHelper.Scalar("select agencyname from agencies where id = @p0", frm.mAgencyrow.Id));
                    // A second agency with the same No is refused, and the count stays at 1.
                    Assert.NotNull(frm.AddAgency("A9", "艺龙", "", ""));
                    Assert.Equal(1L, DbHelper.Scalar("select count(*) from agencies where no = 'A9'"));
                }
                finally
                {
                    DbHelper.Execute("delete from agencies where no = 'A9'");
                }
            }
        }

        [Fact]
        public void BlackNameDialogChangesTheShownRecordOrAddsANewOne()
        {
            using (FrmBlackName_iu frm = new FrmBlackName_iu())
            {
                try
                {
                    Assert.Null(frm.SaveBlackName("王五", "110101199001011234", "逃单"));
                    Guid id = frm.drowBlackName.Id;
                    // After the first save the dialog switches to Update mode and keeps the saved
                    // record, so the next save changes that record instead of adding a second one.
                    Assert.Equal(EnumOpenFormFlag.Update, frm.openflg);
                    Assert.Null(frm.SaveBlackName("王五", "110101199001011234", "损坏物品"));
                    Assert.Equal(1L, DbHelper.Scalar("select count(*) from hotel_blacknamelist where idno = '110101199001011234'"));
                    Assert.Equal("损坏物品", DbHelper.Scalar("select reason from hotel_blacknamelist where id = @p0", id));
                    // An ID number that is only a space is refused.
                    Assert.NotNull(frm.SaveBlackName("王五", " ", ""));
                }
                finally
                {
                    DbHelper.Execute("delete from hotel_blacknamelist where idno = '110101199001011234'");
                }
            }
        }

        [Fact]
        public void CommentDialogRequiresARemarkOnlyWhenMustFill()
        {
            using (FrmHotelComment frm = new FrmHotelComment { InputDescription = "退房挂账备注", IsMustFill = true, Remark = " " })
            {
                // A whitespace-only remark counts as empty while IsMustFill is set, so Confirm
                // returns a message and leaves DialogResult unset.
                Assert.NotNull(frm.Confirm());
                Assert.NotEqual(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
                frm.IsMustFill = false;
                // With IsMustFill cleared, the same blank remark is accepted and the dialog closes
                // with OK.
                Assert.Null(frm.Confirm());
                Assert.Equal(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
        }
    }
}
