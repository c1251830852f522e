namespace ralreLia
{
    partial class uc_GPIO_v3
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel_GPI = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel_GPI = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_GPI_head = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel_GPO = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel_GPO = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_GPO_head = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel_GPIO = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel_GPIO = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_GPIO_head = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel_GPI.SuspendLayout();
            this.tableLayoutPanel_GPO.SuspendLayout();
            this.tableLayoutPanel_GPIO.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel_GPI);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel_GPO);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel_GPIO);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(680, 510);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // tableLayoutPanel_GPI
            // 
            this.tableLayoutPanel_GPI.ColumnCount = 1;
            this.tableLayoutPanel_GPI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_GPI.Controls.Add(this.flowLayoutPanel_GPI, 0, 2);
            this.tableLayoutPanel_GPI.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel_GPI.Controls.Add(this.flowLayoutPanel_GPI_head, 0, 1);
            this.tableLayoutPanel_GPI.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_GPI.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_GPI.Name = "tableLayoutPanel_GPI";
            this.tableLayoutPanel_GPI.RowCount = 3;
            this.tableLayoutPanel_GPI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_GPI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_GPI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_GPI.Size = new System.Drawing.Size(270, 200);
            this.tableLayoutPanel_GPI.TabIndex = 0;
            // 
            // flowLayoutPanel_GPI
            // 
            this.flowLayoutPanel_GPI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_GPI.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel_GPI.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_GPI.Name = "flowLayoutPanel_GPI";
            this.flowLayoutPanel_GPI.Size = new System.Drawing.Size(270, 160);
            this.flowLayoutPanel_GPI.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Verdana", 11F);
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(268, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "GPI";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel_GPI_head
            // 
            this.flowLayoutPanel_GPI_head.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_GPI_head.Location = new System.Drawing.Point(0, 20);
            this.flowLayoutPanel_GPI_head.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_GPI_head.Name = "flowLayoutPanel_GPI_head";
            this.flowLayoutPanel_GPI_head.Size = new System.Drawing.Size(270, 20);
            this.flowLayoutPanel_GPI_head.TabIndex = 2;
            // 
            // tableLayoutPanel_GPO
            // 
            this.tableLayoutPanel_GPO.ColumnCount = 1;
            this.tableLayoutPanel_GPO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_GPO.Controls.Add(this.flowLayoutPanel_GPO, 0, 2);
            this.tableLayoutPanel_GPO.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel_GPO.Controls.Add(this.flowLayoutPanel_GPO_head, 0, 1);
            this.tableLayoutPanel_GPO.Location = new System.Drawing.Point(270, 0);
            this.tableLayoutPanel_GPO.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_GPO.Name = "tableLayoutPanel_GPO";
            this.tableLayoutPanel_GPO.RowCount = 3;
            this.tableLayoutPanel_GPO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_GPO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_GPO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_GPO.Size = new System.Drawing.Size(270, 200);
            this.tableLayoutPanel_GPO.TabIndex = 0;
            // 
            // flowLayoutPanel_GPO
            // 
            this.flowLayoutPanel_GPO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_GPO.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel_GPO.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_GPO.Name = "flowLayoutPanel_GPO";
            this.flowLayoutPanel_GPO.Size = new System.Drawing.Size(270, 160);
            this.flowLayoutPanel_GPO.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Verdana", 11F);
            this.label2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(270, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "GPO";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel_GPO_head
            // 
            this.flowLayoutPanel_GPO_head.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_GPO_head.Location = new System.Drawing.Point(0, 20);
            this.flowLayoutPanel_GPO_head.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_GPO_head.Name = "flowLayoutPanel_GPO_head";
            this.flowLayoutPanel_GPO_head.Size = new System.Drawing.Size(270, 20);
            this.flowLayoutPanel_GPO_head.TabIndex = 3;
            // 
            // tableLayoutPanel_GPIO
            // 
            this.tableLayoutPanel_GPIO.ColumnCount = 1;
            this.tableLayoutPanel_GPIO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_GPIO.Controls.Add(this.flowLayoutPanel_GPIO, 0, 2);
            this.tableLayoutPanel_GPIO.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel_GPIO.Controls.Add(this.flowLayoutPanel_GPIO_head, 0, 1);
            this.tableLayoutPanel_GPIO.Location = new System.Drawing.Point(0, 200);
            this.tableLayoutPanel_GPIO.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_GPIO.Name = "tableLayoutPanel_GPIO";
            this.tableLayoutPanel_GPIO.RowCount = 3;
            this.tableLayoutPanel_GPIO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_GPIO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_GPIO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_GPIO.Size = new System.Drawing.Size(540, 200);
            this.tableLayoutPanel_GPIO.TabIndex = 0;
            // 
            // flowLayoutPanel_GPIO
            // 
            this.flowLayoutPanel_GPIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_GPIO.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel_GPIO.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_GPIO.Name = "flowLayoutPanel_GPIO";
            this.flowLayoutPanel_GPIO.Size = new System.Drawing.Size(540, 160);
            this.flowLayoutPanel_GPIO.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Verdana", 11F);
            this.label3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(540, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "GPIO";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel_GPIO_head
            // 
            this.flowLayoutPanel_GPIO_head.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_GPIO_head.Location = new System.Drawing.Point(0, 20);
            this.flowLayoutPanel_GPIO_head.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_GPIO_head.Name = "flowLayoutPanel_GPIO_head";
            this.flowLayoutPanel_GPIO_head.Size = new System.Drawing.Size(540, 20);
            this.flowLayoutPanel_GPIO_head.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(700, 530);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // uc_GPIO_v3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "uc_GPIO_v3";
            this.Size = new System.Drawing.Size(700, 530);
            this.Load += new System.EventHandler(this.uc_GPIO_Load);
            this.VisibleChanged += new System.EventHandler(this.uc_GPIO_v3_VisibleChanged);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel_GPI.ResumeLayout(false);
            this.tableLayoutPanel_GPI.PerformLayout();
            this.tableLayoutPanel_GPO.ResumeLayout(false);
            this.tableLayoutPanel_GPO.PerformLayout();
            this.tableLayoutPanel_GPIO.ResumeLayout(false);
            this.tableLayoutPanel_GPIO.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_GPI;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_GPI;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_GPO;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_GPO;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_GPIO;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_GPIO;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_GPI_head;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_GPO_head;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_GPIO_head;
        private System.Timers.Timer Timer1;
    }
}
