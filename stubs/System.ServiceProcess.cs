// Stand-in for the service control manager (System.ServiceProcess), which is not on this
// machine: Mono's own throws NotImplementedException. A service exists where HKLM
// SYSTEM\CurrentControlSet\Services\<name> does (Mono's registry matches key names without
// regard to case, as Windows matches service names); DWORD Status there holds its state,
// which Start() sets to Running.
using Microsoft.Win32;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4,
    }

    public class ServiceController : ComponentModel.Component
    {
        private readonly string serviceName;

        public ServiceController(string name)
        {
            serviceName = name;
        }

        private RegistryKey OpenService(bool writable)
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + serviceName, writable);
            if (key == null)
                throw new InvalidOperationException("Service " + serviceName + " is not installed on this computer.");
            return key;
        }

        public ServiceControllerStatus Status
        {
            get
            {
                using (RegistryKey key = OpenService(false))
                {
                    return (ServiceControllerStatus)(int)key.GetValue("Status", (int)ServiceControllerStatus.Stopped);
                }
            }
        }

        public void Start()
        {
            using (RegistryKey key = OpenService(true))
            {
                key.SetValue("Status", (int)ServiceControllerStatus.Running, RegistryValueKind.DWord);
            }
        }
    }
}
