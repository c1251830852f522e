/*
 * Checks three fan panel types against the board file. The manual button writes the mode and PWM;
 * the auto button writes the mode, target temperature and tolerance.
 */
using System.Windows.Forms;
using ralreLia;
using Xunit;

namespace Tests
{
    public class FanTests : UiTest
    {
        [Theory]
        [InlineData(typeof(uc_FAN_single))]
        [InlineData(typeof(uc_FAN_single_half))]
        [InlineData(typeof(uc_FAN_single_half8))]
        public void Set_SendsTheDutyAsPwmOrTheSmartFanSettingsOnlyAfterAChange(System.Type type)
        {
            var fan = new Fan { name = "CPU Fan", rpm = 2400, pwm = 64, powerMode = 1, method = 0 };
            // uc_FAN_single takes three more constructor arguments; the other two types are built
            // through Activator from the shared three.
            Control uc = (type == typeof(uc_FAN_single)) ? new uc_FAN_single("MS-SIM1", 1, fan, false, 680, 0)
                : (Control)System.Activator.CreateInstance(type, "MS-SIM1", 1, fan);
            Show(uc);
            var setManual = Field<Button>(uc, "btn_setManual");
            // The button starts disabled; the test relies on the duty change below enabling it
            // before the click.
            Assert.False(setManual.Enabled);
            Field<NumericUpDown>(uc, "numericUpDown_duty").Value = 51;
            setManual.PerformClick();
            // A duty of 51 must reach the board as mode 1 with PWM 130.
            Assert.Equal(new[] { "1", "130" }, new[] { Board("Fan1Mode"), Board("Fan1PWM") });

            Field<CheckBox>(uc, "cb_auto").Checked = true;
            Field<NumericUpDown>(uc, "numericUpDown_maxTemp").Value = 75;
            Field<NumericUpDown>(uc, "numericUpDown_tolerance").Value = 4;
            Field<Button>(uc, "btn_setAuto").PerformClick();
            Assert.Equal(new[] { "2", "75", "4" }, new[] { Board("Fan1Mode"), Board("Fan1Target"), Board("Fan1Tolerance") });
        }
    }
}
