/*
 * Shows one fan as a WinForms user control and lets the user switch it between a fixed manual duty
 * and a temperature-driven smart mode, sending the choice through imported native functions. The
 * constructor seeds the labels and editors from a Fan snapshot and a smart-fan query to the
 * driver, and UpdateInfo later swaps in a new snapshot and redraws. The fields Duty, targetTemp
 * and toleranceTemp hold the baseline that was read back or last applied. After every edit,
 * CheckChangedValue compares the editors against that baseline and switches the warning label and
 * both Set buttons together. ChangeLayout rearranges the controls into a narrower card and only
 * works after InitializeComponent has created them.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace ralreLia
{    
    public class uc_FAN_single : UserControl
    {
        /// <summary>
        /// Fan index passed unchanged to every native call made by this control.
        /// </summary>
        private int fanId;
        /// <summary>
        /// Duty in whole percent, 0 to 100 for a pwm of 0 to 255. It is both the baseline
        /// CheckChangedValue compares the manual editor against and the share of the ring that
        /// tableLayoutPanel1_Paint draws dark.
        /// </summary>
        private int Duty;
        /// <summary>
        /// Latest snapshot. The constructor and CheckChangedValue treat method 2 as smart-fan mode,
        /// and the constructor shows powerMode 0 as DC and anything else as PWM.
        /// </summary>
        private Fan fanInfo;
        /// <summary>
        /// Smart-fan baseline, read from the driver or last applied. It is kept unclamped, so a
        /// reading above 100 stays here while the editor shows 100, and CheckChangedValue then
        /// counts a change.
        /// </summary>
        private int targetTemp;
        private int toleranceTemp;
        /// <summary>
        /// Caption of cb_auto while unchecked. It must be set before the constructor's direct
        /// cb_auto_CheckedChanged call, which reads it.
        /// </summary>
        private string ModeString;
        private string BoardName;
        private System.ComponentModel.IContainer components;
        public Label lb_fanName;
        public Panel panel_manual;
        public Button btn_setManual;
        public NumericUpDown numericUpDown_duty;
        public Panel panel_auto;
        public Label label3;
        public Button btn_setAuto;
        public Label label4;
        public NumericUpDown numericUpDown_maxTemp;
        public Label label5;
        public NumericUpDown numericUpDown_tolerance;
        public CheckBox cb_auto;
        public TableLayoutPanel tableLayoutPanel1;
        public Label lb_rpm;
        public Label lb_duty;
        public Label lb_type;
        public Label lb_warning;
        public Label label1;
        #region #def DllImport
        /// <summary>
        /// Puts the fan into manual mode at a raw PWM byte from 0 to 255. The callers here do not
        /// read the int result.
        /// </summary>
        [DllImport("pelravelBoardDriver.dll")]
        public static extern int FAN_SetFanModeManual(int fanId, byte targetPwm);

        [DllImport("pelravelBoardDriver.dll")]
        public static extern int FAN_SetFanModeSmartFan(int fanId, int targetTemp, int toleranceTemp);

        /// <summary>
        /// Fills targetTemp and toleranceTemp through ref parameters. Both fields hold 0 before the
        /// call.
        /// </summary>
        [DllImport("pelravelBoardDriver.dll")]
        public static extern int FAN_GetFanModeSmartFan(int fanId, ref int targetTemp, ref int toleranceTemp);
        #endregion
        /// <summary>
        /// Width is the width the host offers. With isChangeLayout the card takes half of it and
        /// uses ChangeLayout's compact positions; otherwise it takes the full width. ID is used
        /// only for its parity.
        /// </summary>
        public uc_FAN_single(string BoardName, int FanId, Fan fan, bool isChangeLayout, int Width, int ID)
        {
            InitializeComponent();
            if (isChangeLayout)
            {
                // Has to run after InitializeComponent because it only moves controls that already
                // exist. The size it sets, Width/2 by 160, is then overwritten by the
                // parameter-based width on the next line.
                ChangeLayout();
                this.Width = Width / 2;
                // For even IDs the name bar is made 2 pixels narrower than the card.
                if (ID % 2 == 0)
                    this.lb_fanName.Width = this.Width - 2;
            }
            else
                this.Width = Width;

            // fanInfo must be assigned before any editor Value below. A changed Value raises
            // ValueChanged, which runs CheckChangedValue, and that reads fanInfo.method.
            this.fanInfo = fan;
            this.fanId = FanId;
            this.BoardName = BoardName;
            lb_fanName.Text = fan.name;
            lb_rpm.Text = fan.rpm + " RPM";
            // Computes the ceiling of pwm*100/255, so any nonzero pwm shows at least 1%. Example:
            // pwm 128 gives 12800/255 = 50 with remainder 50, so Duty becomes 51. pwm 255 gives
            // exactly 100 with no remainder.
            Duty = fan.pwm * 100 / 255;
            Duty += (fan.pwm * 100 % 255 == 0) ? 0 : 1;
            numericUpDown_duty.Value = Duty;
            lb_duty.Text = Duty + "% duty";

            lb_type.Text = (fan.powerMode == 0) ? "DC" : "PWM";
            //SuperIoSetting
            FAN_GetFanModeSmartFan(FanId, ref targetTemp, ref toleranceTemp);
            // Keeps the value inside the editor's range of 30 (Minimum from InitializeComponent)
            // to 100 (the NumericUpDown default Maximum), because assigning a value outside that
            // range throws. A reading above 100 becomes 100, and one below 30 falls back to 70;
            // for example, a reading of 0 shows 70.
            numericUpDown_maxTemp.Value = (targetTemp > 100) ? 100 : ((targetTemp < 30) ? 70 : targetTemp);
            // Caps the value at the editor's Maximum of 15; the lower bound is the default Minimum
            // of 0.
            numericUpDown_tolerance.Value = (toleranceTemp > 15) ? 15 : toleranceTemp;
            // On this board the manual editor is locked at 100, the duty label is hidden and the
            // unchecked toggle reads "Max speed" instead of "Manual".
            if (BoardName.Equals("MS-98H7"))
            {
                numericUpDown_tolerance.Enabled = false;
                numericUpDown_duty.Enabled = false;
                numericUpDown_duty.Value = 100;
                lb_duty.Visible = false;
                ModeString = "Max speed";
            }
            else
                ModeString = "Manual";
            // CheckedChanged fires only when the state really changes, and the box starts
            // unchecked. The next line therefore calls the handler directly, so panel visibility,
            // caption and warning are set in every case.
            this.cb_auto.Checked = (fan.method == 2);
            cb_auto_CheckedChanged(null, null);
        }

        /// <summary>
        /// Stores the editor values as the new baseline before sending them. The smart-mode
        /// comparison then finds no difference, but fanInfo.method keeps its old value until
        /// UpdateInfo replaces the snapshot.
        /// </summary>
        protected void btn_setAuto_Click(object sender, EventArgs e)
        {
            targetTemp = (int)numericUpDown_maxTemp.Value;
            toleranceTemp = (int)numericUpDown_tolerance.Value;
            FAN_SetFanModeSmartFan(fanId, (int)numericUpDown_maxTemp.Value, (int)numericUpDown_tolerance.Value);  // Set the fan to SMART FAN mode
        }
        protected void btn_setManual_Click(object sender, EventArgs e)
        {
            // Updates the baseline first, as btn_setAuto_Click does. The percent is scaled to 0 to
            // 255 in decimal and truncated by the byte cast. Example: 50% gives 127.5, stored as
            // 127, and reading 127 back through the ceiling formula gives 50 again. 51% gives
            // 130.05, stored as 130, which reads back as 51.
            this.Duty = (int)numericUpDown_duty.Value;
            byte targetPwm = (byte)(numericUpDown_duty.Value * 255 / 100);
            FAN_SetFanModeManual(fanId, targetPwm);            // Set the fan to manual override mode at some duty speed
        }

        /// <summary>
        /// Only one of the two panels is visible at a time, because both sit at the same position.
        /// </summary>
        protected void cb_auto_CheckedChanged(object sender, EventArgs e)
        {
            panel_auto.Visible = this.cb_auto.Checked;
            panel_manual.Visible = !this.cb_auto.Checked;
            if(cb_auto.Checked)
                cb_auto.Text = "Smart Fan";
            else
                cb_auto.Text = ModeString;

            // Runs again because toggling the mode alone can count as a pending change.
            CheckChangedValue();
        }

        /// <summary>
        /// Counts differences between the editors and the baseline. If the snapshot is in smart
        /// mode, an unchecked toggle counts; otherwise the max-temp and tolerance editors are
        /// compared with targetTemp and toleranceTemp. If the snapshot is not in smart mode, a
        /// checked toggle counts; otherwise the duty editor is compared with Duty. Only whether the
        /// count is above zero is used.
        /// </summary>
        public void CheckChangedValue()
        {
            int changedCount = 0;
            //SMART FAN
            if (fanInfo.method == 2)
            {
                if (!cb_auto.Checked)
                {
                    changedCount++;
                }
                else
                {
                    //Check max temp equal or not
                    if (targetTemp != (int)numericUpDown_maxTemp.Value)
                        changedCount++;

                    //Check tolerance equal or not
                    if (toleranceTemp != (int)numericUpDown_tolerance.Value)
                        changedCount++;
                }
            }
            //Changed to smart fan
            else if (cb_auto.Checked)
                changedCount++;
            //MANUAL MODE: check duty equal or not
            else if (Duty != (int)numericUpDown_duty.Value)
                changedCount++;
            // The warning and both Set buttons share one state, so Set is clickable only while
            // something differs. Example: smart snapshot, toggle checked, editors at 70 and 15
            // against a baseline of 70 and 10 gives a count of 1 and enables the buttons.
            lb_warning.Visible = changedCount > 0;
            btn_setAuto.Enabled = lb_warning.Visible;
            btn_setManual.Enabled = lb_warning.Visible;
        }

        /// <summary>
        /// Replaces the snapshot and recomputes Duty with the same ceiling formula as the
        /// constructor. The editors and the smart-fan baseline are left alone, so unsaved edits
        /// stay in the editors and are compared against the new Duty.
        /// </summary>
        public void UpdateInfo(Fan fanInfo)
        {
            this.fanInfo = fanInfo;
            lb_rpm.Text = fanInfo.rpm + " RPM";
            Duty = (fanInfo.pwm * 100 / 255);
            Duty += (fanInfo.pwm * 100 % 255 == 0) ? 0 : 1;
            lb_duty.Text = Duty + "% duty";
            // Forces the ring to repaint with the new Duty.
            tableLayoutPanel1.Invalidate();
            CheckChangedValue();
        }

        /// <summary>
        /// Draws a ring with 6-pixel pens, inset 4 pixels from the panel edges. The dark arc covers
        /// the duty share starting at the top, and the light arc fills the rest of the circle.
        /// </summary>
        protected void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Brush brush = new SolidBrush(Color.FromArgb(64, 64, 64));
            Brush brush2 = new SolidBrush(Color.FromArgb(160, 160, 160));
            Pen pen = new Pen(brush, 6);
            Pen pen2 = new Pen(brush2, 6);
            // 270 degrees points straight up, because GDI+ measures angles clockwise from the
            // positive x-axis.
            float startAngle = 270;
            // Uses integer arithmetic before the float assignment. Example: Duty 51 gives
            // 18360/100 = 183 degrees, so the light arc covers the remaining 177. Duty 0 gives 0.
            float sweepAngle = 360 * Duty / 100;
            try
            {
                // With a sweep below one degree, only the full light circle is drawn.
                if (sweepAngle >= 1)
                {
                    e.Graphics.DrawArc(pen, 4, 4, tableLayoutPanel1.Width - 8, tableLayoutPanel1.Height - 8, startAngle, sweepAngle);
                    e.Graphics.DrawArc(pen2, 4, 4, tableLayoutPanel1.Width - 8, tableLayoutPanel1.Height - 8, startAngle + sweepAngle, 360 - sweepAngle);
                }
                else
                    e.Graphics.DrawArc(pen2, 4, 4, tableLayoutPanel1.Width - 8, tableLayoutPanel1.Height - 8, startAngle, 360);
            }
            catch (OutOfMemoryException) { }
            finally
            {
                // Runs whether or not drawing succeeded, so all four GDI objects are released even
                // when an OutOfMemoryException is swallowed above.
                brush.Dispose();
                brush2.Dispose();
                pen.Dispose();
                pen2.Dispose();
            }
        }

        /// <summary>
        /// One ValueChanged handler shared by the duty, tolerance and max-temp editors.
        /// </summary>
        protected void numericUpDown_duty_ValueChanged(object sender, EventArgs e)
        {
            CheckChangedValue();
        }

        /// <summary>
        /// Builds the compact layout from the same controls that InitializeComponent created. The
        /// name bar is undocked at 340 pixels, both mode panels move to (122, 65) below the toggle,
        /// and the height grows to 160. Layout is suspended, and the editors are held in BeginInit,
        /// until every move is done.
        /// </summary>
        public void ChangeLayout()
        {
            this.panel_manual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_duty)).BeginInit();

            this.panel_auto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxTemp)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_fanName
            // 
            this.lb_fanName.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            // Undocked so that the constructor can set the bar's width directly instead of having
            // it follow the card.
            this.lb_fanName.Dock = System.Windows.Forms.DockStyle.None;
            this.lb_fanName.Font = new System.Drawing.Font("Verdana", 11F);
            this.lb_fanName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lb_fanName.Location = new System.Drawing.Point(0, 0);
            this.lb_fanName.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lb_fanName.Name = "lb_fanName";
            this.lb_fanName.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lb_fanName.Size = new System.Drawing.Size(340, 20);
            this.lb_fanName.TabIndex = 13;
            this.lb_fanName.Text = "Fan Name";
            this.lb_fanName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_manual
            // 
            this.panel_manual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)
            | (System.Windows.Forms.AnchorStyles.Right)));
            this.panel_manual.Controls.Add(this.label3);
            this.panel_manual.Controls.Add(this.btn_setManual);
            this.panel_manual.Controls.Add(this.numericUpDown_duty);
            this.panel_manual.Location = new System.Drawing.Point(122, 65);
            this.panel_manual.Name = "panel_manual";
            this.panel_manual.Size = new System.Drawing.Size(215, 65);
            this.panel_manual.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.label3.Location = new System.Drawing.Point(32, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Duty (%)";
            // 
            // btn_setManual
            // 
            this.btn_setManual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_setManual.Location = new System.Drawing.Point(156, 15);
            this.btn_setManual.Name = "btn_setManual";
            this.btn_setManual.Size = new System.Drawing.Size(40, 35);
            this.btn_setManual.TabIndex = 1;
            this.btn_setManual.Text = "Set";
            this.btn_setManual.UseVisualStyleBackColor = true;
            this.btn_setManual.Click += new System.EventHandler(this.btn_setManual_Click);
            // 
            // numericUpDown_duty
            // 
            this.numericUpDown_duty.Location = new System.Drawing.Point(81, 20);
            this.numericUpDown_duty.Name = "numericUpDown_duty";
            this.numericUpDown_duty.Size = new System.Drawing.Size(62, 25);
            this.numericUpDown_duty.TabIndex = 0;
            this.numericUpDown_duty.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_duty.ValueChanged += new System.EventHandler(this.numericUpDown_duty_ValueChanged);
            // 
            // panel_auto
            // 
            this.panel_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_auto.Controls.Add(this.label5);
            this.panel_auto.Controls.Add(this.numericUpDown_tolerance);
            this.panel_auto.Controls.Add(this.btn_setAuto);
            this.panel_auto.Controls.Add(this.label4);
            this.panel_auto.Controls.Add(this.numericUpDown_maxTemp);
            this.panel_auto.Location = new System.Drawing.Point(122, 65);
            this.panel_auto.Name = "panel_auto";
            this.panel_auto.Size = new System.Drawing.Size(215, 65);
            this.panel_auto.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.label5.Location = new System.Drawing.Point(8, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Tolerance (C)";
            // 
            // numericUpDown_tolerance
            // 
            this.numericUpDown_tolerance.Location = new System.Drawing.Point(81, 35);
            this.numericUpDown_tolerance.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_tolerance.Name = "numericUpDown_tolerance";
            this.numericUpDown_tolerance.Size = new System.Drawing.Size(62, 25);
            this.numericUpDown_tolerance.TabIndex = 5;
            this.numericUpDown_tolerance.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_tolerance.ValueChanged += new System.EventHandler(this.numericUpDown_duty_ValueChanged);
            // 
            // btn_setAuto
            // 
            this.btn_setAuto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.btn_setAuto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_setAuto.Location = new System.Drawing.Point(156, 15);
            this.btn_setAuto.Name = "btn_setAuto";
            this.btn_setAuto.Size = new System.Drawing.Size(40, 35);
            this.btn_setAuto.TabIndex = 4;
            this.btn_setAuto.Text = "Set";
            this.btn_setAuto.UseVisualStyleBackColor = true;
            this.btn_setAuto.Click += new System.EventHandler(this.btn_setAuto_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.label4.Location = new System.Drawing.Point(5, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "TEMP limit (C)";
            // 
            // numericUpDown_maxTemp
            // 
            this.numericUpDown_maxTemp.Location = new System.Drawing.Point(81, 7);
            this.numericUpDown_maxTemp.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_maxTemp.Name = "numericUpDown_maxTemp";
            this.numericUpDown_maxTemp.Size = new System.Drawing.Size(62, 25);
            this.numericUpDown_maxTemp.TabIndex = 1;
            this.numericUpDown_maxTemp.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numericUpDown_maxTemp.ValueChanged += new System.EventHandler(this.numericUpDown_duty_ValueChanged);
            // 
            // cb_auto
            // 
            this.cb_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_auto.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_auto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.cb_auto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_auto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cb_auto.Location = new System.Drawing.Point(228, 25);
            this.cb_auto.Name = "cb_auto";
            this.cb_auto.Size = new System.Drawing.Size(90, 35);
            this.cb_auto.TabIndex = 20;
            this.cb_auto.Text = "Manual";
            this.cb_auto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cb_auto.UseVisualStyleBackColor = true;
            this.cb_auto.CheckedChanged += new System.EventHandler(this.cb_auto_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lb_rpm, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_duty, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 36);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(100, 100);
            this.tableLayoutPanel1.TabIndex = 22;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // lb_rpm
            // 
            this.lb_rpm.AutoSize = true;
            this.lb_rpm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_rpm.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lb_rpm.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lb_rpm.Location = new System.Drawing.Point(0, 39);
            this.lb_rpm.Margin = new System.Windows.Forms.Padding(0);
            this.lb_rpm.Name = "lb_rpm";
            this.lb_rpm.Size = new System.Drawing.Size(100, 21);
            this.lb_rpm.TabIndex = 16;
            this.lb_rpm.Text = "RPM";
            this.lb_rpm.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lb_duty
            // 
            this.lb_duty.AutoSize = true;
            this.lb_duty.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_duty.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_duty.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lb_duty.Location = new System.Drawing.Point(0, 60);
            this.lb_duty.Margin = new System.Windows.Forms.Padding(0);
            this.lb_duty.Name = "lb_duty";
            this.lb_duty.Size = new System.Drawing.Size(100, 17);
            this.lb_duty.TabIndex = 17;
            this.lb_duty.Text = "Duty";
            this.lb_duty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lb_type
            // 
            this.lb_type.AutoSize = true;
            this.lb_type.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_type.ForeColor = System.Drawing.Color.Teal;
            this.lb_type.Location = new System.Drawing.Point(154, 29);
            this.lb_type.Margin = new System.Windows.Forms.Padding(0);
            this.lb_type.Name = "lb_type";
            this.lb_type.Size = new System.Drawing.Size(32, 13);
            this.lb_type.TabIndex = 23;
            this.lb_type.Text = "Type";
            this.lb_type.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lb_warning
            // 
            this.lb_warning.AutoSize = true;
            this.lb_warning.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_warning.ForeColor = System.Drawing.Color.Teal;
            this.lb_warning.Location = new System.Drawing.Point(119, 130);
            this.lb_warning.Name = "lb_warning";
            this.lb_warning.Size = new System.Drawing.Size(204, 15);
            this.lb_warning.TabIndex = 24;
            this.lb_warning.Text = "Setting changed, press \"Set\" to apply.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.label1.Location = new System.Drawing.Point(125, 29);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // uc_FAN_single
            // 
            this.Size = new System.Drawing.Size(this.Width / 2, 160);

            // Each container resumes without an immediate layout and then performs one explicit
            // layout pass that applies all the changes above.
            this.panel_manual.ResumeLayout(false);
            this.panel_manual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_duty)).EndInit();
            this.panel_auto.ResumeLayout(false);
            this.panel_auto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxTemp)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not on the finalizer path
            // where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_fanName = new System.Windows.Forms.Label();
            this.panel_manual = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_setManual = new System.Windows.Forms.Button();
            this.numericUpDown_duty = new System.Windows.Forms.NumericUpDown();
            this.panel_auto = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_tolerance = new System.Windows.Forms.NumericUpDown();
            this.btn_setAuto = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_maxTemp = new System.Windows.Forms.NumericUpDown();
            this.cb_auto = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lb_rpm = new System.Windows.Forms.Label();
            this.lb_duty = new System.Windows.Forms.Label();
            this.lb_type = new System.Windows.Forms.Label();
            this.lb_warning = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_manual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_duty)).BeginInit();
            this.panel_auto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxTemp)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_fanName
            // 
            this.lb_fanName.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lb_fanName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_fanName.Font = new System.Drawing.Font("Verdana", 11F);
            this.lb_fanName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lb_fanName.Location = new System.Drawing.Point(0, 0);
            this.lb_fanName.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lb_fanName.Name = "lb_fanName";
            this.lb_fanName.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lb_fanName.Size = new System.Drawing.Size(680, 20);
            this.lb_fanName.TabIndex = 13;
            this.lb_fanName.Text = "Fan Name";
            this.lb_fanName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_manual
            // 
            this.panel_manual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_manual.Controls.Add(this.label3);
            this.panel_manual.Controls.Add(this.btn_setManual);
            this.panel_manual.Controls.Add(this.numericUpDown_duty);
            this.panel_manual.Location = new System.Drawing.Point(365, 25);
            this.panel_manual.Name = "panel_manual";
            this.panel_manual.Size = new System.Drawing.Size(307, 90);
            this.panel_manual.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(80, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 19);
            this.label3.TabIndex = 2;
            this.label3.Text = "Duty (%)";
            // 
            // btn_setManual
            // 
            this.btn_setManual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_setManual.Location = new System.Drawing.Point(220, 19);
            this.btn_setManual.Name = "btn_setManual";
            this.btn_setManual.Size = new System.Drawing.Size(80, 40);
            this.btn_setManual.TabIndex = 1;
            this.btn_setManual.Text = "Set";
            this.btn_setManual.UseVisualStyleBackColor = true;
            this.btn_setManual.Click += new System.EventHandler(this.btn_setManual_Click);
            // 
            // numericUpDown_duty
            // 
            this.numericUpDown_duty.Location = new System.Drawing.Point(145, 28);
            this.numericUpDown_duty.Name = "numericUpDown_duty";
            this.numericUpDown_duty.Size = new System.Drawing.Size(62, 25);
            this.numericUpDown_duty.TabIndex = 0;
            this.numericUpDown_duty.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_duty.ValueChanged += new System.EventHandler(this.numericUpDown_duty_ValueChanged);
            // 
            // panel_auto
            // 
            this.panel_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_auto.Controls.Add(this.label5);
            this.panel_auto.Controls.Add(this.numericUpDown_tolerance);
            this.panel_auto.Controls.Add(this.btn_setAuto);
            this.panel_auto.Controls.Add(this.label4);
            this.panel_auto.Controls.Add(this.numericUpDown_maxTemp);
            this.panel_auto.Location = new System.Drawing.Point(365, 24);
            this.panel_auto.Name = "panel_auto";
            this.panel_auto.Size = new System.Drawing.Size(307, 90);
            this.panel_auto.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(55, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 19);
            this.label5.TabIndex = 6;
            this.label5.Text = "Tolerance (C)";
            // 
            // numericUpDown_tolerance
            // 
            this.numericUpDown_tolerance.Location = new System.Drawing.Point(145, 45);
            this.numericUpDown_tolerance.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_tolerance.Name = "numericUpDown_tolerance";
            this.numericUpDown_tolerance.Size = new System.Drawing.Size(62, 25);
            this.numericUpDown_tolerance.TabIndex = 5;
            this.numericUpDown_tolerance.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_tolerance.ValueChanged += new System.EventHandler(this.numericUpDown_duty_ValueChanged);
            // 
            // btn_setAuto
            // 
            this.btn_setAuto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.btn_setAuto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_setAuto.Location = new System.Drawing.Point(220, 20);
            this.btn_setAuto.Name = "btn_setAuto";
            this.btn_setAuto.Size = new System.Drawing.Size(80, 40);
            this.btn_setAuto.TabIndex = 4;
            this.btn_setAuto.Text = "Set";
            this.btn_setAuto.UseVisualStyleBackColor = true;
            this.btn_setAuto.Click += new System.EventHandler(this.btn_setAuto_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 19);
            this.label4.TabIndex = 3;
            this.label4.Text = "Temperature limit (C)";
            // 
            // numericUpDown_maxTemp
            // 
            this.numericUpDown_maxTemp.Location = new System.Drawing.Point(145, 17);
            this.numericUpDown_maxTemp.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_maxTemp.Name = "numericUpDown_maxTemp";
            this.numericUpDown_maxTemp.Size = new System.Drawing.Size(62, 25);
            this.numericUpDown_maxTemp.TabIndex = 1;
            this.numericUpDown_maxTemp.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numericUpDown_maxTemp.ValueChanged += new System.EventHandler(this.numericUpDown_duty_ValueChanged);
            // 
            // cb_auto
            // 
            this.cb_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_auto.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_auto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.cb_auto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_auto.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_auto.Location = new System.Drawing.Point(229, 45);
            this.cb_auto.Name = "cb_auto";
            this.cb_auto.Size = new System.Drawing.Size(130, 40);
            this.cb_auto.TabIndex = 20;
            this.cb_auto.Text = "Manual";
            this.cb_auto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cb_auto.UseVisualStyleBackColor = true;
            this.cb_auto.CheckedChanged += new System.EventHandler(this.cb_auto_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lb_rpm, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_duty, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 25);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(100, 85);
            this.tableLayoutPanel1.TabIndex = 22;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // lb_rpm
            // 
            this.lb_rpm.AutoSize = true;
            this.lb_rpm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_rpm.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lb_rpm.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lb_rpm.Location = new System.Drawing.Point(0, 30);
            this.lb_rpm.Margin = new System.Windows.Forms.Padding(0);
            this.lb_rpm.Name = "lb_rpm";
            this.lb_rpm.Size = new System.Drawing.Size(100, 21);
            this.lb_rpm.TabIndex = 16;
            this.lb_rpm.Text = "RPM";
            this.lb_rpm.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lb_duty
            // 
            this.lb_duty.AutoSize = true;
            this.lb_duty.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_duty.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_duty.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lb_duty.Location = new System.Drawing.Point(0, 51);
            this.lb_duty.Margin = new System.Windows.Forms.Padding(0);
            this.lb_duty.Name = "lb_duty";
            this.lb_duty.Size = new System.Drawing.Size(100, 17);
            this.lb_duty.TabIndex = 17;
            this.lb_duty.Text = "Duty";
            this.lb_duty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lb_type
            // 
            this.lb_type.AutoSize = true;
            this.lb_type.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_type.ForeColor = System.Drawing.Color.Teal;
            this.lb_type.Location = new System.Drawing.Point(147, 24);
            this.lb_type.Margin = new System.Windows.Forms.Padding(0);
            this.lb_type.Name = "lb_type";
            this.lb_type.Size = new System.Drawing.Size(37, 17);
            this.lb_type.TabIndex = 23;
            this.lb_type.Text = "Type";
            this.lb_type.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lb_warning
            // 
            this.lb_warning.AutoSize = true;
            this.lb_warning.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_warning.ForeColor = System.Drawing.Color.Teal;
            this.lb_warning.Location = new System.Drawing.Point(112, 92);
            this.lb_warning.Name = "lb_warning";
            this.lb_warning.Size = new System.Drawing.Size(204, 15);
            this.lb_warning.TabIndex = 24;
            this.lb_warning.Text = "Setting changed, press \"Set\" to apply.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.label1.Location = new System.Drawing.Point(110, 24);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 17);
            this.label1.TabIndex = 25;
            this.label1.Text = "Type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // uc_FAN_single
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb_warning);
            this.Controls.Add(this.lb_type);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.cb_auto);
            this.Controls.Add(this.lb_fanName);
            this.Controls.Add(this.panel_auto);
            this.Controls.Add(this.panel_manual);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "uc_FAN_single";
            this.Size = new System.Drawing.Size(680, 118);
            this.panel_manual.ResumeLayout(false);
            this.panel_manual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_duty)).EndInit();
            this.panel_auto.ResumeLayout(false);
            this.panel_auto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxTemp)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
