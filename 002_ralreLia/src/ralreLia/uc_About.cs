/*
 * Fills the value labels when the control loads: the board name from the board driver, then the
 * operating system version, machine name, processor count and the utility's product version.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ralreLia
{
    /// <summary>
    /// The board, the system the utility runs on, and the utility's version.
    /// </summary>
    public partial class uc_About : UserControl
    {
        [DllImport("pelravelBoardDriver.dll")]
        private static extern IntPtr BIOS_GetBoardName();

        public uc_About()
        {
            InitializeComponent();
        }

        private void uc_About_Load(object sender, EventArgs e)
        {
            // The driver returns a pointer to an ANSI string, which is copied into a managed
            // string here.
            lb_Board.Text = Marshal.PtrToStringAnsi(BIOS_GetBoardName());
            lb_OS.Text = Environment.OSVersion.VersionString;
            lb_Computer.Text = Environment.MachineName;
            lb_Processors.Text = Environment.ProcessorCount.ToString();
            lb_Version.Text = Application.ProductVersion;
        }
    }
}
