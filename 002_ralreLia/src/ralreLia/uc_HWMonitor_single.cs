/*
 * Builds one display row from an HWMonInfo and a colour that the caller passes in. The row shows
 * the reading as text with the sensor's unit. The alarm limits are read and written as doubles
 * through two spinners, and the alarm flag through a checkbox. The constructor sets up the
 * spinners' range, step and decimals from the info before it sets their values, so that each value
 * falls inside the range.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ralreLia
{
    /// <summary>
    /// One sensor row of uc_HWMonitor_v3: the chart series' colour, the sensor's name and reading,
    /// and, unless HideAlarm, its alarm limits and flag.
    /// </summary>
    public partial class uc_HWMonitor_single : UserControl
    {
        string unit;

        public uc_HWMonitor_single(Color color, float value, HWMonInfo info, int width, bool HideAlarm)
        {
            InitializeComponent();
            Id = info.id;
            // This must come before Value is set below, because the Value setter appends unit to
            // the reading.
            unit = info.unit;
            panel_Color.BackColor = color;
            lb_Name.Text = info.Name;
            Value = value;
            nud_Min.Maximum = nud_Max.Maximum = (decimal)info.max;
            nud_Min.Minimum = nud_Max.Minimum = (decimal)info.min;
            nud_Min.Increment = nud_Max.Increment = (decimal)info.step;
            // A step below 1 shows two decimals (a step of 0.5 gives 12.50), and any larger step
            // shows whole numbers.
            nud_Min.DecimalPlaces = nud_Max.DecimalPlaces = (info.step < 1) ? 2 : 0;
            // The limits start at the ends of the sensor's range. Setting a spinner outside its
            // Minimum and Maximum throws, which is why the range is set first.
            Min = info.min;
            Max = info.max;
            if (HideAlarm)
            {
                // Setting columns 3 to 5 to zero width stops the hidden alarm cells from taking up
                // room in the row.
                for (int i = 3; i < 6; i++)
                {
                    tableLayoutPanel1.ColumnStyles[i].Width = 0;
                }
                nud_Min.Visible = nud_Max.Visible = cb_Alarm.Visible = false;
            }
            this.Width = width;
        }

        public int Id { get; private set; }

        /// <summary>
        /// The value is write-only and just becomes label text: 45.5 with the unit "°C" shows "45.5
        /// °C".
        /// </summary>
        public float Value
        {
            set { lb_Value.Text = value + " " + unit; }
        }

        public double Min
        {
            get { return (double)nud_Min.Value; }
            set { nud_Min.Value = (decimal)value; }
        }

        public double Max
        {
            get { return (double)nud_Max.Value; }
            set { nud_Max.Value = (decimal)value; }
        }

        public bool Checked
        {
            get { return cb_Alarm.Checked; }
            set { cb_Alarm.Checked = value; }
        }
    }
}
