/*
 * On each timer tick, this refreshes the antispyware status area of the form. It calls
 * GetAntispywareProducts, then picks a state from the number of entries in the antispyware
 * collection and sets label16, pictureBox4 and panel5 to match. Messages follow the current UI
 * culture: Russian, Dutch, or English for any other culture. With zero entries only panel5
 * changes, so label16 and pictureBox4 keep whatever an earlier tick showed.
 */
using Sample;
using secanalyz.Properties;
using System;
using System.Drawing;
using System.Globalization;
using System.Management;
using System.Runtime.CompilerServices;
using System.ServiceProcess;
using System.Windows.Forms;

namespace secanalyz
{
    public partial class Form1 : Form
    {
        private void Antispyware_Tick(object sender, EventArgs e)
        {
            Icon icon = null;
            // This must run before the count checks below, because they read antispyware right
            // after it.
            GetAntispywareProducts();
            if (antispyware.Count == 0)
            {
                panel5.BackgroundImage = Resources._4;
            }
            if (antispyware.Count == 1)
            {
                foreach (ManagementObject managementObject in antispyware)
                {
                    if (CultureInfo.CurrentUICulture.Name == "ru-RU")
                    {
                        label16.Text = managementObject["displayName"].ToString() + "  установлен и проактивен.";
                    }
                    else if (CultureInfo.CurrentUICulture.Name == "nl-NL")
                    {
                        label16.Text = managementObject["displayName"].ToString() + "  is actief en aangesloten.";
                    }
                    else
                    {
                        label16.Text = managementObject["displayName"].ToString() + "  installed and proactive.";
                    }
                    // The signed product path is used to fetch a small shell icon for the one
                    // detected product.
                    string filePath = managementObject["pathToSignedProductExe"].ToString();
                    // Replace is case-sensitive, so only the exact lowercase token is expanded;
                    // for example "%systemroot%\x.exe" becomes "C:\WINDOWS\x.exe".
                    filePath = filePath.Replace("%systemroot%", "C:\\WINDOWS");
                    icon = ShellIcon.GetSmallIcon(filePath);
                }
                // If no icon was obtained, icon is null and ToBitmap throws. The catch then leaves
                // pictureBox4 unchanged, while panel5 is still set below.
                try
                {
                    Image previous = pictureBox4.Image;
                    pictureBox4.Image = icon.ToBitmap();
                    // The old image is disposed only after the new one is assigned, so the control
                    // never displays a disposed image.
                    previous?.Dispose();
                    icon.Dispose();
                }
                catch (NullReferenceException)
                {
                }
                panel5.BackgroundImage = Resources._2;
            }
            // This matches exactly two entries.
            if (antispyware.Count > 1 && antispyware.Count < 3)
            {
                if (CultureInfo.CurrentUICulture.Name == "ru-RU")
                {
                    label16.Text = "Внимание! - Установлено и активно более 1-го антишпионского ПО!";
                }
                else if (CultureInfo.CurrentUICulture.Name == "nl-NL")
                {
                    label16.Text = "Let op! - Meer dan 1 antispyware, is geïnstalleerd en is actief!";
                }
                else
                {
                    label16.Text = "Warning! - More than 1 antispyware, is installed and is actief!";
                }
                pictureBox4.Image = Resources.diagperf_133;
                panel5.BackgroundImage = Resources._2;
            }
            // Three or more entries use panel image _3 instead of _2.
            if (antispyware.Count > 2)
            {
                if (CultureInfo.CurrentUICulture.Name == "ru-RU")
                {
                    label16.Text = "Внимание! - Установлено более 2-х антишпионских программ, и хотя бы одна из них активна и проактивна!";
                }
                else if (CultureInfo.CurrentUICulture.Name == "nl-NL")
                {
                    label16.Text = "Let op! - Meer dan 2 antispyware- programma's, is geïnstalleerd en tenminste een daarvan is actief!";
                }
                else
                {
                    label16.Text = "Warning! - More than 2 antispyware, is installed and is actief!";
                }
                pictureBox4.Image = Resources.diagperf_133;
                panel5.BackgroundImage = Resources._3;
            }
        }
    }
}
