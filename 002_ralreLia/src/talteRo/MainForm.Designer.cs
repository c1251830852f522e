using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Reflection;
using Microsoft.Win32;

namespace talteRo
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_CustomGPIO = new System.Windows.Forms.Button();
            this.btn_Alarms = new System.Windows.Forms.Button();
            this.btn_Settings = new System.Windows.Forms.Button();
            this.lb_BoardName = new System.Windows.Forms.Label();
            this.btn_About = new System.Windows.Forms.Button();
            this.btn_HWMon = new System.Windows.Forms.Button();
            this.lb_UtilityName = new System.Windows.Forms.Label();
            this.btn_CDW = new System.Windows.Forms.Button();
            this.btn_LVDS = new System.Windows.Forms.Button();
            this.btn_WDT = new System.Windows.Forms.Button();
            this.btn_GPIO = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(-1, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(226, 98);
            this.panel1.TabIndex = 5;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(32, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(172, 86);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btn_CustomGPIO);
            this.panel2.Controls.Add(this.btn_Alarms);
            this.panel2.Controls.Add(this.btn_Settings);
            this.panel2.Controls.Add(this.lb_BoardName);
            this.panel2.Controls.Add(this.btn_About);
            this.panel2.Controls.Add(this.btn_HWMon);
            this.panel2.Controls.Add(this.lb_UtilityName);
            this.panel2.Controls.Add(this.btn_CDW);
            this.panel2.Controls.Add(this.btn_LVDS);
            this.panel2.Controls.Add(this.btn_WDT);
            this.panel2.Controls.Add(this.btn_GPIO);
            this.panel2.Controls.Add(this.btn_Exit);
            this.panel2.Location = new System.Drawing.Point(-1, 93);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(226, 441);
            this.panel2.TabIndex = 6;
            // 
            // btn_CustomGPIO
            // 
            this.btn_CustomGPIO.BackColor = System.Drawing.Color.Transparent;
            this.btn_CustomGPIO.Enabled = false;
            this.btn_CustomGPIO.FlatAppearance.BorderSize = 0;
            this.btn_CustomGPIO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_CustomGPIO.Font = new System.Drawing.Font("微軟正黑體", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_CustomGPIO.ForeColor = System.Drawing.Color.Silver;
            this.btn_CustomGPIO.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_CustomGPIO.Location = new System.Drawing.Point(0, 353);
            this.btn_CustomGPIO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_CustomGPIO.Name = "btn_CustomGPIO";
            this.btn_CustomGPIO.Size = new System.Drawing.Size(226, 35);
            this.btn_CustomGPIO.TabIndex = 13;
            this.btn_CustomGPIO.Text = "Others";
            this.btn_CustomGPIO.UseVisualStyleBackColor = false;
            this.btn_CustomGPIO.Visible = false;
            this.btn_CustomGPIO.Click += new System.EventHandler(this.button_MouseClick);
            this.btn_CustomGPIO.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btn_CustomGPIO.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btn_Alarms
            // 
            this.btn_Alarms.BackColor = System.Drawing.Color.Transparent;
            this.btn_Alarms.Enabled = false;
            this.btn_Alarms.FlatAppearance.BorderSize = 0;
            this.btn_Alarms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Alarms.Font = new System.Drawing.Font("微軟正黑體", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_Alarms.ForeColor = System.Drawing.Color.Silver;
            this.btn_Alarms.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Alarms.Location = new System.Drawing.Point(0, 316);
            this.btn_Alarms.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Alarms.Name = "btn_Alarms";
            this.btn_Alarms.Size = new System.Drawing.Size(226, 35);
            this.btn_Alarms.TabIndex = 12;
            this.btn_Alarms.Text = "Alarm Logs";
            this.btn_Alarms.UseVisualStyleBackColor = false;
            this.btn_Alarms.Visible = false;
            this.btn_Alarms.Click += new System.EventHandler(this.button_MouseClick);
            this.btn_Alarms.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btn_Alarms.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btn_Settings
            // 
            this.btn_Settings.BackColor = System.Drawing.Color.Transparent;
            this.btn_Settings.Enabled = false;
            this.btn_Settings.FlatAppearance.BorderSize = 0;
            this.btn_Settings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Settings.Font = new System.Drawing.Font("微軟正黑體", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_Settings.ForeColor = System.Drawing.Color.Silver;
            this.btn_Settings.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Settings.Location = new System.Drawing.Point(0, 281);
            this.btn_Settings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Settings.Name = "btn_Settings";
            this.btn_Settings.Size = new System.Drawing.Size(226, 35);
            this.btn_Settings.TabIndex = 11;
            this.btn_Settings.Text = "Alarm Settings";
            this.btn_Settings.UseVisualStyleBackColor = false;
            this.btn_Settings.Visible = false;
            this.btn_Settings.Click += new System.EventHandler(this.button_MouseClick);
            this.btn_Settings.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btn_Settings.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // lb_BoardName
            // 
            this.lb_BoardName.BackColor = System.Drawing.Color.Transparent;
            this.lb_BoardName.Font = new System.Drawing.Font("微軟正黑體", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lb_BoardName.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.lb_BoardName.Location = new System.Drawing.Point(0, 39);
            this.lb_BoardName.Name = "lb_BoardName";
            this.lb_BoardName.Size = new System.Drawing.Size(224, 29);
            this.lb_BoardName.TabIndex = 6;
            this.lb_BoardName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_About
            // 
            this.btn_About.BackColor = System.Drawing.Color.Transparent;
            this.btn_About.FlatAppearance.BorderSize = 0;
            this.btn_About.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_About.Font = new System.Drawing.Font("微軟正黑體", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_About.ForeColor = System.Drawing.Color.Silver;
            this.btn_About.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_About.Location = new System.Drawing.Point(0, 206);
            this.btn_About.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_About.Name = "btn_About";
            this.btn_About.Size = new System.Drawing.Size(226, 35);
            this.btn_About.TabIndex = 9;
            this.btn_About.Text = "System Info.";
            this.btn_About.UseVisualStyleBackColor = false;
            this.btn_About.Visible = false;
            this.btn_About.Click += new System.EventHandler(this.button_MouseClick);
            this.btn_About.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btn_About.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btn_HWMon
            // 
            this.btn_HWMon.BackColor = System.Drawing.Color.Transparent;
            this.btn_HWMon.Enabled = false;
            this.btn_HWMon.FlatAppearance.BorderSize = 0;
            this.btn_HWMon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_HWMon.Font = new System.Drawing.Font("微軟正黑體", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_HWMon.ForeColor = System.Drawing.Color.Silver;
            this.btn_HWMon.Location = new System.Drawing.Point(0, 243);
            this.btn_HWMon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_HWMon.Name = "btn_HWMon";
            this.btn_HWMon.Size = new System.Drawing.Size(226, 35);
            this.btn_HWMon.TabIndex = 7;
            this.btn_HWMon.Text = "HW Monitor";
            this.btn_HWMon.UseVisualStyleBackColor = false;
            this.btn_HWMon.Visible = false;
            this.btn_HWMon.Click += new System.EventHandler(this.button_MouseClick);
            this.btn_HWMon.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btn_HWMon.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // lb_UtilityName
            // 
            this.lb_UtilityName.BackColor = System.Drawing.Color.Transparent;
            this.lb_UtilityName.Font = new System.Drawing.Font("微軟正黑體", 16F, System.Drawing.FontStyle.Bold);
            this.lb_UtilityName.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.lb_UtilityName.Location = new System.Drawing.Point(0, 0);
            this.lb_UtilityName.Name = "label1";
            this.lb_UtilityName.Size = new System.Drawing.Size(224, 50);
            this.lb_UtilityName.TabIndex = 8;
            this.lb_UtilityName.Text = "PELRAVEL HIDAC Utility";
            this.lb_UtilityName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_CDW
            // 
            this.btn_CDW.BackColor = System.Drawing.Color.Transparent;
            this.btn_CDW.Enabled = false;
            this.btn_CDW.FlatAppearance.BorderSize = 0;
            this.btn_CDW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_CDW.Font = new System.Drawing.Font("微軟正黑體", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_CDW.ForeColor = System.Drawing.Color.Silver;
            this.btn_CDW.Location = new System.Drawing.Point(0, 138);
            this.btn_CDW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_CDW.Name = "btn_CDW";
            this.btn_CDW.Size = new System.Drawing.Size(226, 35);
            this.btn_CDW.TabIndex = 2;
            this.btn_CDW.Text = "Cash Drawer";
            this.btn_CDW.UseVisualStyleBackColor = false;
            this.btn_CDW.Visible = false;
            this.btn_CDW.Click += new System.EventHandler(this.button_MouseClick);
            this.btn_CDW.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btn_CDW.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btn_LVDS
            // 
            this.btn_LVDS.BackColor = System.Drawing.Color.Transparent;
            this.btn_LVDS.Enabled = false;
            this.btn_LVDS.FlatAppearance.BorderSize = 0;
            this.btn_LVDS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LVDS.Font = new System.Drawing.Font("微軟正黑體", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_LVDS.ForeColor = System.Drawing.Color.Silver;
            this.btn_LVDS.Location = new System.Drawing.Point(0, 104);
            this.btn_LVDS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_LVDS.Name = "btn_LVDS";
            this.btn_LVDS.Size = new System.Drawing.Size(226, 35);
            this.btn_LVDS.TabIndex = 1;
            this.btn_LVDS.Text = "Display";
            this.btn_LVDS.UseVisualStyleBackColor = false;
            this.btn_LVDS.Visible = false;
            this.btn_LVDS.Click += new System.EventHandler(this.button_MouseClick);
            this.btn_LVDS.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btn_LVDS.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btn_WDT
            // 
            this.btn_WDT.BackColor = System.Drawing.Color.Transparent;
            this.btn_WDT.Enabled = false;
            this.btn_WDT.FlatAppearance.BorderSize = 0;
            this.btn_WDT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_WDT.Font = new System.Drawing.Font("微軟正黑體", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_WDT.ForeColor = System.Drawing.Color.Silver;
            this.btn_WDT.Location = new System.Drawing.Point(0, 172);
            this.btn_WDT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_WDT.Name = "btn_WDT";
            this.btn_WDT.Size = new System.Drawing.Size(226, 35);
            this.btn_WDT.TabIndex = 3;
            this.btn_WDT.Text = "Watchdog";
            this.btn_WDT.UseVisualStyleBackColor = false;
            this.btn_WDT.Visible = false;
            this.btn_WDT.Click += new System.EventHandler(this.button_MouseClick);
            this.btn_WDT.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btn_WDT.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btn_GPIO
            // 
            this.btn_GPIO.BackColor = System.Drawing.Color.Transparent;
            this.btn_GPIO.Enabled = false;
            this.btn_GPIO.FlatAppearance.BorderSize = 0;
            this.btn_GPIO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_GPIO.Font = new System.Drawing.Font("微軟正黑體", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_GPIO.ForeColor = System.Drawing.Color.Silver;
            this.btn_GPIO.Location = new System.Drawing.Point(0, 70);
            this.btn_GPIO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_GPIO.Name = "btn_GPIO";
            this.btn_GPIO.Size = new System.Drawing.Size(226, 35);
            this.btn_GPIO.TabIndex = 0;
            this.btn_GPIO.Text = "GPIO (DIO)";
            this.btn_GPIO.UseVisualStyleBackColor = false;
            this.btn_GPIO.Visible = false;
            this.btn_GPIO.Click += new System.EventHandler(this.button_MouseClick);
            this.btn_GPIO.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btn_GPIO.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Exit.FlatAppearance.BorderSize = 0;
            this.btn_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Exit.Font = new System.Drawing.Font("微軟正黑體", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_Exit.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.btn_Exit.Location = new System.Drawing.Point(0, 395);
            this.btn_Exit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(226, 35);
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = false;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            this.btn_Exit.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btn_Exit.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(224, 532);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(230, 560);
            this.Name = "MainForm";
            this.Opacity = 0.95D;
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.MainForm_ControlAdded);
            this.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.MainForm_ControlRemoved);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm_Paint);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private Button btn_GPIO;
		private Button btn_LVDS;
		private Button btn_CDW;
		private Button btn_WDT;
		private Button btn_Exit;
		private Panel panel1;
		private PictureBox pictureBox1;
		private Label lb_BoardName;
		private Button btn_HWMon;
		private Label lb_UtilityName;
		private Button btn_About;
		private Panel panel2;
		private PropertyInfo _PropertyInfo;
		private Button btn_Settings;
		private Button btn_Alarms;
		private Button btn_CustomGPIO;
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.ExStyle |= 0x02000000; //WS_EX_COMPOSITED; 
				return cp;
			}
		}
	}
}
