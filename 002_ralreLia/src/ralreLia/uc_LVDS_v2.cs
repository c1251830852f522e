/*
 * Shows a backlight slider for each display channel the board driver reports, and writes changes
 * back to the driver and the registry. The constructor groups the designer controls into
 * two-element arrays, so a zero-based channel index picks that channel's panel, slider, value
 * label, title and warning label. On load, each channel is probed through the native imports; only
 * channels that are shown and detected with a level in range get a usable slider. Moving a slider
 * sends the new level to the driver and stores it under the channel's registry key.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ralreLia {
    public partial class uc_LVDS_v2 : UserControl {
        public uc_LVDS_v2() {
            InitializeComponent();
            // Array order must stay channel 1 then channel 2 in every array, because the load and
            // scroll handlers index all of them with the same number.
            trackBar_LVDS = new TrackBar[] { trackBar_LVDS1, trackBar_LVDS2 };
            lb_LVDSWarn = new Label[] { lb_LVDSWarn1, lb_LVDSWarn2 };
            lb_LVDS = new Label[] { lb_LVDS1, lb_LVDS2 };
            panel_LVDS = new Panel[] { panel_LVDS1, panel_LVDS2 };
            Text_LVDS = new Label[] { Text_LVDS1, Text_LVDS2 };
        }

        private void LVDS_Load(object sender, EventArgs e) {
            short nLVDS = LVDS_GetnLVDS();
            for (short LVDS_N = 0; LVDS_N < nLVDS; LVDS_N++) {
                // On the named board, only the channel whose zero-based index equals
                // LVDS_GetType() is shown; every other index is skipped and its panel stays
                // hidden.
                if (Marshal.PtrToStringAnsi(BIOS_GetBoardName()).Equals("MS-98H3") && LVDS_N != LVDS_GetType()) {
                    // Collapsing rows 1 and 2 when channel 0 is skipped moves channel 1's panel to
                    // the top instead of leaving a 170-pixel gap.
                    if (LVDS_N == 0) {
                        tableLayoutPanel1.RowStyles[1].Height = 0;
                        tableLayoutPanel1.RowStyles[2].Height = 0;
                    }
                    continue;
                }
                panel_LVDS[LVDS_N].Visible = true;
                if (Marshal.PtrToStringAnsi(LVDS_GetLVDSName(LVDS_N)) != "") {
                    Text_LVDS[LVDS_N].Text = Marshal.PtrToStringAnsi(LVDS_GetLVDSName(LVDS_N)) + " Backlight Level";
                }

                // Driver calls for detection and levels take the channel number counted from 1
                // (index 0 → 1), while LVDS_GetLVDSName takes the zero-based index.
                if (LVDS_Detect((short)(LVDS_N + 1)) == 1) {
                    short BackLightLevel = LVDS_GetBacklightLevel((short)(LVDS_N + 1));
                    // The accepted range 1 to 5 matches the slider's Minimum and Maximum;
                    // assigning a value outside it would throw. Out of range, the slider is
                    // disabled and keeps its designer value of 5, which the label then shows.
                    if (BackLightLevel > 0 && BackLightLevel < 6) {
                        trackBar_LVDS[LVDS_N].Value = BackLightLevel;
                    }
                    else {
                        trackBar_LVDS[LVDS_N].Enabled = false;
                        if (Marshal.PtrToStringAnsi(LVDS_GetLVDSName(LVDS_N)) != "") {
                            lb_LVDSWarn[LVDS_N].Text = "Error while getting " + Marshal.PtrToStringAnsi(LVDS_GetLVDSName(LVDS_N)) + "'s value!";
                        }
                        else {
                            lb_LVDSWarn[LVDS_N].Text = "Error while getting LVDS" + (LVDS_N + 1) + "'s value!";
                        }
                    }
                    lb_LVDS[LVDS_N].Text = trackBar_LVDS[LVDS_N].Value.ToString();
                }
                else {
                    trackBar_LVDS[LVDS_N].Enabled = false;
                    if (Marshal.PtrToStringAnsi(LVDS_GetLVDSName(LVDS_N)) != "") {
                        lb_LVDSWarn[LVDS_N].Text = Marshal.PtrToStringAnsi(LVDS_GetLVDSName(LVDS_N)) + " not detected!";
                    }
                    else {
                        lb_LVDSWarn[LVDS_N].Text = "LVDS" + (LVDS_N + 1) + " not detected!";
                    }
                }
            }
        }

        private void trackBar_LVDS_Scroll(object sender, EventArgs e) {
            // Both sliders share this handler; IndexOf maps the sender to its index, e.g.
            // trackBar_LVDS2 → 1 → channel 2.
            short index = (short)Array.IndexOf(trackBar_LVDS, sender);
            lb_LVDS[index].Text = trackBar_LVDS[index].Value.ToString();
            LVDS_SetBacklightLevel((short)(index + 1), (short)trackBar_LVDS[index].Value);
            // The level is stored whatever LVDS_SetBacklightLevel returns.
            SetRegistryValue((short)(index + 1), (short)trackBar_LVDS[index].Value);
        }

        private void SetRegistryValue(short LVDSNumber, short value) {
            // Each channel gets its own subkey under HKEY_LOCAL_MACHINE, e.g. channel 2 →
            // ...\LVDS\2, holding a value named "Level".
            string path = @"SOFTWARE\HWMon Tool\LVDS\" + LVDSNumber.ToString();

            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine;
            Microsoft.Win32.RegistryKey parent = rk.CreateSubKey(path);
            parent.SetValue("Level", value);
            parent.Close();
        }

        #region DllImport Fenrono
        [DllImport("pelravelBoardDriver.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern IntPtr BIOS_GetBoardName();

        [DllImport("pelravelBoardDriver.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern short LVDS_GetnLVDS();

        [DllImport("pelravelBoardDriver.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool LVDS_SetBacklightLevel(short LVDSNumber, short value);

        [DllImport("pelravelBoardDriver.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern short LVDS_GetBacklightLevel(short LVDSNumber);

        [DllImport("pelravelBoardDriver.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern short LVDS_Detect(short LVDSNumber);

        [DllImport("pelravelBoardDriver.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern IntPtr LVDS_GetLVDSName(short Number);

        [DllImport("pelravelBoardDriver.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern short LVDS_GetType();
        #endregion
        #region Const
        private const short LVDS_TYPE_EDP = 1;
        private const short LVDS_TYPE_LVDS = 2;
        #endregion
    }
}
