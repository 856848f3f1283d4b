using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace secanalyz.Tests
{
    // Runs Form1 as Program creates it, on the state that the stand-ins read from Mono's registry.
    // The README's test command points that registry (MONO_REGISTRY_PATH, HOME) at fresh folders.
    public abstract class FormTest : IDisposable
    {
        protected const string Policies = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";
        protected const string FirewallPolicy = @"SYSTEM\CurrentControlSet\Services\SharedAccess\Parameters\FirewallPolicy";
        protected const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
        protected Form1 form;

        protected void Create(string locale = "en-US")
        {
            Registry.CurrentUser.CreateSubKey(@"Control Panel\International").SetValue("LocaleName", locale);
            form = new Form1();
        }

        protected void Open(string locale = "en-US")
        {
            Create(locale);
            form.Show();
        }

        public void Dispose()
        {
            form?.Dispose();
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        protected T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, Private).GetValue(form);
        }

        protected bool Shown(string name)
        {
            return Get<Control>(name).Visible;
        }

        protected string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        // Raises a control's or timer's event the way Windows Forms does, through its On<Event>.
        protected void Raise(string name, string eventName, EventArgs e = null)
        {
            object target = Get<object>(name);
            target.GetType().GetMethod("On" + eventName, Private).Invoke(target, new object[] { e ?? EventArgs.Empty });
        }

        protected void Tick(string timer)
        {
            Raise(timer, "Tick");
        }

        protected void Click(string control)
        {
            Raise(control, "Click");
        }

        // Does what may open a modal dialog; closes the dialog once it shows, and returns it.
        protected Form CloseDialog(Action open)
        {
            Form dialog = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible);
                    if (dialog != null)
                    {
                        timer.Stop();
                        dialog.Close();
                    }
                };
                timer.Start();
                open();
            }
            dialog?.Dispose();
            return dialog;
        }

        // The text of a Mono MessageBox.
        protected static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
        }

        protected static void SetFirewall(bool privateProfile, bool publicProfile)
        {
            Registry.LocalMachine.CreateSubKey(FirewallPolicy + @"\StandardProfile").SetValue("EnableFirewall", privateProfile ? 1 : 0);
            Registry.LocalMachine.CreateSubKey(FirewallPolicy + @"\PublicProfile").SetValue("EnableFirewall", publicProfile ? 1 : 0);
        }

        // The instances of a Security Center class, each named and with the paths that the code reads.
        protected static void SetProducts(string wmiClass, params string[] names)
        {
            string classKey = @"SOFTWARE\Microsoft\Wbem\root\SecurityCenter2\" + wmiClass;
            Registry.LocalMachine.DeleteSubKeyTree(classKey, false);
            foreach (string name in names)
            {
                RegistryKey product = Registry.LocalMachine.CreateSubKey(classKey + @"\" + name);
                product.SetValue("displayName", name);
                product.SetValue("pathToSignedReportingExe", @"%ProgramFiles%\" + name + @"\report.exe");
                product.SetValue("pathToSignedProductExe", @"%ProgramFiles%\" + name + @"\main.exe");
            }
        }

        // The NAP agent's state (Windows' values: 1 stopped, 4 running), or no such service.
        protected static void SetNapAgent(int? status)
        {
            const string service = @"SYSTEM\CurrentControlSet\Services\napagent";
            Registry.LocalMachine.DeleteSubKeyTree(service, false);
            if (status != null)
                Registry.LocalMachine.CreateSubKey(service).SetValue("Status", status.Value);
        }

        protected static void SetWireless(string algorithm)
        {
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\WlanSvc\Interfaces\wlan0").SetValue("dot11AuthAlgorithm", algorithm);
        }
    }
}
