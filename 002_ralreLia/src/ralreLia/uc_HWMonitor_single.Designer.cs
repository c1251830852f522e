namespace ralreLia
{
    partial class uc_HWMonitor_single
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
            this.panel_Color = new System.Windows.Forms.Panel();
            this.lb_Name = new System.Windows.Forms.Label();
            this.lb_Value = new System.Windows.Forms.Label();
            this.nud_Min = new System.Windows.Forms.NumericUpDown();
            this.nud_Max = new System.Windows.Forms.NumericUpDown();
            this.cb_Alarm = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Max)).BeginInit();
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
            this.tableLayoutPanel1.Controls.Add(this.panel_Color, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_Name, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_Value, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.nud_Min, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.nud_Max, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.cb_Alarm, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(680, 24);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel_Color
            // 
            this.panel_Color.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Color.Margin = new System.Windows.Forms.Padding(6);
            this.panel_Color.Name = "panel_Color";
            this.panel_Color.TabIndex = 0;
            // 
            // lb_Name
            // 
            this.lb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Name.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.TabIndex = 1;
            this.lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Value
            // 
            this.lb_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Value.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Value.Name = "lb_Value";
            this.lb_Value.TabIndex = 2;
            this.lb_Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_Min
            // 
            this.nud_Min.BackColor = System.Drawing.Color.White;
            this.nud_Min.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_Min.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_Min.Margin = new System.Windows.Forms.Padding(2);
            this.nud_Min.Name = "nud_Min";
            this.nud_Min.TabIndex = 3;
            this.nud_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nud_Max
            // 
            this.nud_Max.BackColor = System.Drawing.Color.White;
            this.nud_Max.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_Max.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_Max.Margin = new System.Windows.Forms.Padding(2);
            this.nud_Max.Name = "nud_Max";
            this.nud_Max.TabIndex = 4;
            this.nud_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_Alarm
            // 
            this.cb_Alarm.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cb_Alarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Alarm.Margin = new System.Windows.Forms.Padding(0);
            this.cb_Alarm.Name = "cb_Alarm";
            this.cb_Alarm.TabIndex = 5;
            this.cb_Alarm.UseVisualStyleBackColor = true;
            // 
            // uc_HWMonitor_single
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "uc_HWMonitor_single";
            this.Size = new System.Drawing.Size(680, 24);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Max)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel_Color;
        private System.Windows.Forms.Label lb_Name;
        private System.Windows.Forms.Label lb_Value;
        private System.Windows.Forms.NumericUpDown nud_Min;
        private System.Windows.Forms.NumericUpDown nud_Max;
        private System.Windows.Forms.CheckBox cb_Alarm;
    }
}
