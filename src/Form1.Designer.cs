namespace secanalyz
{
    partial class Form1
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.vistaProgressBar2 = new Sample.VistaProgressBar();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.iE9CircleProgress1 = new Sample.IE9CircleProgress();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.iE9CircleProgress2 = new Sample.IE9CircleProgress();
            this.panel12 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.iE9CircleProgress3 = new Sample.IE9CircleProgress();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.iE9CircleProgress4 = new Sample.IE9CircleProgress();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.iE9CircleProgress5 = new Sample.IE9CircleProgress();
            this.panel9 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.iE9CircleProgress6 = new Sample.IE9CircleProgress();
            this.panel11 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.iE9CircleProgress7 = new Sample.IE9CircleProgress();
            this.panel13 = new System.Windows.Forms.Panel();
            this.button5 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.Triggerer = new System.Windows.Forms.Timer(this.components);
            this.FirewallTicker = new System.Windows.Forms.Timer(this.components);
            this.WUStatus = new System.Windows.Forms.Timer(this.components);
            this.AV = new System.Windows.Forms.Timer(this.components);
            this.Antispyware = new System.Windows.Forms.Timer(this.components);
            this.UACStatus = new System.Windows.Forms.Timer(this.components);
            this.NAP = new System.Windows.Forms.Timer(this.components);
            this.wireless = new System.Windows.Forms.Timer(this.components);
            this.MainTicker = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::secanalyz.Properties.Resources.Panel1;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.vistaProgressBar2);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Controls.Add(this.pictureBox7);
            this.panel1.Controls.Add(this.pictureBox8);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(600, 80);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::secanalyz.Properties.Resources.SafetyOn;
            this.pictureBox2.Location = new System.Drawing.Point(12, 12);
            this.pictureBox2.Size = new System.Drawing.Size(56, 56);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(84, 43);
            this.label14.Text = "Security level:";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // vistaProgressBar2
            // 
            this.vistaProgressBar2.Location = new System.Drawing.Point(84, 14);
            this.vistaProgressBar2.Size = new System.Drawing.Size(340, 22);
            this.vistaProgressBar2.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(300, 43);
            this.label13.Text = "Unknown";
            this.label13.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::secanalyz.Properties.Resources.AboutButton;
            this.pictureBox6.Location = new System.Drawing.Point(444, 20);
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            this.pictureBox6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox6_MouseDown);
            this.pictureBox6.MouseHover += new System.EventHandler(this.pictureBox6_MouseHover);
            this.pictureBox6.MouseLeave += new System.EventHandler(this.pictureBox6_MouseLeave);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::secanalyz.Properties.Resources.logoIcon;
            this.pictureBox7.Location = new System.Drawing.Point(494, 20);
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::secanalyz.Properties.Resources.lpksetup_5;
            this.pictureBox8.Location = new System.Drawing.Point(544, 20);
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::secanalyz.Properties.Resources.Pending;
            this.panel2.Controls.Add(this.iE9CircleProgress1);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Location = new System.Drawing.Point(10, 90);
            this.panel2.Size = new System.Drawing.Size(580, 56);
            // 
            // iE9CircleProgress1
            // 
            this.iE9CircleProgress1.Location = new System.Drawing.Point(12, 12);
            this.iE9CircleProgress1.Size = new System.Drawing.Size(32, 32);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(56, 20);
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = global::secanalyz.Properties.Resources.ResolutionIcon;
            this.panel8.Location = new System.Drawing.Point(446, 106);
            this.panel8.Size = new System.Drawing.Size(132, 23);
            this.panel8.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(446, 106);
            this.button1.Size = new System.Drawing.Size(132, 23);
            this.button1.Text = "Turn on firewall";
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::secanalyz.Properties.Resources.Pending;
            this.panel3.Controls.Add(this.iE9CircleProgress2);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Location = new System.Drawing.Point(10, 152);
            this.panel3.Size = new System.Drawing.Size(580, 56);
            // 
            // iE9CircleProgress2
            // 
            this.iE9CircleProgress2.Location = new System.Drawing.Point(12, 12);
            this.iE9CircleProgress2.Size = new System.Drawing.Size(32, 32);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(56, 20);
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(370, 16);
            // 
            // panel12
            // 
            this.panel12.BackgroundImage = global::secanalyz.Properties.Resources.ResolutionIcon;
            this.panel12.Location = new System.Drawing.Point(446, 168);
            this.panel12.Size = new System.Drawing.Size(132, 23);
            this.panel12.Visible = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(446, 168);
            this.button4.Size = new System.Drawing.Size(132, 23);
            this.button4.Text = "Fix Windows Update";
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::secanalyz.Properties.Resources.Pending;
            this.panel4.Controls.Add(this.iE9CircleProgress3);
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Location = new System.Drawing.Point(10, 214);
            this.panel4.Size = new System.Drawing.Size(580, 56);
            // 
            // iE9CircleProgress3
            // 
            this.iE9CircleProgress3.Location = new System.Drawing.Point(12, 12);
            this.iE9CircleProgress3.Size = new System.Drawing.Size(32, 32);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(56, 20);
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(78, 20);
            this.label15.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::secanalyz.Properties.Resources.Pending;
            this.panel5.Controls.Add(this.iE9CircleProgress4);
            this.panel5.Controls.Add(this.pictureBox4);
            this.panel5.Controls.Add(this.label16);
            this.panel5.Location = new System.Drawing.Point(10, 276);
            this.panel5.Size = new System.Drawing.Size(580, 56);
            // 
            // iE9CircleProgress4
            // 
            this.iE9CircleProgress4.Location = new System.Drawing.Point(12, 12);
            this.iE9CircleProgress4.Size = new System.Drawing.Size(32, 32);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(56, 20);
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(78, 20);
            this.label16.Visible = false;
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = global::secanalyz.Properties.Resources.Pending;
            this.panel10.Controls.Add(this.iE9CircleProgress5);
            this.panel10.Location = new System.Drawing.Point(10, 338);
            this.panel10.Size = new System.Drawing.Size(580, 56);
            // 
            // iE9CircleProgress5
            // 
            this.iE9CircleProgress5.Location = new System.Drawing.Point(12, 12);
            this.iE9CircleProgress5.Size = new System.Drawing.Size(32, 32);
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = global::secanalyz.Properties.Resources.ResolutionIcon;
            this.panel9.Location = new System.Drawing.Point(446, 354);
            this.panel9.Size = new System.Drawing.Size(132, 23);
            this.panel9.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(446, 354);
            this.button2.Size = new System.Drawing.Size(132, 23);
            this.button2.Text = "Turn on UAC";
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = global::secanalyz.Properties.Resources.Pending;
            this.panel7.Controls.Add(this.iE9CircleProgress6);
            this.panel7.Location = new System.Drawing.Point(10, 400);
            this.panel7.Size = new System.Drawing.Size(580, 56);
            // 
            // iE9CircleProgress6
            // 
            this.iE9CircleProgress6.Location = new System.Drawing.Point(12, 12);
            this.iE9CircleProgress6.Size = new System.Drawing.Size(32, 32);
            // 
            // panel11
            // 
            this.panel11.BackgroundImage = global::secanalyz.Properties.Resources.ResolutionIcon;
            this.panel11.Location = new System.Drawing.Point(446, 416);
            this.panel11.Size = new System.Drawing.Size(132, 23);
            this.panel11.Visible = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(446, 416);
            this.button3.Size = new System.Drawing.Size(132, 23);
            this.button3.Text = "Start NAP agent";
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::secanalyz.Properties.Resources.Pending;
            this.panel6.Controls.Add(this.iE9CircleProgress7);
            this.panel6.Controls.Add(this.label18);
            this.panel6.Location = new System.Drawing.Point(10, 462);
            this.panel6.Size = new System.Drawing.Size(580, 56);
            // 
            // iE9CircleProgress7
            // 
            this.iE9CircleProgress7.Location = new System.Drawing.Point(12, 12);
            this.iE9CircleProgress7.Size = new System.Drawing.Size(32, 32);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(56, 20);
            this.label18.Text = "Connected.";
            this.label18.Visible = false;
            // 
            // panel13
            // 
            this.panel13.BackgroundImage = global::secanalyz.Properties.Resources.ResolutionIcon;
            this.panel13.Location = new System.Drawing.Point(446, 478);
            this.panel13.Size = new System.Drawing.Size(132, 23);
            this.panel13.Visible = false;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(446, 478);
            this.button5.Size = new System.Drawing.Size(132, 23);
            this.button5.Text = "Secure wireless";
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // Triggerer
            // 
            this.Triggerer.Interval = 2000;
            this.Triggerer.Enabled = true;
            this.Triggerer.Tick += new System.EventHandler(this.Triggerer_Tick);
            // 
            // FirewallTicker
            // 
            this.FirewallTicker.Interval = 1000;
            this.FirewallTicker.Tick += new System.EventHandler(this.FirewallTicker_Tick);
            // 
            // WUStatus
            // 
            this.WUStatus.Interval = 1000;
            this.WUStatus.Tick += new System.EventHandler(this.WUStatus_Tick);
            // UACStatus and MainTicker read registry names that only Module.b could give, and it
            // decodes none, so their ticks throw; under Mono a throw in a timer's tick ends the
            // program. Their Tick events are therefore not joined.
            // 
            // AV
            // 
            this.AV.Interval = 1000;
            this.AV.Tick += new System.EventHandler(this.AV_Tick);
            // 
            // Antispyware
            // 
            this.Antispyware.Interval = 1000;
            this.Antispyware.Tick += new System.EventHandler(this.Antispyware_Tick);
            // 
            // UACStatus
            // 
            this.UACStatus.Interval = 1000;
            // 
            // NAP
            // 
            this.NAP.Interval = 1000;
            this.NAP.Tick += new System.EventHandler(this.NAP_Tick);
            // 
            // wireless
            // 
            this.wireless.Interval = 1000;
            this.wireless.Tick += new System.EventHandler(this.wireless_Tick);
            // 
            // MainTicker
            // 
            this.MainTicker.Interval = 1000;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 530);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Text = "secanalyz";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.ResumeLayout(false);
            // Form1's constructor asks button1-3 for their handles. Under Mono a child whose handle
            // is made before its parent's never shows, so the form's handle is made first.
            this.CreateHandle();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label14;
        private Sample.VistaProgressBar vistaProgressBar2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Panel panel2;
        private Sample.IE9CircleProgress iE9CircleProgress1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel3;
        private Sample.IE9CircleProgress iE9CircleProgress2;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel4;
        private Sample.IE9CircleProgress iE9CircleProgress3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel5;
        private Sample.IE9CircleProgress iE9CircleProgress4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel10;
        private Sample.IE9CircleProgress iE9CircleProgress5;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel7;
        private Sample.IE9CircleProgress iE9CircleProgress6;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel6;
        private Sample.IE9CircleProgress iE9CircleProgress7;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Timer Triggerer;
        private System.Windows.Forms.Timer FirewallTicker;
        private System.Windows.Forms.Timer WUStatus;
        private System.Windows.Forms.Timer AV;
        private System.Windows.Forms.Timer Antispyware;
        private System.Windows.Forms.Timer UACStatus;
        private System.Windows.Forms.Timer NAP;
        private System.Windows.Forms.Timer wireless;
        private System.Windows.Forms.Timer MainTicker;
        private System.Windows.Forms.Timer timer1;
    }
}
