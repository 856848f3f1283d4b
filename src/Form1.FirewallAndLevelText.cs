/*
 * Sets the text, image and visibility of a status area and a level label on the form, in Italian,
 * French or English. The language is chosen by an exact match on the current UI culture name.
 * UpdateStatusFirewall maps a 0/1 status code onto label10, panel2, panel8 and button1.
 * timer1_Tick turns vistaProgressBar2's value into a Low, Moderate or High word on label13 and
 * repeats this on every tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace secanalyz
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Takes 0 to show the unprotected state (image _41, with panel8 and button1 shown) and 1
        /// to show the protected state (image _2, with both hidden).
        /// </summary>
        private void UpdateStatusFirewall(int i)
        {
            // Compares the full culture name, so only "it-IT" and "fr-FR" get their translations.
            // Any other culture, such as "it-CH" or "fr-CA", falls through to English.
            if (System.Globalization.CultureInfo.CurrentUICulture.Name == "it-IT")
            {
                // Values other than 0 or 1 match no case, so every control keeps its current
                // state.
                switch (i)
                {
                    case 0:
                        this.label10.Text = "Non Protetto";
                        this.panel2.BackgroundImage = secanalyz.Properties.Resources._41;
                        this.panel8.Size = new System.Drawing.Size(132, 23);
                        this.panel8.Visible = true;
                        // The Italian and French branches set panel8 and button1 to 132x23 before
                        // showing them. The English branch shows them at whatever size they
                        // already have.
                        this.button1.Size = new System.Drawing.Size(132, 23);
                        this.button1.Visible = true;
                        break;
                    case 1:
                        this.label10.Text = "Protetto";
                        this.panel2.BackgroundImage = secanalyz.Properties.Resources._2;
                        this.panel8.Visible = false;
                        this.button1.Visible = false;
                        break;
                }
            }
            else if (System.Globalization.CultureInfo.CurrentUICulture.Name == "fr-FR")
            {
                switch (i)
                {
                    case 0:
                        this.label10.Text = "Non Protégé";
                        this.panel2.BackgroundImage = secanalyz.Properties.Resources._41;
                        this.panel8.Size = new System.Drawing.Size(132, 23);
                        this.panel8.Visible = true;
                        this.button1.Size = new System.Drawing.Size(132, 23);
                        this.button1.Visible = true;
                        break;
                    case 1:
                        this.label10.Text = "Protégé";
                        this.panel2.BackgroundImage = secanalyz.Properties.Resources._2;
                        this.panel8.Visible = false;
                        this.button1.Visible = false;
                        break;
                }
            }
            else
            {
                switch (i)
                {
                    case 0:
                        this.label10.Text = "Not Protected";
                        this.panel2.BackgroundImage = secanalyz.Properties.Resources._41;
                        this.panel8.Visible = true;
                        this.button1.Visible = true;
                        break;
                    case 1:
                        this.label10.Text = "Protected";
                        this.panel2.BackgroundImage = secanalyz.Properties.Resources._2;
                        this.panel8.Visible = false;
                        this.button1.Visible = false;
                        break;
                }
            }

        }
        /// <summary>
        /// Re-reads vistaProgressBar2's value on every tick, so label13 follows the bar without any
        /// other caller having to update it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            if (System.Globalization.CultureInfo.CurrentUICulture.Name == "it-IT")
            {
                // The three checks form disjoint bands: 1–49 is low, 50–69 is moderate and 70 or
                // more is high. For example, 65 fails the first check, passes the second as
                // "Moderato" and fails the third. A value of 0 or below matches no band and leaves
                // label13's previous text in place.
                if (this.vistaProgressBar2.Value > 0 && this.vistaProgressBar2.Value < 50)
                {
                    // Each Italian and French word gets its own x position, with y fixed at 43, so
                    // label13 moves whenever the band changes.
                    this.label13.Location = new System.Drawing.Point(330, 43);
                    this.label13.Text = "Basso";
                }
                if (this.vistaProgressBar2.Value == 50 || (this.vistaProgressBar2.Value > 50 && this.vistaProgressBar2.Value < 70))
                {
                    this.label13.Location = new System.Drawing.Point(294, 43);
                    this.label13.Text = "Moderato";
                }
                if (this.vistaProgressBar2.Value == 70 || this.vistaProgressBar2.Value > 70)
                {
                    this.label13.Location = new System.Drawing.Point(335, 43);
                    this.label13.Text = "Alto";
                }
            }
            else if (System.Globalization.CultureInfo.CurrentUICulture.Name == "fr-FR")
            {
                if (this.vistaProgressBar2.Value > 0 && this.vistaProgressBar2.Value < 50)
                {
                    this.label13.Location = new System.Drawing.Point(294, 43);
                    this.label13.Text = "Bas";
                }
                if (this.vistaProgressBar2.Value == 50 || (this.vistaProgressBar2.Value > 50 && this.vistaProgressBar2.Value < 70))
                {
                    this.label13.Location = new System.Drawing.Point(323, 43);
                    this.label13.Text = "Moyen";
                }
                if (this.vistaProgressBar2.Value == 70 || this.vistaProgressBar2.Value > 70)
                {
                    this.label13.Location = new System.Drawing.Point(323, 43);
                    this.label13.Text = "Haut";
                }
            }
            else
            {
                // The English branch only changes the text. label13 stays wherever it was last
                // placed, which is its designer position unless an earlier branch moved it.
                if (this.vistaProgressBar2.Value > 0 && this.vistaProgressBar2.Value < 50)
                {
                    this.label13.Text = "Low";
                }
                if (this.vistaProgressBar2.Value == 50 || (this.vistaProgressBar2.Value > 50 && this.vistaProgressBar2.Value < 70))
                {
                    this.label13.Text = "Moderate";
                }
                if (this.vistaProgressBar2.Value == 70 || this.vistaProgressBar2.Value > 70)
                {
                    this.label13.Text = "High";
                }
            }

        }
    }
}
