/*
 * On each call, reads an integer setting from a local-machine registry key and shows it on the
 * form: a background image in panel3, a status text in textBox1, and whether panel12 and button4
 * are visible. Two culture names are checked before a fallback branch, and the culture only picks
 * the text. Images and visibility depend on the setting alone. Values outside 1 to 4 change
 * nothing, so the form keeps what the previous call set.
 */
using System;
using System.Data;
using System.Globalization;
using System.Management;
using System.Net.NetworkInformation;
using System.Resources;
using System.Security.Principal;
using System.ServiceProcess;
using System.Windows.Forms;
using Microsoft.Win32;
using NetFwTypeLib;
using Sample;

namespace secanalyz
{
	public partial class Form1
	{
		/// <summary>
		/// Reads the registry again on every call and caches nothing, so the controls themselves
		/// are the only state carried between calls.
		/// </summary>
		private void WUStatus_Tick(object sender, EventArgs e)
		{
			// OpenSubKey returns null when the key does not exist, and the null-conditional calls
			// below rely on that to fall back to 0 and skip Close.
			RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(Module.b("'Hqfs`dh\u007f$-/@yt`Sn{{Q{qw|o\u007ff~3)", 1857662407));
			// A missing value also becomes 0 through ??, and 0 matches no branch. For example, a
			// value of 3 selects the fair image and shows panel12 and button4.
			int updateSetting = (int)(registryKey?.GetValue(Module.b("vBsl", 704593677)) ?? 0);
			registryKey?.Close();
			// This is an exact, case-sensitive comparison of the culture name. A culture matching
			// neither name falls through to the last group of branches.
			if (CultureInfo.CurrentUICulture.Name == Module.b("\u001bj", 1506080921))
			{
				if (updateSetting == 1)
				{
					this.panel3.BackgroundImage = secanalyz.Properties.Resources.SWRiskWU;
					this.textBox1.Text = Module.b("!p$Bh:=Ncpqmhm;;", 906335368);
					this.panel12.Visible = true;
					this.button4.Visible = true;
				}
				else if (updateSetting == 2)
				{
					// Settings 2 and 3 share the fair image and differ only in their text.
					this.panel3.BackgroundImage = secanalyz.Properties.Resources.SWFairWU;
					this.textBox1.Text = Module.b("?qIjl8xnXkhpW%o\u007f\u007fEun|_<", 2046112342);
					this.panel12.Visible = true;
					this.button4.Visible = true;
				}
				else if (updateSetting == 3)
				{
					this.panel3.BackgroundImage = secanalyz.Properties.Resources.SWFairWU;
					this.textBox1.Text = Module.b("n.vmvb-1)lhs|z43", 1971478988);
					this.panel12.Visible = true;
					this.button4.Visible = true;
				}
				else if (updateSetting == 4)
				{
					this.panel3.BackgroundImage = secanalyz.Properties.Resources.SWGoodWU;
					this.textBox1.Text = Module.b("her?r+Zac&& O`wpwVpvjx.9", 1192190358);
					// Only setting 4 hides panel12 and button4. Settings 1 to 3 show them.
					this.panel12.Visible = false;
					this.button4.Visible = false;
				}
			}
			else if (CultureInfo.CurrentUICulture.Name == Module.b("\u0012o", 1683247623))
			{
				if (updateSetting == 1)
				{
					this.panel3.BackgroundImage = secanalyz.Properties.Resources.SWRiskWU;
					this.textBox1.Text = Module.b(">tNpn?@Oqtvroq\u007f\u007f", 771222747);
					this.panel12.Visible = true;
					this.button4.Visible = true;
				}
				else if (updateSetting == 2)
				{
					this.panel3.BackgroundImage = secanalyz.Properties.Resources.SWFairWU;
					this.textBox1.Text = Module.b("83JIK:3NQX+U]_O@>_\\W*", 1650013829);
					this.panel12.Visible = true;
					this.button4.Visible = true;
				}
				else if (updateSetting == 3)
				{
					this.panel3.BackgroundImage = secanalyz.Properties.Resources.SWFairWU;
					this.textBox1.Text = Module.b("89MMMH", 1231311146);
					this.panel12.Visible = true;
					this.button4.Visible = true;
				}
				else if (updateSetting == 4)
				{
					this.panel3.BackgroundImage = secanalyz.Properties.Resources.SWGoodWU;
					this.textBox1.Text = Module.b("\"s\u007f$-2.ez!2A1@~&lmnww5 ", 828039682);
					this.panel12.Visible = false;
					this.button4.Visible = false;
				}
			}
			else if (updateSetting == 1)
			{
				// The fallback culture uses the same image and visibility mapping as the branches
				// above, with only the text differing.
				this.panel3.BackgroundImage = secanalyz.Properties.Resources.SWRiskWU;
				this.textBox1.Text = Module.b("4b!;dz+Ele;0<1Q?", 160387081);
				this.panel12.Visible = true;
				this.button4.Visible = true;
			}
			else if (updateSetting == 2)
			{
				this.panel3.BackgroundImage = secanalyz.Properties.Resources.SWFairWU;
				this.textBox1.Text = Module.b("63E29ost2'\u001d\u0011SD_dOJW)CB2,<;,", 1581673496);
				this.panel12.Visible = true;
				this.button4.Visible = true;
			}
			else if (updateSetting == 3)
			{
				this.panel3.BackgroundImage = secanalyz.Properties.Resources.SWFairWU;
				this.textBox1.Text = Module.b(":4A2`vMyAMERx......", 1991947153);
				this.panel12.Visible = true;
				this.button4.Visible = true;
			}
			else if (updateSetting == 4)
			{
				this.panel3.BackgroundImage = secanalyz.Properties.Resources.SWGoodWU;
				this.textBox1.Text = Module.b("cwcwGw<}l|CwcO0+;+4", 1145424227);
				this.panel12.Visible = false;
				this.button4.Visible = false;
			}
		}
	}
}
