/*
 * A WinForms user control that shows one fan's speed, duty and drive type. It lets the user switch
 * that fan between a manual duty and smart-fan temperature control, through a native driver DLL.
 * The constructor fills the controls from a Fan record and from the driver's current smart-fan
 * settings, then picks the visible panel. CheckChangedValue compares the controls with the last
 * applied values and shows the warning and enables the Set buttons only when they differ.
 * UpdateInfo takes fresh readings and repaints the duty ring.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace ralreLia
{
    public partial class uc_FAN_single_half8 : UserControl
    {
        /// <summary>
        /// Duty is a percentage, taken from the fan's pwm or from the last manual Set; the paint
        /// handler and CheckChangedValue both read it.
        /// </summary>
        int fanId, Duty;
        Fan fanInfo;

        /// <summary>
        /// These are the smart-fan values last read from or sent to the driver, and they are the
        /// baseline for detecting changes in auto mode.
        /// </summary>
        int targetTemp, toleranceTemp;

        string ModeString, BoardName;
        [DllImport("pelravelBoardDriver.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int FAN_SetFanModeManual(int fanId, byte targetPwm);
        [DllImport("pelravelBoardDriver.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int FAN_SetFanModeSmartFan(int fanId, int targetTemp, int toleranceTemp);
        [DllImport("pelravelBoardDriver.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int FAN_GetFanModeSmartFan(int fanId, ref int targetTemp, ref int toleranceTemp);

        public uc_FAN_single_half8(string BoardName, int FanId, Fan fan)
        {
            InitializeComponent();
            lb_fanName.Width = this.Width - 2;
            
            fanInfo = fan;   // original fan info
            fanId = FanId ;
            this.BoardName = BoardName;
            lb_fanName.Text = fan.name;
            lb_rpm.Text = fan.rpm + " RPM";

            // Rounds pwm*100/255 up: pwm 128 gives 12800/255 = 50 remainder 50, so 51%; pwm 255
            // gives exactly 100.
            Duty = (fan.pwm * 100 / 255) + (fan.pwm * 100 % 255 == 0 ? 0 : 1);
            numericUpDown_duty.Value = Duty;
            lb_duty.Text = Duty + "% duty";
            lb_type.Text = (fan.powerMode == 0) ? "DC" : "PWM";

            FAN_GetFanModeSmartFan(FanId, ref targetTemp, ref toleranceTemp);
            // Only the control is clamped: above 100 becomes 100, and below the control's minimum
            // of 30 becomes 70. The targetTemp field keeps the driver value that CheckChangedValue
            // compares against.
            numericUpDown_maxTemp.Value = (targetTemp > 100) ? 100 : ((targetTemp < 30) ? 70 : targetTemp);
            numericUpDown_tolerance.Value = (toleranceTemp > 15) ? 15 : toleranceTemp;

            // On this board the duty and tolerance inputs are locked, duty shows 100, and the
            // non-auto mode is labelled Max speed.
            if (BoardName.Equals("MS-98H7"))
            {
                numericUpDown_tolerance.Enabled = false;
                numericUpDown_duty.Enabled = false;
                numericUpDown_duty.Value = 100;
                lb_duty.Visible = false;
                ModeString = "Max speed";
            }
            else
            {
                ModeString = "Manual";
            }
            cb_auto.Checked = fan.method == 2;
            // Called directly because assigning Checked raises CheckedChanged only when the value
            // actually changes. The designer default is unchecked, so a non-smart fan would
            // otherwise never set up its panels.
            cb_auto_CheckedChanged(null, null);
        }

        private void btn_setAuto_Click(object sender, EventArgs e)
        {
            // The applied values become the new baseline for CheckChangedValue.
            targetTemp = (int)numericUpDown_maxTemp.Value;
            toleranceTemp = (int)numericUpDown_tolerance.Value;
            FAN_SetFanModeSmartFan(fanId, (int)numericUpDown_maxTemp.Value, (int)numericUpDown_tolerance.Value);
        }

        private void btn_setManual_Click(object sender, EventArgs e)
        {
            Duty = (int)numericUpDown_duty.Value;
            // Converts percent to a byte with truncation: 50% gives 12750/100 = 127.5, which
            // becomes 127.
            byte pwm = (byte)((numericUpDown_duty.Value * 255) / 100);
            FAN_SetFanModeManual(fanId, pwm);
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

        /// <summary>
        /// Method 2 is smart-fan mode, as the constructor's mapping to cb_auto shows. Any mismatch
        /// between the current mode or values and the applied ones counts as a pending change.
        /// </summary>
        public void CheckChangedValue()
        {
            int count = 0;
            if(fanInfo.method == 2)
            {
                if (!cb_auto.Checked)
                    count++;
                else
                {
                    if (targetTemp != (int)numericUpDown_maxTemp.Value)
                        count++;
                    if (toleranceTemp != (int)numericUpDown_tolerance.Value)
                        count++;
                }
            }
            else
            {
                if (cb_auto.Checked)
                    count++;
                else
                {
                    if(Duty != (int)numericUpDown_duty.Value)
                        count++;
                }
            }
            lb_warning.Visible = count > 0;
            btn_setAuto.Enabled = lb_warning.Visible;
            btn_setManual.Enabled = lb_warning.Visible;
        }

        public void UpdateInfo(Fan fanInfo)
        {
            this.fanInfo = fanInfo;
            lb_rpm.Text = fanInfo.rpm + " RPM";
            Duty = (fanInfo.pwm * 100 / 255) + (fanInfo.pwm * 100 % 255 == 0 ? 0 : 1);
            lb_duty.Text = Duty + "% duty";
            tableLayoutPanel1.Invalidate();
            CheckChangedValue();
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Brush iSolidBack = new SolidBrush(Color.FromArgb(64, 64, 64));
            Brush iSolidBack_Fan = new SolidBrush(Color.FromArgb(160, 160, 160));
            Pen pen = new Pen(iSolidBack, 6);
            Pen pen_Fan = new Pen(iSolidBack_Fan, 6);
            // Integer math: Duty 51 gives 18360/100 = 183 degrees. Start 270 is the top of the
            // ring, because GDI+ angles run clockwise from the x-axis.
            float iStartAngle = 270, iSweepAngle = 360 * Duty / 100;
            try
            {
                // At 0% duty only the light background ring is drawn.
                if (iSweepAngle >= 1)
                {
                    e.Graphics.DrawArc(pen, 4, 4, tableLayoutPanel1.Width - 8, tableLayoutPanel1.Height - 8, iStartAngle, iSweepAngle);
                    e.Graphics.DrawArc(pen_Fan, 4, 4, tableLayoutPanel1.Width - 8, tableLayoutPanel1.Height - 8, iStartAngle + iSweepAngle, 360 - iSweepAngle);
                }
                else
                {
                    e.Graphics.DrawArc(pen_Fan, 4, 4, tableLayoutPanel1.Width - 8, tableLayoutPanel1.Height - 8, iStartAngle, 360);
                }
            }
            catch (OutOfMemoryException) { }
            finally
            {
                iSolidBack.Dispose();
                iSolidBack_Fan.Dispose();
                pen.Dispose();
                pen_Fan.Dispose();
            }
        }

        /// <summary>
        /// Also wired to the tolerance and max-temperature inputs, so every edit rechecks for
        /// pending changes.
        /// </summary>
        private void numericUpDown_duty_ValueChanged(object sender, EventArgs e)
        {
            CheckChangedValue();
        }
    }
}
