/*
 * Help window: it opens at three quarters of the primary working area, centred, and shows the
 * given location in the embedded WebBrowser.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorneNor
{
    public partial class FormSugo : Form
    {


        public FormSugo( string hely)
        {
            InitializeComponent();
            this.Icon = hurra.Properties.Resources.hurraico;

            this.Width = (int)(Screen.PrimaryScreen.WorkingArea.Width*0.75);
            this.Height = (int)(Screen.PrimaryScreen.WorkingArea.Height * 0.75);

            this.CenterToScreen();

            if (hely.StartsWith("http://"))
            {
                this.WindowState = FormWindowState.Maximized;
                this.Text = "Varázsbetű - " + hely;
            }
            else 
            {
                this.Text = "Varázsbetű Súgó";
            }
            webBrowser1.Navigate(hely);
        }



    }
}
