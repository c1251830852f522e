/*
 * Builds the caption row for the hardware monitor table; with HideAlarm it collapses the Min, Max
 * and Alarm columns before applying the given width.
 */
using System.Windows.Forms;

namespace ralreLia
{
    /// <summary>
    /// The captions over the uc_HWMonitor_single columns.
    /// </summary>
    public partial class uc_HWMonitor_head : UserControl
    {
        public uc_HWMonitor_head(int width, bool HideAlarm)
        {
            InitializeComponent();
            if (HideAlarm)
            {
                // Columns 3 to 5 are Absolute-sized at 85, 85 and 55 pixels, so zeroing them gives
                // that space to the two Percent columns.
                for (int i = 3; i < 6; i++)
                {
                    tableLayoutPanel1.ColumnStyles[i].Width = 0;
                }
                lb_Min.Visible = lb_Max.Visible = lb_Alarm.Visible = false;
            }
            this.Width = width;
        }
    }
}
