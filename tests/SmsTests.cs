/*
 * Drives the message grid, dataGridView2, with the add, insert and delete buttons and the key
 * filter, and checks that MainForm.dt_SMS follows the grid. The two texts overloads read column 0
 * of either the grid or the table, so the two can be compared.
 */
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// The text message page.
    /// </summary>
    public class SmsTests
    {
        private static string[] texts(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].Value).ToArray();
        }

        private static string[] texts(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(row => (string)row[0]).ToArray();
        }

        [Fact]
        public void AddInsertEditAndDeleteKeepDtSmsInStep()
        {
            using (FormDriver driver = new FormDriver())
            {
                DataGridView grid = driver.Get<DataGridView>("dataGridView2");
                // Add appends a row and makes it current.
                driver.Click("button_SMS_Add");
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                driver.Edit(grid, 0, 1, "收到");
                grid.CurrentCell = grid[0, 1];
                // Insert puts a new row above the current one and makes it current; here the new
                // row's text is Hello!.
                driver.Click("button_SMS_Insert");
                Assert.Equal(new[] { "Hello!", "Hello!", "收到" }, texts(grid));
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                driver.Edit(grid, 0, 0, "开会");
                grid.CurrentCell = grid[0, 2];
                // Delete removes the current row, 收到 at index 2.
                driver.Click("button_SMS_Delete");
                Assert.Equal(new[] { "开会", "Hello!" }, texts(grid));
                Assert.Equal(texts(grid), texts(MainForm.dt_SMS));
            }
        }

        [Fact]
        public void MessagesStayBetweenOneAndTwenty()
        {
            using (FormDriver driver = new FormDriver())
            {
                DataGridView grid = driver.Get<DataGridView>("dataGridView2");
                // Deleting the only message still leaves one row.
                driver.Click("button_SMS_Delete");
                Assert.Single(MainForm.dt_SMS.Rows);
                // SMS_SIZE adds plus an insert go past the cap, and both the grid and the table
                // stop at 20.
                for (int i = 0; i < MainForm.SMS_SIZE; i++)
                    driver.Click("button_SMS_Add");
                driver.Click("button_SMS_Insert");
                Assert.Equal(20, grid.Rows.Count);
                Assert.Equal(20, MainForm.dt_SMS.Rows.Count);
            }
        }

        [Fact]
        public void KeysStopAtThirtyNineGbkBytes()
        {
            using (FormDriver driver = new FormDriver())
            {
                DataGridView grid = driver.Get<DataGridView>("dataGridView2");
                driver.Click("button_SMS_Add");
                grid.CurrentCell = grid[0, 0];
                grid.BeginEdit(true);
                TextBox editor = (TextBox)grid.EditingControl;
                // Nineteen 中 take 38 GBK bytes: 文 would make 40 and is blocked, while 'a' makes
                // 39, after which any key but backspace is blocked. With one 中 selected, 文
                // replaces it and the count stays at 39.
                editor.Text = new string('中', 19);
                Assert.True(FormDriver.Blocked(editor, '文'));
                Assert.False(FormDriver.Blocked(editor, 'a'));
                editor.Text += "a";
                Assert.True(FormDriver.Blocked(editor, 'b'));
                Assert.False(FormDriver.Blocked(editor, '\b'));
                editor.Select(0, 1);
                Assert.False(FormDriver.Blocked(editor, '文'));
            }
        }
    }
}
