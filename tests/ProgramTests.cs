using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// Reading from and writing to the radio stand-in through ProgramForm. The test
    /// command preloads stubs/libptyioctl.so so that mono can open the stand-in's pty.
    /// </summary>
    public class ProgramTests
    {
        [Fact]
        public void WriteThenReadBringsEveryPageBack()
        {
            using (RadioStandIn radio = new RadioStandIn())
            using (FormDriver driver = new FormDriver())
            {
                DataGridView linkman = driver.Get<DataGridView>("dataGridView1");
                driver.Edit(linkman, 0, 1, "小组");
                driver.Click("button_SMS_Add");
                driver.Edit(driver.Get<DataGridView>("dataGridView2"), 0, 1, "短信二");
                // TOT and LocalID are set in the table directly; after the read their controls are
                // expected to show them.
                MainForm.dtBaseConfigInfo.Rows[0]["TOT"] = 3;
                MainForm.dtBaseConfigInfo.Rows[0]["LocalID"] = "1234567";
                // The channel goes into the new zone, which the add selects, so zone 2 ends with
                // two channels.
                driver.Click("button_ZoneAdd");
                driver.Click("button_ChannelAdd");

                driver.Program("button_Write");
                Assert.Equal(new[] { "写频成功!" }, driver.Messages);

                // Each change below would show in the asserts unless the read replaced it with the
                // written data.
                driver.Edit(linkman, 0, 1, "改名");
                driver.Click("button_SMS_Delete");
                driver.Click("button_ZoneDelete");
                MainForm.dtBaseConfigInfo.Rows[0]["TOT"] = 0;

                driver.Program("button_Read");
                Assert.Equal("读频成功!", driver.Messages[1]);
                Assert.Equal("小组", linkman[0, 1].Value);
                Assert.Equal("小组", driver.Get<ComboBox>("comboBox_TxLinkman").Items[2]);
                Assert.Equal(new[] { "Hello!", "短信二" }, new[] { MainForm.dt_SMS.Rows[0][0], MainForm.dt_SMS.Rows[1][0] });
                Assert.Equal("短信二", driver.Get<DataGridView>("dataGridView2")[0, 1].Value);
                Assert.Equal(3, driver.Get<ComboBox>("comboBox_TOT").SelectedIndex);
                Assert.Equal("1234567", driver.Get<TextBox>("textBox_LocalID").Text);
                // The deleted zone 2 and its channels come back from the radio.
                Assert.Equal(new[] { "区域1", "区域2" }, MainForm.listZoneName);
                Assert.Equal(new[] { "信道1", "信道2" }, MainForm.listChannelName[1]);
                Assert.Equal("438.50000", MainForm.listChannelInfo[1].Rows[1]["RxFreq"]);
                Assert.Equal(2, driver.Get<TreeView>("treeView1").Nodes[0].Nodes[0].Nodes.Count);
                Assert.Equal("区域1", driver.Get<TextBox>("textBox_ZoneName").Text);
                Assert.Equal(new[] { 1 }, MainForm.listRxGroupListMember[0]);
                // The programming date read back is today's, in yyyy-MM-dd form.
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), MainForm.dtDeviceInfo.Rows[0]["LastProgramDate"]);
            }
        }

        [Fact]
        public void MessageEditEndedInPlaceIsWrittenAndReadBack()
        {
            using (RadioStandIn radio = new RadioStandIn())
            using (FormDriver driver = new FormDriver())
            {
                DataGridView linkman = driver.Get<DataGridView>("dataGridView1");
                DataGridView sms = driver.Get<DataGridView>("dataGridView2");
                linkman.CurrentCell = linkman[2, 1];
                // Enter on the last row ends the edit without moving the current cell.
                sms.CurrentCell = sms[0, 0];
                sms.BeginEdit(true);
                sms.EditingControl.Text = "Hello! there";
                // EndEdit commits in place, and the write must still see the new text in dt_SMS.
                sms.EndEdit();

                driver.Program("button_Write");
                // Changing the table after the write shows that the read, not the local table,
                // restores the text.
                MainForm.dt_SMS.Rows[0][0] = "本地";
                driver.Program("button_Read");
                Assert.Equal(new[] { "写频成功!", "读频成功!" }, driver.Messages);
                Assert.Equal("Hello! there", sms[0, 0].Value);
            }
        }

        [Fact]
        public void WrongPasswordAsksForTheRightOne()
        {
            using (RadioStandIn radio = new RadioStandIn("--password 123456"))
            using (FormDriver driver = new FormDriver())
            {
                // Without a password the prompt is cancelled, so the session ends after one
                // wrong-password message.
                driver.Program("button_Write");
                Assert.Equal(new[] { "密码错误！" }, driver.Messages);

                // With the right password typed at the prompt, the wrong-password message shows
                // again before the success, and the password is kept in dtDeviceInfo.
                driver.Program("button_Write", "123456");
                Assert.Equal(new[] { "密码错误！", "密码错误！", "写频成功!" }, driver.Messages);
                Assert.Equal("123456", MainForm.dtDeviceInfo.Rows[0]["ProgramPassword"]);
            }
        }

        [Fact]
        public void AnotherModelOrRangeOrABlankRadioStopsTheSession()
        {
            using (RadioStandIn radio = new RadioStandIn("--model OTHER"))
            using (FormDriver driver = new FormDriver())
            {
                // Another model refuses a write with the mismatch message and a read with the
                // not-found message, and the form keeps its own device type.
                driver.Program("button_Write");
                driver.Program("button_Read");
                Assert.Equal(new[] { "机型或频率范围不匹配!", "机型或频率范围不存在!" }, driver.Messages);
                Assert.Equal(MainForm.DEVICE_TYPE, MainForm.dtDeviceInfo.Rows[0]["DeviceType"]);
            }
            using (RadioStandIn radio = new RadioStandIn("--range 4"))
            using (FormDriver driver = new FormDriver())
            {
                driver.Program("button_Read");
                Assert.Equal(new[] { "机型或频率范围不存在!" }, driver.Messages);
            }
            // A radio never written holds no counts, so the read is reported as failed.
            using (RadioStandIn radio = new RadioStandIn())
            using (FormDriver driver = new FormDriver())
            {
                driver.Program("button_Read");
                Assert.Equal(new[] { "读频失败!" }, driver.Messages);
            }
        }

        [Fact]
        public void RadioThatDoesNotAnswerEndsAfterTheRetries()
        {
            using (RadioStandIn radio = new RadioStandIn())
            using (FormDriver driver = new FormDriver())
            {
                radio.Signal("STOP");
                driver.Answer = DialogResult.Cancel;
                driver.Program("button_Write");
                Assert.Equal(new[] { "读写异常，检查连线是否正确或对讲机电源是否打开！" }, driver.Messages);
            }
        }
    }
}
