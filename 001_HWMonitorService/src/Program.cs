/*
 * Runs the service in a console when started interactively, stopping it on Enter; otherwise hands
 * it to the service control manager.
 */
using System;

namespace HWMonitorService {
static class Program {
    static void Main() {
        if(System.Environment.UserInteractive) {
            HWMonitorService _myService = new HWMonitorService();
            _myService.Start(null);
            Console.WriteLine("服務已啟動，請按下 Enter 鍵關閉服務...");
            Console.ReadLine();
            _myService.Stop();
            Console.WriteLine("服務已關閉");
            return;
        }

        System.ServiceProcess.ServiceBase.Run(new System.ServiceProcess.ServiceBase[] { new HWMonitorService() });
    }
}
}
