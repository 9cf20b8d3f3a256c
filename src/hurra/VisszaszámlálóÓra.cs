/*
 * A label that counts down from a given number of seconds and shows the time left as hh:mm:ss.
 * Start fixes the end moment and turns on a one-second WinForms timer. Each tick compares the
 * clock with that end and either updates the text, or shows 00:00:00 and raises leteltAzIdőEsemény
 * once the end is reached. The font is fitted to the label whenever it is resized or moved to
 * another parent, but only while it sits on a form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace hurra
{
    public class VisszaszámlálóÓra : System.Windows.Forms.Label
    {
        private System.Windows.Forms.Timer timerÓra;
        /// <summary>
        /// The target end time. The time left is negative until that moment.
        /// </summary>
        DateTime vég;

        /// <summary>
        /// Set only by Start, which turns it into the end moment.
        /// </summary>
        int myMásodpercekSzámaKezdetben;

        /// <summary>
        /// Akkor következik be ez az esemény, amikor lejárt az idő.
        /// </summary>
        public event LeteltAzIdő leteltAzIdőEsemény;

        /// <summary>
        /// Az idő lejártakor meghívott metódusok típusa.
        /// </summary>
        public delegate void LeteltAzIdő();




        public VisszaszámlálóÓra()
        {
            SzövegBeállítás();
            this.Resize += new EventHandler(VisszaszámlálóÓra_Resize);
            this.ParentChanged += new EventHandler(VisszaszámlálóÓra_ParentChanged);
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

            // Ticks are subtracted directly, so the span is negative while the end is still ahead
            // and zero or more from then on. The timer is not stopped here, so after the end every
            // tick sets the text again and raises the event once more until Stop is called.
            TimeSpan elteltIdő = new TimeSpan(DateTime.Now.Ticks - vég.Ticks);
            if (elteltIdő.Ticks >= 0)
            {
                this.Text = "00:00:00";
                if (leteltAzIdőEsemény != null)
                {
                    leteltAzIdőEsemény();
                }
            }
            else
            {
                // The span components truncate toward zero: Start(90) with a few milliseconds gone
                // gives about -89.99 s, that is -1 minute and -29 seconds, shown as 00:01:29.
                this.Text = NullávalFeltöltő(elteltIdő.Hours) + ":" + NullávalFeltöltő(elteltIdő.Minutes) + ":"
                          + NullávalFeltöltő(elteltIdő.Seconds);
            }
        }

        /// <summary>
        /// Pads to two digits by putting a zero in front and keeping the last two characters: -5
        /// becomes "05", and 12 becomes "012" and then "12".
        /// </summary>
        private string NullávalFeltöltő(int p)
        {
            string str = "0" + Math.Abs(p).ToString();
            str = str.Substring(str.Length - 2);
            return str;
        }

        /// <summary>
        /// Elindítja a visszaszámlálást
        /// </summary>
        /// <param name="pMásodpercekSzáma">ennyi másodpercktől indítja a visszaszámlálót</param>
        public void Start(int pMásodpercekSzáma)
        {
            myMásodpercekSzámaKezdetben = pMásodpercekSzáma;
            // The end is now plus the given seconds, counted in ticks. A zero or negative count
            // puts it at or before now, so the first tick already shows 00:00:00 and raises the
            // event.
            vég = new DateTime(DateTime.Now.Ticks + new TimeSpan(0, 0, myMásodpercekSzámaKezdetben).Ticks);
            
                       
            timerÓra_Tick(this, new EventArgs());//Hogy a kezdő idő is látható legyen szinte azonnal
            timerÓra.Enabled = true;
        }

        public void Stop()
        {
            timerÓra.Enabled = false;
        }

        private void VisszaszámlálóÓra_ParentChanged(object sender, EventArgs e)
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
        /// Grows the font by one point while the preferred size still fits the label, then shrinks
        /// it one point at a time until it fits or reaches one point. Without a form the size is
        /// left alone, so the constructor's call has no effect and sizing waits for ParentChanged
        /// or Resize.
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

        /// <summary>
        /// An empty proposed size asks for the size the text needs with no limit, and the result is
        /// compared with the label's current Width and Height.
        /// </summary>
        private bool kisebb()
        {
            System.Drawing.Size s = GetPreferredSize(new System.Drawing.Size());
            return (s.Width <= Width && s.Height <= Height);
        }

        private void VisszaszámlálóÓra_Resize(object sender, EventArgs e)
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

    }

   
}
