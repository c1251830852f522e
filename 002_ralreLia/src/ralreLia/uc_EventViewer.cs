using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace ralreLia
{
    /// <summary>
    /// The entries that HWMonitorService writes to the event log "HWMAlarm", newest first.
    /// </summary>
    public partial class uc_EventViewer : UserControl
    {
        const string LogName = "HWMAlarm";

        public uc_EventViewer()
        {
            InitializeComponent();
        }

        private void uc_EventViewer_Load(object sender, EventArgs e)
        {
            // HWMonitorService creates the log with its first entry.
            if (!EventLog.Exists(LogName))
            {
                listView1.Visible = false;
                lb_Empty.Visible = true;
                return;
            }

            listView1.BeginUpdate();
            foreach (EventLogEntry entry in new EventLog(LogName).Entries.Cast<EventLogEntry>().Reverse())
            {
                listView1.Items.Add(new ListViewItem(new string[] {
                    entry.TimeGenerated.ToString("yyyy/MM/dd HH:mm:ss"), entry.EntryType.ToString(), entry.Message }));
            }
            listView1.EndUpdate();
        }
    }
}
