// Stand-in for System.ServiceProcess.ServiceController, the Windows service manager's client, whose
// Mono version throws NotImplementedException for GetServices, Start, Stop and ExecuteCommand. Only
// the members the utility calls. The services are the subkeys of
// HKLM\SYSTEM\CurrentControlSet\Services (ImagePath names the exe); Mono's registry keeps key
// names in lower case, so a service is named as mono-service names it, by its exe's file name. One
// runs while mono-service's lock file for its exe (/tmp/<exe file name>.lock) names a live
// process. Start runs mono-service on ImagePath, Stop sends SIGTERM (mono-service then calls
// OnStop). mono-service cannot deliver a custom command: ExecuteCommand only checks, as the real
// class does, that the service runs, and the command goes no further.
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class ServiceController : System.ComponentModel.Component
    {
        const string ServicesKey = @"SYSTEM\CurrentControlSet\Services";

        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; private set; }

        public static ServiceController[] GetServices()
        {
            using (RegistryKey services = Registry.LocalMachine.OpenSubKey(ServicesKey))
            {
                if (services == null)
                    return new ServiceController[0];
                return services.GetSubKeyNames().Select(name =>
                {
                    using (RegistryKey key = services.OpenSubKey(name))
                    {
                        string path = key.GetValue("ImagePath") as string;
                        return new ServiceController((path == null) ? name : Path.GetFileNameWithoutExtension(path));
                    }
                }).ToArray();
            }
        }

        ServiceControllerStatus Status
        {
            get { return Pid() > 0 ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped; }
        }

        string ImagePath()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ServicesKey + "\\" + ServiceName))
            {
                string path = key == null ? null : key.GetValue("ImagePath") as string;
                if (path == null)
                    throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
                return path;
            }
        }

        int Pid()
        {
            string lockFile = Path.Combine("/tmp", Path.GetFileName(ImagePath()) + ".lock");
            int pid;
            if (!File.Exists(lockFile) || !int.TryParse(File.ReadAllText(lockFile).Trim(), out pid))
                return 0;
            try
            {
                return Process.GetProcessById(pid).HasExited ? 0 : pid;
            }
            catch (ArgumentException)
            {
                return 0;
            }
        }

        public void Start()
        {
            if (Status == ServiceControllerStatus.Running)
                throw new InvalidOperationException("An instance of the service is already running.");
            Process.Start(new ProcessStartInfo("mono-service", "\"" + ImagePath() + "\"") { UseShellExecute = false }).WaitForExit();
        }

        public void Stop()
        {
            int pid = Pid();
            if (pid == 0)
                throw new InvalidOperationException("Cannot stop " + ServiceName + " service on computer '.'.");
            Process.Start(new ProcessStartInfo("kill", "-TERM " + pid) { UseShellExecute = false }).WaitForExit();
        }

        public void ExecuteCommand(int command)
        {
            if (Status != ServiceControllerStatus.Running)
                throw new InvalidOperationException("Cannot control " + ServiceName + " service on computer '.'.");
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            WaitForStatus(desiredStatus, TimeSpan.MaxValue);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime start = DateTime.UtcNow;
            while (Status != desiredStatus)
            {
                if (timeout != TimeSpan.MaxValue && DateTime.UtcNow - start > timeout)
                    throw new TimeoutException("Time out has expired and the operation has not been completed.");
                Thread.Sleep(100);
            }
        }
    }
}
