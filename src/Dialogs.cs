using System.Windows.Forms;

namespace secanalyz
{
    // The dialogs that Form1 opens: each a caption and a button that closes it.
    public class Dialog : Form
    {
        public Dialog(string caption)
        {
            var close = new Button { Text = "Close", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(110, 40) };
            Text = caption;
            ClientSize = new System.Drawing.Size(300, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(close);
            AcceptButton = close;
        }
    }

    // button4, the Windows Update panel's fix.
    public class Form2 : Dialog
    {
        public Form2() : base("Windows Update") { }
    }

    // pictureBox7.
    public class Form3 : Dialog
    {
        public Form3() : base("secanalyz") { }
    }

    // button5, the wireless panel's fix.
    public class Form4 : Dialog
    {
        public Form4() : base("Wireless security") { }
    }

    // pictureBox6, the about button.
    public class Form7 : Dialog
    {
        public Form7() : base("About secanalyz") { }
    }
}
