/*
 * Opens MainForm through FormDriver and checks that each page shows the start data: one zone with
 * one channel, the three contacts, the message, the settings and the device type.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// The start: MainForm opens on a new configuration with every page filled.
    /// </summary>
    public class MainFormTests
    {
        [Fact]
        public void OpensWithEveryPageFilledFromTheStartData()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Zone nodes hang under the first child of the tree's first root, each with its
                // channels beneath.
                TreeNode zone = driver.Get<TreeView>("treeView1").Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Single();
                Assert.Equal(new[] { "区域1", "信道1" }, new[] { zone.Text, zone.Nodes[0].Text });
                Assert.Equal("区域1", driver.Get<TextBox>("textBox_ZoneName").Text);
                Assert.Single(driver.Get<DataGridView>("dataGridView_ChannelInfo").Rows);

                DataGridView linkman = driver.Get<DataGridView>("dataGridView1");
                Assert.Equal(new object[] { "全呼", "全呼", "16777215" }, linkman.Rows[0].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value));
                // The all-call's ID cell is read-only.
                Assert.True(linkman[2, 0].ReadOnly);
                Assert.Equal(new object[] { "组呼", "个呼" }, new[] { linkman[1, 1].Value, linkman[1, 2].Value });
                // The transmit contact list starts with 无, then each alias in row order, and 无 is
                // selected.
                Assert.Equal(new object[] { "无", "全呼", "组呼1", "个呼1" }, driver.Get<ComboBox>("comboBox_TxLinkman").Items.Cast<object>());
                Assert.Equal("无", driver.Get<ComboBox>("comboBox_TxLinkman").Text);
                // Receive group list 0 starts with one member, 1, the group call's ID.
                Assert.Equal(new[] { 1 }, MainForm.listRxGroupListMember[0]);

                Assert.Equal("Hello!", driver.Get<DataGridView>("dataGridView2")[0, 0].Value);
                Assert.Equal(0, driver.Get<ComboBox>("comboBox_RemoteMoniTime").SelectedIndex);
                Assert.Equal("1", driver.Get<TextBox>("textBox_LocalID").Text);
                Assert.Equal(MainForm.DEVICE_TYPE, MainForm.dtDeviceInfo.Rows[0]["DeviceType"]);
            }
        }
    }
}
