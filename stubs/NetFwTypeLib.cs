// Stand-in for Windows Firewall's COM policy (NetFwTypeLib, the HNetCfg.FwPolicy2 class), which
// is not on this machine. It keeps each profile's state where Windows keeps it: HKLM
// SYSTEM\CurrentControlSet\Services\SharedAccess\Parameters\FirewallPolicy\StandardProfile
// (private) and ...\PublicProfile, DWORD EnableFirewall.
using Microsoft.Win32;

namespace NetFwTypeLib
{
    public enum NET_FW_PROFILE_TYPE2_
    {
        NET_FW_PROFILE2_PRIVATE = 2,
        NET_FW_PROFILE2_PUBLIC = 4,
    }

    public interface INetFwPolicy2
    {
        bool get_FirewallEnabled(NET_FW_PROFILE_TYPE2_ profileType);
        void set_FirewallEnabled(NET_FW_PROFILE_TYPE2_ profileType, bool enabled);
    }

    public class NetFwPolicy2Class : INetFwPolicy2
    {
        private static string ProfileKey(NET_FW_PROFILE_TYPE2_ profileType)
        {
            string profile = profileType == NET_FW_PROFILE_TYPE2_.NET_FW_PROFILE2_PUBLIC ? "PublicProfile" : "StandardProfile";
            return @"SYSTEM\CurrentControlSet\Services\SharedAccess\Parameters\FirewallPolicy\" + profile;
        }

        public bool get_FirewallEnabled(NET_FW_PROFILE_TYPE2_ profileType)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ProfileKey(profileType)))
            {
                return key != null && (int)key.GetValue("EnableFirewall", 0) != 0;
            }
        }

        public void set_FirewallEnabled(NET_FW_PROFILE_TYPE2_ profileType, bool enabled)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ProfileKey(profileType)))
            {
                key.SetValue("EnableFirewall", enabled ? 1 : 0, RegistryValueKind.DWord);
            }
        }
    }
}
