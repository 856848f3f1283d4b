/*
 * Main window of a security-status tool. It picks the UI culture from the user's locale, queries
 * the local Security Center WMI namespace for antivirus, antispyware and firewall products, and
 * reads or writes the UAC values under the System policies registry key. Each of the three query
 * methods stores its result collection in a field so that other members can read it after the
 * call. TurnOnUac writes a fixed set of UAC values and then forces a group policy refresh, while
 * IsDefault and OnlyWhenProgMakeChanges read the same seven values back and test them against two
 * fixed patterns. StartNapAgent tries to start a Windows service by name and reports any error in
 * a message box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Diagnostics;
using System.Security.Principal;
using NetFwTypeLib;
using System.ServiceProcess;
using System.Net;
using System.Management.Instrumentation;
using System.Threading;
using System.Globalization;

namespace secanalyz
{
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;

        string[] avs = new string[20];
        string[] ant = new string[20];
        string[] fire = new string[20];

        ManagementObjectCollection antivirus;
        ManagementObjectCollection antispyware;
        ManagementObjectCollection firewall;

        public Form1()
        {

            // The UI culture must be set before InitializeComponent so that localized form
            // resources load in the user's locale. If LocaleName is missing or not a string,
            // ReturnLanguageCode returns null, the CultureInfo constructor throws and the form is
            // never built.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(ReturnLanguageCode());

            InitializeComponent();


            // The same message with the same arguments is sent to each of the three buttons. It
            // uses their window handles, so it has to follow InitializeComponent, which creates
            // the buttons.
            SendMessage(button1.Handle, 0x160C, 0x0, 0xffffffff);
            SendMessage(button2.Handle, 0x160C, 0x0, 0xffffffff);
            SendMessage(button3.Handle, 0x160C, 0x0, 0xffffffff);



            label10.Text = "";

            iE9CircleProgress1.Active = true;
            iE9CircleProgress2.Active = true;
            iE9CircleProgress3.Active = true;
            iE9CircleProgress4.Active = true;
            iE9CircleProgress5.Active = true;
            iE9CircleProgress6.Active = true;
            iE9CircleProgress7.Active = true;
        }


        bool winfire = false;
        bool NAP_ = false;
        int wup = 0;
        int UAC = 0;
        int uacScore = 0;


        private string ReturnLanguageCode()
        {
            // OpenSubKey returns null if the key is absent, and then the next line throws. The `as
            // string` cast turns a missing or non-string value into null instead of throwing.
            Microsoft.Win32.RegistryKey internationalKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Control Panel\International");

            return internationalKey.GetValue("LocaleName") as string;
        }

        private void TurnOnUac()
        {

            // Without administrator rights, opening this HKEY_LOCAL_MACHINE key for writing
            // throws. The catch shows the message and skips every SetValue, but the gpupdate step
            // below still runs because it sits in its own try.
            try {

            // 如果不存在就新建一个子项，如果存在这打开这个子项
            Microsoft.Win32.RegistryKey newKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System");

                newKey.SetValue("EnableLUA", 1, Microsoft.Win32.RegistryValueKind.DWord);
                newKey.SetValue("PromptOnSecureDesktop", 1, Microsoft.Win32.RegistryValueKind.DWord);


                newKey.SetValue("ConsentPromptBehaviorAdmin", 2, Microsoft.Win32.RegistryValueKind.DWord);

                newKey.SetValue("ConsentPromptBehaviorUser", 3, Microsoft.Win32.RegistryValueKind.DWord);
                newKey.SetValue("EnableInstallerDetection", 1, Microsoft.Win32.RegistryValueKind.DWord);
                newKey.SetValue("EnableSecureUIAPaths", 1, Microsoft.Win32.RegistryValueKind.DWord);
                newKey.SetValue("EnableVirtualization", 1, Microsoft.Win32.RegistryValueKind.DWord);
            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            try
            {

                // gpupdate /force is started without waiting for it to finish, and any failure to
                // launch it is silently ignored.
                System.Diagnostics.Process.Start("C:\\Windows\\System32\\gpupdate.exe", "/force");
            }
            catch { }


        }

        private void StartNapAgent()
        {

            try
            {
                 // Start throws if the service does not exist, is already running or cannot be
                 // started from this account; the catch turns each of these cases into a message
                 // box.
                 ServiceController sc = new ServiceController("NAPAgent");

                sc.Start();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void TurnOnFirewall()
        {

            try
            {
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }

        private void GetAntivirusProducts()
        {
            // The scope is built from the local host name, so the query targets this machine's
            // SecurityCenter2 namespace.
            string scope = @"\\" + Dns.GetHostName() + @"\root\SecurityCenter2";
            string query = @"SELECT * FROM AntiVirusProduct";



            ManagementObjectSearcher Searcher = new ManagementObjectSearcher(scope, query); //初始化 


            // The returned collection is kept in a field for later use, and disposing the searcher
            // afterwards leaves that field as it is.
            antivirus = Searcher.Get();
            Searcher.Dispose();
        }

        private void GetAntispywareProducts()
        {
            string scope = @"\\" + Dns.GetHostName() + @"\root\SecurityCenter2";
            string query = @"SELECT * FROM AntiSpywareProduct";



            ManagementObjectSearcher Searcher = new ManagementObjectSearcher(scope, query); //初始化 


            // Same pattern as GetAntivirusProducts but with AntiSpywareProduct; the result
            // replaces whatever antispyware held before.
            antispyware = Searcher.Get();
            Searcher.Dispose();
        }

        private void GetFirewallProducts()
        {
            string scope = @"\\" + Dns.GetHostName() + @"\root\SecurityCenter2";
            string query = @"SELECT * FROM FirewallProduct";



            ManagementObjectSearcher Searcher = new ManagementObjectSearcher(scope, query); //初始化 


            // Same pattern again with FirewallProduct; the result replaces the previous contents
            // of firewall.
            firewall = Searcher.Get();
            Searcher.Dispose();
        }

        /// <summary>
        /// This field initializer creates the firewall policy object as each Form1 is constructed,
        /// before the constructor body runs. The `as` cast leaves manager null if the created
        /// object does not implement INetFwPolicy2.
        /// </summary>
        NetFwTypeLib.INetFwPolicy2 manager = Activator.CreateInstance(NetFwMgrType) as NetFwTypeLib.INetFwPolicy2;

        bool IsDefault
        {
            get
            {

                Microsoft.Win32.RegistryKey mykey = Microsoft.Win32.Registry.LocalMachine
                                                             .OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System");

                // Each value is unboxed straight to int, so a missing value, or one not stored as
                // a DWORD, makes the getter throw instead of returning false. A missing key leaves
                // mykey null and throws as well.
                int enableLua = (int)mykey.GetValue("EnableLUA");
                int consentPromptBehaviorAdmin = (int)mykey.GetValue("ConsentPromptBehaviorAdmin");
                int promptOnSecureDesktop = (int)mykey.GetValue("PromptOnSecureDesktop");
                int consentPromptBehaviorUser = (int)mykey.GetValue("ConsentPromptBehaviorUser");
                int enableInstallerDetection = (int)mykey.GetValue("EnableInstallerDetection");
                int enableSecureUIAPaths = (int)mykey.GetValue("EnableSecureUIAPaths");
                int enableVirtualization = (int)mykey.GetValue("EnableVirtualization");
                mykey.Close();

                // A single mismatch gives false. For example, a machine with every value as listed
                // here except PromptOnSecureDesktop 0 fails this test and satisfies
                // OnlyWhenProgMakeChanges instead.
                if ((enableLua == 0x1) && (consentPromptBehaviorAdmin == 0x5) && (promptOnSecureDesktop == 0x1) && (consentPromptBehaviorUser == 0x3) && (enableInstallerDetection == 0x1) &&
                    (enableSecureUIAPaths == 0x1) && (enableVirtualization == 0x1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        bool OnlyWhenProgMakeChanges
        {
            get
            {
                Microsoft.Win32.RegistryKey mykey = Microsoft.Win32.Registry.LocalMachine
                                                            .OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System");

                int enableLua = (int)mykey.GetValue("EnableLUA");
                int consentPromptBehaviorAdmin = (int)mykey.GetValue("ConsentPromptBehaviorAdmin");
                int promptOnSecureDesktop = (int)mykey.GetValue("PromptOnSecureDesktop");
                int consentPromptBehaviorUser = (int)mykey.GetValue("ConsentPromptBehaviorUser");
                int enableInstallerDetection = (int)mykey.GetValue("EnableInstallerDetection");
                int enableSecureUIAPaths = (int)mykey.GetValue("EnableSecureUIAPaths");
                int enableVirtualization = (int)mykey.GetValue("EnableVirtualization");
                mykey.Close();

                // This differs from IsDefault only in requiring PromptOnSecureDesktop 0, so the
                // two properties are never both true for the same registry state.
                if ((enableLua == 0x1) && (consentPromptBehaviorAdmin == 0x5) && (promptOnSecureDesktop == 0x0) && (consentPromptBehaviorUser == 0x3) && (enableInstallerDetection == 0x1) && (enableSecureUIAPaths == 0x1) &&
                    (enableVirtualization == 0x1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
