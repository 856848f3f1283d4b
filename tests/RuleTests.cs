/*
 * Each theory or fact pins down one rule or branch behind the jobs: the firewall's two profiles,
 * antivirus and antispyware counts, the NAP agent and wireless states, Windows Update, fixes run
 * without administrator rights, running offline, and the security level's bands and minimum. Most
 * tests follow the same order as JobTests: write the registry, open the form, capture what the
 * handler should change, tick or click, then compare. Two tests change what the running thread
 * itself may do: one drops its effective user id, the other moves it into its own network
 * namespace, and both undo it or contain it in a separate thread.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Sample;
using Xunit;

namespace secanalyz.Tests
{
    // The rules and branches that the jobs rest on.
    public class RuleTests : FormTest
    {
        /// <summary>
        /// The rows cover every profile pair in English plus Italian and French texts: (true,
        /// false, fr-FR) gives Non Protégé, and !(true &amp;&amp; false) is true, so panel8 and
        /// button1 show.
        /// </summary>
        [Theory]
        [InlineData(false, false, "en-US", "Not Protected")]
        [InlineData(true, false, "en-US", "Not Protected")]
        [InlineData(false, true, "en-US", "Not Protected")]
        [InlineData(true, true, "it-IT", "Protetto")]
        [InlineData(false, true, "it-IT", "Non Protetto")]
        [InlineData(true, true, "fr-FR", "Protégé")]
        [InlineData(true, false, "fr-FR", "Non Protégé")]
        public void FirewallIsProtectedOnlyWithBothProfilesOn(bool privateProfile, bool publicProfile, string locale, string status)
        {
            SetFirewall(privateProfile, publicProfile);
            Open(locale);
            Tick("FirewallTicker");
            Assert.Equal(status, Text("label10"));
            Assert.Equal(!(privateProfile && publicProfile), Shown("panel8"));
            Assert.Equal(!(privateProfile && publicProfile), Shown("button1"));
        }

        [Theory]
        [InlineData(0, "WARNING: ANTIVIRUS COULD NOT BE FOUND.")]
        [InlineData(2, "NUMBER OF ANTIVIRUSES INVALID")]
        public void AntivirusOtherThanOneIsAWarning(int count, string status)
        {
            SetProducts("AntiVirusProduct", new[] { "First Antivirus", "Second Antivirus" }.Take(count).ToArray());
            Open();
            // Captured before the tick so NotSame can show that the tick replaced the background.
            Image panel = Get<Panel>("panel4").BackgroundImage;
            Tick("AV");
            Assert.Equal(status, Text("label15"));
            Assert.NotSame(panel, Get<Panel>("panel4").BackgroundImage);
            // A warning icon is still expected when the count is not one.
            Assert.NotNull(Get<PictureBox>("pictureBox3").Image);
        }

        /// <summary>
        /// The expected texts put count minus one after More than: 2 gives 1, 3 gives 2. With 0 the
        /// label stays empty and no icon is set.
        /// </summary>
        [Theory]
        [InlineData(0, "en-US", "")]
        [InlineData(2, "en-US", "Warning! - More than 1 antispyware, is installed and is actief!")]
        [InlineData(3, "en-US", "Warning! - More than 2 antispyware, is installed and is actief!")]
        [InlineData(1, "ru-RU", "First Antispyware  установлен и проактивен.")]
        [InlineData(2, "nl-NL", "Let op! - Meer dan 1 antispyware, is geïnstalleerd en is actief!")]
        [InlineData(3, "ru-RU", "Внимание! - Установлено более 2-х антишпионских программ, и хотя бы одна из них активна и проактивна!")]
        public void AntispywareCountsEachHaveTheirPanelAndText(int count, string locale, string status)
        {
            SetProducts("AntiSpywareProduct", new[] { "First Antispyware", "Second Antispyware", "Third Antispyware" }.Take(count).ToArray());
            Open(locale);
            Image panel = Get<Panel>("panel5").BackgroundImage;
            Tick("Antispyware");
            Assert.Equal(status, Text("label16"));
            Assert.NotSame(panel, Get<Panel>("panel5").BackgroundImage);
            // An icon is expected only when at least one product exists.
            Assert.Equal(count > 0, Get<PictureBox>("pictureBox4").Image != null);
        }

        [Fact]
        public void RunningNapAgentIsGood()
        {
            SetNapAgent(4);
            Open();
            Image panel = Get<Panel>("panel7").BackgroundImage;
            Tick("NAP");
            Assert.NotSame(panel, Get<Panel>("panel7").BackgroundImage);
            Assert.False(Shown("panel11"));
            Assert.False(Shown("button3"));
        }

        [Fact]
        public void NapAgentThatCannotStartSaysWhy()
        {
            SetNapAgent(null);
            Open();
            Form box = CloseDialog(() => Click("button3"));
            Assert.Contains("NAPAgent", MessageText(box));
        }

        [Theory]
        [InlineData("OpenSystem", true)]
        [InlineData("RSNA_PSK", false)]
        public void WirelessAlgorithmsEachHaveTheirPanel(string algorithm, bool fixShown)
        {
            // OpenSystem is expected to show the fix panel and button; RSNA_PSK is not.
            SetWireless(algorithm);
            Open();
            Image panel = Get<Panel>("panel6").BackgroundImage;
            Tick("wireless");
            Assert.NotSame(panel, Get<Panel>("panel6").BackgroundImage);
            Assert.Equal(fixShown, Shown("panel13"));
            Assert.Equal(fixShown, Shown("button5"));
        }

        [Fact]
        public void WindowsUpdateWithoutItsPolicyLeavesItsPanel()
        {
            Open();
            // With no Windows Update policy written, the tick is expected to leave this same
            // background instance and keep button4 hidden.
            Image panel = Get<Panel>("panel3").BackgroundImage;
            Tick("WUStatus");
            Assert.Same(panel, Get<Panel>("panel3").BackgroundImage);
            Assert.False(Shown("button4"));
        }

        /// <summary>
        /// Used by the offline test, whose comment explains the flag.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        private static extern int unshare(int flags);

        // A raw setresuid changes the calling thread alone (glibc's would change every thread).
        [DllImport("libc", SetLastError = true)]
        private static extern long syscall(long number, int realUser, int effectiveUser, int savedUser);

        [Theory]
        [InlineData("button1", FirewallPolicy)]
        [InlineData("button2", Policies)]
        public void FixWithoutAdministratorRightsSaysWhy(string button, string key)
        {
            // Setting the effective uid to 65534 with -1 for real and saved leaves both unchanged.
            // Restoring 0 in finally works only because the saved uid stays 0, so the tests must
            // run as root.
            const long setresuid = 117;
            // Deleting the key makes the fix create it, which fails without rights.
            Registry.LocalMachine.DeleteSubKeyTree(key, false);
            Open();
            Form box;
            // The click and its dialog both run on this thread, the only one that loses its
            // rights.
            Assert.Equal(0, syscall(setresuid, -1, 65534, -1));
            try
            {
                box = CloseDialog(() => Click(button));
            }
            finally
            {
                syscall(setresuid, -1, 0, -1);
            }
            // Mono's registry raises this message when the write is refused.
            Assert.Equal("No access to the given key", MessageText(box));
        }

        [Fact]
        public void OfflineLeavesConnectionLineEmptyAndWirelessUnchecked()
        {
            SetWireless("RSNA");
            // An exception on another thread would not fail the test, so it is kept here and
            // checked by Assert.Null after Join.
            Exception error = null;
            // Namespaces belong to a thread: this one's network holds only a loopback that is
            // down. The form (and the display's connection) comes first, then the network goes.
            var offline = new Thread(() =>
            {
                try
                {
                    // The form, and with it the display connection, is made before unshare, since
                    // a connection opened after it would only have a loopback that is down.
                    Create();
                    using (form)
                    {
                        // unshare returns 0 on success.
                        Assert.Equal(0, unshare(0x40000000));
                        form.Show();
                        Tick("wireless");
                        Assert.Equal("", Text("label18"));
                        Assert.False(Shown("button5"));
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            offline.Start();
            offline.Join();
            // The form was disposed on the other thread; clearing the field stops FormTest.Dispose
            // from disposing it again.
            form = null;
            Assert.Null(error);
        }

        /// <summary>
        /// The rows mark the band edges: 49 Low, 50 Moderate, 69 Moderate, 70 High, in each
        /// locale's words.
        /// </summary>
        [Theory]
        [InlineData("en-US", 49, "Low")]
        [InlineData("en-US", 50, "Moderate")]
        [InlineData("it-IT", 1, "Basso")]
        [InlineData("it-IT", 69, "Moderato")]
        [InlineData("it-IT", 70, "Alto")]
        [InlineData("fr-FR", 49, "Bas")]
        [InlineData("fr-FR", 50, "Moyen")]
        [InlineData("fr-FR", 100, "Haut")]
        public void SecurityLevelBands(string locale, int value, string level)
        {
            Open(locale);
            Get<VistaProgressBar>("vistaProgressBar2").Value = value;
            Tick("timer1");
            Assert.Equal(level, Text("label13"));
        }

        [Fact]
        public void LowestTotalSetsTheBar()
        {
            Open();
            var bar = Get<VistaProgressBar>("vistaProgressBar2");
            // The parameter types pick the overload that takes a single int.
            var update = typeof(Form1).GetMethod("UpdateSecurityLevel", Private, null, new[] { typeof(int) }, null);
            // After 90 and then 0, the bar is expected to hold 0 in the red theme, so a later,
            // lower total wins.
            update.Invoke(form, new object[] { 90 });
            update.Invoke(form, new object[] { 0 });
            Assert.Equal(0, bar.Value);
            Assert.Equal(VistaProgressBarTheme.Red, bar.Theme);
        }
    }
}
