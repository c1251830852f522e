/*
 * Builds one row per cash drawer on load and keeps the rows' states current. Load asks the driver
 * for the count and fills lb_State with one label per drawer. It adds a name, a state and an Open
 * button to each row, polls once, then starts a 600 ms timer. Each tick reads every status and
 * passes the array to updateUILabels through Invoke, and the timer stops when the handle is
 * destroyed.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ralreLia
{
    /// <summary>
    /// A row per cash drawer, numbered from 1 as the driver numbers them, with its state and an Open
    /// button. The states are polled as uc_GPIO_v3 polls its pins.
    /// </summary>
    public partial class uc_CDW : UserControl
    {
        #region WIN32API

        [DllImport("pelravelBoardDriver.dll")]
        private static extern short CDW_GetnCDW();
        [DllImport("pelravelBoardDriver.dll")]
        private static extern bool CDW_Open(short CDWNumber);
        /// <summary>
        /// 1: open.
        /// </summary>
        [DllImport("pelravelBoardDriver.dll")]
        private static extern short CDW_GetStatus(short CDWNumber);

        #endregion

        private delegate void UICallbackFun(short[] values);
        UICallbackFun updateUI;
        System.Timers.Timer Timer1;
        /// <summary>
        /// Starts empty, so a poll before Load reads no drawers; Load then puts drawer n's label at
        /// index n - 1.
        /// </summary>
        Label[] lb_State = new Label[0];

        public uc_CDW()
        {
            InitializeComponent();
            updateUI = new UICallbackFun(updateUILabels);
            Timer1 = new System.Timers.Timer();
            // Created here but only enabled at the end of Load, once the state labels exist.
            Timer1.Interval = 600;
            Timer1.Elapsed += new System.Timers.ElapsedEventHandler(Timer1_Elapsed);
            this.HandleDestroyed += uc_CDW_HandleDestroyed;
        }

        void uc_CDW_HandleDestroyed(object sender, EventArgs e)
        {
            Timer1.Stop();
        }

        private void uc_CDW_Load(object sender, EventArgs e)
        {
            short nCDW = CDW_GetnCDW();
            // A negative count from the driver gives an empty array, and the loop below then adds
            // no rows.
            lb_State = new Label[Math.Max((int)nCDW, 0)];

            tableLayoutPanel_CDW.SuspendLayout();
            for (short n = 1; n <= nCDW; n++)
            {
                Label lb_Name = new Label();
                lb_Name.Anchor = AnchorStyles.Left;
                lb_Name.AutoSize = true;
                lb_Name.Text = "Cash Drawer " + n;
                tableLayoutPanel_CDW.Controls.Add(lb_Name, 0, n - 1);

                lb_State[n - 1] = new Label();
                lb_State[n - 1].Anchor = AnchorStyles.Left;
                lb_State[n - 1].AutoSize = true;
                lb_State[n - 1].Font = new Font("Segoe UI", 10F, FontStyle.Bold);
                tableLayoutPanel_CDW.Controls.Add(lb_State[n - 1], 1, n - 1);

                Button btn_Open = new Button();
                btn_Open.BackColor = Color.WhiteSmoke;
                btn_Open.FlatAppearance.MouseOverBackColor = Color.Silver;
                btn_Open.FlatStyle = FlatStyle.Flat;
                btn_Open.Size = new Size(80, 32);
                // The drawer number is boxed as a short, and btn_Open_Click unboxes it with a
                // short cast, so the tag must keep that type.
                btn_Open.Tag = n;
                btn_Open.Text = "Open";
                btn_Open.Click += new EventHandler(btn_Open_Click);
                tableLayoutPanel_CDW.Controls.Add(btn_Open, 2, n - 1);
            }
            tableLayoutPanel_CDW.ResumeLayout();

            // Called directly on the UI thread, so the first states show without waiting 600 ms;
            // Invoke from the UI thread runs the update at once.
            Timer1_Elapsed(null, null);
            Timer1.Enabled = true;
        }

        void btn_Open_Click(object sender, EventArgs e)
        {
            CDW_Open((short)((Button)sender).Tag);
            // Shows the drawer open at once instead of on the next tick.
            Timer1_Elapsed(null, null);
        }

        void Timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            short[] val = new short[lb_State.Length];
            for (short n = 1; n <= val.Length; n++)
            {
                // Drawers are numbered from 1, so with 3 drawers this reads statuses 1, 2 and 3
                // into val[0], val[1] and val[2].
                val[n - 1] = CDW_GetStatus(n);
            }
            // Elapsed runs on a pool thread, so the labels are only touched on the UI thread.
            if (IsHandleCreated)
                this.Invoke(updateUI, val);
        }

        private void updateUILabels(short[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                // Only a status of exactly 1 counts as open; 0 or any other value shows Closed in
                // green.
                lb_State[i].Text = (values[i] == 1) ? "Open" : "Closed";
                lb_State[i].ForeColor = (values[i] == 1) ? Color.Goldenrod : Color.LawnGreen;
            }
        }
    }
}
