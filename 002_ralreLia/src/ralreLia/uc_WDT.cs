using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ralreLia
{
    /// <summary>
    /// The board's watchdog, and where HWMonitorService exists, the service's watchdog settings that
    /// HWMonitorService.InitWatchdogData reads: DWORDs under HKLM\SOFTWARE\HWMon Tool. The panel's
    /// timer and unit are the service's initial timer and mode.
    /// </summary>
    public partial class uc_WDT : UserControl
    {
        #region WIN32API

        [DllImport("pelravelBoardDriver.dll")]
        private static extern bool WDT_SetTimer(bool Mode, short Time);
        [DllImport("pelravelBoardDriver.dll")]
        private static extern short WDT_GetTimerStatus();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern bool WDT_EnableTimer();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern bool WDT_DisableTimer();

        #endregion

        /// <summary>
        /// The custom command code that tells HWMonitorService to reread its watchdog settings.
        /// </summary>
        const int ReloadWDTConfig = 220;
        const string RegPath = "SOFTWARE\\HWMon Tool";

        public uc_WDT()
        {
            InitializeComponent();
        }

        private void uc_WDT_Load(object sender, EventArgs e)
        {
            // The defaults are the service's own, so the panel shows what the service would use.
            nud_Timer.Value = RegistryGet("WDTInitialTimer", 60);
            rb_Minutes.Checked = RegistryGet("WDTInitialMode", 0) == 1;
            cb_AutoStart.Checked = RegistryGet("WDTAutoStart", 0) == 1;
            cb_AutoReset.Checked = RegistryGet("WDTAutoReset", 0) == 1;
            nud_ResetInterval.Value = RegistryGet("WDTAutoResetInterval", 10000);
            panel_Service.Visible = ServiceController.GetServices().Any(s => s.ServiceName == "HWMonitorService");
            ShowState();
        }

        static int RegistryGet(string name, int defaultValue)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegPath))
            {
                return (key == null) ? defaultValue : Convert.ToInt32(key.GetValue(name, defaultValue));
            }
        }

        void ShowState()
        {
            bool running = WDT_GetTimerStatus() == 1;
            lb_State.Text = running ? "Running" : "Stopped";
            lb_State.ForeColor = running ? Color.LawnGreen : Color.Goldenrod;
        }

        /// <summary>
        /// Mode true is a timer in minutes, as in HWMonitorService.SetupWDTService.
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            WDT_SetTimer(rb_Minutes.Checked, (short)nud_Timer.Value);
            WDT_EnableTimer();
            ShowState();
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            WDT_DisableTimer();
            ShowState();
        }

        /// <summary>
        /// Rewrites the timer while the watchdog runs, as HWMonitorService.WDTTimer_Elapsed does.
        /// </summary>
        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            if (WDT_GetTimerStatus() == 1)
            {
                WDT_SetTimer(rb_Minutes.Checked, (short)nud_Timer.Value);
            }
            ShowState();
        }

        private void btn_Apply_Click(object sender, EventArgs e)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RegPath))
            {
                key.SetValue("WDTAutoStart", cb_AutoStart.Checked ? 1 : 0, RegistryValueKind.DWord);
                key.SetValue("WDTAutoReset", cb_AutoReset.Checked ? 1 : 0, RegistryValueKind.DWord);
                key.SetValue("WDTAutoResetInterval", (int)nud_ResetInterval.Value, RegistryValueKind.DWord);
                key.SetValue("WDTInitialTimer", (int)nud_Timer.Value, RegistryValueKind.DWord);
                key.SetValue("WDTInitialMode", rb_Minutes.Checked ? 1 : 0, RegistryValueKind.DWord);
            }

            using (ServiceController HWService = new ServiceController("HWMonitorService"))
            {
                HWService.ExecuteCommand(ReloadWDTConfig);
                HWService.WaitForStatus(ServiceControllerStatus.Running);
            }
            lb_Notice.ForeColor = Color.LawnGreen;
            lb_Notice.Text = "Setting saved.";
        }
    }
}
