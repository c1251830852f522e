namespace ralreLia
{
    partial class uc_GPIO_single_head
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
            this.lb_Pin = new System.Windows.Forms.Label();
            this.lb_Mode = new System.Windows.Forms.Label();
            this.lb_Status = new System.Windows.Forms.Label();
            this.lb_Value = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel1.Controls.Add(this.lb_Pin, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_Mode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_Status, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_Value, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(270, 20);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lb_Pin
            // 
            this.lb_Pin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Pin.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Pin.Name = "lb_Pin";
            this.lb_Pin.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lb_Pin.TabIndex = 0;
            this.lb_Pin.Text = "Pin";
            this.lb_Pin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Mode
            // 
            this.lb_Mode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Mode.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Mode.Name = "lb_Mode";
            this.lb_Mode.TabIndex = 1;
            this.lb_Mode.Text = "Mode";
            this.lb_Mode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Status
            // 
            this.lb_Status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Status.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Status.Name = "lb_Status";
            this.lb_Status.TabIndex = 2;
            this.lb_Status.Text = "Status";
            this.lb_Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Value
            // 
            this.lb_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Value.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Value.Name = "lb_Value";
            this.lb_Value.TabIndex = 3;
            this.lb_Value.Text = "Value";
            this.lb_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uc_GPIO_single_head
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Verdana", 8F);
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "uc_GPIO_single_head";
            this.Size = new System.Drawing.Size(270, 20);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lb_Pin;
        private System.Windows.Forms.Label lb_Mode;
        private System.Windows.Forms.Label lb_Status;
        private System.Windows.Forms.Label lb_Value;
    }
}
