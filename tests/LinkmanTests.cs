/*
 * Drives the contacts grid, dataGridView1, through FormDriver.Edit and FormDriver.Blocked and
 * checks MainForm.dtLinkman, the transmit contact list and the receive group members after each
 * edit. Column 0 holds the alias, column 1 the call type and column 2 the ID; Edit leaves a cell
 * by moving to the next column, which is when the value is checked. A refused value shows a
 * message and the cell keeps its old value.
 */
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// The contacts page: rows 0-2 of the start data are 全呼 16777215, 组呼1 (组呼 1) and
    /// 个呼1 (个呼 1).
    /// </summary>
    public class LinkmanTests
    {
        [Fact]
        public void RenamedAliasIsStoredAndShownAsTransmitContact()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Edit(driver.Get<DataGridView>("dataGridView1"), 0, 1, "调度组");
                Assert.Equal("调度组", MainForm.dtLinkman.Rows[1][0]);
                // Item 2 follows 无 and 全呼, so it is row 1's alias.
                Assert.Equal("调度组", driver.Get<ComboBox>("comboBox_TxLinkman").Items[2]);
            }
        }

        [Fact]
        public void AliasMustBeNewAndFitsItsGbkBytes()
        {
            using (FormDriver driver = new FormDriver())
            {
                DataGridView grid = driver.Get<DataGridView>("dataGridView1");
                // Renaming row 2 to row 1's alias is refused, and both the grid and the table keep
                // 个呼1.
                driver.Edit(grid, 0, 2, "组呼1");
                Assert.Equal(new[] { "别名已存在!" }, driver.Messages);
                Assert.Equal("个呼1", grid[0, 2].Value);
                Assert.Equal("个呼1", MainForm.dtLinkman.Rows[2][0]);

                grid.CurrentCell = grid[0, 1];
                grid.BeginEdit(true);
                TextBox editor = (TextBox)grid.EditingControl;
                // Four Chinese characters take eight GBK bytes, so a two-byte character would
                // reach ten and is blocked, while a one-byte 'a' makes nine, the most allowed.
                editor.Text = "一二三四";
                Assert.True(FormDriver.Blocked(editor, '五'));
                Assert.False(FormDriver.Blocked(editor, 'a'));
                editor.Text = "一二三四a";
                Assert.True(FormDriver.Blocked(editor, 'b'));
                Assert.False(FormDriver.Blocked(editor, '\b'));
                // A typed key replaces the selection: swapping 'a' for 五 would still make ten
                // bytes, but swapping the two-byte 一 for it keeps nine.
                editor.Select(4, 1);
                Assert.True(FormDriver.Blocked(editor, '五'));
                Assert.False(FormDriver.Blocked(editor, 'b'));
                editor.Select(0, 1);
                Assert.False(FormDriver.Blocked(editor, '五'));
            }
        }

        [Fact]
        public void CallTypeKeepsOneAllCallAndFreeIds()
        {
            using (FormDriver driver = new FormDriver())
            {
                DataGridView grid = driver.Get<DataGridView>("dataGridView1");
                // Row 0 is already the all-call, so a second one is refused.
                driver.Edit(grid, 1, 2, "全呼");
                Assert.Equal(new[] { "只能选择一个\"全呼\"!" }, driver.Messages);
                Assert.Equal("个呼", grid[1, 2].Value);

                // 个呼 1 is taken, so the group call becomes 个呼 2 and is told so.
                driver.Edit(grid, 1, 1, "个呼");
                Assert.Equal("ID已存在!", driver.Messages[1]);
                Assert.Equal(new object[] { "个呼", "2" }, new[] { MainForm.dtLinkman.Rows[1][1], MainForm.dtLinkman.Rows[1][2] });

                // Leaving 全呼 takes the lowest free ID of the new type, and unlocks the ID.
                driver.Edit(grid, 1, 0, "组呼");
                Assert.Equal(new object[] { "组呼", "1" }, new[] { MainForm.dtLinkman.Rows[0][1], MainForm.dtLinkman.Rows[0][2] });
                // The ID cell follows the type: it unlocks once row 0 leaves 全呼 and locks again
                // when row 2 takes 全呼 with 16777215.
                Assert.False(grid[2, 0].ReadOnly);

                driver.Edit(grid, 1, 2, "全呼");
                Assert.Equal(new object[] { "全呼", "16777215" }, new[] { MainForm.dtLinkman.Rows[2][1], MainForm.dtLinkman.Rows[2][2] });
                Assert.True(grid[2, 2].ReadOnly);
                // The last two type changes add no message.
                Assert.Equal(2, driver.Messages.Count);
            }
        }

        [Fact]
        public void CallIdTakesAFreeNumberInRangeAndRenamesGroupMembers()
        {
            using (FormDriver driver = new FormDriver())
            {
                DataGridView grid = driver.Get<DataGridView>("dataGridView1");
                grid.CurrentCell = grid[2, 1];
                grid.BeginEdit(true);
                TextBox editor = (TextBox)grid.EditingControl;
                // The ID editor takes at most eight ASCII digits; CancelEdit drops the typed text
                // before the edits below.
                Assert.True(FormDriver.Blocked(editor, 'x'));
                Assert.True(FormDriver.Blocked(editor, '１'));
                editor.Text = "12345678";
                Assert.True(FormDriver.Blocked(editor, '9'));
                Assert.False(FormDriver.Blocked(editor, '\b'));
                grid.CancelEdit();

                // Each out-of-range value gives the range message, and the cell keeps 1.
                driver.Edit(grid, 2, 1, "");
                driver.Edit(grid, 2, 1, "16776416");
                driver.Edit(grid, 2, 1, "0");
                Assert.Equal(new[] { "请输入1~16776415之间的整数！", "请输入1~16776415之间的整数！", "请输入1~16776415之间的整数！" }, driver.Messages);
                Assert.Equal("1", grid[2, 1].Value);

                driver.Edit(grid, 2, 1, "16776415");
                Assert.Equal("16776415", MainForm.dtLinkman.Rows[1][2]);
                // The group list's member follows the group call's ID, from 1 to 16776415.
                Assert.Equal(new[] { 16776415 }, MainForm.listRxGroupListMember[0]);

                // A private call may share a group call's number, but not another private call's.
                driver.Edit(grid, 1, 0, "个呼");
                driver.Edit(grid, 2, 0, "16776415");
                Assert.Equal("16776415", MainForm.dtLinkman.Rows[0][2]);
                // Row 2's private call may not take row 0's ID; since Messages[3] is the duplicate
                // message, row 0's type change showed none.
                driver.Edit(grid, 2, 2, "16776415");
                Assert.Equal("ID已存在!", driver.Messages[3]);
                Assert.Equal("1", grid[2, 2].Value);
                Assert.Equal("1", MainForm.dtLinkman.Rows[2][2]);
            }
        }
    }
}
