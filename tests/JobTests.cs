using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Sample;
using Xunit;

namespace secanalyz.Tests
{
    // One test a job, as ../shared/jobs.md numbers them.
    public class JobTests : FormTest
    {
        [Fact]
        public void Job01_StartShowsThePanelsWhenTriggererTicks()
        {
            // Create writes LocaleName under Control Panel\International before Form1 is built,
            // and the next line expects the form to have taken its UI culture from it;
            // FormTest.Dispose puts the thread's culture back afterwards.
            Open("fr-FR");
            Assert.Equal("fr-FR", CultureInfo.CurrentUICulture.Name);
            // Before Triggerer ticks, the first spinner is expected to run and the results bar to
            // stay hidden.
            Assert.True(Get<IE9CircleProgress>("iE9CircleProgress1").Active);
            Assert.False(Shown("vistaProgressBar2"));

            // One tick is expected to stop all seven spinners, reveal the results controls, stop
            // Triggerer itself and start the six checking timers.
            Tick("Triggerer");

            // Range(1, 7) yields 1 to 7, so this covers iE9CircleProgress1 through
            // iE9CircleProgress7.
            Assert.All(Enumerable.Range(1, 7), i => Assert.False(Get<IE9CircleProgress>("iE9CircleProgress" + i).Active));
            Assert.All(new[] { "vistaProgressBar2", "pictureBox2", "label13", "label15", "label16", "label18" }, name => Assert.True(Shown(name)));
            Assert.False(Get<System.Windows.Forms.Timer>("Triggerer").Enabled);
            Assert.All(new[] { "FirewallTicker", "AV", "Antispyware", "NAP", "wireless", "timer1" },
                name => Assert.True(Get<System.Windows.Forms.Timer>(name).Enabled));
        }

        [Fact]
        public void Job02_ConnectionLineNamesTheWirelessAuthentication()
        {
            SetWireless("RSNA");
            Open();
            // No timer has ticked here, so this text must be set while the form opens.
            Assert.Equal("Connected. Authentication: RSNA", Text("label18"));
        }

        [Fact]
        public void Job03_FirewallWithBothProfilesOnIsProtected()
        {
            // Both profiles at EnableFirewall 1, the only combination RuleTests expects to read
            // Protected.
            SetFirewall(true, true);
            Open();
            Tick("FirewallTicker");
            Assert.Equal("Protected", Text("label10"));
            Assert.False(Shown("button1"));
        }

        [Fact]
        public void Job04_TurningTheFirewallOnProtects()
        {
            // With the public profile off, the first tick shows button1; the click is then
            // expected to write both profiles on, so the second tick finds them both at 1.
            SetFirewall(true, false);
            Open();
            Tick("FirewallTicker");
            Assert.True(Shown("button1"));

            Click("button1");
            Tick("FirewallTicker");

            Assert.Equal("Protected", Text("label10"));
            Assert.False(Shown("panel8"));
            Assert.False(Shown("button1"));
        }

        [Fact]
        public void Job05_OneAntivirusIsNamedWithItsIcon()
        {
            SetProducts("AntiVirusProduct", "Example Antivirus");
            Open();
            Tick("AV");
            Assert.Equal("Example Antivirus is currently running.", Text("label15"));
            // The product's icon is expected at 16 by 16 pixels.
            Assert.Equal(new Size(16, 16), Get<PictureBox>("pictureBox3").Image.Size);
        }

        [Fact]
        public void Job06_OneAntispywareIsNamedWithItsIcon()
        {
            SetProducts("AntiSpywareProduct", "Example Antispyware");
            Open();
            Tick("Antispyware");
            // The doubled space is part of the expected text.
            Assert.Equal("Example Antispyware  installed and proactive.", Text("label16"));
            Assert.Equal(new Size(16, 16), Get<PictureBox>("pictureBox4").Image.Size);
        }

        [Fact]
        public void Job07_StoppedNapAgentShowsItsFix()
        {
            SetNapAgent(1);
            Open();
            Tick("NAP");
            Assert.True(Shown("panel11"));
            Assert.True(Shown("button3"));
        }

        [Fact]
        public void Job08_StartingTheNapAgentMakesItGood()
        {
            SetNapAgent(1);
            Open();
            Tick("NAP");

            Click("button3");
            Tick("NAP");

            Assert.False(Shown("panel11"));
            Assert.False(Shown("button3"));
        }

        [Fact]
        public void Job09_RsnaWirelessShowsItsFixWhichOpensForm4()
        {
            SetWireless("RSNA");
            Open();
            Tick("wireless");
            Assert.True(Shown("panel13"));
            Assert.True(Shown("button5"));
            // CloseDialog clicks while a 100 ms timer looks for a visible form other than the main
            // one, closes it and returns it; IsType checks that the modal was Form4.
            Assert.IsType<Form4>(CloseDialog(() => Click("button5")));
        }

        [Fact]
        public void Job10_TurningUacOnWritesItsPolicy()
        {
            Open();
            // UpdateStatusUac is invoked with 0 directly, rather than reaching it through registry
            // state and a tick.
            typeof(Form1).GetMethod("UpdateStatusUac", Private).Invoke(form, new object[] { 0 });
            Assert.True(Shown("button2"));

            // Null means no modal showed during the click: with no dialog the click returns at
            // once and CloseDialog's timer never ticks.
            Assert.Null(CloseDialog(() => Click("button2")));

            RegistryKey policy = Registry.LocalMachine.OpenSubKey(Policies);
            var names = new[] { "EnableLUA", "PromptOnSecureDesktop", "ConsentPromptBehaviorAdmin", "ConsentPromptBehaviorUser",
                "EnableInstallerDetection", "EnableSecureUIAPaths", "EnableVirtualization" };
            // Each value is read back as a boxed int and compared in the order of names, so
            // EnableLUA must be 1 and ConsentPromptBehaviorUser 3.
            Assert.Equal(new object[] { 1, 1, 2, 3, 1, 1, 1 }, names.Select(name => policy.GetValue(name)).ToArray());
        }

        [Fact]
        public void Job11_AboutButtonChangesItsImageAndOpensForm7()
        {
            Open();
            var about = Get<PictureBox>("pictureBox6");
            Image image = about.Image;
            // Each assertion both compares and, through image = about.Image, keeps the current
            // image for the next step, so MouseDown, MouseHover and MouseLeave must each swap in a
            // different image instance.
            Raise("pictureBox6", "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.NotSame(image, image = about.Image);
            Raise("pictureBox6", "MouseHover");
            Assert.NotSame(image, image = about.Image);
            Raise("pictureBox6", "MouseLeave");
            Assert.NotSame(image, about.Image);
            Assert.IsType<Form7>(CloseDialog(() => Click("pictureBox6")));
        }

        [Fact]
        public void Job12_PictureBox7OpensForm3()
        {
            Open();
            // Clicking pictureBox7 is expected to open Form3 modally.
            Assert.IsType<Form3>(CloseDialog(() => Click("pictureBox7")));
        }

        [Fact]
        public void Job13_DownloadsLinkErrorIsShown()
        {
            // CloseDialog here returns a Mono MessageBox, whose text MessageText reads from its
            // private field.
            Open();
            // Mono 6.8 hands no address on to the desktop's opener: the error's message is shown.
            Assert.Equal("Cannot find the specified file", MessageText(CloseDialog(() => Click("pictureBox8"))));
        }

        [Fact]
        public void Job14_SecurityLevelLabelFollowsTheBar()
        {
            Open();
            // 70 is the lowest value RuleTests maps to High; 69 still gives Moderate.
            Get<VistaProgressBar>("vistaProgressBar2").Value = 70;
            Tick("timer1");
            Assert.Equal("High", Text("label13"));
        }
    }
}
