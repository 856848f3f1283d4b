/*
 * Holds the event handlers for the security status form. A one-shot Triggerer tick hides seven
 * circle progress indicators, starts one timer per check, plus MainTicker and timer1, shows the
 * result controls, then stops itself. Load asks wininet whether the machine is online and, if so,
 * writes the first wireless interface's authentication algorithm into label18. The buttons turn on
 * firewall profiles through `manager`, call TurnOnUac or StartNapAgent, or open modal dialogs.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Security.Principal;

using NativeWifi;
using NetFwTypeLib; 

namespace secanalyz
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Each member is a separate bit, so a flags word such as 0x42 reads as LAN plus
        /// Configured.
        /// </summary>
        [Flags]
        private enum ConnectionStates
        {
            Modem = 0x01,
            LAN = 0x02,
            Proxy = 0x04,
            RasInstalled = 0x10,
            Offline = 0x20,
            Configured = 0x40,
        }

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern uint SendMessage(IntPtr hWnd, uint msg, uint wParam, uint lParam);

        /// <summary>
        /// Returns true when a connection exists and puts the connection bits into lpdwFlags.
        /// dwReserved must be 0.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out int lpdwFlags, int dwReserved);

        /// <summary>
        /// Set once in the static constructor, before any Form1 instance exists, to the COM class
        /// type of the firewall policy object.
        /// </summary>
        static Type NetFwMgrType;

        static Form1()
        {
            NetFwMgrType = typeof(NetFwPolicy2Class);
        }

        /// <summary>
        /// Each block hides its progress indicator before it starts the timer for that check, so
        /// the spinner is gone by the time results arrive.
        /// </summary>
        private void Triggerer_Tick(object sender, EventArgs e)
        {
            //Firewall
            iE9CircleProgress1.Active = false;
            iE9CircleProgress1.Visible = false;
            FirewallTicker.Start();

            //WU
            iE9CircleProgress2.Active = false;
            iE9CircleProgress2.Visible = false;
            WUStatus.Start();

            //AV
            iE9CircleProgress3.Active = false;
            iE9CircleProgress3.Visible = false;
            AV.Start();

            //AS
            iE9CircleProgress4.Active = false;
            iE9CircleProgress4.Visible = false;
            Antispyware.Start();

            //UAC
            iE9CircleProgress5.Active = false;
            iE9CircleProgress5.Visible = false;
            UACStatus.Start();

            //NAP
            iE9CircleProgress6.Active = false;
            iE9CircleProgress6.Visible = false;
            NAP.Start();

            //Wireless
            iE9CircleProgress7.Active = false;
            iE9CircleProgress7.Visible = false;
            wireless.Start();

            //Internet
            MainTicker.Start();

            timer1.Start();

            vistaProgressBar2.Visible = true;
            pictureBox2.Visible = true;
            label13.Visible = true;
            // label15 and label16 are cleared before they are shown, so no earlier text flashes
            // up.
            label15.Text = "";
            label15.Visible = true;
            label16.Text = "";
            label16.Visible = true;
            label18.Visible = true;
            // Without this stop, every further tick would restart all the check timers and clear
            // the labels again.
            StopNow();
        }

        private void StopNow()
        {
            Triggerer.Stop(); 
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            
            // The value stays null when the machine is offline or the wireless lookup throws, and
            // label18 is then assigned null.
            string connectionstatechange = null;
            int lpdwFlags;



            bool connected = InternetGetConnectedState(out lpdwFlags, 0);

            if (connected){

                try{

                    WlanClient client = new WlanClient();
                    WlanClient.WlanInterface[] interfaces = client.Interfaces;
                  
                    // Only interfaces[0] is read. With no wireless interface or no current
                    // connection this throws, and the empty catch swallows it. A name such as
                    // IEEE80211_Open becomes Open below.
                    string authentication = interfaces[0].CurrentConnection.wlanSecurityAttributes.dot11AuthAlgorithm.ToString();

                    if (authentication.Contains("IEEE80211_"))
                    {
                        authentication = authentication.Replace("IEEE80211_", "");
                    }

                    connectionstatechange = label18.Text + " Authentication: " + authentication;


                }
                catch { }

                label18.Text = "";
                label18.Text = connectionstatechange;
            }
            else
            {

                label18.Text = "";
                label18.Text = connectionstatechange;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the private and public profiles are turned on, and the domain profile is
                // left as it is. If the first call throws, the second is skipped and the error
                // message is shown.
                manager.set_FirewallEnabled(NET_FW_PROFILE_TYPE2_.NET_FW_PROFILE2_PRIVATE, true);
                manager.set_FirewallEnabled(NET_FW_PROFILE_TYPE2_.NET_FW_PROFILE2_PUBLIC, true);


                // The prompt is hidden only after both profile calls succeed, so it stays visible
                // on failure.
                panel8.Visible = false;
                button1.Visible = false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            TurnOnUac();

        }

        

        private void button4_Click(object sender, EventArgs e)
        {

            // ShowDialog blocks until Form2 closes.
            var form = new Form2();
            form.ShowDialog();
            
        }

        private void button3_Click(object sender, EventArgs e)
        {
            StartNapAgent();
        }

        private void pictureBox6_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed, hover and leave handlers swap the About button image to match the mouse
            // state.
            pictureBox6.Image = secanalyz.Properties.Resources.AboutButtonPressed;
        }

        private void pictureBox6_MouseHover(object sender, EventArgs e)
        {
            pictureBox6.Image = secanalyz.Properties.Resources.AboutButtonHover;
  
        }

        private void pictureBox6_MouseLeave(object sender, EventArgs e)
        {
            pictureBox6.Image = secanalyz.Properties.Resources.AboutButton;
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            var form = new Form7();
            form.ShowDialog();
        }

private void button5_Click(object sender, EventArgs e)
{
    var form = new Form4();
    form.ShowDialog();
}

private void pictureBox7_Click(object sender, EventArgs e)
{
    var form = new Form3();
    form.ShowDialog();
}

private void pictureBox8_Click(object sender, EventArgs e)
{
    try
            {
                string downloadsUrl = "http://www.downloads.example/public/downloads/";
                // Process.Start hands the URL to the shell, which opens it in the default browser.
                // Any failure is shown in a message box and is not rethrown.
                Process.Start(downloadsUrl);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
}
    }
}
