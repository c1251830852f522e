/*
 * Runs a Windows service that calls a board driver DLL to keep a hardware watchdog refreshed,
 * check sensor readings against limits and restore panel backlight levels. OnStart only schedules
 * a one-shot delay timer. Five seconds later its handler checks the driver and disables a running
 * watchdog, then runs the watchdog setup, the monitor setup and the backlight restore, in that
 * order. Both setups read their settings from HKLM\SOFTWARE\HWMon Tool into fields and then start
 * their own repeating timer, whose handler uses those fields. Custom commands 220 and 221 each
 * rerun one setup, power events disarm and rearm the watchdog, and all messages go to a custom
 * event log.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Timers;

namespace HWMonitorService {
public class HWMonitorService : ServiceBase {
    /* data members */
    private const int ReloadWDTConfig = 220;
    private const int ReloadHWMConfig = 221;

    private IContainer components;
    
    /// <summary>
    /// Parallel arrays of 20 slots, indexed by the sensor number used in getMonitorValue (0 and 1
    /// temperatures, 2 to 9 fans, 10 to 19 voltages); slot i is filled from registry subkey i.
    /// </summary>
    private double[] val_min;
    private double[] val_max;
    /// <summary>
    /// HWMTimer_Elapsed checks a slot only when its flag is true, and needMonitor becomes true when
    /// any flag is set.
    /// </summary>
    private bool[] val_alarm;
    private string[] val_name;
    private string[] val_unit;
    /// <summary>
    /// Created in OnStart, which must run before OnStop, the setup methods or OnCustomCommand touch
    /// these timers.
    /// </summary>
    private Timer HWMTimer;
    private Timer WDTTimer;
    private Timer DelayTimer;
    /// <summary>
    /// Milliseconds; stays at 1000 until InitMonitorData reads an Interval given in minutes.
    /// </summary>
    private double MonitorInterval = 1000;
    /// <summary>
    /// InitMonitorData only ever sets this, so once true it stays true across later reloads.
    /// </summary>
    private bool needMonitor;
    /// <summary>
    /// LogData writes under this source into the log named by LogName, creating both on first use.
    /// </summary>
    private string LogSource = "HWMonitor";
    private string LogName = "HWMAlarm";

    /// <summary>
    /// Board driver entry points, resolved on first call; a missing DLL or entry point throws at
    /// that call, not when the service loads.
    /// </summary>
    [DllImport("pelravelBoardDriver.dll", EntryPoint="IsPelravelDriverOpen")]
    private static extern bool IsPelravelDriverOpen();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetHWMStatus")]
    private static extern short HWM_GetHWMStatus();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetCPUTemperature")]
    private static extern short HWM_GetCPUTemperature();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetSYSTemperature")]
    private static extern short HWM_GetSYSTemperature();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetCPUFAN1Speed")]
    private static extern short HWM_GetCPUFAN1Speed();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetSYSFAN1Speed")]
    private static extern short HWM_GetSYSFAN1Speed();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetSYSFAN2Speed")]
    private static extern short HWM_GetSYSFAN2Speed();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetSYSFAN3Speed")]
    private static extern short HWM_GetSYSFAN3Speed();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetSYSFAN4Speed")]
    private static extern short HWM_GetSYSFAN4Speed();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetSYSFAN5Speed")]
    private static extern short HWM_GetSYSFAN5Speed();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetSYSFAN6Speed")]
    private static extern short HWM_GetSYSFAN6Speed();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetSYSFAN7Speed")]
    private static extern short HWM_GetSYSFAN7Speed();
    
    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetVCOREVoltage")]
    private static extern short HWM_GetVCOREVoltage();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetVCC3Voltage")]
    private static extern short HWM_GetVCC3Voltage();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetVCC5Voltage")]
    private static extern short HWM_GetVCC5Voltage();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetP12VVoltage")]
    private static extern short HWM_GetP12VVoltage();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetVCC_DDRVoltage")]
    private static extern short HWM_GetVCC_DDRVoltage();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetVCC3VVoltage")]
    private static extern short HWM_GetVCC3VVoltage();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetVSB3VVoltage")]
    private static extern short HWM_GetVSB3VVoltage();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetVSB5VVoltage")]
    private static extern short HWM_GetVSB5VVoltage();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetVBATVoltage")]
    private static extern short HWM_GetVBATVoltage();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "HWM_GetDCINVoltage")]
    private static extern short HWM_GetDCINVoltage();    

    /// <summary>
    /// Every caller in this class passes WDTInitialMode and WDTInitialTimer; the log messages read
    /// Mode true as minutes and false as seconds.
    /// </summary>
    [DllImport("pelravelBoardDriver.dll", EntryPoint = "WDT_SetTimer")]
    private static extern bool WDT_SetTimer(bool Mode, short Time);

    /// <summary>
    /// Callers treat 1 as a running watchdog and -1 as no watchdog available; SetupWDTService skips
    /// all watchdog work on -1.
    /// </summary>
    [DllImport("pelravelBoardDriver.dll", EntryPoint = "WDT_GetTimerStatus")]
    private static extern short WDT_GetTimerStatus();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "WDT_GetResetFlag")]
    private static extern bool WDT_GetResetFlag();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "WDT_ClearResetFlag")]
    private static extern bool WDT_ClearResetFlag();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "WDT_EnableTimer")]
    private static extern bool WDT_EnableTimer();

    [DllImport("pelravelBoardDriver.dll", EntryPoint = "WDT_DisableTimer")]
    private static extern bool WDT_DisableTimer();

    /// <summary>
    /// LVDS_Reset numbers panels from 1 up to the count this returns.
    /// </summary>
    [DllImport("pelravelBoardDriver.dll", EntryPoint="LVDS_GetnLVDS")]
    private  static extern short LVDS_GetnLVDS();

    [DllImport("pelravelBoardDriver.dll", EntryPoint="LVDS_SetBacklightLevel")]
    private static extern bool LVDS_SetBacklightLevel(short LVDSNumber, short value);

    [DllImport("pelravelBoardDriver.dll", EntryPoint="LVDS_Detect")]
    private  static extern short LVDS_Detect(short LVDSNumber);

    /// <summary>
    /// Filled by InitWatchdogData; when a value is missing its registry defaults are false, false,
    /// false, 10000 ms and 60. OnPowerEvent reuses the values last loaded.
    /// </summary>
    private bool WDTAutoStart;
    private bool WDTAutoReset;
    private bool WDTInitialMode;
    private int WDTAutoResetInterval;
    private short WDTInitialTimer;
    
    /* fucntion members */
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    /// <summary>
    /// CanHandlePowerEvent must be true for the service control manager to deliver OnPowerEvent
    /// calls.
    /// </summary>
    private void InitializeComponent() {
        this.CanHandlePowerEvent = true;
        this.ServiceName = "HIDAC Service";
    }

    /// <summary>
    /// Only the arrays are sized here; timers and settings are set up later, in OnStart and the
    /// delayed setup.
    /// </summary>
    public HWMonitorService() {
        InitializeComponent();
        this.val_alarm = new bool[20];
        this.val_min = new double[20];
        this.val_max = new double[20];
        this.val_name = new string[20];
        this.val_unit = new string[20];
    }

    /// <summary>
    /// Reads the watchdog settings from HKLM\SOFTWARE\HWMon Tool. If the key is absent, OpenSubKey
    /// returns null, and the resulting exception is logged as a warning. That exception also stops
    /// any settings not yet read. The key is closed on every path.
    /// </summary>
    private void InitWatchdogData() {
        try {
            string registPath = "SOFTWARE\\HWMon Tool\\";
            Microsoft.Win32.RegistryKey HKLM = Microsoft.Win32.Registry.LocalMachine;
            using(Microsoft.Win32.RegistryKey regkey = HKLM.OpenSubKey(registPath)) {
                // The (int) casts need DWORD values; a value of another type throws
                // InvalidCastException, which the catch logs.
                this.WDTAutoReset = (int)regkey.GetValue("WDTAutoReset", 0) == 1;
                this.WDTAutoStart = (int)regkey.GetValue("WDTAutoStart", 0) == 1;
                // Convert accepts a DWORD or a numeric string here, unlike the casts around it;
                // Convert.ToInt16 below throws OverflowException above 32767.
                this.WDTAutoResetInterval = Convert.ToInt32(regkey.GetValue("WDTAutoResetInterval", 10000));
                this.WDTInitialTimer = Convert.ToInt16(regkey.GetValue("WDTInitialTimer", 60));
                this.WDTInitialMode = (int)regkey.GetValue("WDTInitialMode", 0) == 1;
            }
        } catch(Exception ex) {
            LogData(ex.ToString(), EventLogEntryType.Warning);
        }
    }

    /// <summary>
    /// Loads subkeys 0 to 19, each with Min, Max, Name and Unit strings and an Alarm flag. The
    /// first missing value throws, and the exception is logged as a warning. Earlier slots keep
    /// their new values, later slots and MonitorInterval keep their old ones, and needMonitor is
    /// not evaluated.
    /// </summary>
    private void InitMonitorData() {
        try {
            string data;
            //讀取值
            for(int i = 0; i < val_max.Length; ++i) {
                // Subkeys are named by the slot number, e.g. slot 3 reads SOFTWARE\HWMon Tool\3.
                string registPath = "SOFTWARE\\HWMon Tool\\" + i;
                Microsoft.Win32.RegistryKey HKLM = Microsoft.Win32.Registry.LocalMachine;
                // CreateSubKey opens the subkey or creates it empty when absent; an empty one then
                // fails at the Min check.
                using(Microsoft.Win32.RegistryKey regkey = HKLM.CreateSubKey(registPath)) {
                    //讀取最小值
                    data = (string)regkey.GetValue("Min", "");
                    if(!data.Equals(""))
                        val_min[i] = Convert.ToDouble(data);
                    else
                        throw new System.Exception("Min Data not Exist");

                    //讀取最大值
                    data = (string)regkey.GetValue("Max", "");
                    if(!data.Equals(""))
                        val_max[i] = Convert.ToDouble(data);
                    else
                        throw new System.Exception("Max Data not Exist");

                    //讀取名稱
                    data = (string)regkey.GetValue("Name", "");
                    if(!data.Equals(""))
                        val_name[i] = data;
                    else
                        throw new System.Exception("Name Data not Exist");

                    //讀取單位
                    data = (string)regkey.GetValue("Unit", "");
                    if(!data.Equals(""))
                        val_unit[i] = data;
                    else
                        throw new System.Exception("Unit Data not Exist");

                    //讀取是否啟用
                    data = (string)regkey.GetValue("Alarm");
                    // Only the exact string "True" enables the slot; "true", "1" or any other text
                    // leaves it off.
                    if(data.Equals("True"))
                        val_alarm[i] = true;
                    else
                        val_alarm[i] = false;
                }
            }
            string registPathInterval = "SOFTWARE\\HWMon Tool";
            Microsoft.Win32.RegistryKey HKLMInterval = Microsoft.Win32.Registry.LocalMachine;
            Microsoft.Win32.RegistryKey regkeyInterval = HKLMInterval.CreateSubKey(registPathInterval);
            //讀取監控間隔時間
            data = (string)regkeyInterval.GetValue("Interval", "");
            // Interval is in minutes, e.g. "0.5" gives 0.5 * 1000 * 60 = 30000 ms.
            if(!data.Equals(""))
                MonitorInterval = (Convert.ToDouble(data) * 1000) * 60;
            else
                throw new System.Exception("Interval Data not Exist");

            regkeyInterval.Close();
            // Reached only when every slot and the interval loaded; at least one alarm flag turns
            // monitoring on.
            foreach(bool alarm in val_alarm)
                if(alarm) {
                    this.needMonitor = true;
                    break;
                }

        } catch(Exception ex) {
            LogData(ex.ToString(), EventLogEntryType.Warning);
        }
    }

    protected override void OnStart(string[] args) {
// Initiate HWMonitor & WatchDog Service
        DelayTimer = new System.Timers.Timer();
        DelayTimer.Elapsed += new ElapsedEventHandler(this.DelayTimer_Elapsed);
        HWMTimer = new System.Timers.Timer();
        HWMTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.HWMTimer_Elapsed);
        WDTTimer = new System.Timers.Timer();
        WDTTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.WDTTimer_Elapsed);
        
        DelayTimer.Interval = 5 * 1000;
        // One run only, even when the setup in DelayTimer_Elapsed throws.
        DelayTimer.AutoReset = false;
        DelayTimer.Start();
    }

    /// <summary>
    /// Restores each panel's backlight from the registry, and a stored level of 0 leaves that panel
    /// as it is. E.g. a count of 2 reads LVDS\1 and LVDS\2 and sets panels 1 and 2.
    /// </summary>
    private void LVDS_Reset() {
        short nLVDS = LVDS_GetnLVDS();
        if(nLVDS > 0) {
            for(short lvdsCount = 0; lvdsCount < nLVDS; lvdsCount++) {
                short nLevel = LVDS_GetRegistryValue((short)(lvdsCount + 1));
                if(nLevel != 0)
                    LVDS_SetBacklightLevel((short)(lvdsCount + 1), nLevel);
            }
        }
    }

    private short LVDS_GetRegistryValue(short LVDSNumber) {
        short nLevel = 0;
        //讀取螢幕亮度值
        string registPathLVDS = "SOFTWARE\\HWMon Tool\\" + "LVDS" + "\\" + LVDSNumber.ToString();
        Microsoft.Win32.RegistryKey HKLMLevel = Microsoft.Win32.Registry.LocalMachine;
        // CreateSubKey makes the key when absent, so a panel with no stored level reads the
        // default 0.
        Microsoft.Win32.RegistryKey regkeyLevel = HKLMLevel.CreateSubKey(registPathLVDS);
        // ToString then Int16.Parse accepts a DWORD or a numeric string; parse errors propagate to
        // the caller of LVDS_Reset.
        nLevel = Int16.Parse(regkeyLevel.GetValue("Level", 0).ToString());               
        regkeyLevel.Close();
        return nLevel;
    }

    private void DelayTimer_Elapsed(object sender, ElapsedEventArgs e) {
        // A closed driver is only logged; the steps below still run and call into the driver.
        if(!IsPelravelDriverOpen())
            LogData(this.ServiceName + ": Board not supported.", EventLogEntryType.Error);

        // A watchdog left running is disabled before setup, so SetupWDTService arms it again only
        // when WDTAutoStart is set.
        if(WDT_GetTimerStatus() == 1)
            WDT_DisableTimer();

        SetupWDTService();
        SetupHWMService();
        LVDS_Reset();
        // AutoReset is off, so the delay timer has already stopped after this one run.
        DelayTimer.Stop();
    }

    /// <summary>
    /// Also run by custom command 220. The refresh timer is stopped first and restarted only when
    /// auto-reset applies, so a reload can turn refreshing off.
    /// </summary>
    private void SetupWDTService() {
        if(WDTTimer.Enabled)
            WDTTimer.Stop();

        if(WDT_GetTimerStatus() != -1) {
            InitWatchdogData();

            // The reset flag is logged and then cleared, so a later start reports only a newer
            // watchdog reset.
            if(WDT_GetResetFlag()) {
                LogData(this.ServiceName + ": System was reseted by watchdog timer", EventLogEntryType.Warning);
                WDT_ClearResetFlag();
            }

            if(WDTAutoStart) {
                if(WDT_GetTimerStatus() == 1)
                    WDT_DisableTimer();

                // OnPowerEvent repeats this disarm, set, enable, set sequence on resume, so a
                // change here needs the same change there.
                WDT_SetTimer(this.WDTInitialMode, this.WDTInitialTimer);
                if(WDT_EnableTimer()) {
                    WDT_SetTimer(this.WDTInitialMode, this.WDTInitialTimer);
                    LogData(this.ServiceName + ": Watchdog timer started. Initial timer: " + this.WDTInitialTimer + (this.WDTInitialMode ? " minutes." : " seconds."), EventLogEntryType.Information);
                } else {
                    LogData(this.ServiceName + ": Watchdog timer start failed.", EventLogEntryType.Error);
                }
            }

            // Refreshing starts only when the watchdog reads as running, whether it was armed just
            // above or was already running at a reload.
            if(WDTAutoReset && WDT_GetTimerStatus() == 1) {
                WDTTimer.Interval = this.WDTAutoResetInterval;
                WDTTimer.Start();
                // One refresh runs at once, since the timer's first Elapsed comes only after a
                // full interval, e.g. 10000 ms by default.
                WDTTimer_Elapsed(null, null);
                // WDTAutoResetInterval / 1000 is integer division, e.g. 10500 is logged as 10.
                LogData(this.ServiceName + ": Watchdog timer auto-reset service start. Reset period: " + (this.WDTAutoResetInterval / 1000) + (this.WDTInitialMode ? " minutes." : " seconds."), EventLogEntryType.Information);    
            }
        }
    }

    private void SetupHWMService() {
        if(HWMTimer.Enabled)
            HWMTimer.Stop();

        // Settings are reloaded on every call, which is how custom command 221 picks up registry
        // changes.
        InitMonitorData();
        if(needMonitor) {
            HWMTimer.Interval = MonitorInterval;
            HWMTimer.Start();
            // The first check runs immediately rather than one full interval later.
            HWMTimer_Elapsed(null, null);
            // E.g. a MonitorInterval of 300000 is logged as 300000 / 1000 / 60 = 5 minutes.
            LogData(this.ServiceName + ": HWMonitor started. Monitor period: " + (MonitorInterval / 1000.0 / 60.0) + " minutes.", EventLogEntryType.Information);
        }
    }

    /// <summary>
    /// Where the refresh timer ran, the hardware watchdog is disabled with it, since nothing
    /// refreshes it afterwards. The next start arms it again when WDTAutoStart is set.
    /// </summary>
    protected override void OnStop() {
        if(DelayTimer.Enabled)
            DelayTimer.Stop();

        if(HWMTimer.Enabled)
            HWMTimer.Stop();

        if(WDTTimer.Enabled) {
            WDTTimer.Stop();
            if(WDT_GetTimerStatus() == 1)
                WDT_DisableTimer();
            LogData(this.ServiceName + ": Watchdog timer auto-reset service stoped.", EventLogEntryType.Information);
        }

        LogData(this.ServiceName + " stoped.", EventLogEntryType.Information);
    }

    /// <summary>
    /// Codes come from ServiceController.ExecuteCommand; any code other than 220 or 221 is ignored.
    /// </summary>
    protected override void OnCustomCommand(int command) {
        switch(command) {
            case ReloadHWMConfig:
                SetupHWMService();
                break;
            case ReloadWDTConfig:
                SetupWDTService();
                break;
            default:
                break;
        }
    }

    protected override bool OnPowerEvent(PowerBroadcastStatus powerStatus) {
        switch(powerStatus) {
            case PowerBroadcastStatus.Suspend:
                // A running watchdog is disabled before sleep; WDTTimer keeps firing but refreshes
                // only while the status reads 1.
                if(WDT_GetTimerStatus() == 1) {
                    WDT_DisableTimer();
                    LogData(this.ServiceName + ": Watchdog timer stoped on system suspend.", EventLogEntryType.Information);
                }
                break;
            // All three resume kinds take the same path: rearm from the last loaded settings when
            // WDTAutoStart is set, then restore the backlights.
            case PowerBroadcastStatus.ResumeCritical:
            case PowerBroadcastStatus.ResumeSuspend:
            case PowerBroadcastStatus.ResumeAutomatic:
                if(WDTAutoStart) {
                    if(WDT_GetTimerStatus() == 1)
                        WDT_DisableTimer();

                    WDT_SetTimer(this.WDTInitialMode, this.WDTInitialTimer);
                    if(WDT_EnableTimer()) {
                        WDT_SetTimer(this.WDTInitialMode, this.WDTInitialTimer);
                        LogData(this.ServiceName + ": Watchdog timer started on system resume. Initial Timer: " + this.WDTInitialTimer + (this.WDTInitialMode ? " minutes." : " seconds."), EventLogEntryType.Information);
                    } else {
                        LogData(this.ServiceName + ": Watchdog timer start failed on system resume.", EventLogEntryType.Error);
                    }
                }
                
                LVDS_Reset();
                break;
            default:
                break; 

        }

        // The base result is returned for every status, so this handler refuses no power request
        // itself.
        return base.OnPowerEvent(powerStatus);

    }

    /// <summary>
    /// On first use it registers LogSource under LogName and writes a creation entry before the
    /// message; registering a source needs administrative rights, which the LocalSystem account set
    /// by the installer has.
    /// </summary>
    private void LogData(string EventData, EventLogEntryType EventType) {
        if(!System.Diagnostics.EventLog.Exists(LogName)) {
            if(!System.Diagnostics.EventLog.SourceExists(LogSource)) {
                System.Diagnostics.EventLog.CreateEventSource(LogSource, LogName);
            }

            System.Diagnostics.EventLog Log1 = new System.Diagnostics.EventLog(LogName);
            Log1.Source = LogSource;
            Log1.WriteEntry(this.ServiceName + " service log file created.", System.Diagnostics.EventLogEntryType.Information);
        } 
        // The entry is written through the source, so it lands in whichever log that source is
        // registered to.
        System.Diagnostics.EventLog.WriteEntry(LogSource, EventData, EventType);
    }

    /// <summary>
    /// Rewrites the watchdog timeout with WDTInitialTimer while the watchdog is running; a disabled
    /// watchdog is left disabled.
    /// </summary>
    private void WDTTimer_Elapsed(object sender, ElapsedEventArgs e) {
        if(WDT_GetTimerStatus() == 1)
            WDT_SetTimer(this.WDTInitialMode, this.WDTInitialTimer);
    }

    /// <summary>
    /// Temperatures and fan speeds are returned raw. Voltages are divided by 1000 in double, e.g.
    /// 3300 gives 3.3, equal to a stored limit of "3.3". Any unknown slot returns 0.
    /// </summary>
    private double getMonitorValue(int monitorItem) {
        double val = 0;
        switch(monitorItem) {
            case  0: val = HWM_GetCPUTemperature(); break;
            case  1: val = HWM_GetSYSTemperature(); break;
            case  2: val = HWM_GetCPUFAN1Speed(); break;
            case  3: val = HWM_GetSYSFAN1Speed(); break;
            case  4: val = HWM_GetSYSFAN2Speed(); break;
            case  5: val = HWM_GetSYSFAN3Speed(); break;
            case  6: val = HWM_GetSYSFAN4Speed(); break;
            case  7: val = HWM_GetSYSFAN5Speed(); break;
            case  8: val = HWM_GetSYSFAN6Speed(); break;
            case  9: val = HWM_GetSYSFAN7Speed(); break;
            case 10: val = HWM_GetVCOREVoltage() / 1000.0; break;
            case 11: val = HWM_GetVCC3Voltage() / 1000.0; break;
            case 12: val = HWM_GetVCC5Voltage() / 1000.0; break;
            case 13: val = HWM_GetP12VVoltage() / 1000.0; break;
            case 14: val = HWM_GetVCC_DDRVoltage() / 1000.0; break;
            case 15: val = HWM_GetVCC3VVoltage() / 1000.0; break;
            case 16: val = HWM_GetVSB3VVoltage() / 1000.0; break;
            case 17: val = HWM_GetVSB5VVoltage() / 1000.0; break;
            case 18: val = HWM_GetVBATVoltage() / 1000.0; break;
            case 19: val = HWM_GetDCINVoltage() / 1000.0; break;
            default: break;
        }
        return val;
    }
    
    /// <summary>
    /// A reading equal to a limit counts as in range. An out-of-range reading is read again after
    /// 50 ms and logged only if the second read is also out, e.g. max 70 with reads of 72 then 69
    /// logs nothing; the logged value is the second read.
    /// </summary>
    private void HWMTimer_Elapsed(object sender, ElapsedEventArgs e) {
        for(int i = 0; i < val_max.Length; i++) {
            if(val_alarm[i]) {
                double val = getMonitorValue(i);
                if(val > val_max[i] || val < val_min[i]) {
                    System.Threading.Thread.Sleep(50);
                    val = getMonitorValue(i);
                    if(val > val_max[i] || val < val_min[i])
                        LogData("Warning! \"" + this.val_name[i] + "\" = " + val + " " + this.val_unit[i] + " is out of range. (" + this.val_min[i] + " ~ " + this.val_max[i] + ")", EventLogEntryType.Warning);
                }
            }
        }
    }

    /// <summary>
    /// Public wrappers over the protected OnStart and OnStop, so Program can run the service in a
    /// console.
    /// </summary>
    public void Start(string[] args) {
        OnStart(args);
    }

    public void Stop() {
        OnStop();
    }

}
}
