/*
 * Two timer handlers keep the security status panel current. AV_Tick calls GetAntivirusProducts to
 * refill the shared antivirus collection, then picks the panel background, picture and label text
 * by how many products it holds: none, exactly one, or more than one. The label text follows the
 * current UI culture. FirewallTicker_Tick reads the private and public profile states through
 * manager and passes 1 to UpdateStatusFirewall only when both are on, otherwise 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Runtime;
using NetFwTypeLib;
using Sample;

namespace secanalyz
{
    public partial class Form1 : Form
    {
        #region Antivirus
        private void AV_Tick(object sender, EventArgs e)
        {
            Icon icon = null;
            // This must run first, because every branch below reads antivirus.Count.
            GetAntivirusProducts();
            if (antivirus.Count == 0)
            {
                panel4.BackgroundImage = secanalyz.Properties.Resources._4;
                pictureBox3.Image = secanalyz.Properties.Resources.alert;
                if (CultureInfo.CurrentUICulture.Name == "pt-BR")
                    label15.Text = "AVISO: NENHUM ANTIVIRUS DETECTADO";
                else if (CultureInfo.CurrentUICulture.Name == "en-US")
                    label15.Text = "WARNING: ANTIVIRUS COULD NOT BE FOUND.";
                else
                    label15.Text = "WARNING: ANTIVIRUS COULD NOT BE FOUND.";
            }
            if (antivirus.Count == 1)
            {
                // With a count of exactly one, this loop runs once, so icon ends up holding that
                // product's icon.
                foreach (ManagementObject product in antivirus)
                {
                    if (CultureInfo.CurrentUICulture.Name == "es-ES")
                        label15.Text = product["displayName"].ToString() + " está en ejecución.";
                    else if (CultureInfo.CurrentUICulture.Name == "it-IT")
                        label15.Text = product["displayName"].ToString() + " attualmente in funzione.";
                    else
                        label15.Text = product["displayName"].ToString() + " is currently running.";

                    icon = ShellIcon.GetSmallIcon(product["pathToSignedReportingExe"].ToString());
                }
                // The new bitmap is assigned before the old image is disposed, so the picture box
                // never shows a disposed image.
                Image previous = pictureBox3.Image;
                pictureBox3.Image = icon.ToBitmap();
                previous?.Dispose();
                // ToBitmap returns a separate bitmap, so the icon handle can be released here.
                icon.Dispose();
                panel4.BackgroundImage = secanalyz.Properties.Resources._2;
            }
            if (antivirus.Count > 1)
            {
                if (CultureInfo.CurrentUICulture.Name == "pt-PT")
                    label15.Text = "ABORTAR! NÚMERO DE ANTIVÍRUS INVÁLIDO";
                else if (CultureInfo.CurrentUICulture.Name == "fr-FR")
                    label15.Text = "ANTIVIRUS";
                else
                    label15.Text = "NUMBER OF ANTIVIRUSES INVALID";
                pictureBox3.Image = secanalyz.Properties.Resources.diagperf_133;
                panel4.BackgroundImage = secanalyz.Properties.Resources._3;
            }
        }
        #endregion

        #region Firewall

        private void FirewallTicker_Tick(object sender, EventArgs e)
        {
            bool privateEnabled = manager.get_FirewallEnabled(NET_FW_PROFILE_TYPE2_.NET_FW_PROFILE2_PRIVATE);
            bool publicEnabled = manager.get_FirewallEnabled(NET_FW_PROFILE_TYPE2_.NET_FW_PROFILE2_PUBLIC);

            // Of the four combinations, only both profiles enabled yields 1. For example, private
            // on and public off gives 0.
            if (!privateEnabled && !publicEnabled)
            {
                UpdateStatusFirewall(0);
            }
            else if (privateEnabled && !publicEnabled)
            {
                UpdateStatusFirewall(0);
            }
            else if (!privateEnabled && publicEnabled)
            {
                UpdateStatusFirewall(0);
            }
            else if (privateEnabled && publicEnabled)
            {
                UpdateStatusFirewall(1);
            }

        }
        #endregion

    }
}
