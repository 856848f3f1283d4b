// Stand-in for the WLAN API and its wrapper (NativeWifi), which are not on this machine. Each
// subkey of HKLM SOFTWARE\Microsoft\WlanSvc\Interfaces is a wireless interface; its string
// value dot11AuthAlgorithm names the authentication algorithm of its current connection.
using System;
using System.Linq;
using Microsoft.Win32;

namespace NativeWifi
{
    public static class Wlan
    {
        public enum Dot11AuthAlgorithm
        {
            OpenSystem,
            RSNA,
            RSNA_PSK,
        }

        public struct WlanSecurityAttributes
        {
            public Dot11AuthAlgorithm dot11AuthAlgorithm;
        }

        public struct WlanConnectionAttributes
        {
            public WlanSecurityAttributes wlanSecurityAttributes;
        }
    }

    public class WlanClient
    {
        private const string InterfacesKey = @"SOFTWARE\Microsoft\WlanSvc\Interfaces";

        public WlanInterface[] Interfaces
        {
            get
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(InterfacesKey))
                {
                    return key == null ? new WlanInterface[0]
                        : key.GetSubKeyNames().Select(name => new WlanInterface(InterfacesKey + @"\" + name)).ToArray();
                }
            }
        }

        public class WlanInterface
        {
            private readonly string keyName;

            internal WlanInterface(string keyName)
            {
                this.keyName = keyName;
            }

            public Wlan.WlanConnectionAttributes CurrentConnection
            {
                get
                {
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName))
                    {
                        var attributes = new Wlan.WlanConnectionAttributes();
                        attributes.wlanSecurityAttributes.dot11AuthAlgorithm =
                            (Wlan.Dot11AuthAlgorithm)Enum.Parse(typeof(Wlan.Dot11AuthAlgorithm), (string)key.GetValue("dot11AuthAlgorithm"));
                        return attributes;
                    }
                }
            }
        }
    }
}
