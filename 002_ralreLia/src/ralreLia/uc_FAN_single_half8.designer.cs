namespace ralreLia {
    partial class uc_FAN_single_half8 {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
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
            this.lb_fanName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_fanName.Font = new System.Drawing.Font("Verdana", 11F);
            this.lb_fanName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lb_fanName.Location = new System.Drawing.Point(0, 0);
            this.lb_fanName.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lb_fanName.Name = "lb_fanName";
            this.lb_fanName.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lb_fanName.Size = new System.Drawing.Size(338, 20);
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
            this.panel_manual.Location = new System.Drawing.Point(122, 54);
            this.panel_manual.Name = "panel_manual";
            this.panel_manual.Size = new System.Drawing.Size(215, 56);
            this.panel_manual.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.label3.Location = new System.Drawing.Point(29, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Duty (%)";
            // 
            // btn_setManual
            // 
            this.btn_setManual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_setManual.Location = new System.Drawing.Point(156, 8);
            this.btn_setManual.Name = "btn_setManual";
            this.btn_setManual.Size = new System.Drawing.Size(40, 35);
            this.btn_setManual.TabIndex = 1;
            this.btn_setManual.Text = "Set";
            this.btn_setManual.UseVisualStyleBackColor = true;
            this.btn_setManual.Click += new System.EventHandler(this.btn_setManual_Click);
            // 
            // numericUpDown_duty
            // 
            this.numericUpDown_duty.Location = new System.Drawing.Point(81, 14);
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
            this.panel_auto.Location = new System.Drawing.Point(122, 54);
            this.panel_auto.Name = "panel_auto";
            this.panel_auto.Size = new System.Drawing.Size(215, 56);
            this.panel_auto.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.label5.Location = new System.Drawing.Point(6, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Tolerance (C)";
            // 
            // numericUpDown_tolerance
            // 
            this.numericUpDown_tolerance.Location = new System.Drawing.Point(81, 28);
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
            this.btn_setAuto.Location = new System.Drawing.Point(156, 8);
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
            this.label4.Location = new System.Drawing.Point(3, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "TEMP limit (C)";
            // 
            // numericUpDown_maxTemp
            // 
            this.numericUpDown_maxTemp.Location = new System.Drawing.Point(81, 1);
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
            this.cb_auto.Location = new System.Drawing.Point(238, 23);
            this.cb_auto.Name = "cb_auto";
            this.cb_auto.Size = new System.Drawing.Size(80, 30);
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
            this.tableLayoutPanel1.Location = new System.Drawing.Point(19, 29);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(90, 90);
            this.tableLayoutPanel1.TabIndex = 22;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // lb_rpm
            // 
            this.lb_rpm.AutoSize = true;
            this.lb_rpm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_rpm.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold);
            this.lb_rpm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_rpm.Location = new System.Drawing.Point(0, 34);
            this.lb_rpm.Margin = new System.Windows.Forms.Padding(0);
            this.lb_rpm.Name = "lb_rpm";
            this.lb_rpm.Size = new System.Drawing.Size(90, 20);
            this.lb_rpm.TabIndex = 16;
            this.lb_rpm.Text = "RPM";
            this.lb_rpm.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lb_duty
            // 
            this.lb_duty.AutoSize = true;
            this.lb_duty.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_duty.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.lb_duty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_duty.Location = new System.Drawing.Point(0, 54);
            this.lb_duty.Margin = new System.Windows.Forms.Padding(0);
            this.lb_duty.Name = "lb_duty";
            this.lb_duty.Size = new System.Drawing.Size(90, 15);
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
            this.lb_warning.Location = new System.Drawing.Point(119, 107);
            this.lb_warning.Name = "lb_warning";
            this.lb_warning.Size = new System.Drawing.Size(204, 15);
            this.lb_warning.TabIndex = 24;
            this.lb_warning.Text = "Setting changed, press \"Set\" to apply.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.label1.Location = new System.Drawing.Point(125, 29);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // uc_FAN_single_half8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_manual);
            this.Controls.Add(this.cb_auto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb_warning);
            this.Controls.Add(this.lb_type);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel_auto);
            this.Controls.Add(this.lb_fanName);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "uc_FAN_single_half8";
            this.Size = new System.Drawing.Size(340, 127);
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

        private System.Windows.Forms.Label lb_fanName;
        private System.Windows.Forms.Panel panel_manual;
        private System.Windows.Forms.Button btn_setManual;
        private System.Windows.Forms.NumericUpDown numericUpDown_duty;
        private System.Windows.Forms.Panel panel_auto;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_setAuto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown_maxTemp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown_tolerance;
        private System.Windows.Forms.CheckBox cb_auto;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lb_rpm;
        private System.Windows.Forms.Label lb_duty;
        private System.Windows.Forms.Label lb_type;
        private System.Windows.Forms.Label lb_warning;
        private System.Windows.Forms.Label label1;
    }
}
