/*
 * Base window for the game's forms. Its designer part sets the shared background colour, a fixed
 * border and key preview, and the constructor sizes the window to a share of the primary screen's
 * working area, centres it and loads an icon file if one exists. Subclasses get sizing overloads,
 * a non-blocking pause and a control-centring helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorneNor
{
    public partial class FormMinta : Form
    {
        

        public FormMinta()
        {
            InitializeComponent();
            // At design time only the designer part runs, and screen sizing and icon file access
            // are skipped.
            if (this.DesignMode)
            {
                return;
            }

            // This virtual method is called from the constructor, so an override runs before the
            // derived constructor's body.
            ablakméretezés();
            string iconfájl = hurra.programpath.path + "hurra.ico";

            if (System.IO.File.Exists(iconfájl))
            {
                this.Icon = new System.Drawing.Icon(iconfájl);
            }

        }

        protected virtual void ablakméretezés()
        {
            // Takes 95% of each dimension: a 1920×1040 working area gives a 1824×988 window.
            double arány = 0.95;
            this.Height =  (int)(Screen.PrimaryScreen.WorkingArea.Height * arány);
            this.Width =(int)(Screen.PrimaryScreen.WorkingArea.Width*arány);
            CenterToScreen();
            CímBeállítás();
        }

        protected void CímBeállítás()
        {
        }

        protected void ablakméretezés(double arány, bool átméretez)
        {
            if (átméretez)
            {
                this.Size = new System.Drawing.Size((int)(Screen.PrimaryScreen.WorkingArea.Width * arány), (int)(Screen.PrimaryScreen.WorkingArea.Height * arány));
            }

            CímBeállítás();
            CenterToScreen();

        }

        protected void ablakméretezésVezérlőkhöz()
        {
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            CímBeállítás();
            CenterToScreen();
        }


        /// <summary>
        /// Waits without blocking the message loop: the timer's Tick clears Enabled, and until then
        /// DoEvents keeps handling input and painting, so other handlers can run during the wait.
        /// Zero returns at once, because a Timer interval must be positive.
        /// </summary>
        protected void várj(int ezredmásodperc)
        {
            if (ezredmásodperc == 0)
            {
                return;
            }

            timer_várakozó.Interval = ezredmásodperc;
            timer_várakozó.Enabled = true;
            
            do
            {
                Application.DoEvents();
            } while (timer_várakozó.Enabled);
        }

        private void timer_várakozó_Tick(object sender, EventArgs e)
        {
            timer_várakozó.Enabled = false;
        }

        /// <summary>
        /// Centres against the client area, e.g. a 100-wide control in an 800-wide client gets Left
        /// 350.
        /// </summary>
        protected void VezérlőKözépre(Control c, bool vízszintesen, bool függőlegesen)
        {
            if (vízszintesen)
            {
                c.Left = this.ClientSize.Width / 2 - c.Width / 2;
            }
            if (függőlegesen)
            {
                c.Top = this.ClientSize.Height / 2 - c.Height / 2;
            }

        }
    }


}
