/*
 * Shows a board's input, output and bidirectional pins through native driver calls and keeps the
 * display in step with the hardware. On load it reads the three pin counts, sizes the sections and
 * creates one child control per pin, seeded with the pin's current state. A 600 ms timer reads
 * every pin off the UI thread and hands the values to updateUILabels through Invoke. When a pin
 * control raises StatusChanged, the new output value or mode is written to the driver and the
 * display is refreshed at once. The counts nGPI, nGPO and nGPIO, set during load, drive the loops
 * in all three steps.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace ralreLia
{
    public partial class uc_GPIO_v3 : UserControl
    {

        #region WIN32API

        /// <summary>
        /// The returned pointer is read as an ANSI string during load to choose how GPIO titles are
        /// numbered.
        /// </summary>
        [DllImport("pelravelBoardDriver.dll")]
        static extern IntPtr BIOS_GetBoardName();

        /// <summary>
        /// The count and value functions return Int16, and callers treat only 1 as true, so any
        /// other return value counts as false.
        /// </summary>
        [DllImport("pelravelBoardDriver.dll")]
        public static extern Int16 GPIO_GetnGPI();
        [DllImport("pelravelBoardDriver.dll")]
        public static extern Int16 GPIO_GetnGPO();
        [DllImport("pelravelBoardDriver.dll")]
        public static extern Int16 GPIO_GetnGPIO();
        [DllImport("pelravelBoardDriver.dll")]
        public static extern Int16 GPIO_GetGPOValue(Int16 PinNumber);
        [DllImport("pelravelBoardDriver.dll")]
        public static extern Int16 GPIO_GetGPIValue(Int16 PinNumber);
        [DllImport("pelravelBoardDriver.dll")]
        public static extern Int16 GPIO_GetGPIOValue(Int16 PinNumber);
        [DllImport("pelravelBoardDriver.dll")]
        public static extern bool GPIO_SetGPOValue(Int16 PinNumber, bool Value);
        [DllImport("pelravelBoardDriver.dll")]
        public static extern bool GPIO_SetGPIOValue(Int16 PinNumber, bool Value);
        [DllImport("pelravelBoardDriver.dll")]
        public static extern bool GPIO_SetGPIOMode(Int16 PinNumber, bool Mode);
        [DllImport("pelravelBoardDriver.dll")]
        public static extern Int16 GPIO_GetGPIOMode(Int16 PinNumber);


        /// <summary>
        /// Invoke needs a delegate instance, so one is built once in the constructor and reused on
        /// every poll.
        /// </summary>
        private delegate void UICallbackFun(bool[] values);
        UICallbackFun updateUI;
        /// <summary>
        /// These stay 0 until load runs, so a tick before load builds an empty array and updates
        /// nothing.
        /// </summary>
        private int nGPI = 0, nGPO = 0, nGPIO = 0;
 
        #endregion


        public uc_GPIO_v3()
        {
            InitializeComponent();
            updateUI = new UICallbackFun(updateUILabels);
            // System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread, which
            // is why Timer1_Elapsed routes its update through Invoke.
            Timer1 = new System.Timers.Timer();
            Timer1.Interval = 600;
            Timer1.Elapsed += new System.Timers.ElapsedEventHandler(Timer1_Elapsed);
            Timer1.Enabled = true;
            this.HandleDestroyed += uc_GPIO_v3_HandleDestroyed;
        }

        /// <summary>
        /// Stopping polling when the window handle goes away keeps ticks from trying to reach
        /// controls that no longer have one.
        /// </summary>
        void uc_GPIO_v3_HandleDestroyed(object sender, EventArgs e)
        {
            Timer1.Stop();
        }

        private void uc_GPIO_Load(object sender, EventArgs e)
        {
            uc_GPIO_single_v3 uc = null;

            nGPI = GPIO_GetnGPI();
            nGPO = GPIO_GetnGPO();
            nGPIO = GPIO_GetnGPIO();

            #region define width

            int wd;

            // Rows are counted as about 30 px each. With nGPIO = 5 this gives 2 + 3 = 5, and with
            // nGPI = nGPO = 4 the equal case adds 2 + 4, for 11 rows.
            int rows = (nGPIO == 0 ? 0 : 2) + (nGPIO / 2 + nGPIO % 2);
            // Equal input and output counts put GPI and GPO side by side with one pin per row;
            // otherwise each section uses two columns and needs about half as many rows.
            if (nGPI == nGPO)
            {
                rows += (nGPI == 0 ? 0 : 2) + nGPI;
            }
            else
            {
                rows += (nGPI == 0 ? 0 : 2) + (nGPI / 2 + nGPI % 2) + (nGPO == 0 ? 0 : 2) + (nGPO / 2 + nGPO % 2);
            }

            // With the designer height of 510, 510 / 30 = 17, so 11 rows fit and wd stays at 680,
            // giving each pin control a width of 338.
            if (flowLayoutPanel1.Height / 30 < rows)
            {
                wd = flowLayoutPanel1.Width - 20;//remove scroll bar
            }
            else
            {
                wd = flowLayoutPanel1.Width;
            }

            #endregion

            flowLayoutPanel_GPI.SuspendLayout();
            flowLayoutPanel_GPO.SuspendLayout();
            flowLayoutPanel_GPIO.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();

            Int16 gpioIndex;


            // Pins are added in index order, and updateUILabels depends on that because it finds
            // each pin by its position in the panel's Controls.
            for (gpioIndex = 0; gpioIndex < nGPI; gpioIndex++)
            {
                uc = new uc_GPIO_single_v3(GPIOPinMode.GPI);
                uc.TitleText = "GPI" + gpioIndex;
                uc.ModeFixed = true;
                uc.IOMode = false;
                uc.Status = (GPIO_GetGPIValue(gpioIndex) == 1);//light
                uc.Width = wd / 2 - 2;
                uc.GPIOIndex = gpioIndex;
                uc.StatusChanged += new EventHandler(uc_StatusChanged);
                flowLayoutPanel_GPI.Controls.Add(uc);
            }

            for (gpioIndex = 0; gpioIndex < nGPO; gpioIndex++)
            {
                uc = new uc_GPIO_single_v3(GPIOPinMode.GPO);
                uc.TitleText = "GPO" + gpioIndex;
                uc.ModeFixed = true;
                uc.IOMode = true;
                // Outputs and bidirectional pins start with Status and IOValue equal, so the first
                // StatusChanged starts from the value read from the board.
                uc.Status = uc.IOValue = (GPIO_GetGPOValue(gpioIndex) == 1);
                uc.Width = wd / 2 - 2;
                uc.GPIOIndex = gpioIndex;
                uc.StatusChanged += new EventHandler(uc_StatusChanged);
                flowLayoutPanel_GPO.Controls.Add(uc);
            }

            for (gpioIndex = 0; gpioIndex < nGPIO; gpioIndex++)
            {
                uc = new uc_GPIO_single_v3(GPIOPinMode.GPIO);

                // One specific board name switches GPIO titles to start at 1; the index passed to
                // the driver stays 0-based either way.
                if (Marshal.PtrToStringAnsi(BIOS_GetBoardName()).Equals("RZ-6IP7/6IS7"))
                {
                    uc.TitleText = "GPIO" + (gpioIndex + 1);
                }
                else
                {
                    uc.TitleText = "GPIO" + gpioIndex;
                }

                uc.ModeFixed = false;
                // A mode read of 1 sets IOMode to true, the same value the GPO controls are given,
                // and any other return sets it to false.
                uc.IOMode = (GPIO_GetGPIOMode(gpioIndex) == 1);
                uc.Status = uc.IOValue = (GPIO_GetGPIOValue(gpioIndex) == 1);
                uc.Width = wd / 2 - 2;
                uc.GPIOIndex = gpioIndex;
                uc.StatusChanged += new EventHandler(uc_StatusChanged);
                flowLayoutPanel_GPIO.Controls.Add(uc);
            }

            // uc now refers to the last control created, so every section is sized from that
            // control's height; the GPIO section gets one row per two pins, plus 50.
            if (nGPIO > 0)
            {
                tableLayoutPanel_GPIO.Height = uc.Height * (nGPIO / 2 + nGPIO % 2) + 50;
            }

            tableLayoutPanel_GPIO.Width = wd;


            // Side by side, each section is half of wd wide and holds one column, so its height
            // covers one pin per row.
            if (nGPI == nGPO && nGPI > 0)
            {
                tableLayoutPanel_GPI.Height = uc.Height * nGPI + 50;
                tableLayoutPanel_GPO.Height = uc.Height * nGPO + 50;
                tableLayoutPanel_GPI.Width = wd / 2;
                tableLayoutPanel_GPO.Width = wd / 2;

                flowLayoutPanel_GPI_head.Controls.Add(new uc_GPIO_single_head(GPIOPinMode.GPI, wd / 2 - 2));
                flowLayoutPanel_GPO_head.Controls.Add(new uc_GPIO_single_head(GPIOPinMode.GPO, wd / 2));
            }
            else
            {
                if (nGPI > 0)
                {
                    tableLayoutPanel_GPI.Height = uc.Height * (nGPI / 2 + nGPI % 2) + 50;
                }
                if (nGPO > 0)
                {
                    tableLayoutPanel_GPO.Height = uc.Height * (nGPO / 2 + nGPO % 2) + 50;
                }
                // At full width two pins share each row, so two header controls are added, one for
                // each column.
                tableLayoutPanel_GPI.Width = wd;
                tableLayoutPanel_GPO.Width = wd;
                flowLayoutPanel_GPI_head.Controls.Add(new uc_GPIO_single_head(GPIOPinMode.GPI, wd / 2));
                flowLayoutPanel_GPI_head.Controls.Add(new uc_GPIO_single_head(GPIOPinMode.GPI, wd / 2 - 2));
                flowLayoutPanel_GPO_head.Controls.Add(new uc_GPIO_single_head(GPIOPinMode.GPO, wd / 2));
                flowLayoutPanel_GPO_head.Controls.Add(new uc_GPIO_single_head(GPIOPinMode.GPO, wd / 2));
            }
            flowLayoutPanel_GPIO_head.Controls.Add(new uc_GPIO_single_head(GPIOPinMode.GPIO, wd / 2));
            uc_GPIO_single_head uhead = new uc_GPIO_single_head(GPIOPinMode.GPIO, wd / 2 - 3);
            uhead.Margin = new Padding(3, 0, 0, 0);
            flowLayoutPanel_GPIO_head.Controls.Add(uhead);

            // A section with no pins is hidden, so the flow panel lets the other sections move up
            // into its space.
            tableLayoutPanel_GPI.Visible = nGPI > 0;
            tableLayoutPanel_GPO.Visible = nGPO > 0;
            tableLayoutPanel_GPIO.Visible = nGPIO > 0;

            flowLayoutPanel_GPI.ResumeLayout();
            flowLayoutPanel_GPO.ResumeLayout();
            flowLayoutPanel_GPIO.ResumeLayout();
            flowLayoutPanel1.ResumeLayout();

        }

        void uc_StatusChanged(object sender, EventArgs e)
        {
            uc_GPIO_single_v3 uc = (uc_GPIO_single_v3)sender;
            // Polling is paused while writing so a tick cannot read the pin partway through the
            // change and overwrite the user's new value on screen.
            Timer1.Enabled = false;
            switch (uc.GPIOMode)
            {
                case GPIOPinMode.GPO:
                    GPIO_SetGPOValue(uc.GPIOIndex, uc.IOValue);
                    break;
                case GPIOPinMode.GPIO:
                    // The mode is written before the value, so the value is applied with the pin
                    // already in the chosen mode.
                    GPIO_SetGPIOMode(uc.GPIOIndex, uc.IOMode);
                    GPIO_SetGPIOValue(uc.GPIOIndex, uc.IOValue);
                    break;
                default:
                    break;
            }
            // The 10 ms pause gives the driver time to settle before the read-back that follows.
            System.Threading.Thread.Sleep(10);
            Timer1.Enabled = true;
            // Calling the tick handler directly refreshes every pin at once instead of waiting for
            // the next tick; run from the UI thread, its Invoke runs updateUILabels right away.
            Timer1_Elapsed(null, null);
        }

        void Timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Values fill the array as all GPI pins, then all GPO pins, then all GPIO pins; with
            // 4, 4 and 5 pins, GPIO pin 0 is at index 8.
            bool[] val = new bool[nGPI + nGPO + nGPIO];
            Int16 k, n = 0;

            for (k = 0; k < nGPI; k++)
            {
                val[n] = GPIO_GetGPIValue(k) == 1;
                n++;
            }
            for (k = 0; k < nGPO; k++)
            {
                val[n] = GPIO_GetGPOValue(k) == 1;
                n++;
            }
            for (k = 0; k < nGPIO; k++)
            {
                val[n] = GPIO_GetGPIOValue(k) == 1;
                n++;
            }
            // Elapsed runs on a pool thread, so the pin controls are only touched through Invoke
            // on the UI thread, and only while the control has a handle. The array order (GPI,
            // then GPO, then GPIO) must match the order updateUILabels reads it in.
            if (IsHandleCreated)
                this.Invoke(updateUI, val);
        }

        private void updateUILabels(bool[] values)
        {
            Int16 k;
            Int16 n = 0;

            uc_GPIO_single_v3 item;

            // Each loop pairs the shared running index n with the panel position k, reading the
            // array in the same order Timer1_Elapsed fills it.
            for (k = 0; k < nGPI; k++)
            {
                item = (uc_GPIO_single_v3)flowLayoutPanel_GPI.Controls[k];
                item.Status = values[n];
                n++;
            }
            for (k = 0; k < nGPO; k++)
            {
                item = (uc_GPIO_single_v3)flowLayoutPanel_GPO.Controls[k];
                item.Status = values[n];
                n++;
            }
            for (k = 0; k < nGPIO; k++)
            {
                item = (uc_GPIO_single_v3)flowLayoutPanel_GPIO.Controls[k];
                item.Status = values[n];
                n++;
            }
        }

        private void uc_GPIO_v3_VisibleChanged(object sender, EventArgs e)
        {
            // Polling runs only while the control is visible, so a hidden page stops calling the
            // driver every 600 ms.
            Timer1.Enabled = this.Visible;
        }
    }
}
