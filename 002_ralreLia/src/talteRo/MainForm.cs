/*
 * Builds a side-menu window whose buttons are enabled from counts and status values read from a
 * native board driver, and shows at most one feature panel (a UserControl) to the right of the
 * menu. The order of the Buttons array is the shared index for CustomizedHideButtons, ucID and the
 * switch in button_MouseClick. MainForm_Load queries the driver and stacks only the enabled
 * buttons. A click creates or disposes a panel, and the ControlAdded and ControlRemoved handlers
 * widen or restore the form and recolour the active button. The width and height fields hold the
 * menu-only size and are used for panel placement, painting and resizing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Reflection;
using Microsoft.Win32;
using System.IO;

namespace talteRo {
	public partial class MainForm : Form {
		/// <summary>
		/// The count and status calls below are read by MainForm_Load, where a return of -1 means
		/// the feature is absent; the board name pointer is read as an ANSI string.
		/// </summary>
		[DllImport("pelravelBoardDriver.dll")]
		private static extern IntPtr BIOS_GetBoardName();
		[DllImport("pelravelBoardDriver.dll")]
		private static extern short GPIO_GetnGPI();
		[DllImport("pelravelBoardDriver.dll")]
		private static extern short GPIO_GetnGPO();
		[DllImport("pelravelBoardDriver.dll")]
		private static extern short GPIO_GetnGPIO();
		[DllImport("pelravelBoardDriver.dll")]
		private static extern short GPIO_GetnCustomGPIO();
		[DllImport("pelravelBoardDriver.dll")]
		private static extern short CDW_GetnCDW();
		[DllImport("pelravelBoardDriver.dll")]
		private static extern short LVDS_GetnLVDS();
		[DllImport("pelravelBoardDriver.dll")]
		private static extern short WDT_GetTimerStatus();
		[DllImport("pelravelBoardDriver.dll")]
		private static extern short HWM_GetHWMStatus();

		bool showPELRAVELLogo = true, showProductName = true;
		/// <summary>
		/// Index into Buttons of the open panel, or -1 when no panel is open.
		/// </summary>
		int ucID = -1;

		UserControl userCtrl;
		Button[] Buttons;
		/// <summary>
		/// Parallel to Buttons by index; a true entry forces that button disabled, and therefore
		/// hidden, in MainForm_Load.
		/// </summary>
		bool[] CustomizedHideButtons;

		//Form BackUp size in initialize.
		int width, height;

		// For hardware info.
		short nGPI, nGPO, nGPIO, nCustomGPIO;

		public MainForm()
		{
			InitializeComponent();
			Buttons = new Button[] { btn_GPIO, btn_LVDS, btn_CDW, btn_WDT, btn_About, btn_HWMon, btn_Settings, btn_Alarms, btn_CustomGPIO };

			// ✨ Customization item 1: Product name which is hide button.
			CustomizedHideButtons = new bool[] { false, false, false, false, false, false, false, false, false };

			// On this board-name match the About entry (index 4) is hidden and the logo and
			// product name are suppressed.
			if (Marshal.PtrToStringAnsi(BIOS_GetBoardName()).Equals("MS-98B9")) // ✨ Customization item 2: Show PELRAVEL logo & Product string.
			{
				CustomizedHideButtons = new bool[] { false, false, false, false, true, false, false, false, false };  // Hide "About".
				showPELRAVELLogo = false;
				showProductName = false;
				lb_UtilityName.Text = "UTILITY";
			}
			// Captured before any panel is added, so these always hold the menu-only size.
			this.width = this.Width;
			this.height = this.Height;

			// Make sure flickering doesn't occur even when a window is minimized and restored.
			this.DoubleBuffered = true;
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			// DoubleBuffered is protected on Control, so reflection is used to set it on every
			// child; SearchControl recurses into nested controls such as the buttons inside
			// panel2.
			_PropertyInfo = this.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
			foreach (Control CurrentControl in Controls)
			{
				this._PropertyInfo.SetValue(CurrentControl, true, null);
				if (CurrentControl.HasChildren)
				{
					SearchControl(CurrentControl);
				}
			}
		}

		void SearchControl(System.Windows.Forms.Control Ctrl)
		{
			foreach (Control CurrentControl in Ctrl.Controls)
			{
				this._PropertyInfo.SetValue(CurrentControl, true, null);
				if (CurrentControl.HasChildren == false)
				{
					continue;
				}
				SearchControl(CurrentControl);
			}
		}

		private void btn_Exit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void button_MouseEnter(object sender, EventArgs e)
		{
			Button bt = (Button)sender;
			bt.BackColor = Color.RoyalBlue;
		}

		private void button_MouseLeave(object sender, EventArgs e)
		{
			Button bt = (Button)sender;
			bt.BackColor = bt.Parent.BackColor;
		}

		private void button_MouseClick(object sender, EventArgs e)
		{
			Button btn = (Button)sender; // ✨ Customization item 3: Function UserControl.
			// Clicking the button of the panel that is already open closes it; any other button
			// replaces the current panel.
			if (ucID != Array.IndexOf(Buttons, btn))
			{
				if (userCtrl != null)
				{
					// Disposing removes the panel from Controls, which raises
					// MainForm_ControlRemoved while ucID still holds the old index, so the old
					// button is recoloured before ucID is reassigned.
					userCtrl.Dispose();
				}
				
				ucID = Array.IndexOf(Buttons, btn);
				// Cases follow the positions in Buttons, so reordering that array needs matching
				// changes here.
				switch (ucID)
				{
					case 0:
						userCtrl = new ralreLia.uc_GPIO_v3();
						break;
					case 1:
						userCtrl = new ralreLia.uc_LVDS_v2();
						break;
					case 2:
						userCtrl = new ralreLia.uc_CDW();
						break;
					case 3:
						if (Marshal.PtrToStringAnsi(BIOS_GetBoardName()).Equals("MS-9A80"))
						{
							userCtrl = new ralreLia.uc_WDT();
						}
						else
						{
							userCtrl = new ralreLia.uc_WDT();
						}
						break;
					case 4:
						userCtrl = new ralreLia.uc_About();
						break;
					case 5:
						userCtrl = new ralreLia.uc_HWMonitor_v3();
						break;
					case 6:
						userCtrl = new ralreLia.uc_HWMonitor_v3();
						break;
					case 7:
						userCtrl = new ralreLia.uc_EventViewer();
						break;
					case 8:
						userCtrl = new ralreLia.uc_CustomGPIO();
						break;
				}
				// Placed at x = menu width so it sits beside the menu; adding it raises
				// MainForm_ControlAdded, which relies on ucID already being set.
				userCtrl.Location = new Point(width, 0);
				this.Controls.Add(userCtrl);
			}
			else
			{
				// Disposing raises MainForm_ControlRemoved, which restores the size and colour and
				// also resets ucID.
				userCtrl.Dispose();
				ucID = -1;
			}
		}

		private void MainForm_ControlRemoved(object sender, ControlEventArgs e)
		{
			this.Size = new Size(width, height);
			Buttons[ucID].ForeColor = Color.Silver;
			ucID = -1;
			this.Refresh();
		}

		private void MainForm_ControlAdded(object sender, ControlEventArgs e)
		{
			Buttons[ucID].ForeColor = Color.GreenYellow;

			// The panel stays hidden while the form grows, so it is not drawn at intermediate
			// sizes.
			e.Control.Visible = false;              //This code Work to avoid blinking.............
			this.Size = new Size(width + userCtrl.Size.Width, height);
			e.Control.Visible = true;

			var pHeight = Screen.PrimaryScreen.Bounds.Height;
			var pWidth = Screen.PrimaryScreen.Bounds.Width;
			var x = this.Location.X;
			var y = this.Location.Y;
			// Keeps the widened form on screen: with a 1920-pixel screen, X = 1500 and width 224 +
			// 600 = 824, the right edge 2324 exceeds 1920, so X becomes 1096; the vertical case
			// leaves a further 50-pixel margin.
			if ((this.Location.X + this.Size.Width) > pWidth)
				x = pWidth - this.Size.Width;
			if ((this.Location.Y + this.Size.Height) > pHeight)
				y = pHeight - this.Size.Height - 50;

			this.Location = new Point(x, y);
			this.Refresh();
		}

		private bool DoesServiceExist(string serviceName)
		{
			// Scans all installed services for an exact, case-sensitive name match.
			ServiceController[] services = ServiceController.GetServices();
			ServiceController service = services.FirstOrDefault(s => s.ServiceName == serviceName);
			return (service != null);
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			string str = null;

			// The Mode value is used only to gate the custom GPIO button; str stays null when the
			// key is absent.
			string keynameA = @"SOFTWARE\HWMon Tool\";
			RegistryKey a = Registry.LocalMachine;
			RegistryKey b = a.OpenSubKey(keynameA);
			if (b != null)
			{
				str = (string)b.GetValue("Mode");
				b.Close();
			}


			nGPI = GPIO_GetnGPI();
			nGPO = GPIO_GetnGPO();
			nGPIO = GPIO_GetnGPIO();
			nCustomGPIO = GPIO_GetnCustomGPIO();
			// An nGPI of -1 is taken as the board not being supported by the driver.
			if (nGPI != -1)
			{
				if (showProductName)
				{
					lb_BoardName.Text = Marshal.PtrToStringAnsi(BIOS_GetBoardName());
					this.Text = "Utility for " + lb_BoardName.Text;
				}
			}
			else
			{
				lb_BoardName.Text = "Product Not Support ";
				lb_BoardName.ForeColor = Color.Red;
				this.Text = "Utility for Windows";
			}

			if (nGPI > 0 || nGPO > 0 || nGPIO > 0)
			{
				btn_GPIO.Enabled = true;
			}
			// && binds tighter than ||, so this board-name match alone enables the button,
			// whatever the count or Mode value.
			if (nCustomGPIO > 0 && str == "Test" || Marshal.PtrToStringAnsi(BIOS_GetBoardName()).Equals("MS-9A80"))
			{
				btn_CustomGPIO.Enabled = true;
			}
			if (LVDS_GetnLVDS() > 0)
			{
				btn_LVDS.Enabled = true;
			}
			if (CDW_GetnCDW() > 0)
			{
				btn_CDW.Enabled = true;
			}
			if (WDT_GetTimerStatus() != -1)
			{
				btn_WDT.Enabled = true;
			}
			if (HWM_GetHWMStatus() != -1)
			{
				btn_HWMon.Enabled = true;
				// Alarm settings and alarm logs also need this Windows service to be installed.
				if (DoesServiceExist("HWMonitorService"))
				{
					btn_Settings.Enabled = true;
					btn_Alarms.Enabled = true;
				}
			}

			if (!showPELRAVELLogo)
			{
				pictureBox1.Visible = false;
			}

			// ✨ Customization item 1: Product name which is hide button.
			for (int i = 0; i < Buttons.Length; i++)
			{
				if (CustomizedHideButtons[i])
				{
					Buttons[i].Enabled = false;
				}
			}
			int buttonAreaHeight = 0;
			// Enabled buttons are restacked from y = 70 in Buttons order, overriding the Designer
			// positions: with only GPIO and Watchdog enabled, each 35 pixels high, they land at y
			// = 70 and y = 105.
			for (int j = 0; j < Buttons.Length; j++)
			{
				if (Buttons[j].Enabled)
				{
					Buttons[j].Location = new Point(0, 70 + buttonAreaHeight);
					Buttons[j].Visible = true;
					buttonAreaHeight = buttonAreaHeight + Buttons[j].Height;
				}
				else
				{
					Buttons[j].Visible = false;
				}
			}
		}

		void MainForm_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// Uses the current width but the stored menu height, so the gradient also spans an
			// open panel.
			Rectangle r = new Rectangle(0, 0, this.Width, height);
			Color bgcA = Color.FromArgb(255, 22, 43, 70);
			Color bgcB = Color.FromArgb(255, 8, 9, 15);
			LinearGradientBrush lgbrush = new LinearGradientBrush(r, bgcA, bgcB, 360.0F);
			g.FillRectangle(lgbrush, r);
			lgbrush.Dispose();
			this.Opacity = 0.95;
		}

		//Open user manual
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData.Equals(Keys.F1))
			{
				// F1 opens the first PDF in the working directory; GetFiles gives no ordering
				// guarantee, and the key is still passed on to the base class.
				string[] files = Directory.GetFiles(Directory.GetCurrentDirectory(), "*.pdf");
				if (files.Length > 0)
				{
					System.Diagnostics.Process.Start(files[0]);
				}
				else
				{
					MessageBox.Show("Manual file not found!.");
				}

			}
			return base.ProcessDialogKey(keyData);
		}

		//Fexible form size.
		void MainForm_Resize(object sender, EventArgs e)
		{
			int h, w;
			//裁掉螢幕外邊框但Location是以0,0為原點
			if (Size.Width > Screen.PrimaryScreen.Bounds.Width || Size.Height > Screen.PrimaryScreen.Bounds.Height)
			{
				//裁掉taskbar左或右方向
				if (Size.Height > Screen.PrimaryScreen.WorkingArea.Height)
				{
					h = Screen.PrimaryScreen.WorkingArea.Height;
				}
				else { h = Size.Height; }

				//裁掉taskbar上或下方向
				if (Size.Width > Screen.PrimaryScreen.WorkingArea.Width)
				{
					w = Screen.PrimaryScreen.WorkingArea.Width;
				}
				else { w = Size.Width; }

				Size = new Size(w, h);
				Location = new Point(0, 0);
				userCtrl.Size = new Size(w - width, h);
			}

		}

	}

}
