/*
 * Gives every test the same starting point, plus helpers for three shared stores: the board's
 * key=value file, whose path comes from PELRAVEL_BOARD_FILE, the HWMon Tool registry key and the
 * HWMAlarm event log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each test starts from the board stand-in's defaults, no HWMon Tool settings and no HWMAlarm
    /// log; the run's environment (tests/run) points all three at a temporary folder.
    /// </summary>
    public abstract class BoardTest
    {
        protected const string Tool = @"SOFTWARE\HWMon Tool";
        protected static readonly string BoardFile = Environment.GetEnvironmentVariable("PELRAVEL_BOARD_FILE");

        protected BoardTest()
        {
            // Runs before every test. File.Delete, and DeleteSubKeyTree with false, do nothing
            // when their target is absent.
            File.Delete(BoardFile);
            Registry.LocalMachine.DeleteSubKeyTree(Tool, false);
            if (EventLog.Exists("HWMAlarm"))
                EventLog.Delete("HWMAlarm");
        }

        protected static void SetBoard(params string[] lines)
        {
            // Each key keeps its "=", so setting GPI1 leaves a GPI10 line alone. Matching lines
            // are dropped and the new ones appended: a file "A=1","B=2" after SetBoard("A=3")
            // reads "B=2","A=3".
            var keys = lines.Select(l => l.Split('=')[0] + "=");
            var kept = File.Exists(BoardFile) ? File.ReadAllLines(BoardFile).Where(l => !keys.Any(l.StartsWith)) : new string[0];
            File.WriteAllLines(BoardFile, kept.Concat(lines));
        }

        protected static string Board(string key)
        {
            // Returns null when the file or the key is absent; when a key appears twice, the first
            // matching line wins.
            var line = File.Exists(BoardFile) ? File.ReadAllLines(BoardFile).FirstOrDefault(l => l.StartsWith(key + "=")) : null;
            return line == null ? null : line.Substring(key.Length + 1);
        }

        protected static RegistryKey Settings(string sub = "")
        {
            // sub must start with a backslash; the key is created if it does not exist.
            return Registry.LocalMachine.CreateSubKey(Tool + sub);
        }

        protected static List<string> Alarms()
        {
            if (!EventLog.Exists("HWMAlarm"))
                return new List<string>();
            // Formats each entry as "EntryType: Message", the form the service tests assert on.
            return new EventLog("HWMAlarm").Entries.Cast<EventLogEntry>().Select(e => e.EntryType + ": " + e.Message).ToList();
        }
    }
}
