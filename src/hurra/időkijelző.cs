using System;
using System.Windows.Forms;
using System.Drawing;

namespace hurra
{
    /// <summary>
    /// Inkremental időmérő kijelző, 
    /// </summary>
    public class időkijelző : System.Windows.Forms.Label
    {
        /// <summary>
        /// kezdet is set by Start. vég is updated on every tick, so ElteltMásodpercekSzáma counts
        /// only up to the last tick.
        /// </summary>
        private System.Windows.Forms.Timer timerÓra;
        DateTime kezdet;
        DateTime vég;


        public időkijelző()
        {
            SzövegBeállítás();
            this.Resize += new EventHandler(időkijelző_Resize);
            this.ParentChanged += new EventHandler(időkijelző_ParentChanged);
            timerÓraBeállítása();
        }

        private void timerÓraBeállítása()
        {
            timerÓra = new System.Windows.Forms.Timer();
            timerÓra.Interval = 1000;
            timerÓra.Enabled = false;
            timerÓra.Tick += new EventHandler(timerÓra_Tick);
        }

        private void timerÓra_Tick(object sender, EventArgs e)
        {

            TimeSpan elteltIdő = DateTime.Now - kezdet;
            vég = DateTime.Now;
            // The first 8 characters are hh:mm:ss, with fractions cut off. After 24 hours TimeSpan
            // adds a "d." prefix and the cut text goes wrong.
            this.Text = elteltIdő.ToString().Substring(0,8);
        }

        public void Start()
        {
            kezdet = DateTime.Now;
            timerÓra_Tick(this, new EventArgs());//Hogy a kezdő 00:00:00 is látható legyen szinte azonnal
            timerÓra.Enabled = true;
        }

        public void Stop()
        {
            timerÓra.Enabled = false;
        }

        private void időkijelző_ParentChanged(object sender, EventArgs e)
        {
            Méretez();
        }

        private void SzövegBeállítás()
        {
            this.Text = " 00:00:00 ";
            this.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Méretez();
        }

        /// <summary>
        /// The font grows one point at a time until the text no longer fits, then goes back one
        /// point at a time until it fits again, also below the size it had. It is skipped while
        /// the control is not on a form. Setting Font can resize an AutoSize label and raise
        /// Resize, which calls this method again.
        /// </summary>
        private void Méretez()
        {
            if (this.FindForm() != null)
            {
                do
                {
                    this.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size + 1);
                }
                while (kisebb());
                do
                {
                    this.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size - 1);
                }
                while (!kisebb() && this.Font.Size > 1);
            }
        }

        private bool kisebb()
        {
            System.Drawing.Size s = GetPreferredSize(new System.Drawing.Size());
            // Both width and height must fit the current control size.
            return (s.Width <= Width && s.Height <= Height);
        }

        private void időkijelző_Resize(object sender, EventArgs e)
        {
            Méretez();
        }

        /// <summary>
        /// The clock's timer goes with the label, so it no longer ticks once the label is gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timerÓra.Dispose();
            }
            base.Dispose(disposing);
        }

        public int ElteltMásodpercekSzáma()
        {
            TimeSpan elteltIdő = vég-kezdet;
            return (int)elteltIdő.TotalSeconds;
        }


    }
}
