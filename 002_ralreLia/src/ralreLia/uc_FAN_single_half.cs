/*
 * Shows one fan's speed, duty and mode, and switches the fan between a manual duty and smart fan
 * mode through the native board driver. The constructor fills the controls from a Fan snapshot and
 * from the driver's smart fan values; UpdateInfo later replaces the snapshot and Duty.
 * CheckChangedValue compares the inputs with that stored state and shows the warning and enables
 * the Set buttons only on a difference. The table panel's paint handler draws a ring whose dark
 * arc covers Duty percent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;

namespace ralreLia
{
    public partial class uc_FAN_single_half : UserControl
    {
        [DllImport("pelravelBoardDriver.dll")]
        public static extern int FAN_SetFanModeManual(int fanId, byte targetPwm);

        [DllImport("pelravelBoardDriver.dll")]
        public static extern int FAN_SetFanModeSmartFan(int fanId, int targetTemp, int toleranceTemp);

        [DllImport("pelravelBoardDriver.dll")]
        public static extern int FAN_GetFanModeSmartFan(int fanId, ref int targetTemp, ref int toleranceTemp);

        int fanId;
        /// <summary>
        /// Duty percent last reported by the Fan data or last applied with Set; both the ring and
        /// the change check read it.
        /// </summary>
        int Duty;
        Fan fanInfo;
        /// <summary>
        /// Smart fan values read from the driver or last applied with Set; CheckChangedValue
        /// compares the inputs against these and targetTemp below.
        /// </summary>
        int targetTemp;
        int toleranceTemp;
        string ModeString;
        string BoardName;

        public uc_FAN_single_half(string BoardName, int FanId, Fan fan)
        {
            InitializeComponent();
            this.fanInfo = fan;
            this.fanId = FanId;
            this.BoardName = BoardName;
            this.lb_fanName.Text = fan.name;
            this.lb_rpm.Text = fan.rpm + " RPM";
            // Rounds pwm (0-255) up to a whole percent: pwm 128 gives 12800/255 = 50 with a
            // remainder, so 51; pwm 255 gives exactly 100.
            this.Duty = fan.pwm * 100 / 255
                + ((fan.pwm * 100 % 255 == 0) ? 0 : 1);
            this.numericUpDown_duty.Value = Duty;
            this.lb_duty.Text = Duty + "% duty";
            this.lb_type.Text = fan.powerMode == 0 ? "DC" : "PWM";
            FAN_GetFanModeSmartFan(FanId, ref targetTemp, ref toleranceTemp);
            // Keeps the value inside the input's 30-100 range, but a reading below 30 falls back
            // to 70 rather than 30.
            numericUpDown_maxTemp.Value = (targetTemp > 100 ? 100 : (targetTemp < 30 ? 70 : targetTemp));
            numericUpDown_tolerance.Value = (toleranceTemp > 15 ? 15 : toleranceTemp);
            
            // On this board the duty input is fixed at 100 and disabled, and the toggle reads "Max
            // speed" instead of "Manual".
            if (BoardName.Equals("MS-98H7"))
            {
                numericUpDown_tolerance.Enabled = false;
                this.numericUpDown_duty.Enabled = false;
                numericUpDown_duty.Value = 100;
                lb_duty.Visible = false;
                ModeString = "Max speed";
            }
            else
            {
                ModeString = "Manual";
            }

            // method 2 is treated as smart fan mode. The handler is called directly because
            // assigning an unchanged Checked value raises no event.
            this.cb_auto.Checked = (fan.method == 2);
            cb_auto_CheckedChanged(null, null);
        }

        private void btn_setAuto_Click(object sender, EventArgs e)
        {
            targetTemp = (int)this.numericUpDown_maxTemp.Value;
            toleranceTemp = (int)this.numericUpDown_tolerance.Value;
            FAN_SetFanModeSmartFan(this.fanId, (int)this.numericUpDown_maxTemp.Value, (int)this.numericUpDown_tolerance.Value);
        }

        private void btn_setManual_Click(object sender, EventArgs e)
        {
            Duty = (int)this.numericUpDown_duty.Value;
            // The decimal product is truncated by the byte cast: 50% gives 127.5, stored as 127,
            // which the rounding up turns back into 50%.
            byte pwm = (byte)((this.numericUpDown_duty.Value) * 255 / 100);
            FAN_SetFanModeManual(this.fanId, pwm);
        }

        private void cb_auto_CheckedChanged(object sender, EventArgs e)
        {
            panel_auto.Visible = cb_auto.Checked;
            panel_manual.Visible = !cb_auto.Checked;

            if (cb_auto.Checked)
            {
                cb_auto.Text = "Smart Fan";
            }
            else
            {
                cb_auto.Text = ModeString;
            }

            CheckChangedValue();
        }

        public void CheckChangedValue()
        {
            int count = 0;

            // The fan is in smart fan mode here: leaving that mode counts as a change, and so does
            // each temperature that differs.
            if (fanInfo.method == 2)
            {
                if (!cb_auto.Checked)
                {
                    count++;
                }
                else
                {
                    if (targetTemp != (int)numericUpDown_maxTemp.Value)
                    {
                        count++;
                    }

                    if (toleranceTemp != (int)numericUpDown_tolerance.Value)
                    {
                        count++;
                    }
                }
            }
            else if (cb_auto.Checked)
            {
                    count++;
            }
            else if (Duty != (int)numericUpDown_duty.Value)
            {
                count++;
            }

            // Both Set buttons follow the warning, including the one on the hidden panel.
            lb_warning.Visible = count > 0;
            btn_setAuto.Enabled = lb_warning.Visible;
            btn_setManual.Enabled = lb_warning.Visible;
        }

        public void UpdateInfo(Fan fanInfo)
        {
            this.fanInfo = fanInfo;
            this.lb_rpm.Text = fanInfo.rpm + " RPM";
            // Uses the same rounding as the constructor, so a new pwm reading replaces any duty
            // stored by the manual Set button.
            this.Duty = fanInfo.pwm * 100 / 255
                + ((fanInfo.pwm * 100 % 255 == 0) ? 0 : 1);
            this.lb_duty.Text = Duty + "% duty";
            tableLayoutPanel1.Invalidate();
            CheckChangedValue();
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Brush dark = new SolidBrush(Color.FromArgb(64, 64, 64));
            Brush light = new SolidBrush(Color.FromArgb(160, 160, 160));
            Pen pen_dark = new Pen(dark, 6);
            Pen pen_light = new Pen(light, 6);

            float start = 270.0f;
            // Integer arithmetic runs before the float conversion: Duty 51 gives 18360/100 = 183
            // degrees, measured from the top (270).
            float sweepAngle = 360 * Duty / 100;

            try
            {
                // Duty 0 gives a sweep of 0, so a full light ring is drawn instead of the two
                // arcs.
                if (sweepAngle >= 1.0f)
                {
                    // Draw dark part
                    e.Graphics.DrawArc(pen_dark, 4, 4,
                        (tableLayoutPanel1.Width - 8), (tableLayoutPanel1.Height - 8),
                        start, sweepAngle);

                    // Draw light part
                    e.Graphics.DrawArc(pen_light, 4, 4,
                        (tableLayoutPanel1.Width - 8), (tableLayoutPanel1.Height - 8),
                        start + sweepAngle, (360 - sweepAngle));
                }
                else
                {
                    // Draw light ring
                    e.Graphics.DrawArc(pen_light, 4, 4,
                        (tableLayoutPanel1.Width - 8), (tableLayoutPanel1.Height - 8),
                        start, 360);
                }
            }
            catch (OutOfMemoryException)
            {
                //ignore this type exception when draw too small ring
            }
            finally
            {
                //Dispose unused Object.
                dark.Dispose();
                light.Dispose();
                pen_dark.Dispose();
                pen_light.Dispose();
            }
        }

        /// <summary>
        /// Wired to all three numeric inputs, so any edit re-runs the change check.
        /// </summary>
        private void numericUpDown_duty_ValueChanged(object sender, EventArgs e)
        {
            CheckChangedValue();
        }
    }
}
