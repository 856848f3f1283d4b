/*
 * Computes a security score each time the main timer ticks. It adds points for the UAC prompt
 * setting, a set of UAC policy checks, the number of antivirus and antispyware products, the
 * firewall service state, the firewall profiles and the Wi-Fi authentication type, then passes the
 * sum to UpdateSecurityLevel. The antivirus and antispyware collections, the firewall manager and
 * the other UAC policy properties are members of the form read here. With the scores shown, the
 * largest total is 15+15+25+10+10+15+10 = 100.
 */
using System;
using Sample;
using NativeWifi;
using System.Security.Principal;
using System.Reflection;
using System.Management;
using System.ServiceProcess;
using System.Windows.Forms;
using NetFwTypeLib;
using Microsoft.Win32;

namespace secanalyz
{
    /// <summary>
    /// Windows Security Checker - Test the security of your computers
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Members take the values 0 to 3 in declaration order, so a registry integer casts
        /// straight into them. A value outside 0–3 matches no switch case and leaves uacLVL at 0.
        /// </summary>
        private enum SecurityLevelFixedQ
        {
            Disabled,
            NeverNotify,
            Default,
            Strongest,
        }

        /// <summary>
        /// Reads seven integer values from one HKLM key. Each is unboxed with an int cast, so a
        /// missing value or a non-DWORD value throws instead of returning false.
        /// </summary>
        private bool FullyON {
            get {
                RegistryKey rk = Registry.LocalMachine;
                    rk = rk.OpenSubKey(Module.b("", 227031800));
                    RegistryKey subkeyDomain = rk;
                    int s = (int)(subkeyDomain.GetValue(Module.b("", 1102065784)));
                    int p = (int)(subkeyDomain.GetValue(Module.b("", 760698302)));
                    int d = (int)(subkeyDomain.GetValue(Module.b("", 1541396798)));
                    int ss = (int)(subkeyDomain.GetValue(Module.b("", 1860997213)));
                    int dp = (int)(subkeyDomain.GetValue(Module.b("", 1583210556)));
                    int sp = (int)(subkeyDomain.GetValue(Module.b("", 1642098433)));
                    int spp = (int)(subkeyDomain.GetValue(Module.b("", 146543093)));
                    subkeyDomain.Close();
                    // True only for the exact combination 1,2,1,3,1,1,1. A single difference, such
                    // as ss being 2, gives false.
                    if (s == 1 && p == 2 && d == 1 && ss == 3 && dp == 1 && sp == 1 && spp == 1)
                        return true;
                    else
                        return false;
            }
        }
        #region Security level
        /// <summary>
        /// Every partial score starts at 0 on each tick, so nothing carries over from an earlier
        /// tick.
        /// </summary>
        private void MainTicker_Tick(object sender, EventArgs e)
        {
                int antivirusScore = 0, antispywareScore = 0, firewallServiceScore = 0, antispywareOnline = 0, firewallEnabledScore = 0,
                    uacPolicyScore = 0, wirelessScore = 0, uacLVL = 0;



                RegistryKey rk = Registry.LocalMachine;
                // The key is closed right after the single value is read. The later checks use
                // their own sources.
                rk = rk.OpenSubKey(Module.b("", 808336027));

                RegistryKey subkeyDomain = rk;

                SecurityLevelFixedQ settings = (SecurityLevelFixedQ)((int)(subkeyDomain.GetValue(Module.b("", 1436840964))));
                subkeyDomain.Close();
                switch (settings)
                {
                    case SecurityLevelFixedQ.Disabled:
                        uacLVL = 0;
                        break;
                    case SecurityLevelFixedQ.NeverNotify:
                        uacLVL = 10;
                        break;
                    case SecurityLevelFixedQ.Default:
                        uacLVL = 10;
                        break;
                    case SecurityLevelFixedQ.Strongest:
                        uacLVL = 15;
                        break;

                }
                // These checks run in order and each one overwrites the last. FullyON gives 15.
                // Failing that, either of the other two gives 10. Otherwise the score stays 0.
                if (IsDefault)
                {
                    uacPolicyScore = 10;
                }
                if (OnlyWhenProgMakeChanges)
                {
                    uacPolicyScore = 10;
                }
                if (FullyON)
                {
                    uacPolicyScore = 15;
                }


                // Only exactly one antivirus product earns 25. Zero products or several products
                // add nothing. The bare catches also cover a null collection.
                try { if (antivirus.Count == 0) { } }
                catch { }
                try { if (antivirus.Count == 1) { antivirusScore = 25; } }
                catch { }
                try
                {
                    if (antivirus.Count > 1)
                    {
                    }
                }
                catch { }

                #region WMI Security Center Stuff. (Adds "antispyware" score)
                // One or two antispyware products give 10 and three or more give 5. Only a
                // NullReferenceException is caught here.
                try { if (antispyware.Count == 0) { } }
                catch (System.NullReferenceException) { }
                try { if (antispyware.Count == 1) { antispywareScore = 10; } }
                catch (System.NullReferenceException) { }
                try { if (antispyware.Count > 1 && antispyware.Count < 3) { antispywareScore = 10; } }
                catch (System.NullReferenceException) { }
                try { if (antispyware.Count > 2) { antispywareScore = 5; } }
                catch (System.NullReferenceException) { }
                #endregion
                #region Check Windows Firewall Service
                try
                {
                    // A running service scores 10. If the controller throws, for example because
                    // the service is not found, the catch still awards 10.
                    ServiceController sc = new ServiceController(Module.b("", 1533510583));
                    if (sc.Status == ServiceControllerStatus.Running)
                    {
                        firewallServiceScore = 10;
                    }
                    sc.Dispose();
                }
                catch (Exception)
                {
                    firewallServiceScore = 10;
                }
                #endregion
                #region Firewall in Use?
                // Both the private and the public profile must be enabled. The domain profile is
                // not checked.
                if (manager.get_FirewallEnabled(NET_FW_PROFILE_TYPE2_.NET_FW_PROFILE2_PRIVATE) && manager.get_FirewallEnabled(NET_FW_PROFILE_TYPE2_.NET_FW_PROFILE2_PUBLIC))
                {
                    firewallEnabledScore = 15;
                }
                #endregion
                #region Wireless security
                // Set flags passed in.
                int flags = 0;

                // With no connection at all, the wireless part gets the full 10 points.
                bool bConnected = InternetGetConnectedState(out flags, 0);

                // Test to see if there is an internet connection (dial-up, lan, or otherwise).
                if (bConnected)
                {
                    try
                    {
                        WlanClient client = new WlanClient(); // Create a new wlanclient.
                        WlanClient.WlanInterface[] wlanInterfaces = null;

                        // Get list of avaliable interfaces.
                        wlanInterfaces = client.Interfaces;
                        // Only the first interface is examined. If there is no interface or no
                        // current connection, an exception is thrown, and the catch below leaves
                        // wirelessScore at 0.
                        var interfaze = wlanInterfaces[0];

                        String securityOptionsOfCurrentWifiConnection;
                        // The authentication algorithm's enum name is normalised by the
                        // replacement below and then compared with three strings. A name matching
                        // none of them scores 0.
                        securityOptionsOfCurrentWifiConnection = interfaze.CurrentConnection.wlanSecurityAttributes.dot11AuthAlgorithm.ToString();
                        if (securityOptionsOfCurrentWifiConnection.Contains(Module.b("", 2026110497)))
                        {
                            securityOptionsOfCurrentWifiConnection = securityOptionsOfCurrentWifiConnection.Replace(Module.b("", 1956868165), Module.b("", 1613689254));
                        }
                        if (securityOptionsOfCurrentWifiConnection == Module.b("", 2081569134))
                        {
                            wirelessScore = 0;
                        }
                        else if (securityOptionsOfCurrentWifiConnection == Module.b("", 1973293743))
                        {
                            wirelessScore = 5;
                        }
                        else if (securityOptionsOfCurrentWifiConnection == Module.b("", 947092547))
                        {
                            wirelessScore = 10;
                        }
                    }
                    catch { }
                }
                else
                {
                    wirelessScore = 10;
                }
                #endregion




                // antispywareOnline is still 0 at this point, so it adds nothing to the sum.
                int total = antivirusScore + antispywareScore + firewallServiceScore + antispywareOnline + uacPolicyScore + firewallEnabledScore + uacLVL + wirelessScore;
                UpdateSecurityLevel(total);
        }
        #endregion
    }
}
