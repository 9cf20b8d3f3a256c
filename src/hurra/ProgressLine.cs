/*
 * Animates a time bar inside a picture box that fills from left to right over Interval. Start
 * records the start time, clears the surface and enables a 10 ms timer. Each tick paints only the
 * strip added since the last tick and redraws the centred seconds label when that strip overlaps
 * it. Once the whole span has passed, the timer stops and végeEsemény fires. Gyorsít and Lassít
 * rescale Interval by percentages read from HurraBeallitasok.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace hurra
{
    class ProgressLine : PictureBox
    {
        DateTime kezd;
        Timer timerKapcsoló;
        /// <summary>
        /// Right edge, in pixels, of the part already filled; each tick's strip starts here.
        /// </summary>
        int eleje = 0;
        bool mostIndult = false;
        TimeSpan myInterval;
        public delegate void vége();
        public event vége végeEsemény;

        public ProgressLine()
        {
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.Fixed3D;
            TimerKapcsolóBeállítása();
            // An empty handler is attached, so invoking végeEsemény never hits a null delegate.
            végeEsemény += new vége(ProgressLine_végeEsemény);
            this.Paint += new PaintEventHandler(ProgressLine_Paint);
        }
        /// <summary>
        /// A repaint wipes the direct drawing, so the fill position is reset and the next tick
        /// refills from the left edge and redraws the label.
        /// </summary>
        void ProgressLine_Paint(object sender, PaintEventArgs e)
        {eleje = 0;
        mostIndult=true;}
        void TimerKapcsolóBeállítása()
        {
            timerKapcsoló = new Timer();
            timerKapcsoló.Interval = 10;
            timerKapcsoló.Enabled = false;
            timerKapcsoló.Tick += new EventHandler(timerKapcsoló_Tick);
        }
        void timerKapcsoló_Tick(object sender, EventArgs e)
        {
            Beállít();
        }
        void Beállít()
        {
            TimeSpan el = DateTime.Now - kezd;
            // Fraction of the interval that has elapsed. For example, 2.5 s of 10 s gives 0.25,
            // and at a client width of 200 the fill reaches pixel 50.
            double eltelt = ((double)el.Ticks / myInterval.Ticks);

            if (eltelt > 1)
            {
                eltelt = 1;
                timerKapcsoló.Enabled = false;
                végeEsemény();
            }
            try
            {
                Graphics g=this.CreateGraphics();
                int kitöltésVége=(int)(this.ClientSize.Width * eltelt);
               
                int hossza = kitöltésVége - eleje;
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, 0), new Point(0, ClientSize.Height), Color.White, Color.DarkBlue);
                Rectangle r=new Rectangle(eleje,0,hossza,this.ClientSize.Height );
                
                g.FillRectangle(brush, r);
                brush.Dispose();
                eleje = kitöltésVége;
                Brush b = Brushes.Black;
                // Integer division truncates to hundredths of a second and then scales back, so
                // 12,345,678 ticks becomes 123 and shows as 1.23 mp.
                string szöveg = (myInterval.Ticks / 100000 /100.0).ToString() + " mp";
                SizeF s = g.MeasureString(szöveg,this.FindForm().Font);
                RectangleF rh = new RectangleF((int)(this.ClientSize.Width / 2 - s.Width / 2), (int)(this.ClientSize.Height / 2 - s.Height / 2), s.Width, s.Height);
                if (hasznos.ÜtközikKétTerület(r, rh) || mostIndult)
                {
                    g.TextContrast = 2;
                    g.DrawString(szöveg, this.FindForm().Font, b, rh);
                    mostIndult = false;
                }
                g.Save();
                g.Dispose();
            }
            catch (Exception)
            {
            }
        }
        void ProgressLine_végeEsemény()
        {
        }
        public TimeSpan Interval
        {
            get { return myInterval; }
            set { myInterval = value; }
        }
        public void Start()
        {
            kezd = DateTime.Now;
            Törlés();
            mostIndult = true;
            timerKapcsoló.Enabled = true;
        }
        void Törlés()
        {
            Graphics g=this.CreateGraphics();
            g.Clear(this.BackColor);
            g.Save();
            g.Dispose();
            eleje = 0;
        }
        public void Stop()
        {
            timerKapcsoló.Enabled = false;
        }

		internal void Gyorsít(){
			// Gyorsulás 20 gives p = 0.8, which shortens a 10 s interval to 8 s.
			double p = 1 - HurraBeallitasok.Gyorsulás / 100.0;
			IntervalVáltoztatás(p);
		}

		private void IntervalVáltoztatás(double p){
			// Lower bound of 1.2 seconds. A 1.4 s interval sped up by 20% would become 1.12 s and
			// is raised to 1.2 s.
			TimeSpan min = new TimeSpan(TimeSpan.TicksPerSecond+TimeSpan.TicksPerSecond/5);
			long ujLehetséges = (long)((myInterval.Ticks) * p);
			if (ujLehetséges<min.Ticks)
				ujLehetséges = min.Ticks;
			myInterval = new TimeSpan(ujLehetséges);
		}

		internal void Lassít(){
			// Lassulás 50 gives p = 1.5, which stretches a 10 s interval to 15 s; there is no
			// upper bound.
			double p = 1 + HurraBeallitasok.Lassulás / 100.0;
			IntervalVáltoztatás(p);
		}
    }
}
