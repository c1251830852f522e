/*
 * Shows one uc_GPIO_single_v3 row per custom pin and keeps the pins' levels current. Load reads
 * the pin count and builds each row from the driver's mode and value. Edits come back through
 * StatusChanged and are written to the driver. A 600 ms timer, started in the constructor and
 * stopped when the handle is destroyed, reads every value and hands the array to updateUILabels on
 * the UI thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ralreLia
{
    /// <summary>
    /// A GPIO row per custom pin, read, written and polled as uc_GPIO_v3 does its GPIO pins.
    /// </summary>
    public partial class uc_CustomGPIO : UserControl
    {
        #region WIN32API

        [DllImport("pelravelBoardDriver.dll")]
        public static extern Int16 GPIO_GetnCustomGPIO();
        [DllImport("pelravelBoardDriver.dll")]
        public static extern Int16 GPIO_GetCustomGPIOValue(Int16 PinNumber);
        [DllImport("pelravelBoardDriver.dll")]
        public static extern bool GPIO_SetCustomGPIOValue(Int16 PinNumber, bool Value);
        [DllImport("pelravelBoardDriver.dll")]
        public static extern Int16 GPIO_GetCustomGPIOMode(Int16 PinNumber);
        [DllImport("pelravelBoardDriver.dll")]
        public static extern bool GPIO_SetCustomGPIOMode(Int16 PinNumber, bool Mode);

        #endregion

        private delegate void UICallbackFun(bool[] values);
        UICallbackFun updateUI;
        System.Timers.Timer Timer1;
        /// <summary>
        /// Stays 0 until Load runs, so ticks from the timer started in the constructor read no pins
        /// and touch no rows before then.
        /// </summary>
        private int nCustomGPIO = 0;

        public uc_CustomGPIO()
        {
            InitializeComponent();
            updateUI = new UICallbackFun(updateUILabels);
            Timer1 = new System.Timers.Timer();
            Timer1.Interval = 600;
            Timer1.Elapsed += new System.Timers.ElapsedEventHandler(Timer1_Elapsed);
            Timer1.Enabled = true;
            this.HandleDestroyed += uc_CustomGPIO_HandleDestroyed;
        }

        void uc_CustomGPIO_HandleDestroyed(object sender, EventArgs e)
        {
            Timer1.Stop();
        }

        private void uc_CustomGPIO_Load(object sender, EventArgs e)
        {
            nCustomGPIO = GPIO_GetnCustomGPIO();
            int wd = flowLayoutPanel_GPIO.Width;

            flowLayoutPanel_GPIO.SuspendLayout();
            // Custom pins are numbered from 0, and the title reuses that number, so the third row
            // is GPIO2 and is read with index 2.
            for (Int16 gpioIndex = 0; gpioIndex < nCustomGPIO; gpioIndex++)
            {
                uc_GPIO_single_v3 uc = new uc_GPIO_single_v3(GPIOPinMode.GPIO);
                uc.TitleText = "GPIO" + gpioIndex;
                uc.ModeFixed = false;
                // A mode of 1 maps to IOMode true; any other value maps to false.
                uc.IOMode = (GPIO_GetCustomGPIOMode(gpioIndex) == 1);
                // The shown status and the value the row writes back both start from the pin's
                // current level.
                uc.Status = uc.IOValue = (GPIO_GetCustomGPIOValue(gpioIndex) == 1);
                // Two pixels narrower than the panel, which is the width wd the header row also
                // gets.
                uc.Width = wd - 2;
                uc.GPIOIndex = gpioIndex;
                uc.StatusChanged += new EventHandler(uc_StatusChanged);
                flowLayoutPanel_GPIO.Controls.Add(uc);
            }
            flowLayoutPanel_GPIO_head.Controls.Add(new uc_GPIO_single_head(GPIOPinMode.GPIO, wd));
            flowLayoutPanel_GPIO.ResumeLayout();
        }

        void uc_StatusChanged(object sender, EventArgs e)
        {
            uc_GPIO_single_v3 uc = (uc_GPIO_single_v3)sender;
            // As in uc_GPIO_v3: polling pauses while the pin is written, and the mode is set
            // before the value.
            Timer1.Enabled = false;
            GPIO_SetCustomGPIOMode(uc.GPIOIndex, uc.IOMode);
            GPIO_SetCustomGPIOValue(uc.GPIOIndex, uc.IOValue);
            System.Threading.Thread.Sleep(10);
            Timer1.Enabled = true;
            // This poll shows the written level at once instead of waiting up to 600 ms for the
            // next tick.
            Timer1_Elapsed(null, null);
        }

        void Timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            bool[] val = new bool[nCustomGPIO];
            for (Int16 k = 0; k < nCustomGPIO; k++)
            {
                val[k] = GPIO_GetCustomGPIOValue(k) == 1;
            }
            if (IsHandleCreated)
                this.Invoke(updateUI, val);
        }

        private void updateUILabels(bool[] values)
        {
            // Row k must be the k-th control in flowLayoutPanel_GPIO, since the panel holds only
            // the rows Load added, in pin order.
            for (int k = 0; k < values.Length; k++)
            {
                ((uc_GPIO_single_v3)flowLayoutPanel_GPIO.Controls[k]).Status = values[k];
            }
        }
    }
}
