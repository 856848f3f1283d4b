using NativeWifi;
using System;
using System.Windows.Forms;

namespace secanalyz
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void wireless_Tick(object sender, EventArgs e)
        {
            // Check if the app has an active internet connection using the InternetGetConnectedState function
            if (InternetGetConnectedState(out int state, 0))
            {
                try
                {
                    // Create a new instance of the WlanClient class to get information about the user's Wi-Fi connections
                    WlanClient client = new WlanClient();


                    // Get the current connection of the first wireless interface on the user's computer
                    Wlan.WlanConnectionAttributes connAttributes = client.Interfaces[0].CurrentConnection;

                    // Get the authentication type being used by the Wi-Fi connection
                    string authentication = connAttributes.wlanSecurityAttributes.dot11AuthAlgorithm.ToString();

                    // Check if the authentication string contains the comma character
                    if (authentication.Contains(","))
                    {
                        // Remove the commas from the authentication string
                        authentication = authentication.Replace(",", "");
                    }

                    // Check the authentication type and set the appropriate panel images and visibility
                    switch (authentication)
                    {
                        // Set the panel image and visibility for an "At Risk" status
                        case "RSNA":

                            panel6.BackgroundImage = Properties.Resources.AtRiskPanel;
                            panel13.Visible = true;
                            button5.Visible = true;

                            break;

                        // Set the panel image and visibility for a "Warning" status
                        case "OpenSystem":

                            panel6.BackgroundImage = Properties.Resources.WarningPanel;
                            panel13.Visible = true;
                            button5.Visible = true;

                            break;

                        // Set the panel image and visibility for a "Good" status
                        case "RSNA_PSK":
                            panel6.BackgroundImage = Properties.Resources.GoodPanel;
                            panel13.Visible = false;
                            button5.Visible = false;
                            break;

                    }
                }
                catch
                {
                }
            }
        }




    }
}
