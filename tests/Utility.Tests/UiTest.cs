using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Tests
{
    /// <summary>
    /// Shows the controls under test in a real form (Xvfb here) and reaches their designer fields.
    /// </summary>
    public abstract class UiTest : BoardTest, IDisposable
    {
        protected const string ServiceKey = @"SYSTEM\CurrentControlSet\Services\HWMonitorService";
        protected static readonly string ServiceExe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "../../../../../001_HWMonitorService/bin/Debug/net48/HWMonitorService.exe"));
        protected readonly Form form = new Form();

        protected UiTest()
        {
            Registry.LocalMachine.DeleteSubKeyTree(ServiceKey, false);
        }

        protected T Show<T>(T control) where T : Control
        {
            form.ClientSize = control.Size;
            form.Controls.Add(control);
            form.Show();
            Pump(100);
            return control;
        }

        protected static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        protected static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>
        /// The service's key as the README's install step makes it.
        /// </summary>
        protected static void InstallService()
        {
            Registry.LocalMachine.CreateSubKey(ServiceKey).SetValue("ImagePath", ServiceExe);
        }

        static readonly string LockFile = Path.Combine("/tmp", "HWMonitorService.exe.lock");

        protected static bool ServiceRunning()
        {
            return File.Exists(LockFile);
        }

        /// <summary>
        /// A service stopped before mono-service has set up its signal handling leaves its lock file
        /// behind, so the file goes with the process.
        /// </summary>
        protected static void RunService(bool run)
        {
            if (run)
            {
                Process.Start("mono-service", "\"" + ServiceExe + "\"").WaitForExit();
                Thread.Sleep(1000);
            }
            else if (ServiceRunning())
            {
                string pid = File.ReadAllText(LockFile).Trim();
                Process.Start("kill", pid).WaitForExit();
                for (int i = 0; i < 50 && Alive(pid); i++)
                    Thread.Sleep(100);
                File.Delete(LockFile);
            }
        }

        /// <summary>
        /// The service is not this process's child, so its end is seen in /proc, where it may stay
        /// a zombie until its parent reaps it.
        /// </summary>
        static bool Alive(string pid)
        {
            try
            {
                return !File.ReadAllText("/proc/" + pid + "/status").Contains("State:\tZ");
            }
            catch (IOException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            form.Dispose();
            RunService(false);
        }
    }
}
