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
            Icon namePath = null;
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
                foreach (ManagementObject AV in antivirus)
                {
                    if (CultureInfo.CurrentUICulture.Name == "es-ES")
                        label15.Text = AV["displayName"].ToString() + " está en ejecución.";
                    else if (CultureInfo.CurrentUICulture.Name == "it-IT")
                        label15.Text = AV["displayName"].ToString() + " attualmente in funzione.";
                    else
                        label15.Text = AV["displayName"].ToString() + " is currently running.";

                    namePath = ShellIcon.GetSmallIcon(AV["pathToSignedReportingExe"].ToString());
                }
                Image previous = pictureBox3.Image;
                pictureBox3.Image = namePath.ToBitmap();
                previous?.Dispose();
                namePath.Dispose();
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
            while (true)
            {
                bool v4enabled;
                bool v6enabled = false;

                v4enabled = manager.get_FirewallEnabled(NET_FW_PROFILE_TYPE2_.NET_FW_PROFILE2_PRIVATE);
                v6enabled = manager.get_FirewallEnabled(NET_FW_PROFILE_TYPE2_.NET_FW_PROFILE2_PUBLIC);

                int status = 0;

                if (!v4enabled && !v6enabled)
                {
                    status = 0;
                    UpdateStatusFirewall(status);
                }
                else if (v4enabled && !v6enabled)
                {
                    status = 0;
                    UpdateStatusFirewall(status);
                }
                else if (!v4enabled && v6enabled)
                {
                    status = 0;
                    UpdateStatusFirewall(status);
                }
                else if (v4enabled && v6enabled)
                {
                    status = 1;
                    UpdateStatusFirewall(status);
                }
                break;
            }

        }
        #endregion

    }
}
