/*
 * Drives the utility's main form. Its title and menu depend on the board file's name and pin
 * counts. Each menu button opens one panel beside the menu and widens the form, and clicking the
 * same button again closes it. The panels read and write the board file, the HWMon Tool key and
 * the HWMAlarm log. Open returns the panel just added so tests can reach its fields.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using ralreLia;
using talteRo;
using Xunit;

namespace Tests
{
    public class MainFormTests : UiTest
    {
        static MainForm ShowMain()
        {
            var main = new MainForm();
            main.Show();
            // The pump lets the load handlers and first layout run before any field is read.
            Pump(100);
            return main;
        }

        /// <summary>
        /// Clicks the menu button and returns the panel it opened.
        /// </summary>
        static T Open<T>(MainForm main, string button) where T : Control
        {
            Field<Button>(main, button).PerformClick();
            Pump(100);
            // Single fails if the click added no panel of that type or left two.
            return main.Controls.OfType<T>().Single();
        }

        static void Click(Control owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        [Fact]
        public void Start_ShowsTheBoardAndOnlyItsButtonsStackedFromTheTop()
        {
            // No pins of any kind hide the GPIO button.
            SetBoard("BoardName=MS-TEST1", "nGPI=0", "nGPO=0", "nGPIO=0");
            using (var main = ShowMain())
            {
                Assert.Equal("Utility for MS-TEST1", main.Text);
                Assert.Equal("MS-TEST1", Field<Label>(main, "lb_BoardName").Text);
                Assert.False(Field<Button>(main, "btn_GPIO").Visible);
                // The buttons after the hidden GPIO one move up to fill its place.
                Assert.Equal(new[] { 70, 105 }, new[] { Field<Button>(main, "btn_LVDS").Top, Field<Button>(main, "btn_CDW").Top });
                Assert.True(Field<Button>(main, "btn_About").Visible);
            }
            // A new form reads the changed board name, which here hides the About button and the
            // picture.
            SetBoard("BoardName=MS-98B9");
            using (var main = ShowMain())
            {
                Assert.False(Field<Button>(main, "btn_About").Visible);
                Assert.False(Field<PictureBox>(main, "pictureBox1").Visible);
            }
        }

        [Fact]
        public void Start_UnsupportedBoardWithoutTheServiceSaysSoAndHidesTheServiceSettings()
        {
            // An nGPI of -1 makes the board unsupported. With no service key, the settings and
            // alarm buttons stay hidden and the watchdog panel hides its service part.
            SetBoard("nGPI=-1");
            using (var main = ShowMain())
            {
                Assert.Equal("Utility for Windows", main.Text);
                Assert.Equal("Product Not Support ", Field<Label>(main, "lb_BoardName").Text);
                Assert.False(Field<Button>(main, "btn_Settings").Visible || Field<Button>(main, "btn_Alarms").Visible);
                Assert.False(Field<Panel>(Open<uc_WDT>(main, "btn_WDT"), "panel_Service").Visible);
            }
        }

        [Fact]
        public void MenuButtons_OpenSwapAndCloseThePanelBesideTheMenu()
        {
            using (var main = ShowMain())
            {
                // Width with no panel open: the panel goes to its right and the form grows by the
                // panel's width.
                int width = main.Width;
                var display = Open<uc_LVDS_v2>(main, "btn_LVDS");
                Assert.Equal(width, display.Left);
                Assert.Equal(width + display.Width, main.Width);

                // Opening a second panel replaces the first.
                Open<uc_About>(main, "btn_About");
                Assert.Empty(main.Controls.OfType<uc_LVDS_v2>());
                // Clicking the open panel's button again closes it and the form returns to its
                // first width.
                Click(main, "btn_About");
                Assert.Empty(main.Controls.OfType<uc_About>());
                Assert.Equal(width, main.Width);
            }
        }

        [Fact]
        public void Watchdog_StartsAndStopsTheBoardsWatchdogAndAppliesTheServiceSettings()
        {
            InstallService();
            // The service must run because the watchdog panel's Apply sends it the new settings.
            RunService(true);
            using (var main = ShowMain())
            {
                var wdt = Open<uc_WDT>(main, "btn_WDT");
                Field<NumericUpDown>(wdt, "nud_Timer").Value = 45;
                // Minutes as the unit must give WDTMode 1 on the board, next to the timer value
                // 45.
                Field<RadioButton>(wdt, "rb_Minutes").Checked = true;
                Click(wdt, "btn_Start");
                Assert.Equal(new[] { "1", "45", "1" }, new[] { Board("WDTStatus"), Board("WDTTimer"), Board("WDTMode") });
                Click(wdt, "btn_Stop");
                Assert.Equal("0", Board("WDTStatus"));

                Field<CheckBox>(wdt, "cb_AutoStart").Checked = true;
                Click(wdt, "btn_Apply");
                Assert.Equal("Setting saved.", Field<Label>(wdt, "lb_Notice").Text);
                using (var key = Settings())
                {
                    // Apply stores auto start on, auto reset off, a reset interval of 10000, and
                    // the initial timer and mode from the controls, with the timer as a DWord.
                    Assert.Equal(new object[] { 1, 0, 10000, 45, 1 }, new[] { "WDTAutoStart", "WDTAutoReset", "WDTAutoResetInterval", "WDTInitialTimer", "WDTInitialMode" }.Select(n => key.GetValue(n)));
                    Assert.Equal(RegistryValueKind.DWord, key.GetValueKind("WDTInitialTimer"));
                }
            }
        }

        [Fact]
        public void CashDrawer_OpensTheDrawerAndShowsWhenItIsClosed()
        {
            using (var main = ShowMain())
            {
                // In the drawer table, column 2 of row 1 holds the open button for drawer 2, and
                // column 1 the state text it updates.
                var table = Field<TableLayoutPanel>(Open<uc_CDW>(main, "btn_CDW"), "tableLayoutPanel_CDW");
                ((Button)table.GetControlFromPosition(2, 1)).PerformClick();
                Assert.Equal("1", Board("CDW2"));
                Assert.Equal("Open", table.GetControlFromPosition(1, 1).Text);

                // A drawer closed on the board shows only after a poll, which the 900 ms pump must
                // cover.
                SetBoard("CDW2=0");
                Pump(900);
                Assert.Equal("Closed", table.GetControlFromPosition(1, 1).Text);
            }
        }

        [Fact]
        public void Others_CustomPinModeAndLevelReachTheBoard()
        {
            // Mode "Test" in the settings key gives the custom GPIO panel two pins.
            using (var key = Settings())
                key.SetValue("Mode", "Test");
            using (var main = ShowMain())
            {
                var pins = Field<FlowLayoutPanel>(Open<uc_CustomGPIO>(main, "btn_CustomGPIO"), "flowLayoutPanel_GPIO").Controls;
                Assert.Equal(2, pins.Count);
                // As with the other pin rows, the mode click comes first so that the value click
                // reaches the board.
                Click(pins[1], "btn_Mode");
                Click(pins[1], "btn_Value");
                Assert.Equal(new[] { "1", "1" }, new[] { Board("CustomGPIOMode1"), Board("CustomGPIO1") });
            }
        }

        [Fact]
        public void SystemInfo_ShowsTheBoardName()
        {
            SetBoard("BoardName=MS-TEST2");
            using (var main = ShowMain())
                Assert.Equal("MS-TEST2", Field<Label>(Open<uc_About>(main, "btn_About"), "lb_Board").Text);
        }

        [Fact]
        public void AlarmLogs_ListsTheServicesEntriesNewestFirstOrSaysThereAreNone()
        {
            InstallService();
            // The viewer lists entries that the HWMonitor source writes to the HWMAlarm log.
            EventLog.CreateEventSource("HWMonitor", "HWMAlarm");
            EventLog.WriteEntry("HWMonitor", "first", EventLogEntryType.Warning);
            EventLog.WriteEntry("HWMonitor", "second", EventLogEntryType.Information);
            using (var main = ShowMain())
            {
                var items = Field<ListView>(Open<uc_EventViewer>(main, "btn_Alarms"), "listView1").Items;
                // The second entry written is listed first, so the list runs newest first.
                Assert.Equal(new[] { "Information second", "Warning first" }, items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text));

                // Closing the panel makes the reopening below read the log again after it is
                // deleted.
                Click(main, "btn_Alarms");
                EventLog.Delete("HWMAlarm");
                Assert.True(Field<Label>(Open<uc_EventViewer>(main, "btn_Alarms"), "lb_Empty").Visible);
            }
        }

        [Fact]
        public void F1_WithoutAManualSaysSo()
        {
            string text = null, folder = Directory.GetCurrentDirectory();
            // A Windows Forms timer, so its Tick runs on the UI thread inside the message box's
            // modal loop. It reads the box's text and closes it so that the F1 call can return.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    text = Field<string>(box, "msgbox_text");
                    box.Close();
                }
            };
            // F1 looks for the manual in the current folder, here the board file's folder; the
            // finally block restores the old folder for the other tests.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(BoardFile));
            try
            {
                using (var main = ShowMain())
                {
                    timer.Start();
                    // ProcessDialogKey is protected; calling it with F1 does what pressing F1
                    // does.
                    Call(main, "ProcessDialogKey", Keys.F1);
                }
            }
            finally
            {
                timer.Dispose();
                Directory.SetCurrentDirectory(folder);
            }
            // text stays null if no message box opened while the timer was running.
            Assert.Equal("Manual file not found!.", text);
        }
    }
}
