namespace ralreLia
{
    partial class uc_WDT
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_State = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nud_Timer = new System.Windows.Forms.NumericUpDown();
            this.rb_Seconds = new System.Windows.Forms.RadioButton();
            this.rb_Minutes = new System.Windows.Forms.RadioButton();
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.btn_Refresh = new System.Windows.Forms.Button();
            this.panel_Service = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_AutoStart = new System.Windows.Forms.CheckBox();
            this.cb_AutoReset = new System.Windows.Forms.CheckBox();
            this.nud_ResetInterval = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_Notice = new System.Windows.Forms.Label();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_Service.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Timer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ResetInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(700, 530);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lb_State);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.nud_Timer);
            this.panel1.Controls.Add(this.rb_Seconds);
            this.panel1.Controls.Add(this.rb_Minutes);
            this.panel1.Controls.Add(this.btn_Start);
            this.panel1.Controls.Add(this.btn_Stop);
            this.panel1.Controls.Add(this.btn_Refresh);
            this.panel1.Controls.Add(this.panel_Service);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Font = new System.Drawing.Font("Verdana", 11F);
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(680, 20);
            this.label1.Text = "Watchdog";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 35);
            this.label2.Name = "label2";
            this.label2.Text = "Status";
            this.label2.TabIndex = 3;
            // 
            // lb_State
            // 
            this.lb_State.AutoSize = true;
            this.lb_State.Location = new System.Drawing.Point(150, 35);
            this.lb_State.Name = "lb_State";
            this.lb_State.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lb_State.Text = "Stopped";
            this.lb_State.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 72);
            this.label3.Name = "label3";
            this.label3.Text = "Timer";
            this.label3.TabIndex = 5;
            // 
            // nud_Timer
            // 
            this.nud_Timer.BackColor = System.Drawing.Color.White;
            this.nud_Timer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_Timer.Location = new System.Drawing.Point(150, 72);
            this.nud_Timer.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_Timer.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_Timer.Name = "nud_Timer";
            this.nud_Timer.Size = new System.Drawing.Size(57, 21);
            this.nud_Timer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Timer.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.nud_Timer.TabIndex = 6;
            // 
            // rb_Seconds
            // 
            this.rb_Seconds.AutoSize = true;
            this.rb_Seconds.Checked = true;
            this.rb_Seconds.Location = new System.Drawing.Point(220, 70);
            this.rb_Seconds.Name = "rb_Seconds";
            this.rb_Seconds.Text = "seconds";
            this.rb_Seconds.UseVisualStyleBackColor = true;
            this.rb_Seconds.TabIndex = 7;
            // 
            // rb_Minutes
            // 
            this.rb_Minutes.AutoSize = true;
            this.rb_Minutes.Location = new System.Drawing.Point(320, 70);
            this.rb_Minutes.Name = "rb_Minutes";
            this.rb_Minutes.Text = "minutes";
            this.rb_Minutes.UseVisualStyleBackColor = true;
            this.rb_Minutes.TabIndex = 8;
            // 
            // btn_Start
            // 
            this.btn_Start.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Start.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btn_Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Start.Location = new System.Drawing.Point(10, 110);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(80, 40);
            this.btn_Start.Text = "Start";
            this.btn_Start.UseVisualStyleBackColor = false;
            this.btn_Start.TabIndex = 9;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // btn_Stop
            // 
            this.btn_Stop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Stop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btn_Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Stop.Location = new System.Drawing.Point(100, 110);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(80, 40);
            this.btn_Stop.Text = "Stop";
            this.btn_Stop.UseVisualStyleBackColor = false;
            this.btn_Stop.TabIndex = 10;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Refresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btn_Refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Refresh.Location = new System.Drawing.Point(190, 110);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(80, 40);
            this.btn_Refresh.Text = "Refresh";
            this.btn_Refresh.UseVisualStyleBackColor = false;
            this.btn_Refresh.TabIndex = 11;
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // panel_Service
            // 
            this.panel_Service.Controls.Add(this.label4);
            this.panel_Service.Controls.Add(this.cb_AutoStart);
            this.panel_Service.Controls.Add(this.cb_AutoReset);
            this.panel_Service.Controls.Add(this.nud_ResetInterval);
            this.panel_Service.Controls.Add(this.label5);
            this.panel_Service.Controls.Add(this.lb_Notice);
            this.panel_Service.Controls.Add(this.btn_Apply);
            this.panel_Service.Location = new System.Drawing.Point(0, 180);
            this.panel_Service.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Service.Name = "panel_Service";
            this.panel_Service.Size = new System.Drawing.Size(680, 170);
            this.panel_Service.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.Font = new System.Drawing.Font("Verdana", 11F);
            this.label4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label4.Size = new System.Drawing.Size(680, 20);
            this.label4.Text = "HWMonitor Service";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.TabIndex = 13;
            // 
            // cb_AutoStart
            // 
            this.cb_AutoStart.AutoSize = true;
            this.cb_AutoStart.Location = new System.Drawing.Point(10, 35);
            this.cb_AutoStart.Name = "cb_AutoStart";
            this.cb_AutoStart.Text = "Start the watchdog with the service";
            this.cb_AutoStart.UseVisualStyleBackColor = true;
            this.cb_AutoStart.TabIndex = 14;
            // 
            // cb_AutoReset
            // 
            this.cb_AutoReset.AutoSize = true;
            this.cb_AutoReset.Location = new System.Drawing.Point(10, 70);
            this.cb_AutoReset.Name = "cb_AutoReset";
            this.cb_AutoReset.Text = "Refresh the watchdog every";
            this.cb_AutoReset.UseVisualStyleBackColor = true;
            this.cb_AutoReset.TabIndex = 15;
            // 
            // nud_ResetInterval
            // 
            this.nud_ResetInterval.BackColor = System.Drawing.Color.White;
            this.nud_ResetInterval.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_ResetInterval.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_ResetInterval.Location = new System.Drawing.Point(220, 72);
            this.nud_ResetInterval.Maximum = new decimal(new int[] { 3600000, 0, 0, 0 });
            this.nud_ResetInterval.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_ResetInterval.Name = "nud_ResetInterval";
            this.nud_ResetInterval.Size = new System.Drawing.Size(80, 21);
            this.nud_ResetInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_ResetInterval.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_ResetInterval.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(305, 72);
            this.label5.Name = "label5";
            this.label5.Text = "ms";
            this.label5.TabIndex = 17;
            // 
            // lb_Notice
            // 
            this.lb_Notice.AutoSize = true;
            this.lb_Notice.Location = new System.Drawing.Point(8, 124);
            this.lb_Notice.Name = "lb_Notice";
            this.lb_Notice.ForeColor = System.Drawing.Color.Teal;
            this.lb_Notice.Text = "Click \"Apply\" to save settings";
            this.lb_Notice.TabIndex = 18;
            // 
            // btn_Apply
            // 
            this.btn_Apply.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Apply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btn_Apply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Apply.Location = new System.Drawing.Point(595, 115);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(80, 40);
            this.btn_Apply.Text = "Apply";
            this.btn_Apply.UseVisualStyleBackColor = false;
            this.btn_Apply.TabIndex = 19;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // uc_WDT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "uc_WDT";
            this.Size = new System.Drawing.Size(700, 530);
            this.Load += new System.EventHandler(this.uc_WDT_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_Service.ResumeLayout(false);
            this.panel_Service.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Timer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ResetInterval)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_State;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nud_Timer;
        private System.Windows.Forms.RadioButton rb_Seconds;
        private System.Windows.Forms.RadioButton rb_Minutes;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button btn_Stop;
        private System.Windows.Forms.Button btn_Refresh;
        private System.Windows.Forms.Panel panel_Service;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cb_AutoStart;
        private System.Windows.Forms.CheckBox cb_AutoReset;
        private System.Windows.Forms.NumericUpDown nud_ResetInterval;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_Notice;
        private System.Windows.Forms.Button btn_Apply;
    }
}
