namespace ralreLia
{
    partial class uc_GPIO_single_v3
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
            this.lb_Title = new System.Windows.Forms.Label();
            this.btn_Mode = new System.Windows.Forms.Button();
            this.lb_Status = new System.Windows.Forms.Label();
            this.btn_Value = new System.Windows.Forms.Button();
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
            this.tableLayoutPanel1.Controls.Add(this.lb_Title, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Mode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_Status, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Value, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(270, 30);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lb_Title
            // 
            this.lb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Title.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lb_Title.TabIndex = 0;
            this.lb_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Mode
            // 
            this.btn_Mode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Mode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Mode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btn_Mode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Mode.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Mode.Name = "btn_Mode";
            this.btn_Mode.TabIndex = 1;
            this.btn_Mode.UseVisualStyleBackColor = false;
            this.btn_Mode.Click += new System.EventHandler(this.btn_Mode_Click);
            // 
            // lb_Status
            // 
            this.lb_Status.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb_Status.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Status.Name = "lb_Status";
            this.lb_Status.Size = new System.Drawing.Size(16, 16);
            this.lb_Status.TabIndex = 2;
            // 
            // btn_Value
            // 
            this.btn_Value.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Value.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btn_Value.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Value.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Value.Name = "btn_Value";
            this.btn_Value.TabIndex = 3;
            this.btn_Value.UseVisualStyleBackColor = false;
            this.btn_Value.Click += new System.EventHandler(this.btn_Value_Click);
            // 
            // uc_GPIO_single_v3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.Name = "uc_GPIO_single_v3";
            this.Size = new System.Drawing.Size(270, 30);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lb_Title;
        private System.Windows.Forms.Button btn_Mode;
        private System.Windows.Forms.Label lb_Status;
        private System.Windows.Forms.Button btn_Value;
    }
}
