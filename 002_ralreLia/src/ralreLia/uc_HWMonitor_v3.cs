/*
 * Shows live hardware readings (two temperatures, eight fan speeds and ten voltages) taken from
 * native board-driver calls, and stores per-sensor alarm limits in the registry for a Windows
 * service that monitors them. On Load, InitLabels probes every sensor once to fill Supported. A
 * chart is then kept for each group that has a supported sensor, a header and one row per
 * supported sensor are built, saved limits are read back into those rows, and a 2-second timer
 * starts. Each tick reads every sensor on a timer thread into the shared retValues array and
 * marshals it to the UI thread through updateUI. Apply writes the limits and sends the service a
 * reload command. The sensor index 0–19 ties together HWMList, the driver calls, the chart series
 * and the registry subkeys, so its order must match in all of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.ServiceProcess;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.XPath;
using Microsoft.Win32;
using Pelravel.Common;

namespace ralreLia
{
    public class uc_HWMonitor_v3 : UserControl
    {
        public uc_HWMonitor_v3()
        {
            InitializeComponent();
            // The HWMList field initializer has already run at this point, so all three per-sensor
            // arrays get one slot per sensor (20 here) and are indexed by the same sensor index.
            Supported = new bool[HWMList.Length];
            retValues = new float[HWMList.Length];
            ItemList = new int[HWMList.Length];
            // Kept as a delegate so Timer1_Elapsed can hand it to Invoke and run the label and
            // chart update on the UI thread.
            updateUI = updateUILabels;
            // System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread, which
            // is why the handler goes through Invoke.
            Timer1 = new System.Timers.Timer();
            Timer1.Interval = 2000;
            Timer1.Elapsed += Timer1_Elapsed;
            // Stopping the timer when the handle goes away keeps later ticks from invoking onto a
            // control that no longer has a window.
            HandleDestroyed += uc_HWMonitor_v3_HandleDestroyed;
        }

        private void uc_HWMonitor_v3_HandleDestroyed(object sender,EventArgs e)
        {
            Timer1.Stop();
        }

        private delegate void UICallbackFun(float[] values);

        /// <summary>
        /// Filled by InitLabel. Supported[i] is true when the driver returned something other than
        /// its not-available value for sensor i.
        /// </summary>
        bool[] Supported;
        /// <summary>
        /// Latest readings by sensor index. Entries 0–9 hold raw driver values, and entries 10–19
        /// hold volts (driver value divided by 1000).
        /// </summary>
        float[] retValues;
        /// <summary>
        /// Maps a sensor index to that sensor's position in flowLayoutPanel1.Controls. It is set
        /// only for supported sensors, so it must be read only where Supported is true. For
        /// example, if sensors 0, 2 and 3 are supported, ItemList[3] is 2.
        /// </summary>
        int[] ItemList;
        System.Timers.Timer Timer1;
        UICallbackFun updateUI;

        /// <summary>
        /// Custom service control codes sent through ServiceController.ExecuteCommand. Only
        /// ReloadHWMConfig is sent from this control, after Apply.
        /// </summary>
        const int ReloadWDTConfig = 220;
        const int ReloadHWMConfig = 221;

        /// <summary>
        /// Set by SetupService so SetRegistryValue writes the HWMList defaults instead of reading
        /// the row controls, which may not exist yet.
        /// </summary>
        bool isSetupService=false;
        bool SupportTemp = false;
        bool SupportFan = false;
        bool SupportVoltage = false;
        /// <summary>
        /// Counts supported sensors as InitLabel finds them. Load uses it to estimate how many rows
        /// the list will hold.
        /// </summary>
        int supportCount = 0;
        /// <summary>
        /// True when the monitor service is not installed. The footer is then hidden, and the
        /// header and rows are built in their no-alarm form.
        /// </summary>
        bool HideAlarm = false;

        #region - Funtions -

        #region - BoardDriver DLL Import -

        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetHWMStatus();

        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetCPUTemperature();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetSYSTemperature();

        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetCPUFAN1Speed();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetSYSFAN1Speed();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetSYSFAN2Speed();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetSYSFAN3Speed();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetSYSFAN4Speed();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetSYSFAN5Speed();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetSYSFAN6Speed();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetSYSFAN7Speed();

        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetVCOREVoltage();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetVCC3Voltage();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetVCC5Voltage();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetP12VVoltage();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetVCC_DDRVoltage();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetVCC3VVoltage();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetVSB3VVoltage();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetVSB5VVoltage();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetVBATVoltage();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern Int16 HWM_GetDCINVoltage();

        #endregion

        #region - Set default limitation -
        /// <summary>
        /// Default name, lower and upper limit, unit and group for each sensor. The position in
        /// this array is the sensor index used by InitLabels, Timer1_Elapsed, the chart series
        /// offsets and the registry subkey names, so entries must not be reordered on their own.
        /// </summary>
        HWMonInfo[] HWMList = new HWMonInfo[]
        {
            new HWMonInfo(0,"CPU temperature",-40,110,1,"C",HWMType.Temperature),
            new HWMonInfo(1,"System temperature",-40,100,1,"C",HWMType.Temperature),
            new HWMonInfo(2,"CPU Fan1 speed",0,10000,100,"RPM",HWMType.Fan),
            new HWMonInfo(3,"System Fan1 speed",0,10000,100,"RPM",HWMType.Fan),
            new HWMonInfo(4,"System Fan2 speed",0,10000,100,"RPM",HWMType.Fan),
            new HWMonInfo(5,"System Fan3 speed",0,10000,100,"RPM",HWMType.Fan),
            new HWMonInfo(6,"System Fan4 speed",0,10000,100,"RPM",HWMType.Fan),
            new HWMonInfo(7,"System Fan5 speed",0,10000,100,"RPM",HWMType.Fan),
            new HWMonInfo(8,"System Fan6 speed",0,10000,100,"RPM",HWMType.Fan),
            new HWMonInfo(9,"System Fan7 speed",0,10000,100,"RPM",HWMType.Fan),
            new HWMonInfo(10,"CPU VCORE",0,2,0.1,"V",HWMType.Voltage),
            new HWMonInfo(11,"VCC3",3.1,3.5,0.1,"V",HWMType.Voltage),
            new HWMonInfo(12,"VCC5",4.7,5.3,0.1,"V",HWMType.Voltage),
            new HWMonInfo(13,"+12V",11.4,12.6,0.1,"V",HWMType.Voltage),
            new HWMonInfo(14,"VCC_DDR",1.3,1.58,0.1,"V",HWMType.Voltage),
            new HWMonInfo(15,"VCC3V",3.10,3.47,0.1,"V",HWMType.Voltage),
            new HWMonInfo(16,"VSB3V",3.10,3.47,0.1,"V",HWMType.Voltage),
            new HWMonInfo(17,"VSB5V",4.7,5.3,0.1,"V",HWMType.Voltage),
            new HWMonInfo(18,"VBAT",2.6,3.5,0.1,"V",HWMType.Voltage),
            new HWMonInfo(19,"DC-IN",11.6,24.5,0.1,"V",HWMType.Voltage)
        };
        #endregion

        #region - Registry Function -
        /// <summary>
        /// Stores one probed reading and records whether the sensor exists. Indexes below 10 keep
        /// the raw value, and the rest are treated as millivolts, so 3300 becomes 3.3. Indexes 0–1
        /// mark temperature as present, 2–9 fan and 10–19 voltage, so the group flags are set when
        /// at least one sensor in the group answers.
        /// </summary>
        void InitLabel(Int16 LabelValue,int LabelIndex)
        {
            // Equals Int16.MaxValue. A driver reading equal to this marks the sensor as not
            // supported.
            Int16 NA_Value = 32767;
            if(LabelIndex<10)
            {
                retValues[LabelIndex] = LabelValue;
            }
            else
            {
                retValues[LabelIndex] = LabelValue/1000.0f;
            }

            if(LabelValue!=NA_Value)
            {
                Supported[LabelIndex] = true;
                supportCount++;

                if(LabelIndex<2)
                {
                    SupportTemp=true;
                }
                else if (LabelIndex<10)
                {
                    SupportFan=true;
                }
                else 
                {
                    SupportVoltage=true;
                }
            }
            else
            {
                Supported[LabelIndex] = false;
            }
        }

        /// <summary>
        /// Probes every sensor once, in sensor-index order, to fill retValues, Supported,
        /// supportCount and the three group flags. It must run before anything that reads
        /// Supported.
        /// </summary>
        void InitLabels()
        {
            InitLabel(HWM_GetCPUTemperature() , 0);
            InitLabel(HWM_GetSYSTemperature() , 1);

            InitLabel(HWM_GetCPUFAN1Speed() , 2);
            InitLabel(HWM_GetSYSFAN1Speed() , 3);
            InitLabel(HWM_GetSYSFAN2Speed() , 4);
            InitLabel(HWM_GetSYSFAN3Speed() , 5);
            InitLabel(HWM_GetSYSFAN4Speed() , 6);
            InitLabel(HWM_GetSYSFAN5Speed() , 7);
            InitLabel(HWM_GetSYSFAN6Speed() , 8);
            InitLabel(HWM_GetSYSFAN7Speed() , 9);

            InitLabel(HWM_GetVCOREVoltage() , 10);
            InitLabel(HWM_GetVCC3Voltage() , 11);
            InitLabel(HWM_GetVCC5Voltage() , 12);
            InitLabel(HWM_GetP12VVoltage() , 13);
            InitLabel(HWM_GetVCC_DDRVoltage() , 14);
            InitLabel(HWM_GetVCC3VVoltage() , 15);
            InitLabel(HWM_GetVSB3VVoltage() , 16);
            InitLabel(HWM_GetVSB5VVoltage() , 17);
            InitLabel(HWM_GetVBATVoltage() , 18);
            InitLabel(HWM_GetDCINVoltage() , 19);
        }

        /// <summary>
        /// Applies saved per-sensor limits to the existing rows, then the saved interval. It needs
        /// Load to have built the rows and filled ItemList first. A registry value read back as an
        /// empty string counts as absent, and the HWMList default (or false for Alarm) is written
        /// in its place. Defaults are written for unsupported sensors too, but only supported ones
        /// touch a row.
        /// </summary>
        void LoadSettingFromRegistry()
        {
            string retValue;
            for(int Index=0;Index<Supported.Length;Index++)
            {
                uc_HWMonitor_single msm=null;
                if(Supported[Index])
                {
                    msm = (uc_HWMonitor_single)flowLayoutPanel1.Controls[ItemList[Index]];
                }

                string RegSubItemPath= "SOFTWARE\\HWMon Tool\\" + Index.ToString();

                // Min
                retValue = (string)RegistryHandler.RegistryGet(RegSubItemPath , "Min" , "");
                if(!retValue.Equals(""))
                {
                    if(Supported[Index])
                    {
                        msm.Min = Convert.ToDouble(retValue);
                    }
                }
                else
                {
                    RegistryHandler.RegistrySet(RegSubItemPath , "Min" , HWMList[Index].min);
                }
                // Max
                retValue = (string)RegistryHandler.RegistryGet(RegSubItemPath , "Max" , "");
                if(!retValue.Equals(""))
                {
                    if(Supported[Index])
                    {
                        msm.Max = Convert.ToDouble(retValue);
                    }
                }
                else
                {
                    RegistryHandler.RegistrySet(RegSubItemPath , "Max" , HWMList[Index].max);
                }
                // Alarm
                retValue = (string)RegistryHandler.RegistryGet(RegSubItemPath , "Alarm" , "");
                // Only the exact text "True" turns the alarm on. Any other stored text unchecks
                // the row and writes false back.
                if(retValue.Equals("True"))
                {
                    if(Supported[Index])
                    {
                        msm.Checked = true;
                    }
                }
                else
                {
                    if(Supported[Index])
                    {
                        msm.Checked = false;
                    }
                    RegistryHandler.RegistrySet(RegSubItemPath , "Alarm" , false);
                }
            }

            {   // Interval

                string RegPath= "SOFTWARE\\HWMon Tool";

                retValue = (string)RegistryHandler.RegistryGet(RegPath , "Interval" , "");
                if(!retValue.Equals(""))
                {
                    // The stored text must parse as an integer within the control's 1–255 range
                    // for this assignment to succeed.
                    nud_Interval.Value = Convert.ToInt32(retValue);
                }
                else
                {
                    RegistryHandler.RegistrySet(RegPath , "Interval" , nud_Interval.Value);
                }
            }
        }

        /// <summary>
        /// Writes a subkey per sensor under HKEY_LOCAL_MACHINE with its name and unit, plus Min,
        /// Max and Alarm for supported sensors only, then writes the interval under the parent key.
        /// In setup mode the HWMList defaults are written with the alarm on. Otherwise the values
        /// come from the row controls, located through ItemList.
        /// </summary>
        void SetRegistryValue()
        {
            for(int Index=0;Index<Supported.Length;Index++)
            {
                string RegSubItemPath = "SOFTWARE\\HWMon Tool\\" + Index.ToString();
                RegistryKey WMItem = Registry.LocalMachine;
                RegistryKey WMItemx = WMItem.CreateSubKey(RegSubItemPath);
                WMItemx.SetValue("Name" , HWMList[Index].Name);
                WMItemx.SetValue("Unit" , HWMList[Index].unit);
                if(Supported[Index])
                {
                    if(isSetupService)
                    {
                        WMItemx.SetValue("Min" , HWMList[Index].min);
                        WMItemx.SetValue("Max" , HWMList[Index].max);
                        WMItemx.SetValue("Alarm" , true);
                    }
                    else
                    {
                        uc_HWMonitor_single msm=(uc_HWMonitor_single)flowLayoutPanel1.Controls[ItemList[Index]];
                        WMItemx.SetValue("Min" , msm.Min);
                        WMItemx.SetValue("Max" , msm.Max);
                        WMItemx.SetValue("Alarm" , msm.Checked);
                    }
                }
                
                WMItemx.Close();
            }
            {   // Interval

                string RegPath= "SOFTWARE\\HWMon Tool";
                
                RegistryKey WMSystem=Registry.LocalMachine;
                RegistryKey WMSystemix=WMSystem.CreateSubKey(RegPath);
                WMSystemix.SetValue("Interval" , nud_Interval.Value);

                WMSystemix.Close();
            }

        }
        
        /// <summary>
        /// Writes default settings while the service is stopped and then starts it again, each step
        /// waiting up to 1000 ms. InitLabels runs first because SetRegistryValue decides by
        /// Supported which sensors get limits, and the flag keeps it off the row controls, so this
        /// path works without Load.
        /// </summary>
        public void SetupService()
        {
            InitLabels();
            isSetupService=true;
            StopService("HWMonitorService", 1000);
            SetRegistryValue();
            StartService("HWMonitorService" ,1000);
        }

        #endregion

        /// <summary>
        /// Builds the whole view in dependency order. The probe comes first, then the charts, which
        /// must be initialized before a row reads its series color. Rows come next and fill
        /// ItemList, then saved settings are applied, which needs ItemList, and finally the first
        /// reading and the timer.
        /// </summary>
        private void uc_HWMonitor_Load(object sender ,EventArgs e)
        {
            InitLabels();

            // Chart
            flowLayoutPanel_charts.SuspendLayout();
            if(!SupportTemp)
            {
                flowLayoutPanel_charts.Controls.Remove(tableLayoutPanel_Temp);
            }
            if(!SupportFan)
            {
                flowLayoutPanel_charts.Controls.Remove(tableLayoutPanel_Fan);
            }
            if(!SupportVoltage)
            {
                flowLayoutPanel_charts.Controls.Remove(tableLayoutPanel_Volt);
            }
            // The chart row is split evenly among the charts still present. With all three charts
            // and a width of 680, each gets 226 pixels and the last takes the remaining 228. With
            // no sensor supported no chart is left, and no width is needed.
            int ChartWidth=(flowLayoutPanel_charts.Controls.Count==0) ? 0 : flowLayoutPanel_charts.Width/flowLayoutPanel_charts.Controls.Count;
            int ChartX_Total=0;
            if(SupportTemp)
            {
                if(ChartX_Total+ChartWidth<flowLayoutPanel_charts.Width)
                {
                    tableLayoutPanel_Temp.Width = ChartWidth;
                }
                else
                {
                    tableLayoutPanel_Temp.Width=flowLayoutPanel_charts.Width-ChartX_Total;
                }
                ChartX_Total+=ChartWidth;

                // Each chart is initialized only when its group has a supported sensor. The row
                // loop below reads series colors only for supported sensors, so it never reads a
                // chart that was left uninitialized.
                InitChart(chartTemperature , 15D);
            }
            if(SupportFan)
            {
                if(ChartX_Total+ChartWidth<flowLayoutPanel_charts.Width)
                {
                    tableLayoutPanel_Fan.Width = ChartWidth;
                }
                else
                {
                    tableLayoutPanel_Fan.Width=flowLayoutPanel_charts.Width-ChartX_Total;
                }
                ChartX_Total+=ChartWidth;

                InitChart(chartFan , 3000D);
            }
            if(SupportVoltage)
            {
                // The voltage chart is always last, so it simply takes whatever width the earlier
                // charts left.
                tableLayoutPanel_Volt.Width = flowLayoutPanel_charts.Width-ChartX_Total;
                InitChart(chartVoltage , 5D);
            }
            flowLayoutPanel_charts.ResumeLayout();

            {
                // The alarm controls are shown only when the monitor service is installed.
                HideAlarm=!DoesServiceExist("HWMonitorService");
                panel_foot.Visible = !HideAlarm;
            }

            // Head
            int HeadWidth;
            // This estimates whether the rows will need a vertical scrollbar. It assumes about 22
            // pixels per row plus two extra rows. At a height of 317 the limit is 14 rows, and the
            // header then leaves 50 pixels spare.
            if (supportCount+2 > flowLayoutPanel1.Height / 22)
            {
                // vertical scroll risk
                HeadWidth = flowLayoutPanel1.Width - 50;
            }
            else
            {
                HeadWidth = flowLayoutPanel1.Width;
            }
            // The header and every row get the same width, so their columns line up.
            panel_head.Controls.Add(new uc_HWMonitor_head(HeadWidth,HideAlarm));

            // Item
            flowLayoutPanel1.SuspendLayout();

            int ItemIdx=0;
            for(int Index=0;Index<HWMList.Length;Index++)
            {
                Chart chart=null;
                int ChartIndex=0;
                // ChartIndex is the first sensor index of the group, so Index - ChartIndex selects
                // the group's series. For example, sensor 13 (+12V) uses voltage series 3, and
                // sensor 4 uses fan series 2.
                switch(HWMList[Index].type)
                {
                    case HWMType.Temperature:
                    {
                        chart=chartTemperature;
                        ChartIndex=0;
                        break;
                    }
                    case HWMType.Fan:
                    {
                        ChartIndex=2;
                        chart=chartFan;
                        break;
                    }
                    case HWMType.Voltage:
                    {
                        ChartIndex=10;
                        chart=chartVoltage;
                        break;
                    }
                }
                if(Supported[Index])
                {
                    // The row takes its color from its series so the row matches its chart line.
                    // InitChart's ApplyPaletteColors has already given each series a concrete
                    // color.
                    Color cl=chart.Series[Index-ChartIndex].Color;

                    flowLayoutPanel1.Controls.Add( new uc_HWMonitor_single(cl , retValues[Index] , HWMList[Index] , HeadWidth,HideAlarm) );

                    ItemList[Index]=ItemIdx++;
                }
                else
                {
                    // The series of a sensor that is not present is disabled, so its chart draws
                    // no line for it.
                    chart.Series[Index-ChartIndex].Enabled = false;
                }
            }
            flowLayoutPanel1.ResumeLayout();
            // When the rows really overflow after layout, the rows and the header all shrink by 18
            // pixels so they still line up next to the scrollbar.
            if(flowLayoutPanel1.VerticalScroll.Visible)
            {
                foreach(uc_HWMonitor_single uc in flowLayoutPanel1.Controls)
                {
                    uc.Width=uc.Width-18;
                }
                foreach(uc_HWMonitor_head uc in panel_head.Controls)
                {
                    uc.Width=uc.Width-18;
                }
            }

            LoadSettingFromRegistry();

            // Called directly once so the rows and charts show values at once instead of after the
            // first 2-second interval.
            Timer1_Elapsed(null , null);
            Timer1.Enabled = true;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. Each row reads its value by its own Id from the
        /// full 20-entry array. Then each present chart gets its slice: temperature 0–1, fan 2–9
        /// and voltage 10–19, which matches the 2, 8 and 10 series built in InitializeComponent.
        /// </summary>
        private void updateUILabels(float[] values)
        {
            foreach(Control ctrl in flowLayoutPanel1.Controls)
            {
                int idx=(ctrl as uc_HWMonitor_single).Id;
                (ctrl as uc_HWMonitor_single).Value = values[idx];
            }
            if(SupportTemp)
            {
                updateUIChart(values , 0 , 2 , chartTemperature);
            }
            if(SupportFan)
            {
                updateUIChart(values , 2 , 8 , chartFan);
            }
            if(SupportVoltage)
            {
                updateUIChart(values , 10 , 10 , chartVoltage);
            }
        }

        /// <summary>
        /// Polls every sensor with the same index and scaling as InitLabel, so index 10 and above
        /// is divided by 1000 to give volts. It runs on a timer thread except for the first call
        /// from Load.
        /// </summary>
        private void Timer1_Elapsed(object sender ,ElapsedEventArgs e)
        {
            retValues[0] = HWM_GetCPUTemperature();
            retValues[1] = HWM_GetSYSTemperature();

            retValues[2] = HWM_GetCPUFAN1Speed();
            retValues[3] = HWM_GetSYSFAN1Speed();
            retValues[4] = HWM_GetSYSFAN2Speed();
            retValues[5] = HWM_GetSYSFAN3Speed();
            retValues[6] = HWM_GetSYSFAN4Speed();
            retValues[7] = HWM_GetSYSFAN5Speed();
            retValues[8] = HWM_GetSYSFAN6Speed();
            retValues[9] = HWM_GetSYSFAN7Speed();

            retValues[10] = HWM_GetVCOREVoltage()/1000.0f;
            retValues[11] = HWM_GetVCC3Voltage()/1000.0f;
            retValues[12] = HWM_GetVCC5Voltage()/1000.0f;
            retValues[13] = HWM_GetP12VVoltage()/1000.0f;
            retValues[14] = HWM_GetVCC_DDRVoltage()/1000.0f;
            retValues[15] = HWM_GetVCC3VVoltage()/1000.0f;
            retValues[16] = HWM_GetVSB3VVoltage()/1000.0f;
            retValues[17] = HWM_GetVSB5VVoltage()/1000.0f;
            retValues[18] = HWM_GetVBATVoltage()/1000.0f;
            retValues[19] = HWM_GetDCINVoltage()/1000.0f;

            // Skipped until the control has a window handle, because Invoke needs one to reach the
            // UI thread.
            if(IsHandleCreated)
            {
                Invoke(updateUI , retValues);
            }
        }

        #region - Chart Function -
        /// <summary>
        /// Sets a 120-second time axis starting now, with X values as OLE Automation dates. The Y
        /// grid step is 15 for temperature, 3000 for fan and 5 for voltage.
        /// </summary>
        void InitChart(Chart chart , double AxisYInterval)
        {
            DateTime XDt_Min = DateTime.Now;
            DateTime XDt_Max = XDt_Min.AddSeconds(120D);

            // AxisX
            chart.ChartAreas[0].AxisX.LabelStyle.Enabled=false;
            chart.ChartAreas[0].AxisX.LabelStyle.ForeColor=Color.FromArgb(64,64,64);
            chart.ChartAreas[0].AxisX.LineColor=Color.FromArgb(64,64,64);
            chart.ChartAreas[0].AxisX.LabelStyle.Format = "hh:mm:ss";
            chart.ChartAreas[0].AxisX.Minimum  = XDt_Min.ToOADate();
            chart.ChartAreas[0].AxisX.Maximum  = XDt_Max.ToOADate();
            
            // AxisY
            chart.ChartAreas[0].AxisY.LabelStyle.ForeColor=Color.FromArgb(64,64,64);
            chart.ChartAreas[0].AxisY.LineColor=Color.FromArgb(64,64,64);
            chart.ChartAreas[0].AxisY.Interval = AxisYInterval;
            chart.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart.ChartAreas[0].AxisY.IsStartedFromZero = true;

            chart.Legends[0].BackColor = Color.Transparent;
            chart.Legends[0].ForeColor = Color.FromArgb(64,64,64);

            // Series
            for( int Num=0 ; Num < chart.Series.Count ; Num++ )
            {
                chart.Series[Num].XValueType=ChartValueType.DateTime;
            }

            // Fixes each series' palette color now, so that Series[i].Color holds a real color for
            // the rows built in Load.
            chart.ApplyPaletteColors();
        }

        /// <summary>
        /// Appends values[index .. index+length-1] at the current time to series 0 .. length-1. For
        /// example, the fan call (2, 8) writes values 2–9 into series 0–7. It then drops points
        /// older than 120 seconds and slides the X axis to start at the oldest remaining point. At
        /// one tick every 2 seconds, a series holds about 61 points.
        /// </summary>
        void updateUIChart(float[] values , int index , int length , Chart chart)
        {
            DateTime XDt_Now = DateTime.Now;
            double NowTimeInDouble = XDt_Now.ToOADate();
            double LastTimeInDouble;

            DateTime XDt_Last = XDt_Now.AddSeconds(-120D);
            LastTimeInDouble = XDt_Last.ToOADate();

            for(int i = index ; i < index + length ; i ++)
            {
                chart.Series[i - index].Points.AddXY(NowTimeInDouble, values[i]);
                PerformLayout();
            }
            
            // Only series 0 is checked, because every series gets a point at the same timestamp on
            // each call.
            while (chart.Series[0].Points[0].XValue < LastTimeInDouble) 
                chart.Series[0].Points.RemoveAt(0);

            chart.ChartAreas[0].AxisX.Minimum = chart.Series[0].Points[0].XValue;
            chart.ChartAreas[0].AxisX.Maximum = DateTime.FromOADate(chart.Series[0].Points[0].XValue).AddSeconds(120D).ToOADate();

            chart.Invalidate();
        }

        #endregion

        
        /// <summary>
        /// Scans all installed services for an exact, case-sensitive ServiceName match.
        /// </summary>
        private bool DoesServiceExist(string serviceName)
        {
            ServiceController[] services = ServiceController.GetServices();
            var service = services.FirstOrDefault(s => s.ServiceName == serviceName);
            return service != null;
        }
        /// <summary>
        /// Any failure, including the status not reaching Running within the timeout, is reported
        /// in red on lb_Notice instead of being thrown. The controller is disposed in both cases.
        /// </summary>
        public void StartService(string serviceName, int timeoutMilliseconds)
        {
            ServiceController service = new ServiceController(serviceName);
            try
            {
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);

                service.Start();
                service.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }
            catch
            {
                lb_Notice.ForeColor=Color.Red;
                lb_Notice.Text="HWMonitor Service Start Failed.";
            }
            service.Dispose();
        }
        /// <summary>
        /// Works like StartService but waits for Stopped. A failure only changes the notice text,
        /// so the caller carries on either way.
        /// </summary>
        public void StopService(string serviceName, int timeoutMilliseconds)
        {
            ServiceController service = new ServiceController(serviceName);
            try
            {
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);

                service.Stop();
                service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
            }
            catch
            {
                lb_Notice.ForeColor=Color.Red;
                lb_Notice.Text="HWMonitor Service Stop Failed.";
            }
            service.Dispose();
        }
        #endregion

        /// <summary>
        /// Saves the current rows and interval, then sends the reload command so the running
        /// service picks them up. WaitForStatus has no timeout here, so the click does not return
        /// until the service reports Running.
        /// </summary>
        private void btn_Apply_Click(object sender , EventArgs e)
        {
            SetRegistryValue();

            using(ServiceController HWService = new ServiceController("HWMonitorService"))
            {
                HWService.ExecuteCommand(ReloadHWMConfig);
                HWService.WaitForStatus(ServiceControllerStatus.Running);
            }
            lb_Notice.ForeColor=Color.LawnGreen;
            lb_Notice.Text="Setting saved.";
        }
        private void uc_HWMonitor_v3_Enter(object sender,EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the header scrolled horizontally in step with the rows.
        /// </summary>
        private void flowLayoutPanel1_Scroll(object sender, ScrollEventArgs e)
        {
            panel_head.HorizontalScroll.Value=flowLayoutPanel1.HorizontalScroll.Value;
        }

        #region - Component Designer generated code -

        /// <summary>
        /// Owned child components, released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the owned components only when called with disposing true, then hands off to
        /// the base UserControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: a 98-pixel chart row, a 45-pixel header row, a filling row list
        /// and a 50-pixel footer. It also sets the 1–255 interval control (default 5) and wires
        /// Load, Scroll and Apply. The series counts of 2, 8 and 10 must match the group sizes used
        /// by updateUILabels.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            ChartArea chartArea2 = new ChartArea();
            Legend legend2 = new Legend();
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            Series series7 = new Series();
            Series series8 = new Series();
            Series series9 = new Series();
            Series series10 = new Series();
            ChartArea chartArea3 = new ChartArea();
            Legend legend3 = new Legend();
            Series series11 = new Series();
            Series series12 = new Series();
            Series series13 = new Series();
            Series series14 = new Series();
            Series series15 = new Series();
            Series series16 = new Series();
            Series series17 = new Series();
            Series series18 = new Series();
            Series series19 = new Series();
            Series series20 = new Series();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panel_foot = new Panel();
            this.label1 = new Label();
            this.btn_Apply = new Button();
            this.label3 = new Label();
            this.lb_Notice = new Label();
            this.nud_Interval = new NumericUpDown();
            this.flowLayoutPanel_charts = new FlowLayoutPanel();
            this.tableLayoutPanel_Temp = new TableLayoutPanel();
            this.label4 = new Label();
            this.chartTemperature = new Chart();
            this.tableLayoutPanel_Fan = new TableLayoutPanel();
            this.chartFan = new Chart();
            this.label5 = new Label();
            this.tableLayoutPanel_Volt = new TableLayoutPanel();
            this.chartVoltage = new Chart();
            this.label6 = new Label();
            this.panel_head = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel_foot.SuspendLayout();
            ((ISupportInitialize)(this.nud_Interval)).BeginInit();
            this.flowLayoutPanel_charts.SuspendLayout();
            this.tableLayoutPanel_Temp.SuspendLayout();
            ((ISupportInitialize)(this.chartTemperature)).BeginInit();
            this.tableLayoutPanel_Fan.SuspendLayout();
            ((ISupportInitialize)(this.chartFan)).BeginInit();
            this.tableLayoutPanel_Volt.SuspendLayout();
            ((ISupportInitialize)(this.chartVoltage)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel_foot, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel_charts, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel_head, 0, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(10, 10);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 98F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel2.Size = new Size(680, 510);
            this.tableLayoutPanel2.TabIndex = 65;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(0, 143);
            this.flowLayoutPanel1.Margin = new Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(680, 317);
            this.flowLayoutPanel1.TabIndex = 60;
            this.flowLayoutPanel1.Scroll += new ScrollEventHandler(this.flowLayoutPanel1_Scroll);
            // 
            // panel_foot
            // 
            this.panel_foot.Controls.Add(this.label1);
            this.panel_foot.Controls.Add(this.btn_Apply);
            this.panel_foot.Controls.Add(this.label3);
            this.panel_foot.Controls.Add(this.lb_Notice);
            this.panel_foot.Controls.Add(this.nud_Interval);
            this.panel_foot.Dock = DockStyle.Fill;
            this.panel_foot.Location = new Point(0, 460);
            this.panel_foot.Margin = new Padding(0);
            this.panel_foot.Name = "panel_foot";
            this.panel_foot.Size = new Size(680, 50);
            this.panel_foot.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(506, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 19);
            this.label1.TabIndex = 89;
            this.label1.Text = "minutes";
            // 
            // btn_Apply
            // 
            this.btn_Apply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_Apply.BackColor = Color.WhiteSmoke;
            this.btn_Apply.FlatAppearance.MouseOverBackColor = Color.Silver;
            this.btn_Apply.FlatStyle = FlatStyle.Flat;
            this.btn_Apply.Location = new Point(595, 5);
            this.btn_Apply.Margin = new Padding(3, 5, 3, 5);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new Size(80, 40);
            this.btn_Apply.TabIndex = 88;
            this.btn_Apply.Text = "Apply";
            this.btn_Apply.UseVisualStyleBackColor = false;
            this.btn_Apply.Click += new EventHandler(this.btn_Apply_Click);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.label3.Location = new Point(426, 3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(163, 19);
            this.label3.TabIndex = 84;
            this.label3.Text = "Alarm monitor interval";
            // 
            // lb_Notice
            // 
            this.lb_Notice.AutoSize = true;
            this.lb_Notice.ForeColor = Color.Teal;
            this.lb_Notice.Location = new Point(8, 14);
            this.lb_Notice.Name = "lb_Notice";
            this.lb_Notice.Size = new Size(186, 19);
            this.lb_Notice.TabIndex = 87;
            this.lb_Notice.Text = "Click \"Apply\" to save settings";
            // 
            // nud_Interval
            // 
            this.nud_Interval.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nud_Interval.BackColor = Color.White;
            this.nud_Interval.BorderStyle = BorderStyle.None;
            this.nud_Interval.ForeColor = Color.FromArgb(64, 64, 64);
            this.nud_Interval.Location = new Point(443, 24);
            this.nud_Interval.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_Interval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_Interval.Name = "nud_Interval";
            this.nud_Interval.Size = new Size(57, 21);
            this.nud_Interval.TabIndex = 86;
            this.nud_Interval.TextAlign = HorizontalAlignment.Center;
            this.nud_Interval.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // flowLayoutPanel_charts
            // 
            this.flowLayoutPanel_charts.Controls.Add(this.tableLayoutPanel_Temp);
            this.flowLayoutPanel_charts.Controls.Add(this.tableLayoutPanel_Fan);
            this.flowLayoutPanel_charts.Controls.Add(this.tableLayoutPanel_Volt);
            this.flowLayoutPanel_charts.Dock = DockStyle.Fill;
            this.flowLayoutPanel_charts.Location = new Point(0, 0);
            this.flowLayoutPanel_charts.Margin = new Padding(0);
            this.flowLayoutPanel_charts.Name = "flowLayoutPanel_charts";
            this.flowLayoutPanel_charts.Size = new Size(680, 98);
            this.flowLayoutPanel_charts.TabIndex = 63;
            // 
            // tableLayoutPanel_Temp
            // 
            this.tableLayoutPanel_Temp.ColumnCount = 1;
            this.tableLayoutPanel_Temp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_Temp.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel_Temp.Controls.Add(this.chartTemperature, 0, 1);
            this.tableLayoutPanel_Temp.Location = new Point(0, 0);
            this.tableLayoutPanel_Temp.Margin = new Padding(0);
            this.tableLayoutPanel_Temp.Name = "tableLayoutPanel_Temp";
            this.tableLayoutPanel_Temp.RowCount = 2;
            this.tableLayoutPanel_Temp.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel_Temp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_Temp.Size = new Size(200, 100);
            this.tableLayoutPanel_Temp.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.BackColor = Color.FromArgb(64, 64, 64);
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("Verdana", 11F);
            this.label4.ForeColor = Color.WhiteSmoke;
            this.label4.Location = new Point(0, 0);
            this.label4.Margin = new Padding(0);
            this.label4.Name = "label4";
            this.label4.Padding = new Padding(5, 0, 0, 0);
            this.label4.Size = new Size(200, 20);
            this.label4.TabIndex = 57;
            this.label4.Text = "Temperature";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chartTemperature
            // 
            this.chartTemperature.BackColor = Color.Transparent;
            this.chartTemperature.BorderSkin.PageColor = Color.Black;
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.LabelStyle.ForeColor = Color.White;
            chartArea1.AxisX.LineColor = Color.White;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineColor = Color.White;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY.LabelStyle.ForeColor = Color.White;
            chartArea1.AxisY.LineColor = Color.White;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorTickMark.LineColor = Color.White;
            chartArea1.BackColor = Color.Transparent;
            chartArea1.Name = "Default";
            this.chartTemperature.ChartAreas.Add(chartArea1);
            this.chartTemperature.Dock = DockStyle.Fill;
            legend1.Enabled = false;
            legend1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.chartTemperature.Legends.Add(legend1);
            this.chartTemperature.Location = new Point(0, 20);
            this.chartTemperature.Margin = new Padding(0);
            this.chartTemperature.Name = "chartTemperature";
            series1.ChartArea = "Default";
            series1.ChartType = SeriesChartType.FastLine;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "Default";
            series2.ChartType = SeriesChartType.FastLine;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            this.chartTemperature.Series.Add(series1);
            this.chartTemperature.Series.Add(series2);
            this.chartTemperature.Size = new Size(200, 80);
            this.chartTemperature.TabIndex = 53;
            this.chartTemperature.Text = "chart1";
            // 
            // tableLayoutPanel_Fan
            // 
            this.tableLayoutPanel_Fan.ColumnCount = 1;
            this.tableLayoutPanel_Fan.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_Fan.Controls.Add(this.chartFan, 0, 1);
            this.tableLayoutPanel_Fan.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel_Fan.Location = new Point(200, 0);
            this.tableLayoutPanel_Fan.Margin = new Padding(0);
            this.tableLayoutPanel_Fan.Name = "tableLayoutPanel_Fan";
            this.tableLayoutPanel_Fan.Padding = new Padding(2, 0, 0, 0);
            this.tableLayoutPanel_Fan.RowCount = 2;
            this.tableLayoutPanel_Fan.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel_Fan.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_Fan.Size = new Size(200, 100);
            this.tableLayoutPanel_Fan.TabIndex = 1;
            // 
            // chartFan
            // 
            this.chartFan.BackColor = Color.Transparent;
            this.chartFan.BorderSkin.PageColor = Color.Black;
            chartArea2.AxisX.LabelStyle.Enabled = false;
            chartArea2.AxisX.LabelStyle.ForeColor = Color.White;
            chartArea2.AxisX.LineColor = Color.White;
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisX.MajorTickMark.LineColor = Color.White;
            chartArea2.AxisY.IsStartedFromZero = false;
            chartArea2.AxisY.LabelStyle.ForeColor = Color.White;
            chartArea2.AxisY.LineColor = Color.White;
            chartArea2.AxisY.MajorGrid.Enabled = false;
            chartArea2.AxisY.MajorTickMark.LineColor = Color.White;
            chartArea2.BackColor = Color.Transparent;
            chartArea2.Name = "Default";
            this.chartFan.ChartAreas.Add(chartArea2);
            this.chartFan.Dock = DockStyle.Fill;
            legend2.Enabled = false;
            legend2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend1";
            this.chartFan.Legends.Add(legend2);
            this.chartFan.Location = new Point(2, 20);
            this.chartFan.Margin = new Padding(0);
            this.chartFan.Name = "chartFan";
            this.chartFan.Palette = ChartColorPalette.Chocolate;
            series3.ChartArea = "Default";
            series3.ChartType = SeriesChartType.FastLine;
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            series4.ChartArea = "Default";
            series4.ChartType = SeriesChartType.FastLine;
            series4.Legend = "Legend1";
            series4.Name = "Series2";
            series5.ChartArea = "Default";
            series5.ChartType = SeriesChartType.FastLine;
            series5.Legend = "Legend1";
            series5.Name = "Series3";
            series6.ChartArea = "Default";
            series6.ChartType = SeriesChartType.FastLine;
            series6.Legend = "Legend1";
            series6.Name = "Series4";
            series7.ChartArea = "Default";
            series7.ChartType = SeriesChartType.FastLine;
            series7.Legend = "Legend1";
            series7.Name = "Series5";
            series8.ChartArea = "Default";
            series8.ChartType = SeriesChartType.FastLine;
            series8.Legend = "Legend1";
            series8.Name = "Series6";
            series9.ChartArea = "Default";
            series9.ChartType = SeriesChartType.FastLine;
            series9.Legend = "Legend1";
            series9.Name = "Series7";
            series10.ChartArea = "Default";
            series10.ChartType = SeriesChartType.FastLine;
            series10.Legend = "Legend1";
            series10.Name = "Series8";
            this.chartFan.Series.Add(series3);
            this.chartFan.Series.Add(series4);
            this.chartFan.Series.Add(series5);
            this.chartFan.Series.Add(series6);
            this.chartFan.Series.Add(series7);
            this.chartFan.Series.Add(series8);
            this.chartFan.Series.Add(series9);
            this.chartFan.Series.Add(series10);
            this.chartFan.Size = new Size(198, 80);
            this.chartFan.TabIndex = 54;
            this.chartFan.Text = "chart1";
            // 
            // label5
            // 
            this.label5.BackColor = Color.FromArgb(64, 64, 64);
            this.label5.Dock = DockStyle.Fill;
            this.label5.Font = new Font("Verdana", 11F);
            this.label5.ForeColor = Color.WhiteSmoke;
            this.label5.Location = new Point(2, 0);
            this.label5.Margin = new Padding(0);
            this.label5.Name = "label5";
            this.label5.Padding = new Padding(5, 0, 0, 0);
            this.label5.Size = new Size(198, 20);
            this.label5.TabIndex = 58;
            this.label5.Text = "Fan";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel_Volt
            // 
            this.tableLayoutPanel_Volt.ColumnCount = 1;
            this.tableLayoutPanel_Volt.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_Volt.Controls.Add(this.chartVoltage, 0, 1);
            this.tableLayoutPanel_Volt.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel_Volt.Location = new Point(400, 0);
            this.tableLayoutPanel_Volt.Margin = new Padding(0);
            this.tableLayoutPanel_Volt.Name = "tableLayoutPanel_Volt";
            this.tableLayoutPanel_Volt.Padding = new Padding(2, 0, 0, 0);
            this.tableLayoutPanel_Volt.RowCount = 2;
            this.tableLayoutPanel_Volt.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel_Volt.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_Volt.Size = new Size(200, 100);
            this.tableLayoutPanel_Volt.TabIndex = 2;
            // 
            // chartVoltage
            // 
            this.chartVoltage.BackColor = Color.Transparent;
            this.chartVoltage.BorderSkin.PageColor = Color.Black;
            this.chartVoltage.CausesValidation = false;
            chartArea3.AxisX.LabelStyle.Enabled = false;
            chartArea3.AxisX.LabelStyle.ForeColor = Color.White;
            chartArea3.AxisX.LineColor = Color.White;
            chartArea3.AxisX.MajorGrid.Enabled = false;
            chartArea3.AxisX.MajorTickMark.LineColor = Color.White;
            chartArea3.AxisY.LabelStyle.ForeColor = Color.White;
            chartArea3.AxisY.LineColor = Color.White;
            chartArea3.AxisY.MajorGrid.Enabled = false;
            chartArea3.AxisY.MajorTickMark.LineColor = Color.White;
            chartArea3.BackColor = Color.Transparent;
            chartArea3.Name = "Default";
            this.chartVoltage.ChartAreas.Add(chartArea3);
            this.chartVoltage.Dock = DockStyle.Fill;
            legend3.Enabled = false;
            legend3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            legend3.IsTextAutoFit = false;
            legend3.Name = "Legend1";
            this.chartVoltage.Legends.Add(legend3);
            this.chartVoltage.Location = new Point(2, 20);
            this.chartVoltage.Margin = new Padding(0);
            this.chartVoltage.Name = "chartVoltage";
            this.chartVoltage.Palette = ChartColorPalette.Berry;
            series11.ChartArea = "Default";
            series11.ChartType = SeriesChartType.FastLine;
            series11.Legend = "Legend1";
            series11.Name = "Series1";
            series12.ChartArea = "Default";
            series12.ChartType = SeriesChartType.FastLine;
            series12.Legend = "Legend1";
            series12.Name = "Series2";
            series13.ChartArea = "Default";
            series13.ChartType = SeriesChartType.FastLine;
            series13.Legend = "Legend1";
            series13.Name = "Series3";
            series14.ChartArea = "Default";
            series14.ChartType = SeriesChartType.FastLine;
            series14.Legend = "Legend1";
            series14.Name = "Series4";
            series15.ChartArea = "Default";
            series15.ChartType = SeriesChartType.FastLine;
            series15.Legend = "Legend1";
            series15.Name = "Series5";
            series16.ChartArea = "Default";
            series16.ChartType = SeriesChartType.FastLine;
            series16.Legend = "Legend1";
            series16.Name = "Series6";
            series17.ChartArea = "Default";
            series17.ChartType = SeriesChartType.FastLine;
            series17.Legend = "Legend1";
            series17.Name = "Series7";
            series18.ChartArea = "Default";
            series18.ChartType = SeriesChartType.FastLine;
            series18.Legend = "Legend1";
            series18.Name = "Series8";
            series19.ChartArea = "Default";
            series19.ChartType = SeriesChartType.FastLine;
            series19.Legend = "Legend1";
            series19.Name = "Series9";
            series20.ChartArea = "Default";
            series20.ChartType = SeriesChartType.FastLine;
            series20.Legend = "Legend1";
            series20.Name = "Series10";
            this.chartVoltage.Series.Add(series11);
            this.chartVoltage.Series.Add(series12);
            this.chartVoltage.Series.Add(series13);
            this.chartVoltage.Series.Add(series14);
            this.chartVoltage.Series.Add(series15);
            this.chartVoltage.Series.Add(series16);
            this.chartVoltage.Series.Add(series17);
            this.chartVoltage.Series.Add(series18);
            this.chartVoltage.Series.Add(series19);
            this.chartVoltage.Series.Add(series20);
            this.chartVoltage.Size = new Size(198, 80);
            this.chartVoltage.TabIndex = 56;
            this.chartVoltage.Text = "chart1";
            // 
            // label6
            // 
            this.label6.BackColor = Color.FromArgb(64, 64, 64);
            this.label6.Dock = DockStyle.Fill;
            this.label6.Font = new Font("Verdana", 11F);
            this.label6.ForeColor = Color.WhiteSmoke;
            this.label6.Location = new Point(2, 0);
            this.label6.Margin = new Padding(0);
            this.label6.Name = "label6";
            this.label6.Padding = new Padding(5, 0, 0, 0);
            this.label6.Size = new Size(198, 20);
            this.label6.TabIndex = 59;
            this.label6.Text = "Voltage";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel_head
            // 
            this.panel_head.Dock = DockStyle.Fill;
            this.panel_head.Location = new Point(0, 98);
            this.panel_head.Margin = new Padding(0);
            this.panel_head.Name = "panel_head";
            this.panel_head.Size = new Size(680, 45);
            this.panel_head.TabIndex = 64;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new Size(700, 530);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // uc_HWMonitor_v3
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Font = new Font("Segoe UI", 10F);
            this.ForeColor = Color.FromArgb(64, 64, 64);
            this.Margin = new Padding(0);
            this.Name = "uc_HWMonitor_v3";
            this.Size = new Size(700, 530);
            this.Load += new EventHandler(this.uc_HWMonitor_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel_foot.ResumeLayout(false);
            this.panel_foot.PerformLayout();
            ((ISupportInitialize)(this.nud_Interval)).EndInit();
            this.flowLayoutPanel_charts.ResumeLayout(false);
            this.tableLayoutPanel_Temp.ResumeLayout(false);
            ((ISupportInitialize)(this.chartTemperature)).EndInit();
            this.tableLayoutPanel_Fan.ResumeLayout(false);
            ((ISupportInitialize)(this.chartFan)).EndInit();
            this.tableLayoutPanel_Volt.ResumeLayout(false);
            ((ISupportInitialize)(this.chartVoltage)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// These three charts keep one series per sensor of their group, in sensor-index order.
        /// </summary>
        private Chart chartTemperature;
        private Chart chartFan;
        private Chart chartVoltage;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label4;
        private Label label6;
        private Label label5;
        /// <summary>
        /// Holds one row per supported sensor, in sensor-index order. ItemList indexes into its
        /// Controls.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// The interval value saved in the registry with the settings and read back from it.
        /// </summary>
        private NumericUpDown nud_Interval;
        private Label label3;
        /// <summary>
        /// Shows the result of the last save or of a service start or stop.
        /// </summary>
        private Label lb_Notice;
        private Button btn_Apply;
        private TableLayoutPanel tableLayoutPanel_Temp;
        private TableLayoutPanel tableLayoutPanel_Fan;
        private TableLayoutPanel tableLayoutPanel_Volt;
        private FlowLayoutPanel flowLayoutPanel_charts;
        private Panel panel_foot;
        private Label label1;
        /// <summary>
        /// Holds the single header that Load adds.
        /// </summary>
        private Panel panel_head;

        #endregion
    }
} // namespace
