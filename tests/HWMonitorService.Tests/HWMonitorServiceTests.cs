/*
 * Drives the monitor service in-process: Start and Stop are called directly, and the non-public
 * OnCustomCommand and OnPowerEvent through reflection. Each test then checks what reached the
 * board file, the HWMon Tool registry key and the HWMAlarm event log. Helpers write sensor limits
 * and watchdog settings into the registry before the service reads them. Private timers are read
 * by field name to see whether monitoring, the watchdog refresh or the delayed setup is still
 * scheduled. Tests that rely on the delayed setup must sleep past it before stopping the service.
 */
using System.Collections;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using Xunit;

namespace Tests
{
    public class HWMonitorServiceTests : BoardTest
    {
        /// <summary>
        /// xUnit builds a new instance of this class for every test, so each test gets a fresh
        /// service with no timers running.
        /// </summary>
        readonly HWMonitorService.HWMonitorService service = new HWMonitorService.HWMonitorService();

        /// <summary>
        /// Writes limits for sensors 0 to 19. All get Min 0; sensors 0 and 1 get Max 80 and the
        /// rest 100000; alarms are on only for 0 and 1, and only when alarms is true. With the
        /// board at CPUTemperature=95, sensor 0 reads 95 and breaks its 80 limit, while sensor 1 at
        /// 38 stays inside. skipMaxOf leaves one sensor without Max; its default of -1 matches no
        /// index, so by default every sensor gets one.
        /// </summary>
        static void Limits(bool alarms, int skipMaxOf = -1)
        {
            for (int i = 0; i < 20; i++)
                using (var key = Settings("\\" + i))
                {
                    key.SetValue("Min", "0");
                    if (i != skipMaxOf)
                        key.SetValue("Max", i < 2 ? "80" : "100000");
                    key.SetValue("Name", "Sensor" + i);
                    key.SetValue("Unit", "U");
                    key.SetValue("Alarm", (alarms && i < 2).ToString());
                }
            // Interval is the monitor period that the start log line reports in minutes.
            Settings().SetValue("Interval", "1");
        }

        /// <summary>
        /// Stores the watchdog settings the service reads at setup or on command 220. An autoReset
        /// of 0 keeps the refresh timer off while autoStart still starts the watchdog.
        /// </summary>
        static void Watchdog(int autoStart, int autoReset)
        {
            using (var key = Settings())
            {
                key.SetValue("WDTAutoStart", autoStart);
                key.SetValue("WDTAutoReset", autoReset);
                key.SetValue("WDTAutoResetInterval", 200);
                key.SetValue("WDTInitialTimer", 30);
                key.SetValue("WDTInitialMode", 0);
            }
        }

        /// <summary>
        /// Invokes a non-public instance method with one argument, for handlers the service base
        /// class otherwise raises only from the service manager.
        /// </summary>
        object Call(string name, object arg)
        {
            return typeof(HWMonitorService.HWMonitorService).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, new[] { arg });
        }

        bool TimerRunning(string name)
        {
            // The cast throws if the named field holds anything but a System.Timers.Timer.
            return ((System.Timers.Timer)typeof(HWMonitorService.HWMonitorService).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service)).Enabled;
        }

        void StartAndWaitForSetup()
        {
            // Start only schedules the setup on a delay timer, so the 6 second sleep must outlast
            // that delay or the tests below see no setup at all.
            service.Start(null);
            Thread.Sleep(6000);
        }

        [Fact]
        public void Start_LogsOutOfRangeReadingsAfterTheDelay()
        {
            Limits(true);
            SetBoard("CPUTemperature=95", "SYSTemperature=38");
            StartAndWaitForSetup();
            service.Stop();

            var alarms = Alarms();
            // Sensor0 at 95 breaks its 0 ~ 80 range and is logged. Sensor1 reads 38, inside its
            // range, so it must log nothing.
            Assert.Contains("Warning: Warning! \"Sensor0\" = 95 U is out of range. (0 ~ 80)", alarms);
            Assert.DoesNotContain(alarms, a => a.Contains("\"Sensor1\""));
            Assert.Contains(alarms, a => a.Contains("HWMonitor started. Monitor period: 1 minutes."));
        }

        [Fact]
        public void Start_StartsAndRefreshesTheWatchdogAndLogsAWatchdogReset()
        {
            Watchdog(1, 1);
            // The reset flag on the board must make the setup log a watchdog reset and then clear
            // the flag.
            SetBoard("WDTResetFlag=1");
            StartAndWaitForSetup();
            Assert.Equal("1", Board("WDTStatus"));
            Assert.Equal("30", Board("WDTTimer"));
            Assert.Equal("0", Board("WDTResetFlag"));

            // Lowers the board's timer so that only a refresh from the service can bring it back
            // to the initial 30 within the 600 ms wait.
            SetBoard("WDTTimer=3");
            Thread.Sleep(600);
            service.Stop();
            Assert.Equal("30", Board("WDTTimer"));
            var alarms = Alarms();
            Assert.Contains("Warning: HIDAC Service: System was reseted by watchdog timer", alarms);
            Assert.Contains("Information: HIDAC Service: Watchdog timer started. Initial timer: 30 seconds.", alarms);
        }

        [Fact]
        public void Start_RestoresTheBacklightLevels()
        {
            Settings(@"\LVDS\1").SetValue("Level", "5");
            StartAndWaitForSetup();
            service.Stop();
            Assert.Equal("5", Board("LVDS1Level"));
        }

        [Fact]
        public void Start_RunsTheSetupOnceEvenWhenItFails()
        {
            // A level that is not a number makes the backlight step of the setup fail. The delay
            // timer must still be off afterwards, so the setup is not retried.
            Settings(@"\LVDS\1").SetValue("Level", "x");
            StartAndWaitForSetup();
            Assert.False(TimerRunning("DelayTimer"));
            service.Stop();
        }

        [Fact]
        public void CustomCommands_ReloadTheMonitorAndWatchdogSettings()
        {
            service.Start(null);
            // These settings are written after Start, so only the custom commands below can bring
            // them into the service.
            Limits(true);
            Watchdog(1, 1);
            // Command 221 is checked through HWMTimer and command 220 through WDTTimer and the
            // board's watchdog status.
            Call("OnCustomCommand", 221);
            Call("OnCustomCommand", 220);
            Assert.True(TimerRunning("HWMTimer"));
            Assert.True(TimerRunning("WDTTimer"));
            Assert.Equal("1", Board("WDTStatus"));
            service.Stop();
        }

        [Fact]
        public void PowerEvents_StopTheWatchdogOnSuspendAndRestoreItAndTheBacklightOnResume()
        {
            service.Start(null);
            // Auto-start without auto-reset: the watchdog runs but no refresh timer does.
            Watchdog(1, 0);
            Call("OnCustomCommand", 220);
            Call("OnPowerEvent", PowerBroadcastStatus.Suspend);
            Assert.Equal("0", Board("WDTStatus"));

            // Changed only while suspended, so a level of 2 on the board after resume proves that
            // resume reads the registry again.
            Settings(@"\LVDS\1").SetValue("Level", "2");
            Call("OnPowerEvent", PowerBroadcastStatus.ResumeSuspend);
            service.Stop();
            Assert.Equal("1", Board("WDTStatus"));
            Assert.Equal("2", Board("LVDS1Level"));
        }

        [Fact]
        public void Stop_LogsAndStopsTheRefreshTimer()
        {
            service.Start(null);
            Watchdog(1, 1);
            Call("OnCustomCommand", 220);
            service.Stop();
            // Stop must turn off both the refresh timer and the board's watchdog, and log both
            // stop messages.
            Assert.False(TimerRunning("WDTTimer"));
            Assert.Equal("0", Board("WDTStatus"));
            var alarms = Alarms();
            Assert.Contains("Information: HIDAC Service: Watchdog timer auto-reset service stoped.", alarms);
            Assert.Contains("Information: HIDAC Service stoped.", alarms);
        }

        [Fact]
        public void AfterInstall_SetsAutomaticDelayedStart()
        {
            const string path = @"SYSTEM\CurrentControlSet\Services\HWMonitorService";
            // OnAfterInstall writes into the service's key, so the key must exist first.
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(path).Close();
            var installer = new HWMonitorService.ProjectInstaller();
            // OnAfterInstall is protected on Installer; invoking it through the base type's
            // MethodInfo still dispatches to ProjectInstaller's override.
            typeof(System.Configuration.Install.Installer).GetMethod("OnAfterInstall", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(installer, new object[] { new Hashtable() });
            using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path))
            {
                // Start 2 with DelayedAutostart 1 is the registry's form of an automatic, delayed
                // start.
                Assert.Equal(2, key.GetValue("Start"));
                Assert.Equal(1, key.GetValue("DelayedAutostart"));
            }
        }

        [Fact]
        public void MissingSensorSetting_LeavesMonitoringOff()
        {
            service.Start(null);
            // Sensor 7 gets no Max, so reloading the settings must leave monitoring off and log no
            // start line.
            Limits(true, 7);
            Call("OnCustomCommand", 221);
            service.Stop();
            Assert.False(TimerRunning("HWMTimer"));
            Assert.DoesNotContain(Alarms(), a => a.Contains("HWMonitor started"));
        }

        [Fact]
        public void NoWatchdog_SkipsTheWatchdogSetup()
        {
            // WDTStatus -1 on the board makes the service skip the watchdog, so there is no
            // refresh timer and the reset flag stays set.
            SetBoard("WDTStatus=-1", "WDTResetFlag=1");
            service.Start(null);
            Watchdog(1, 1);
            Call("OnCustomCommand", 220);
            service.Stop();
            Assert.False(TimerRunning("WDTTimer"));
            Assert.Equal("1", Board("WDTResetFlag"));
        }
    }
}
