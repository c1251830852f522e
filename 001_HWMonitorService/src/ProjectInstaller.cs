/*
 * Installs the service to run as LocalSystem with automatic start, then edits its registry entry
 * after installation.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace HWMonitorService {
[RunInstaller(true)]
public class ProjectInstaller : System.Configuration.Install.Installer {
    /* data members */
    private IContainer components;

    private System.ServiceProcess.ServiceInstaller HWMonitorService;

    private ServiceProcessInstaller serviceProcessInstaller1;

    /* fucntion members */
    public ProjectInstaller() {
        InitializeComponent();
    }

    /// <summary>
    /// Start 2 means automatic start; on Windows version 6 or later, DelayedAutostart 1 makes that
    /// start delayed. The key path is built from the installer's ServiceName.
    /// </summary>
    public void ProjectInstaller_AfterInstall(
        object sender, InstallEventArgs e) {
        using (Microsoft.Win32.RegistryKey key =
            Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                "System\\CurrentControlSet\\Services\\" +
                this.HWMonitorService.ServiceName, true)) {
            key.SetValue("Start", 2);
            if ( System.Environment.OSVersion.Version.Major>= 6 )
                key.SetValue("DelayedAutostart", 1,
                    Microsoft.Win32.RegistryValueKind.DWord);
        }
    }

    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if(components != null)
            {
            components.Dispose();
            }
        }
        base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
        this.serviceProcessInstaller1 = new ServiceProcessInstaller();
        this.HWMonitorService = new System.ServiceProcess.ServiceInstaller();
        // 
        // serviceProcessInstaller1 
        // 
        this.serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
        this.serviceProcessInstaller1.Password = null;
        this.serviceProcessInstaller1.Username = null;
        this.HWMonitorService.Description = "Hardware Monitor Service";
        this.HWMonitorService.DisplayName = "HWMonitorService";
        this.HWMonitorService.ServiceName = "HWMonitorService";
        this.HWMonitorService.StartType = ServiceStartMode.Automatic;         
        // 
        // ProjectInstaller
        // 
        this.Installers.AddRange(new Installer[] {
            this.serviceProcessInstaller1, this.HWMonitorService});
        this.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.ProjectInstaller_AfterInstall);
    }
}
}
