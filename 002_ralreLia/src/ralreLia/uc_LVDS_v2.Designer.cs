namespace ralreLia {
    partial class uc_LVDS_v2 {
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
        /// 此為設計工具支援所需的方法 - 請勿使用
        /// 程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            this.lb_LVDSWarn1 = new System.Windows.Forms.Label();
            this.lb_LVDSWarn2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_LVDS2 = new System.Windows.Forms.Panel();
            this.lb_LVDS2 = new System.Windows.Forms.Label();
            this.trackBar_LVDS2 = new System.Windows.Forms.TrackBar();
            this.Text_LVDS2 = new System.Windows.Forms.Label();
            this.panel_LVDS1 = new System.Windows.Forms.Panel();
            this.lb_LVDS1 = new System.Windows.Forms.Label();
            this.Text_LVDS1 = new System.Windows.Forms.Label();
            this.trackBar_LVDS1 = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel_LVDS2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_LVDS2)).BeginInit();
            this.panel_LVDS1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_LVDS1)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_LVDSWarn1
            // 
            this.lb_LVDSWarn1.AutoSize = true;
            this.lb_LVDSWarn1.ForeColor = System.Drawing.Color.Goldenrod;
            this.lb_LVDSWarn1.Location = new System.Drawing.Point(13, 130);
            this.lb_LVDSWarn1.Name = "lb_LVDSWarn1";
            this.lb_LVDSWarn1.Size = new System.Drawing.Size(0, 19);
            this.lb_LVDSWarn1.TabIndex = 61;
            // 
            // lb_LVDSWarn2
            // 
            this.lb_LVDSWarn2.AutoSize = true;
            this.lb_LVDSWarn2.ForeColor = System.Drawing.Color.Goldenrod;
            this.lb_LVDSWarn2.Location = new System.Drawing.Point(13, 300);
            this.lb_LVDSWarn2.Name = "lb_LVDSWarn2";
            this.lb_LVDSWarn2.Size = new System.Drawing.Size(0, 19);
            this.lb_LVDSWarn2.TabIndex = 62;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Controls.Add(this.panel_LVDS2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lb_LVDSWarn2, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lb_LVDSWarn1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel_LVDS1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(700, 530);
            this.tableLayoutPanel1.TabIndex = 63;
            // 
            // panel_LVDS2
            // 
            this.panel_LVDS2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_LVDS2.Controls.Add(this.lb_LVDS2);
            this.panel_LVDS2.Controls.Add(this.trackBar_LVDS2);
            this.panel_LVDS2.Controls.Add(this.Text_LVDS2);
            this.panel_LVDS2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_LVDS2.Location = new System.Drawing.Point(10, 180);
            this.panel_LVDS2.Margin = new System.Windows.Forms.Padding(0);
            this.panel_LVDS2.Name = "panel_LVDS2";
            this.panel_LVDS2.Size = new System.Drawing.Size(680, 120);
            this.panel_LVDS2.TabIndex = 64;
            this.panel_LVDS2.Visible = false;
            // 
            // lb_LVDS2
            // 
            this.lb_LVDS2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_LVDS2.AutoSize = true;
            this.lb_LVDS2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lb_LVDS2.Location = new System.Drawing.Point(640, 50);
            this.lb_LVDS2.Name = "lb_LVDS2";
            this.lb_LVDS2.Size = new System.Drawing.Size(23, 25);
            this.lb_LVDS2.TabIndex = 1;
            this.lb_LVDS2.Text = "5";
            // 
            // trackBar_LVDS2
            // 
            this.trackBar_LVDS2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar_LVDS2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.trackBar_LVDS2.LargeChange = 1;
            this.trackBar_LVDS2.Location = new System.Drawing.Point(10, 50);
            this.trackBar_LVDS2.Margin = new System.Windows.Forms.Padding(0);
            this.trackBar_LVDS2.Maximum = 5;
            this.trackBar_LVDS2.Minimum = 1;
            this.trackBar_LVDS2.Name = "trackBar_LVDS2";
            this.trackBar_LVDS2.Size = new System.Drawing.Size(626, 45);
            this.trackBar_LVDS2.TabIndex = 0;
            this.trackBar_LVDS2.Value = 5;
            this.trackBar_LVDS2.Scroll += new System.EventHandler(this.trackBar_LVDS_Scroll);
            // 
            // Text_LVDS2
            // 
            this.Text_LVDS2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Text_LVDS2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Text_LVDS2.Font = new System.Drawing.Font("Verdana", 11F);
            this.Text_LVDS2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Text_LVDS2.Location = new System.Drawing.Point(0, 0);
            this.Text_LVDS2.Name = "Text_LVDS2";
            this.Text_LVDS2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Text_LVDS2.Size = new System.Drawing.Size(680, 20);
            this.Text_LVDS2.TabIndex = 0;
            this.Text_LVDS2.Text = "LVDS2 Backlight Level";
            // 
            // panel_LVDS1
            // 
            this.panel_LVDS1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_LVDS1.Controls.Add(this.lb_LVDS1);
            this.panel_LVDS1.Controls.Add(this.Text_LVDS1);
            this.panel_LVDS1.Controls.Add(this.trackBar_LVDS1);
            this.panel_LVDS1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_LVDS1.Location = new System.Drawing.Point(10, 10);
            this.panel_LVDS1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_LVDS1.Name = "panel_LVDS1";
            this.panel_LVDS1.Size = new System.Drawing.Size(680, 120);
            this.panel_LVDS1.TabIndex = 63;
            this.panel_LVDS1.Visible = false;
            // 
            // lb_LVDS1
            // 
            this.lb_LVDS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_LVDS1.AutoSize = true;
            this.lb_LVDS1.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lb_LVDS1.Location = new System.Drawing.Point(640, 50);
            this.lb_LVDS1.Name = "lb_LVDS1";
            this.lb_LVDS1.Size = new System.Drawing.Size(23, 25);
            this.lb_LVDS1.TabIndex = 1;
            this.lb_LVDS1.Text = "5";
            // 
            // Text_LVDS1
            // 
            this.Text_LVDS1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Text_LVDS1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Text_LVDS1.Font = new System.Drawing.Font("Verdana", 11F);
            this.Text_LVDS1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Text_LVDS1.Location = new System.Drawing.Point(0, 0);
            this.Text_LVDS1.Name = "Text_LVDS1";
            this.Text_LVDS1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Text_LVDS1.Size = new System.Drawing.Size(680, 20);
            this.Text_LVDS1.TabIndex = 0;
            this.Text_LVDS1.Text = "LVDS1 Backlight Level";
            // 
            // trackBar_LVDS1
            // 
            this.trackBar_LVDS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar_LVDS1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.trackBar_LVDS1.LargeChange = 1;
            this.trackBar_LVDS1.Location = new System.Drawing.Point(10, 50);
            this.trackBar_LVDS1.Margin = new System.Windows.Forms.Padding(0);
            this.trackBar_LVDS1.Maximum = 5;
            this.trackBar_LVDS1.Minimum = 1;
            this.trackBar_LVDS1.Name = "trackBar_LVDS1";
            this.trackBar_LVDS1.Size = new System.Drawing.Size(626, 45);
            this.trackBar_LVDS1.TabIndex = 0;
            this.trackBar_LVDS1.Value = 5;
            this.trackBar_LVDS1.Scroll += new System.EventHandler(this.trackBar_LVDS_Scroll);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Teal;
            this.label2.Location = new System.Drawing.Point(13, 350);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(273, 17);
            this.label2.TabIndex = 60;
            this.label2.Text = "Scroll the trackbar to change backlight level";
            // 
            // uc_LVDS_v2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "uc_LVDS_v2";
            this.Size = new System.Drawing.Size(700, 530);
            this.Load += new System.EventHandler(this.LVDS_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel_LVDS2.ResumeLayout(false);
            this.panel_LVDS2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_LVDS2)).EndInit();
            this.panel_LVDS1.ResumeLayout(false);
            this.panel_LVDS1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_LVDS1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lb_LVDSWarn1;
        private System.Windows.Forms.Label lb_LVDSWarn2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lb_LVDS1;
        private System.Windows.Forms.TrackBar trackBar_LVDS1;
        private System.Windows.Forms.Label lb_LVDS2;
        private System.Windows.Forms.TrackBar trackBar_LVDS2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_LVDS1;
        private System.Windows.Forms.Label Text_LVDS1;
        private System.Windows.Forms.Panel panel_LVDS2;
        private System.Windows.Forms.Label Text_LVDS2;

        private System.Windows.Forms.Panel[] panel_LVDS;
        private System.Windows.Forms.TrackBar[] trackBar_LVDS;
        private System.Windows.Forms.Label[] Text_LVDS;
        private System.Windows.Forms.Label[] lb_LVDS;
        private System.Windows.Forms.Label[] lb_LVDSWarn;
    }
}
