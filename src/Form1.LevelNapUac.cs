/*
 * Turns security scores and service and UAC state into the form's status visuals.
 * UpdateSecurityLevel maps a score in steps of five to a status image, a progress bar value and a
 * bar colour: red below 50, yellow with the warning image from 50 to 65, and blue from 70 to 100.
 * NAP_Tick polls the napagent service and shows or hides a warning panel and button to match.
 * UACStatus_Tick reduces three UAC flags to one code, and UpdateStatusUac turns that code into a
 * panel image, control visibility and the uacScore field. The flags and uacScore are form fields
 * shared with the rest of the class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.ServiceProcess;
using Microsoft.Win32;
using NetFwTypeLib;
using System.Resources;
namespace secanalyz
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Only exact multiples of five from 0 to 100 match a case. Any other value, such as 47 or
        /// 101, matches nothing, so the image, bar value and theme keep whatever they showed
        /// before.
        /// </summary>
        void UpdateSecurityLevel(int i)
        {
            switch (i)
            {
                // Scores 0, 5 and 15 share one branch that writes i itself to the bar. The cases
                // for 10 and 20 through 45 write the same numbers as literals, so every listed
                // score below 50 ends up red with the plain status image.
                case 0:
                case 5:
                case 15:
                    pictureBox2.Image = Properties.Resources.StatusBar;
                    vistaProgressBar2.Value = i;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Red;
                    break;
                case 10:
                    pictureBox2.Image = Properties.Resources.StatusBar;
                    vistaProgressBar2.Value = 10;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Red;
                    break;
                case 20:
                    pictureBox2.Image = Properties.Resources.StatusBar;
                    vistaProgressBar2.Value = 20;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Red;
                    break;
                case 25:
                    pictureBox2.Image = Properties.Resources.StatusBar;
                    vistaProgressBar2.Value = 25;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Red;
                    break;
                case 30:
                    pictureBox2.Image = Properties.Resources.StatusBar;
                    vistaProgressBar2.Value = 30;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Red;
                    break;
                case 35:
                    pictureBox2.Image = Properties.Resources.StatusBar;
                    vistaProgressBar2.Value = 35;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Red;
                    break;
                case 40:
                    pictureBox2.Image = Properties.Resources.StatusBar;
                    vistaProgressBar2.Value = 40;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Red;
                    break;
                case 45:
                    pictureBox2.Image = Properties.Resources.StatusBar;
                    vistaProgressBar2.Value = 45;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Red;
                    break;
                // 50 is the lowest score that gets the warning image and yellow theme, and this
                // band runs up to 65.
                case 50:
                    pictureBox2.Image = Properties.Resources.StatusBarWarning;
                    vistaProgressBar2.Value = 50;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Yellow;
                    break;
                case 55:
                    pictureBox2.Image = Properties.Resources.StatusBarWarning;
                    vistaProgressBar2.Value = 55;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Yellow;
                    break;
                case 60:
                    pictureBox2.Image = Properties.Resources.StatusBarWarning;
                    vistaProgressBar2.Value = 60;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Yellow;
                    break;
                case 65:
                    pictureBox2.Image = Properties.Resources.StatusBarWarning;
                    vistaProgressBar2.Value = 65;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Yellow;
                    break;
                // From 70 upward every case uses the SafetyOn image and blue theme, so 70 is the
                // threshold for the good display.
                case 70:
                    pictureBox2.Image = Properties.Resources.SafetyOn;
                    vistaProgressBar2.Value = 70;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Blue;
                    break;
                case 75:
                    pictureBox2.Image = Properties.Resources.SafetyOn;
                    vistaProgressBar2.Value = 75;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Blue;
                    break;
                case 80:
                    pictureBox2.Image = Properties.Resources.SafetyOn;
                    vistaProgressBar2.Value = 80;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Blue;
                    break;
                case 85:
                    pictureBox2.Image = Properties.Resources.SafetyOn;
                    vistaProgressBar2.Value = 85;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Blue;
                    break;
                case 90:
                    pictureBox2.Image = Properties.Resources.SafetyOn;
                    vistaProgressBar2.Value = 90;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Blue;
                    break;
                case 95:
                    pictureBox2.Image = Properties.Resources.SafetyOn;
                    vistaProgressBar2.Value = 95;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Blue;
                    break;
                case 100:
                    pictureBox2.Image = Properties.Resources.SafetyOn;
                    vistaProgressBar2.Value = 100;
                    vistaProgressBar2.Theme = Sample.VistaProgressBarTheme.Blue;
                    break;

            }
        }

        /// <summary>
        /// A new ServiceController is created on each tick so the status is read fresh. Only
        /// Running and Stopped change the display; pending or paused states leave the panel as it
        /// was.
        /// </summary>
        private void NAP_Tick(object sender, EventArgs e)
        {
            // Any exception, for example when no service with this name exists, is swallowed. The
            // tick then ends with no UI change, and the timer keeps polling.
            try
            {
                ServiceController sc = new ServiceController("napagent");
                switch (sc.Status)
                {
                    case System.ServiceProcess.ServiceControllerStatus.Running:
                        panel7.BackgroundImage = secanalyz.Properties.Resources.GoodPanel;
                        panel11.Visible = false;
                        button3.Visible = false;
                        break;
                    case System.ServiceProcess.ServiceControllerStatus.Stopped:
                        panel7.BackgroundImage = secanalyz.Properties.Resources.WarningPanel;
                        // The warning panel and button3 are shown only while the service is
                        // stopped and hidden again once it runs.
                        panel11.Visible = true;
                        button3.Visible = true;
                        break;
                }
                sc.Dispose();
            }
            catch (Exception)
            {
            }
        }

        private void UACStatus_Tick(object sender, EventArgs e)
        {
            // The checks run in order, so the last true flag wins: FullyON overrides
            // OnlyWhenProgMakeChanges, which overrides IsDefault. If IsDefault and FullyON are
            // both true, i ends as 4; with no flag set, i stays 0.
            int i = 0;
            if (IsDefault == true) { i = 2; }
            if (OnlyWhenProgMakeChanges == true)
            { i = 3; }
            if (FullyON == true) { i = 4; }
            // 2 = bad , 3 = mod , 4 = good
            UpdateStatusUac(i);
        }

        /// <summary>
        /// Codes 0, 2, 3 and 4 set uacScore to 5, 10, 10 and 15. Any other code, such as 1, leaves
        /// the panel, score and visibility unchanged.
        /// </summary>
        private void UpdateStatusUac(int i)
        {
            switch (i)
            {
                //undefined
                case 0:
                    // Code 0 means none of the three flags was set, which gets the at-risk panel
                    // and the lowest score.
                    panel10.BackgroundImage = secanalyz.Properties.Resources.AtRiskPanel;
                    uacScore = 5;
                    panel9.Visible = true;
                    button2.Visible = true;
                    break;
                //bad
                case 2:
                    panel10.BackgroundImage = Properties.Resources.WarningPanel;
                    uacScore = 10;
                    panel9.Visible = true;
                    button2.Visible = true;
                    break;
                //bad
                case 3:
                    // Code 3 gets exactly the same image, score and visibility as code 2, so both
                    // are shown as warnings.
                    panel10.BackgroundImage = Properties.Resources.WarningPanel;
                    uacScore = 10;
                    panel9.Visible = true;
                    button2.Visible = true;
                    break;
                case 4:
                    panel10.BackgroundImage = secanalyz.Properties.Resources.GoodPanel;
                    uacScore = 15;
                    // Panel9 and button2 are hidden only in this case, when the UAC state is fully
                    // on.
                    panel9.Visible = false;
                    button2.Visible = false;
                    break;

            }
        }
    }
}
