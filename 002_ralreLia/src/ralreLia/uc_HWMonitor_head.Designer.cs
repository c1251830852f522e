namespace ralreLia
{
    partial class uc_HWMonitor_head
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
            this.lb_Sensor = new System.Windows.Forms.Label();
            this.lb_Value = new System.Windows.Forms.Label();
            this.lb_Min = new System.Windows.Forms.Label();
            this.lb_Max = new System.Windows.Forms.Label();
            this.lb_Alarm = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.Controls.Add(this.lb_Sensor, 0, 0);
            this.tableLayoutPanel1.SetColumnSpan(this.lb_Sensor, 2);
            this.tableLayoutPanel1.Controls.Add(this.lb_Value, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_Min, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_Max, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_Alarm, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(680, 45);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lb_Sensor
            // 
            this.lb_Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Sensor.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Sensor.Name = "lb_Sensor";
            this.lb_Sensor.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lb_Sensor.TabIndex = 0;
            this.lb_Sensor.Text = "Sensor";
            this.lb_Sensor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Value
            // 
            this.lb_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Value.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Value.Name = "lb_Value";
            this.lb_Value.TabIndex = 1;
            this.lb_Value.Text = "Value";
            this.lb_Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Min
            // 
            this.lb_Min.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Min.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Min.Name = "lb_Min";
            this.lb_Min.TabIndex = 2;
            this.lb_Min.Text = "Min";
            this.lb_Min.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Max
            // 
            this.lb_Max.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Max.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Max.Name = "lb_Max";
            this.lb_Max.TabIndex = 3;
            this.lb_Max.Text = "Max";
            this.lb_Max.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Alarm
            // 
            this.lb_Alarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Alarm.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Alarm.Name = "lb_Alarm";
            this.lb_Alarm.TabIndex = 4;
            this.lb_Alarm.Text = "Alarm";
            this.lb_Alarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uc_HWMonitor_head
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "uc_HWMonitor_head";
            this.Size = new System.Drawing.Size(680, 45);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lb_Sensor;
        private System.Windows.Forms.Label lb_Value;
        private System.Windows.Forms.Label lb_Min;
        private System.Windows.Forms.Label lb_Max;
        private System.Windows.Forms.Label lb_Alarm;
    }
}
