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

            Thread.CurrentThread.CurrentUICulture = new CultureInfo(ReturnLanguageCode());

            InitializeComponent();


            uint aaa = SendMessage(button1.Handle, 0x160C, 0x0, 0xffffffff);
            uint bbb = SendMessage(button2.Handle, 0x160C, 0x0, 0xffffffff);
            uint ccc = SendMessage(button3.Handle, 0x160C, 0x0, 0xffffffff);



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
            var RegKey = Microsoft.Win32.Registry.CurrentUser;

            Microsoft.Win32.RegistryKey newKey = RegKey.OpenSubKey(@"Control Panel\International");
            var value = newKey.GetValue("LocaleName") as string;

            return value;
        }

        private void TurnOnUac()
        {

            var RegKey = Microsoft.Win32.Registry.LocalMachine;

            try {

            // 如果不存在就新建一个子项，如果存在这打开这个子项
            Microsoft.Win32.RegistryKey newKey = RegKey.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System");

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
                DialogResult result = MessageBox.Show(err.Message);
            }
            try
            {

                System.Diagnostics.Process.Start("C:\\Windows\\System32\\gpupdate.exe", "/force");
            }
            catch { }


        }

        private void StartNapAgent()
        {

            try
            {
                 ServiceController sc = new ServiceController("NAPAgent");

                sc.Start();
            }
            catch (Exception err)
            {
                DialogResult result = MessageBox.Show(err.Message);
            }
        }

        private void TurnOnFirewall()
        {

            try
            {
            }
            catch (Exception err)
            {
                DialogResult result = MessageBox.Show(err.Message);
            }

        }

        private void GetAntivirusProducts()
        {
            string scope = @"\\" + Dns.GetHostName() + @"\root\SecurityCenter2";
            string query = @"SELECT * FROM AntiVirusProduct";



            ManagementObjectSearcher Searcher = new ManagementObjectSearcher(scope, query); //初始化 


            antivirus = Searcher.Get();
            Searcher.Dispose();
        }

        private void GetAntispywareProducts()
        {
            string scope = @"\\" + Dns.GetHostName() + @"\root\SecurityCenter2";
            string query = @"SELECT * FROM AntiSpywareProduct";



            ManagementObjectSearcher Searcher = new ManagementObjectSearcher(scope, query); //初始化 


            antispyware = Searcher.Get();
            Searcher.Dispose();
        }

        private void GetFirewallProducts()
        {
            string scope = @"\\" + Dns.GetHostName() + @"\root\SecurityCenter2";
            string query = @"SELECT * FROM FirewallProduct";



            ManagementObjectSearcher Searcher = new ManagementObjectSearcher(scope, query); //初始化 


            firewall = Searcher.Get();
            Searcher.Dispose();
        }

        NetFwTypeLib.INetFwPolicy2 manager = Activator.CreateInstance(NetFwMgrType) as NetFwTypeLib.INetFwPolicy2;

        bool IsDefault
        {
            get
            {

                Microsoft.Win32.RegistryKey mykey = Microsoft.Win32.Registry.LocalMachine
                                                             .OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System");

                int key1 = (int)mykey.GetValue("EnableLUA");
                int key2 = (int)mykey.GetValue("ConsentPromptBehaviorAdmin");
                int key3 = (int)mykey.GetValue("PromptOnSecureDesktop");
                int key4 = (int)mykey.GetValue("ConsentPromptBehaviorUser");
                int key5 = (int)mykey.GetValue("EnableInstallerDetection");
                int key6 = (int)mykey.GetValue("EnableSecureUIAPaths");
                int key7 = (int)mykey.GetValue("EnableVirtualization");
                mykey.Close();

                if ((key1 == 0x1) && (key2 == 0x5) && (key3 == 0x1) && (key4 == 0x3) && (key5 == 0x1) &&
                    (key6 == 0x1) && (key7 == 0x1))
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

                int key1 = (int)mykey.GetValue("EnableLUA");
                int key2 = (int)mykey.GetValue("ConsentPromptBehaviorAdmin");
                int key3 = (int)mykey.GetValue("PromptOnSecureDesktop");
                int key4 = (int)mykey.GetValue("ConsentPromptBehaviorUser");
                int key5 = (int)mykey.GetValue("EnableInstallerDetection");
                int key6 = (int)mykey.GetValue("EnableSecureUIAPaths");
                int key7 = (int)mykey.GetValue("EnableVirtualization");
                mykey.Close();

                if ((key1 == 0x1) && (key2 == 0x5) && (key3 == 0x0) && (key4 == 0x3) && (key5 == 0x1) && (key6 == 0x1) &&
                    (key7 == 0x1))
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
