using System;
using System.Drawing;
using System.Windows.Forms;

namespace ralreLia
{
    /// <summary>
    /// One pin row of uc_GPIO_v3. A click on the mode (only where ModeFixed is false) or on the
    /// level (only in output mode) changes IOMode or IOValue and raises StatusChanged; setting the
    /// properties from code raises nothing.
    /// </summary>
    public partial class uc_GPIO_single_v3 : UserControl
    {
        public event EventHandler StatusChanged;

        bool modeFixed, ioMode, ioValue, status;

        public uc_GPIO_single_v3(GPIOPinMode mode)
        {
            InitializeComponent();
            GPIOMode = mode;
            float[] widths = ColumnWidths(mode);
            for (int i = 0; i < widths.Length; i++)
            {
                tableLayoutPanel1.ColumnStyles[i].Width = widths[i];
            }
            btn_Mode.Visible = widths[1] > 0;
            btn_Value.Visible = widths[3] > 0;
            ShowState();
        }

        /// <summary>
        /// Percent widths of the Pin, Mode, Status and Value columns; a column that the kind of pin
        /// lacks gets 0. uc_GPIO_single_head uses the same widths.
        /// </summary>
        internal static float[] ColumnWidths(GPIOPinMode mode)
        {
            switch (mode)
            {
                case GPIOPinMode.GPI:
                    return new float[] { 50, 0, 50, 0 };
                case GPIOPinMode.GPO:
                    return new float[] { 40, 0, 30, 30 };
                default:
                    return new float[] { 34, 22, 22, 22 };
            }
        }

        public GPIOPinMode GPIOMode { get; private set; }

        public Int16 GPIOIndex { get; set; }

        public string TitleText
        {
            get { return lb_Title.Text; }
            set { lb_Title.Text = value; }
        }

        public bool ModeFixed
        {
            get { return modeFixed; }
            set { modeFixed = value; ShowState(); }
        }

        /// <summary>
        /// True: output.
        /// </summary>
        public bool IOMode
        {
            get { return ioMode; }
            set { ioMode = value; ShowState(); }
        }

        /// <summary>
        /// The level to drive.
        /// </summary>
        public bool IOValue
        {
            get { return ioValue; }
            set { ioValue = value; ShowState(); }
        }

        /// <summary>
        /// The pin's level, shown as a light.
        /// </summary>
        public bool Status
        {
            get { return status; }
            set { status = value; ShowState(); }
        }

        void ShowState()
        {
            btn_Mode.Text = ioMode ? "Output" : "Input";
            btn_Mode.Enabled = !modeFixed;
            btn_Value.Text = ioValue ? "High" : "Low";
            btn_Value.Enabled = ioMode;
            lb_Status.BackColor = status ? Color.LimeGreen : Color.Silver;
        }

        private void btn_Mode_Click(object sender, EventArgs e)
        {
            IOMode = !IOMode;
            StatusChanged?.Invoke(this, EventArgs.Empty);
        }

        private void btn_Value_Click(object sender, EventArgs e)
        {
            IOValue = !IOValue;
            StatusChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
