/*
 * Exercises the Obneza.Generic controls and helpers by driving them the way a user would and
 * asserting the visible outcome: text in boxes, selected rows, grid cells, check states and dialog
 * results. A few private helpers carry the tests. RoomTypes builds a three-row sample table and
 * NewPicker binds a picker to it. Raise calls protected Control event methods through reflection,
 * and Type feeds characters through that path. PressDefaultButton answers modal message boxes from
 * a timer so the tests never block. Tests that need real window handles host their control on a
 * shown Form and dispose it with using.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Obneza.Generic;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// Obneza.Generic 控件与辅助类的规则
    /// </summary>
    public class GenericTests
    {
        /// <summary>
        /// The ids are static so every table built by RoomTypes in one run shares them. Assertions
        /// can then compare a picker's ReturnstringId against m_Id1..m_Id3.ToString() even though
        /// each test builds its own table.
        /// </summary>
        private static readonly Guid m_Id1 = Guid.NewGuid();
        private static readonly Guid m_Id2 = Guid.NewGuid();
        private static readonly Guid m_Id3 = Guid.NewGuid();

        /// <summary>
        /// 房类表：编号、名称、拼音简码
        /// </summary>
        private static DataTable RoomTypes()
        {
            // Row order matters to the tests: Rows[0], Rows[1] and Rows[2] are compared by
            // reference with SelectedRow. Two rows have spell codes starting with "BZ", which lets
            // a filter be shown to exclude one of them.
            DataTable dt = new DataTable("RoomTypes");
            dt.Columns.Add("Id", typeof(Guid));
            dt.Columns.Add("No", typeof(string));
            dt.Columns.Add("RoomTypeName", typeof(string));
            dt.Columns.Add("Spell", typeof(string));
            dt.Rows.Add(m_Id1, "01", "标准间", "BZJ");
            dt.Rows.Add(m_Id2, "02", "大床房", "DCF");
            dt.Rows.Add(m_Id3, "03", "标准单人间", "BZDRJ");
            return dt;
        }

        /// <summary>
        /// The picker searches three columns (name, number, spell) and reports the value of the Id
        /// column. The BindingSource wraps the table with an empty DataMember, so it lists the
        /// table's rows directly.
        /// </summary>
        private static UserTextBoxListBoxEx NewPicker(DataTable table)
        {
            UserTextBoxListBoxEx picker = new UserTextBoxListBoxEx();
            picker.Importdatasource = new BindingSource(table, "");
            picker.ReturnCol = "Id";
            picker.Searchname = "RoomTypeName";
            picker.Searchno = "No";
            picker.Searchspell = "Spell";
            return picker;
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // The lookup matches the parameter type exactly with e.GetType(), so the args object
            // must be of the declared type, such as KeyPressEventArgs for OnKeyPress or
            // MouseEventArgs for OnMouseDown. Another type finds no method and Invoke then fails
            // on null.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// 逐个字符“键入”文本框：先经过 KeyPress（可改写或拒绝字符），再插入光标处
        /// </summary>
        private static void Type(TextBox box, string chars)
        {
            foreach (char c in chars)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Raise(box, "OnKeyPress", e);
                if (!e.Handled)
                {
                    // Assigning SelectedText inserts at the caret and moves the caret past the
                    // insert, so consecutive characters append in order, as real typing would.
                    box.SelectedText = e.KeyChar.ToString();
                }
            }
        }

        [Fact]
        public void PickList_TypedSpellListsFilteredRows_AndEnterPicksRowIntoReturnstringId()
        {
            DataTable table = RoomTypes();
            using (Form form = new Form())
            {
                UserTextBoxListBoxEx picker = NewPicker(table);
                // The filter hides row "01" from the drop-down list while the table still holds
                // it, so only one BZ row remains a candidate.
                picker.BindingSourceFilterString = "No<>'01'";
                int changes = 0;
                picker.ValueChanged += delegate { changes++; };
                form.Controls.Add(picker);
                form.Show();
                // Focus and DoEvents run after Show so the handles exist and the text box owns
                // focus before the text changes, as it would for a user typing.
                picker.textBox.Focus();
                Application.DoEvents();

                // Setting the text only opens the list: no row is chosen yet and ValueChanged must
                // not fire until a row is confirmed.
                picker.textBox.Text = "bz";
                Assert.True(picker.ShowList);
                Assert.Null(picker.ReturnstringId);
                Assert.Equal(0, changes);

                // Enter confirms the only filtered match, row index 2. That fills the name, sets
                // the id and raises ValueChanged once, so changes goes 0 to 1.
                Raise(picker.textBox, "OnKeyDown", new KeyEventArgs(Keys.Enter));

                // 01 标准间 也以 BZ 开头，但被 BindingSourceFilterString 排除
                Assert.False(picker.ShowList);
                Assert.Equal("标准单人间", picker.textBox.Text);
                Assert.Equal(m_Id3.ToString(), picker.ReturnstringId);
                Assert.Same(table.Rows[2], picker.SelectedRow);
                Assert.Equal(1, changes);
            }
        }

        [Fact]
        public void ReturnstringId_SelectsRowOfReturnColumn_UnknownIdClears_EmptyTextUnselects()
        {
            DataTable table = RoomTypes();
            UserTextBoxListBoxEx picker = NewPicker(table);
            int changes = 0;
            picker.CurSelectedRowChanged += delegate { changes++; };

            // An upper-case GUID string is accepted and read back in the lower-case form
            // Guid.ToString produces. This shows the lookup compares ids without regard to case.
            picker.ReturnstringId = m_Id2.ToString().ToUpper();
            Assert.Equal(m_Id2.ToString(), picker.ReturnstringId);
            Assert.Equal("大床房", picker.textBox.Text);
            Assert.Equal("大床房", picker.Text);
            Assert.Same(table.Rows[1], picker.SelectedRow);
            Assert.Equal(1, changes);

            // Assigning the same id again must not raise CurSelectedRowChanged, so the count stays
            // at 1.
            picker.ReturnstringId = m_Id2.ToString().ToUpper();
            Assert.Equal(1, changes);

            // An id that matches no row clears both the text and the selection.
            picker.ReturnstringId = Guid.NewGuid().ToString();
            Assert.Equal("", picker.textBox.Text);
            Assert.Null(picker.SelectedRow);

            // 代码写入某行的名称即选中该行（如付款方式改回“现金”后再读 SelectedRow）
            picker.textBox.Text = "标准间";
            Assert.Same(table.Rows[0], picker.SelectedRow);
            Assert.Equal(m_Id1.ToString(), picker.ReturnstringId);
            Assert.Equal(2, changes);

            // A prefix of a name is not an exact name match, so no row is selected. Clearing Text
            // then leaves ReturnstringId null without another selection event, so changes stays 2.
            picker.textBox.Text = "标准";
            Assert.Null(picker.SelectedRow);
            picker.Text = "";
            Assert.Null(picker.ReturnstringId);
            Assert.Equal(2, changes);
        }

        [Fact]
        public void Leaving_PicksRowWhoseNoWasTyped_AndDatavalidataClearsTextOfNoRow()
        {
            DataTable table = RoomTypes();
            UserTextBoxListBoxEx picker = NewPicker(table);
            // "02" matches the No column, not a name. On leaving, the picker is expected to
            // replace it with the row's name and id.
            picker.textBox.Text = "02";
            Raise(picker, "OnLeave", EventArgs.Empty);
            Assert.Equal("大床房", picker.textBox.Text);
            Assert.Equal(m_Id2.ToString(), picker.ReturnstringId);

            UserTextBoxListBoxEx strict = NewPicker(table);
            // With Datavalidata set, text that matches no row is cleared on leave. The loose
            // picker below keeps the same text but still has no id.
            strict.Datavalidata = true;
            strict.textBox.Text = "大床";
            Raise(strict, "OnLeave", EventArgs.Empty);
            Assert.Equal("", strict.textBox.Text);
            Assert.Null(strict.ReturnstringId);

            UserTextBoxListBoxEx loose = NewPicker(table);
            loose.textBox.Text = "大床";
            Raise(loose, "OnLeave", EventArgs.Empty);
            Assert.Equal("大床", loose.textBox.Text);
            Assert.Null(loose.ReturnstringId);
        }

        [Fact]
        public void Numeralization_AcceptsOnlyDigitsPointAndMinusTheSettingsAllow()
        {
            TextBox money = new TextBox();
            // Per the expected results, this setup rejects minus and allows one point with two
            // decimals. Tracing "-12a.345.6": '-' and 'a' are refused, "12." then "12.34" build
            // up, and '5', the second '.' and '6' are refused, giving "12.34".
            NumeralTextBox.Numeralization(money, true, false, 2);
            Type(money, "-12a.345.6");
            Assert.Equal("12.34", money.Text);

            TextBox negative = new TextBox();
            // Here a leading minus is accepted but a second one is refused. So "-5-.5" becomes
            // "-5.5".
            NumeralTextBox.Numeralization(negative, false, false, 2);
            Type(negative, "-5-.5");
            Assert.Equal("-5.5", negative.Text);

            TextBox phone = new TextBox();
            // This setup keeps minus signs anywhere, as in a phone number, and refuses the point.
            // So "0571-8888.1" becomes "0571-88881".
            NumeralTextBox.Numeralization(phone, false, true);
            Type(phone, "0571-8888.1");
            Assert.Equal("0571-88881", phone.Text);

            TextBox count = new TextBox();
            // With the defaults, only digits survive: "1-2.5" becomes "125".
            NumeralTextBox.Numeralization(count);
            Type(count, "1-2.5");
            Assert.Equal("125", count.Text);
        }

        [Fact]
        public void SetIme_TurnsFullWidthInputIntoHalfWidth()
        {
            Form form = new Form();
            // The box sits inside a Panel, so the test also expects SetIme to reach controls
            // nested below the form's direct children.
            Panel panel = new Panel();
            TextBox box = new TextBox();
            panel.Controls.Add(box);
            form.Controls.Add(panel);
            clsIme.SetIme(form);
            // The input holds full-width digits, an ideographic space, full-width letters and a
            // full-width comma. Each is expected to arrive as its half-width counterpart.
            Type(box, "１０１　ＡＢ，");
            Assert.Equal("101 AB,", box.Text);
        }

        /// <summary>
        /// These cases cover zero, zero-fills inside a group and across the ten-thousand and
        /// hundred-million units, and negatives. They also cover amounts ending in fen that take no
        /// closing 整. The case 288.456 expects 46 fen, so the third decimal is rounded rather than
        /// dropped.
        /// </summary>
        [Theory]
        [InlineData(0, "零元整")]
        [InlineData(1005.5, "壹仟零伍元伍角整")]
        [InlineData(1000.01, "壹仟元零壹分")]
        [InlineData(0.05, "伍分")]
        [InlineData(100001, "壹拾万零壹元整")]
        [InlineData(100010000, "壹亿零壹万元整")]
        [InlineData(-12.3, "负壹拾贰元叁角整")]
        [InlineData(288.456, "贰佰捌拾捌元肆角陆分")]
        public void ChMoney_WritesAmountInChineseCapitals(double amount, string expected)
        {
            Assert.Equal(expected, GetUpperMoney.ChMoney(amount));
        }

        [Fact]
        public void TriStateTree_ParentFollowsChildren_AndCheckingParentChecksChildren()
        {
            TriStateTreeView tree = new TriStateTreeView();
            tree.CheckBoxes = true;
            tree.UseCustomImages = true;
            // The custom image indices are distinct (3, 4, 5) so each state can be identified from
            // ImageIndex alone.
            tree.CheckedImageIndex = 3;
            tree.IndeterminateImageIndex = 4;
            tree.UncheckedImageIndex = 5;
            TriStateTreeNode type = new TriStateTreeNode("房费");
            TriStateTreeNode night = new TriStateTreeNode("夜审房费");
            TriStateTreeNode day = new TriStateTreeNode("白天房费");
            type.Nodes.Add(night);
            type.Nodes.Add(day);
            tree.Nodes.Add(type);

            // One of two children checked puts the parent in Indeterminate, which reads as Checked
            // == false. Checking the second child then makes the parent fully Checked.
            night.Checked = true;
            Assert.Equal(CheckState.Indeterminate, type.CheckState);
            Assert.False(type.Checked);
            Assert.Equal(4, type.ImageIndex);

            day.Checked = true;
            Assert.Equal(CheckState.Checked, type.CheckState);
            Assert.True(type.Checked);

            // Unchecking the parent is expected to push the state down to every child, and each
            // child then shows the unchecked image index 5.
            type.Checked = false;
            Assert.False(night.Checked);
            Assert.False(day.Checked);
            Assert.Equal(5, night.ImageIndex);
        }

        [Fact]
        public void MiniKeyBord_KeysTypeIntoLastFocusedTextBoxThroughItsLimits()
        {
            using (Form form = new Form())
            {
                STextBoxEx name = new STextBoxEx();
                STextBoxEx money = new STextBoxEx();
                money.Top = 30;
                // Only money carries numeric limits. A key landing in name would be visible there,
                // which the final assertion checks.
                NumeralTextBox.Numeralization(money, true, false, 2);
                MiniKeyBord keyboard = new MiniKeyBord();
                keyboard.Left = 200;
                keyboard.DisplayMode = MiniKeyBord.enumDisPlayMode.Number;
                form.Controls.Add(name);
                form.Controls.Add(money);
                form.Controls.Add(keyboard);
                form.Show();
                Application.DoEvents();
                // Focus is given to money after the keyboard exists, so the keyboard has to target
                // the last focused text box.
                money.Focus();
                Application.DoEvents();

                // Trace: "12.34" builds normally and "5" is refused as a third decimal. "←"
                // removes the 4, and the final "." is refused because a point is already present.
                // The result is "12.3".
                foreach (string key in new[] { "1", "2", ".", "3", "4", "5", "←", "." })
                {
                    // The keys are looked up by caption among the children of the keyboard's first
                    // child control, and each match is clicked.
                    foreach (Control button in keyboard.Controls[0].Controls)
                    {
                        if (button.Text == key)
                        {
                            Raise(button, "OnClick", EventArgs.Empty);
                        }
                    }
                }
                Assert.Equal("12.3", money.Text);
                Assert.Equal("", name.Text);
            }
        }

        /// <summary>
        /// 显示消息框，并在它出现后按下它的默认按钮（相当于回车）；返回消息框的标题
        /// </summary>
        internal static string PressDefaultButton(Func<bool> show, out bool result)
        {
            // A WinForms Timer ticks on the UI thread. It can therefore run while show() sits
            // inside its own modal message loop, which is what answers the box.
            string caption = null;
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // The open forms are copied first because clicking a button closes its form, which
                // would alter Application.OpenForms during enumeration.
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (form.ActiveControl is Button)
                    {
                        // The timer stops before the click so a later tick cannot press a button
                        // on the next dialog. If no form with a focused button is seen before show
                        // returns, caption stays null.
                        timer.Stop();
                        caption = form.Text;
                        ((Button)form.ActiveControl).PerformClick();
                        break;
                    }
                }
            };
            timer.Start();
            result = show();
            timer.Dispose();
            return caption;
        }

        [Fact]
        public void QueryMessages_DefaultToCancelUnlessCallerSaysButton1_AndReturnOk()
        {
            bool result;
            // Per the test, a delete query focuses Cancel by default, so answering with Enter
            // returns false, and its caption is "确认". Passing Button1 flips the default to the
            // affirmative answer.
            Assert.Equal("确认", PressDefaultButton(() => HshotelMessage.DeleteQueryMessage("确实要取消预订单吗？"), out result));
            Assert.False(result);

            PressDefaultButton(() => HshotelMessage.DeleteQueryMessage("保存成功，是否打印寄存单？", MessageBoxDefaultButton.Button1), out result);
            Assert.True(result);

            Assert.Equal("提示", PressDefaultButton(() => HshotelMessage.ShowOkCancel("确认交班吗？"), out result));
            Assert.True(result);
        }
    
        [Fact]
        public void Grid_BoundInDesignerToType_ShowsCellsOfTheTableSetLater()
        {
            using (Form form = new Form())
            {
                BindingSource bs = new BindingSource();
                // Assigning a type mirrors designer-time binding. The grid sees DataTable's shape
                // but no rows until a real table replaces it.
                bs.DataSource = typeof(DataTable);
                SDataGridViewEx grid = new SDataGridViewEx();
                grid.AutoGenerateColumns = false;
                grid.AllowUserToAddRows = false;
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "RoomTypeName", DataPropertyName = "RoomTypeName" });
                grid.DataSource = bs;
                form.Controls.Add(grid);
                form.Show();
                bs.DataSource = RoomTypes();
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal("大床房", grid["RoomTypeName", 1].Value);
            }
        }

        [Fact]
        public void Grid_LookupColumnShowsTheNameAndRebindingRaisesNoSelectionOnUnboundRows()
        {
            using (Form form = new Form())
            {
                BindingSource rows = new BindingSource();
                rows.DataSource = typeof(DataTable);
                SDataGridViewEx grid = new SDataGridViewEx();
                grid.AutoGenerateColumns = false;
                grid.AllowUserToAddRows = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                // 排房的房类列：值为房类Id，显示房类名称
                grid.Columns.Add(new DataGridViewComboBoxColumn { Name = "Type", DataPropertyName = "Id", DataSource = RoomTypes(), ValueMember = "Id", DisplayMember = "RoomTypeName" });
                grid.DataSource = rows;
                // Counts SelectionChanged events that fire while the current row has no bound
                // item. The test expects none while the data source is swapped twice under a
                // selected row.
                int unbound = 0;
                // 当前团体的选中行处理：读当前行所绑的数据
                grid.SelectionChanged += delegate { if (grid.CurrentRow == null || grid.CurrentRow.DataBoundItem == null) unbound++; };
                form.Controls.Add(grid);
                form.Show();
                rows.DataSource = RoomTypes();
                grid.CurrentCell = grid[0, 1];
                rows.DataSource = RoomTypes();
                Assert.Equal(0, unbound);
                // The combo column stores Id values but must format them through its lookup table
                // into names, so row 1 shows the second room type's name.
                Assert.Equal("大床房", grid["Type", 1].FormattedValue);
            }
        }

        /// <summary>
        /// 订房表格：编辑的格发 CellValidated 时已是新值（处理程序把它抄到后几天），处理程序改回的值留下（佣金超长清零）
        /// </summary>
        [Fact]
        public void Grid_EditedCellHoldsItsNewValueWhenValidated()
        {
            using (Form form = new Form())
            {
                DataTable days = new DataTable();
                days.Columns.Add("Block0", typeof(int));
                days.Columns.Add("Block1", typeof(int));
                days.Rows.Add(0, 0);
                SDataGridViewEx grid = new SDataGridViewEx { AllowUserToAddRows = false, DataSource = new BindingSource { DataSource = days } };
                grid.CellValidated += delegate(object sender, DataGridViewCellEventArgs e)
                {
                    // The handler reacts only to column 0. It copies the committed value to column
                    // 1, then resets values above 999 to 0.
                    if (e.ColumnIndex != 0) return;
                    grid[1, e.RowIndex].Value = grid[0, e.RowIndex].Value;
                    if ((int)grid[0, e.RowIndex].Value > 999) grid[0, e.RowIndex].Value = 0;
                };
                form.Controls.Add(grid);
                form.Show();
                // Trace: "2" is committed when the current cell moves, so both columns hold 2.
                // "1000" is copied to Block1 and then reset to 0 in Block0. That leaves the
                // asserted 0 and 1000.
                foreach (string typed in new[] { "2", "1000" })
                {
                    grid.CurrentCell = grid[0, 0];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = typed;
                    grid.CurrentCell = grid[1, 0];
                }
                Assert.Equal(0, days.Rows[0]["Block0"]);
                Assert.Equal(1000, days.Rows[0]["Block1"]);
            }
        }

        /// <summary>
        /// 房务入账的入账商品表格：空表加了商品、重新绑定后有当前行；CellPainting 中再选中已选中的当前行不重画，选中一行即取消别的行
        /// </summary>
        [Fact]
        public void Grid_BoundRowsGetACurrentRow_AndSelectingTheSelectedRowRepaintsNothing()
        {
            using (Form form = new Form())
            {
                // Clone copies the columns but not the rows, so the grid starts bound to an empty
                // table and gains rows afterwards.
                DataTable goods = RoomTypes().Clone();
                BindingSource bs = new BindingSource { DataSource = typeof(DataTable) };
                SDataGridViewEx grid = new SDataGridViewEx { AllowUserToAddRows = false, DataSource = bs,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
                form.Controls.Add(grid);
                form.Show();
                bs.DataSource = goods;
                goods.Rows.Add(m_Id1, "01", "矿泉水", "KQS");
                goods.Rows.Add(m_Id2, "02", "方便面", "FBM");
                Assert.Equal(0, grid.CurrentRow.Index);
                bs.DataSource = RoomTypes();
                Assert.Equal(0, grid.CurrentRow.Index);

                grid.Rows[1].Selected = true;
                Assert.False(grid.Rows[0].Selected);
                // Pending paint work is flushed before counting, so only invalidations caused by
                // reselecting the already selected row are counted.
                Application.DoEvents();
                int repaints = 0;
                grid.Invalidated += delegate { repaints++; };
                grid.Rows[1].Selected = true;
                Assert.Equal(0, repaints);
            }
        }

        [Fact]
        public void CheckCellSetToOne_ReadsAsChecked()
        {
            using (Form form = new Form())
            {
                SDataGridViewEx grid = new SDataGridViewEx();
                grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "isCheck" });
                grid.Rows.Add();
                form.Controls.Add(grid);
                form.Show();
                // An int 1 is stored in a check-box cell, and the test expects it to format as
                // true.
                grid.Rows[0].Cells["isCheck"].Value = 1;
                Assert.True((bool)grid.Rows[0].Cells["isCheck"].EditedFormattedValue);
            }
        }

        [Fact]
        public void ClosedDialogThatShowedAMessage_IsCollectedAndTheProgramRuns()
        {
            // The message filter is installed only for this test and removed in finally, so other
            // tests never run with it.
            IMessageFilter filter = new Obneza.Hotel.Program.LockMessager();
            Application.AddMessageFilter(filter);
            try
            {
                using (Form owner = new Form())
                {
                    owner.Show();
                    // The dialog is built in a separate non-inlined method so no local in this
                    // frame keeps it reachable. The forced collection can then prove it was
                    // released.
                    WeakReference dialog = ShowDialogWithMessage(owner);
                    Application.DoEvents();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    Assert.False(dialog.IsAlive);
                }
            }
            finally
            {
                Application.RemoveMessageFilter(filter);
            }
        }

        /// <summary>
        /// 表格的数据源赋以空串（散客入住加客人、加房后先这样清空同住客人表格）时不列任何行，再绑回列表即列出
        /// </summary>
        [Fact]
        public void Grid_GivenAnEmptyStringAsDataSource_ShowsNoRowsUntilBoundAgain()
        {
            using (Form form = new Form())
            {
                BindingSource bs = new BindingSource { DataSource = RoomTypes() };
                SDataGridViewEx grid = new SDataGridViewEx { AllowUserToAddRows = false, DataSource = bs };
                form.Controls.Add(grid);
                form.Show();
                // An empty string is assigned in place of a list. The grid must show zero rows
                // rather than fail, and rebinding the BindingSource brings back all three rows.
                grid.DataSource = "";
                Assert.Equal(0, grid.Rows.Count);
                grid.DataSource = bs;
                Assert.Equal(3, grid.Rows.Count);
            }
        }

        /// <summary>
        /// 以 ShowDialog 打开一个对话框，它提示一条消息后关闭；返回对它的弱引用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static WeakReference ShowDialogWithMessage(Form owner)
        {
            Form dialog = new Form();
            dialog.Controls.Add(new Label { Text = "房价折扣单", AutoSize = true, Dock = DockStyle.Top, Font = new Font("宋体", 12F) });
            // The message is shown from the Shown handler, inside the dialog's modal loop. The
            // dialog then closes itself by setting DialogResult.
            dialog.Shown += delegate
            {
                bool result;
                PressDefaultButton(() => { HshotelMessage.CheckInformationMessage("请选择房间"); return true; }, out result);
                dialog.DialogResult = DialogResult.OK;
            };
            dialog.ShowDialog(owner);
            // No form may stay owned by the closed dialog. Such an owned form could keep it
            // reachable and defeat the weak-reference check.
            Assert.Empty(dialog.OwnedForms);
            return new WeakReference(dialog);
        }
    
        /// <summary>
        /// 房态图的房间列表：右键抬起时按 Mono 的次序（先菜单消息、后 MouseClick）也弹出 MouseClick 中按所点房间换上的菜单
        /// </summary>
        [Fact]
        public void RoomList_RightClickShowsTheMenuItsClickHandlerChose()
        {
            using (Form form = new Form())
            using (ContextMenuStrip menu = new ContextMenuStrip())
            {
                menu.Items.Add("入住");
                // The list type is fetched by name from the application assembly. The true
                // argument lets Activator use a non-public constructor.
                ListView rooms = (ListView)Activator.CreateInstance(typeof(Obneza.Hotel.FrmRoomsStatus).Assembly.GetType("Obneza.Hotel.ListViewNF"), true);
                // The menu is attached only inside the MouseClick handler, so it does not exist on
                // the control when the menu message arrives.
                rooms.MouseClick += delegate { rooms.ContextMenuStrip = menu; };
                form.Controls.Add(rooms);
                form.Show();
                MouseEventArgs right = new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0);
                Raise(rooms, "OnMouseDown", right);
                // The message goes straight to WndProc, ahead of OnMouseClick, reproducing the
                // message order the summary describes before the click and mouse-up events.
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(rooms, new object[] { Message.Create(rooms.Handle, 0x7B, rooms.Handle, IntPtr.Zero) });
                Raise(rooms, "OnMouseClick", right);
                Raise(rooms, "OnMouseUp", right);
                Assert.True(menu.Visible);
                menu.Close();
            }
        }
    }
}
