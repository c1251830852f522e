/*
 * Checks the hardware monitor panel. It must show one row per sensor the board file reports, with
 * limits loaded from the HWMon Tool key, and show the alarm settings only when the service is
 * installed. Apply and SetupService must write the registry and reach the service through
 * ServiceController, for which "running" means mono-service's lock file names a live process.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ralreLia;
using Xunit;

namespace Tests
{
    public class HWMonitorTests : UiTest
    {
        static uc_HWMonitor_single Row(uc_HWMonitor_v3 uc, int id)
        {
            // Single throws when no row, or more than one, has the id.
            return Field<FlowLayoutPanel>(uc, "flowLayoutPanel1").Controls.Cast<uc_HWMonitor_single>().Single(r => r.Id == id);
        }

        [Fact]
        public void ShowsARowForEachPresentSensorWithTheRegistryLimits()
        {
            // The service key is what makes the panel show the alarm settings and the footer.
            InstallService();
            using (var key = Settings(@"\0"))
            {
                key.SetValue("Min", "10");
                key.SetValue("Max", "90");
                key.SetValue("Alarm", "True");
            }
            var uc = Show(new uc_HWMonitor_v3());
            var ids = Field<FlowLayoutPanel>(uc, "flowLayoutPanel1").Controls.Cast<uc_HWMonitor_single>().Select(r => r.Id);
            // Rows follow the sensors present under the board file's defaults, in id order.
            Assert.Equal(new[] { 0, 1, 2, 3, 10, 11, 12, 13, 14, 16, 18 }, ids);
            var row = Row(uc, 0);
            Assert.Equal(new object[] { 10.0, 90.0, true }, new object[] { row.Min, row.Max, row.Checked });
            Assert.True(Field<Panel>(uc, "panel_foot").Visible);
        }

        [Fact]
        public void Apply_WritesTheSettingsAndReachesTheRunningServiceOnly()
        {
            InstallService();
            // Apply sends a command to the service, which ServiceController accepts only while the
            // service runs.
            RunService(true);
            var uc = Show(new uc_HWMonitor_v3());
            Row(uc, 1).Max = 75;
            Row(uc, 1).Checked = true;
            Field<NumericUpDown>(uc, "nud_Interval").Value = 2;
            var apply = Field<Button>(uc, "btn_Apply");
            apply.PerformClick();
            Assert.Equal("Setting saved.", Field<Label>(uc, "lb_Notice").Text);
            using (var key = Settings(@"\1"))
                Assert.Equal(new object[] { "-40", "75", "True" }, new[] { key.GetValue("Min"), key.GetValue("Max"), key.GetValue("Alarm") });
            Assert.Equal("2", Settings().GetValue("Interval"));

            RunService(false);
            // With the service stopped, ExecuteCommand throws InvalidOperationException and Apply
            // does not catch it.
            Assert.Throws<InvalidOperationException>(() => apply.PerformClick());
        }

        [Fact]
        public void SetupService_WritesTheDefaultsWithEveryAlarmOnAndStartsTheService()
        {
            InstallService();
            var uc = Show(new uc_HWMonitor_v3());
            // SetupService writes defaults for every sensor and starts the service, which runs
            // mono-service on the ImagePath.
            uc.SetupService();
            using (var key = Settings(@"\13"))
                Assert.Equal(new object[] { "11.4", "12.6", "True", "+12V" }, new[] { key.GetValue("Min"), key.GetValue("Max"), key.GetValue("Alarm"), key.GetValue("Name") });
            // The lock file that mono-service writes is the sign that the service started.
            Assert.True(ServiceRunning());
        }
    
        [Fact]
        public void NoSupportedSensor_ShowsTheHeadWithNoRows()
        {
            // Every reading set to 32767 leaves no sensor row, only the header control.
            SetBoard("CPUTemperature=32767", "SYSTemperature=32767", "CPUFAN1Speed=32767", "SYSFAN1Speed=32767", "VCOREVoltage=32767", "VCC3Voltage=32767",
                "VCC5Voltage=32767", "P12VVoltage=32767", "VCC_DDRVoltage=32767", "VSB3VVoltage=32767", "VBATVoltage=32767");
            var uc = Show(new uc_HWMonitor_v3());
            Assert.Single(Field<Panel>(uc, "panel_head").Controls);
            Assert.Empty(Field<FlowLayoutPanel>(uc, "flowLayoutPanel1").Controls);
        }

        [Fact]
        public void WithoutTheService_HidesTheAlarmSettings()
        {
            var uc = Show(new uc_HWMonitor_v3());
            Assert.False(Field<Panel>(uc, "panel_foot").Visible);
            Assert.False(Field<NumericUpDown>(Row(uc, 0), "nud_Min").Visible);
        }
    }
}
