/*
 * Drives the zone and channel buttons and checks the tree, the name boxes, the channel grid and
 * MainForm's zone lists together. assertShown ties them: the grid's data source must be the very
 * table of the shown zone, found by name in listZoneName, and its current row must be the
 * channel's index in that zone's name list.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// The zones and channels page.
    /// </summary>
    public class ZoneTests
    {
        private static string[] zoneNodes(FormDriver driver)
        {
            return driver.Get<TreeView>("treeView1").Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text).ToArray();
        }

        private static void assertShown(FormDriver driver, string zone, string channel)
        {
            Assert.Equal(zone, driver.Get<TextBox>("textBox_ZoneName").Text);
            Assert.Equal(channel, driver.Get<TextBox>("textBox_ChannelName").Text);
            DataGridView view = driver.Get<DataGridView>("dataGridView_ChannelInfo");
            int zoneIndex = MainForm.listZoneName.IndexOf(zone);
            Assert.Same(MainForm.listChannelInfo[zoneIndex], view.DataSource);
            Assert.Equal(MainForm.listChannelName[zoneIndex].IndexOf(channel), view.CurrentCell.RowIndex);
        }

        [Fact]
        public void ZoneAndChannelButtonsMoveTreeBoxesAndView()
        {
            using (FormDriver driver = new FormDriver())
            {
                // A new zone is named 区域2, made current and shown at its first channel, and the
                // channel add then goes into it.
                driver.Click("button_ZoneAdd");
                assertShown(driver, "区域2", "信道1");
                driver.Click("button_ChannelAdd");
                assertShown(driver, "区域2", "信道2");
                Assert.Equal(new[] { "信道1", "信道2" }, driver.Get<TreeView>("treeView1").Nodes[0].Nodes[0].Nodes[1].Nodes.Cast<TreeNode>().Select(node => node.Text));
                // The second channel starts at 438.50000 with Rx_DCS 017.
                Assert.Equal("438.50000", MainForm.listChannelInfo[1].Rows[1]["TxFreq"]);
                Assert.Equal("017", MainForm.listChannelInfo[1].Rows[1]["Rx_DCS"]);

                driver.Click("button_ZoneFirst");
                assertShown(driver, "区域1", "信道1");
                // Up on the first zone stays there; in the run below, Down on the last zone stays,
                // Up goes to 区域1 and Last returns to 区域2.
                driver.Click("button_ZoneUp");
                assertShown(driver, "区域1", "信道1");
                driver.Click("button_ZoneDown");
                assertShown(driver, "区域2", "信道1");
                driver.Click("button_ZoneDown");
                driver.Click("button_ZoneUp");
                driver.Click("button_ZoneLast");
                assertShown(driver, "区域2", "信道1");

                // Deleting a zone shows the zone now at its index, or the one before it when it
                // was the last, as here.
                driver.Click("button_ZoneDelete");
                assertShown(driver, "区域1", "信道1");
                Assert.Equal(new[] { "区域1" }, zoneNodes(driver));
                Assert.Equal(1, MainForm.zoneNum);
            }
        }

        [Fact]
        public void EightZonesOfSixteenChannelsAndAlwaysOneZone()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Twenty adds stop at sixteen channels in zone 0, named up to 信道16.
                for (int i = 0; i < 20; i++)
                    driver.Click("button_ChannelAdd");
                Assert.Equal(16, MainForm.channelNum[0]);
                Assert.Equal("信道16", MainForm.listChannelName[0].Last());
                Assert.Equal(16, MainForm.listChannelInfo[0].Rows.Count);

                // Ten adds stop at ZONE_SIZE zones, named 区域1 to 区域8.
                for (int i = 0; i < 10; i++)
                    driver.Click("button_ZoneAdd");
                Assert.Equal(MainForm.ZONE_SIZE, MainForm.zoneNum);
                Assert.Equal(Enumerable.Range(1, 8).Select(i => "区域" + i), zoneNodes(driver));

                // Deletes stop at one zone, and every removed zone's count goes back to 0 in the
                // eight-slot channelNum.
                for (int i = 0; i < 10; i++)
                    driver.Click("button_ZoneDelete");
                Assert.Equal(new[] { "区域1" }, MainForm.listZoneName);
                Assert.Equal(new[] { 16, 0, 0, 0, 0, 0, 0, 0 }, MainForm.channelNum);
            }
        }

        [Fact]
        public void DeletingAMiddleZoneRenumbersScanListMembersAndFreesItsName()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("button_ZoneAdd");
                driver.Click("button_ChannelAdd");
                driver.Click("button_ZoneAdd");
                // Rows read as zone index and channel index: 1,1 lies in the zone deleted below
                // and 2,0 in the zone after it.
                DataTable members = MainForm.listScanListMember[0];
                members.Rows.Add(1, 1);
                members.Rows.Add(2, 0);

                driver.Click("button_ZoneFirst");
                driver.Click("button_ZoneDown");
                driver.Click("button_ZoneDelete");
                // 区域3 now sits at index 1 and is shown.
                assertShown(driver, "区域3", "信道1");
                Assert.Equal(new[] { "区域1", "区域3" }, MainForm.listZoneName);
                Assert.Equal(new[] { "区域1", "区域3" }, zoneNodes(driver));
                Assert.Equal(new[] { 1, 1, 0, 0, 0, 0, 0, 0 }, MainForm.channelNum);
                // The member of the deleted zone is gone, 2,0 becomes 1,0 and the first row, 0,0,
                // is kept.
                Assert.Equal(new[] { "0,0", "1,0" }, members.Rows.Cast<DataRow>().Select(row => row[0] + "," + row[1]));

                // A new zone takes the freed name 区域2 and goes at the end of the list.
                driver.Click("button_ZoneAdd");
                Assert.Equal(new[] { "区域1", "区域3", "区域2" }, MainForm.listZoneName);
            }
        }
    }
}
