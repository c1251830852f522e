namespace ralreLia
{
    partial class uc_CustomGPIO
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
            this.flowLayoutPanel_GPIO_head = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_GPIO = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel_GPIO_head.SuspendLayout();
            this.flowLayoutPanel_GPIO.SuspendLayout();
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
            this.panel1.Controls.Add(this.flowLayoutPanel_GPIO_head);
            this.panel1.Controls.Add(this.flowLayoutPanel_GPIO);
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
            this.label1.Text = "Custom GPIO";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TabIndex = 2;
            // 
            // flowLayoutPanel_GPIO_head
            // 
            this.flowLayoutPanel_GPIO_head.Location = new System.Drawing.Point(0, 20);
            this.flowLayoutPanel_GPIO_head.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_GPIO_head.Name = "flowLayoutPanel_GPIO_head";
            this.flowLayoutPanel_GPIO_head.Size = new System.Drawing.Size(680, 20);
            this.flowLayoutPanel_GPIO_head.TabIndex = 3;
            // 
            // flowLayoutPanel_GPIO
            // 
            this.flowLayoutPanel_GPIO.AutoScroll = true;
            this.flowLayoutPanel_GPIO.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel_GPIO.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_GPIO.Name = "flowLayoutPanel_GPIO";
            this.flowLayoutPanel_GPIO.Size = new System.Drawing.Size(680, 470);
            this.flowLayoutPanel_GPIO.TabIndex = 4;
            // 
            // uc_CustomGPIO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "uc_CustomGPIO";
            this.Size = new System.Drawing.Size(700, 530);
            this.Load += new System.EventHandler(this.uc_CustomGPIO_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel_GPIO_head.ResumeLayout(false);
            this.flowLayoutPanel_GPIO_head.PerformLayout();
            this.flowLayoutPanel_GPIO.ResumeLayout(false);
            this.flowLayoutPanel_GPIO.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_GPIO_head;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_GPIO;
    }
}
