/*
 * Checks that the system settings page writes each edit into the first row of
 * MainForm.dtBaseConfigInfo, and that the local ID box filters keys and replaces out-of-range
 * values. Combo choices are expected in the table after their control is left, which enterAndLeave
 * brings about, while the check box is read without leaving it.
 */
using System.Windows.Forms;
using Xunit;

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>
    /// The system settings page.
    /// </summary>
    public class BaseConfigTests
    {
        /// <summary>Focuses a control on the settings page, then moves the focus on, which leaves it.</summary>
        private static void enterAndLeave(FormDriver driver, Control control)
        {
            // The page is selected first because a control on a hidden tab page cannot take the
            // focus; passing comboBox_NoiseLevel itself would leave nothing, since the focus would
            // not move.
            driver.Get<TabControl>("tabControl1").SelectedTab = driver.Get<TabPage>("tabPage_BaseConfig");
            control.Focus();
            driver.Get<ComboBox>("comboBox_NoiseLevel").Focus();
        }

        [Fact]
        public void ChosenSettingsAreStoredAsTheirIndex()
        {
            using (FormDriver driver = new FormDriver())
            {
                ComboBox tot = driver.Get<ComboBox>("comboBox_TOT");
                tot.SelectedIndex = 4;
                enterAndLeave(driver, tot);
                ComboBox tone = driver.Get<ComboBox>("comboBox_Voicebroadcast");
                tone.SelectedIndex = 1;
                enterAndLeave(driver, tone);
                driver.Get<CheckBox>("checkBox_FreqDisplay").Checked = true;
                // The boxed values must be an int and a bool, so index 4 of the TOT list is stored
                // as 4, not as the item's text.
                Assert.Equal(4, MainForm.dtBaseConfigInfo.Rows[0]["TOT"]);
                Assert.Equal(1, MainForm.dtBaseConfigInfo.Rows[0]["Voicebroadcast"]);
                Assert.Equal(true, MainForm.dtBaseConfigInfo.Rows[0]["FreqDisplay"]);
            }
        }

        [Fact]
        public void LocalIdIsAWholeNumberInRange()
        {
            using (FormDriver driver = new FormDriver())
            {
                TextBox localID = driver.Get<TextBox>("textBox_LocalID");
                // Minus and the full-width digit are blocked, and after eight digits a ninth is
                // too, while backspace still goes through.
                Assert.True(FormDriver.Blocked(localID, '-'));
                Assert.True(FormDriver.Blocked(localID, '１'));
                localID.Text = "12345678";
                Assert.True(FormDriver.Blocked(localID, '1'));
                Assert.False(FormDriver.Blocked(localID, '\b'));

                // Empty, zero and one past 16776415 each give the range message on leaving and put
                // the box back to 1.
                foreach (string wrong in new[] { "", "0", "16776416" })
                {
                    localID.Text = wrong;
                    enterAndLeave(driver, localID);
                    Assert.Equal("1", localID.Text);
                }
                Assert.Equal(3, driver.Messages.Count);
                Assert.All(driver.Messages, message => Assert.Equal("请输入1~16776415之间的整数！", message));

                // Leading zeros are dropped: 007 is shown and stored as the string 7.
                localID.Text = "007";
                enterAndLeave(driver, localID);
                Assert.Equal("7", localID.Text);
                Assert.Equal("7", MainForm.dtBaseConfigInfo.Rows[0]["LocalID"]);
            }
        }
    }
}
