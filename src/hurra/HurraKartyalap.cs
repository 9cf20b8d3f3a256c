/*
 * A card control that holds an inner picture and animates it growing from nothing to fill the
 * card, or shrinking back to nothing, while keeping it centred. Setting KepNev loads an existing
 * image file and starts the growth from zero. Novel and Csokkent set the direction and step size
 * before enabling the timer, because each tick reads both. On each tick the picture grows or
 * shrinks by one step, is clamped to the client area and re-centred. When the target size is
 * reached, the timer stops and megnottEsemeny fires.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace hurra
{
    class HurraKartyalap : PictureBox
    {
		#region TIMER
		/// <summary>
		/// Stays disabled until Novel or Csokkent starts it, and the tick handler switches it off
		/// again once the target size is reached.
		/// </summary>
		Timer timerMeretezo;

		public enum MeretvaltozasIranya
		{
			Novekszik,
			Csökken
		}

		MeretvaltozasIranya myIrany;
        private Size MeretValtozas;

        private PictureBox kep;

        /// <summary>
        /// Divisor for the step size, so a full animation takes roughly ten ticks.
        /// </summary>
        private int lépésszám = 10;
		#endregion

        #region TULAJDONSÁGOK
        private Point myKozeppont;
        private string myKepNev;
		#endregion

		#region ESEMÉNY
		public event megnott megnottEsemeny;
		public delegate void megnott();
		#endregion

		#region KONSTRUKTOROK
        public HurraKartyalap()
        {
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            SizeMode = PictureBoxSizeMode.StretchImage;

            this.Size = new Size(0, 0);
            TimerMeretezoBeallitas();
            this.Click += new EventHandler(Kartyalap_Click);
            KepBeallitasa();
			// Subscribing an empty handler means megnottEsemeny is never null, so the tick handler
			// can raise it without a null check.
			this.megnottEsemeny += new megnott(Kartyalap_megnottEsemeny);
        }
		#endregion

		private void Kartyalap_megnottEsemeny()
		{
			
		}

        private void KepBeallitasa()
        {
            kep = new PictureBox();
            kep.BorderStyle = BorderStyle.FixedSingle;
            kep.SizeMode = PictureBoxSizeMode.StretchImage;
            kep.Size = new Size(0, 0);
            // The grown picture covers the card, so a click on it counts as a click on the card.
            kep.Click += new EventHandler(Kartyalap_Click);
            this.Controls.Add(kep);
        }

        private void Kartyalap_Click(object sender, EventArgs e)
        {
            // Shows the card's image path in the title of the containing form.
            this.FindForm().Text = KepNev;
        }

        #region SEGÉDFÜGGVÉNYEK
        private void TimerMeretezoBeallitas()
        {
            timerMeretezo = new Timer();
            timerMeretezo.Interval = 1;
            timerMeretezo.Enabled = false;
            timerMeretezo.Tick += new EventHandler(timerMeretezo_Tick);
        }

        private void timerMeretezo_Tick(object sender, EventArgs e)
        {
            Size ujMeret = new Size(kep.Width, kep.Height);
            ujMeret.Width += this.MeretValtozas.Width;
            ujMeret.Height += this.MeretValtozas.Height;

            // Growth steps are measured against Width, but the target is ClientSize, which the
            // fixed border makes smaller. Clamping lets the equality checks below be met: with a
            // client width of 98 and a step of 10, 90 + 10 is cut to 98.
            ujMeret = MeretIgazitas(ujMeret);
            kep.Size = ujMeret;
            Elhelyezes();

            if (myIrany == MeretvaltozasIranya.Csökken)
            {
                // Shrinking ends only when both dimensions reach zero, and the clamp guarantees
                // each one lands there.
                if (ujMeret.Width == 0 && ujMeret.Height == 0)
                {
                    timerMeretezo.Enabled = false;
                    kep.BorderStyle = BorderStyle.None;
                    // Repaints immediately so the border removal is visible before subscribers
                    // run.
                    this.Refresh();
                    this.megnottEsemeny();
                }
            }
            
            else if (myIrany == MeretvaltozasIranya.Novekszik)
            {
                // Growth stops only when both width and height fill the client area.
                if (ujMeret.Width == this.ClientSize.Width)
                {
                    if (ujMeret.Height == this.ClientSize.Height)
                    {
                        timerMeretezo.Enabled = false;
                        kep.BorderStyle = BorderStyle.None;
                        this.Refresh();
                        this.megnottEsemeny();
                    }
                }
            }
        }
        #endregion
        
        #region FÜGGVÉNYEK
        public void Novel(bool nullarolIndul)
        {
            if (nullarolIndul == true)
            {
                kep.Size = new Size(0, 0);
            }
            myIrany = MeretvaltozasIranya.Novekszik;
            // The step is a tenth of the remaining gap, using integer division, and at least one
            // pixel. With a width of 100 starting from 0, the picture grows 10 pixels per tick.
            MeretValtozas = new Size(Math.Max(1, (this.Width - kep.Width) / lépésszám), Math.Max(1, (this.Height - kep.Height) / lépésszám));
            timerMeretezo.Enabled = true;
            kep.BorderStyle = BorderStyle.FixedSingle;
        }

        public void Csokkent(bool TeljesMeretrolIndul)
        {
            if (TeljesMeretrolIndul == true)
            {
				kep.Size = new Size(this.Width, this.Height);
            }
            myIrany = MeretvaltozasIranya.Csökken;
            // The step is a tenth of the full size regardless of the current size, and at least
            // one pixel. For example, a height of 55 shrinks by 5 per tick after integer division.
            MeretValtozas = new Size(Math.Min(-1, (0 - this.Width) / lépésszám), Math.Min(-1, (0 - this.Height) / lépésszám));
			timerMeretezo.Enabled = true;
			kep.BorderStyle = BorderStyle.FixedSingle;
		}
		#endregion

		#region Property Window
		public Point Kozeppont
        {
            set
            {
                myKozeppont = value;
                // The position uses the card's current size, so set the Size before the centre
                // point, or the card will be off-centre.
                this.Left = Kozeppont.X - this.Width / 2;
                this.Top = Kozeppont.Y - this.Height / 2;
            }

            get
            {
                return myKozeppont;
            }
        }
		#endregion

		#region Elhelyezes

		private void Elhelyezes()
        {
            // Integer halves can leave the picture one pixel off-centre when the difference is
            // odd.
            kep.Left = this.ClientSize.Width / 2 - kep.Width / 2;
            kep.Top = this.ClientSize.Height / 2 - kep.Height / 2;
        }

        private Size MeretIgazitas(Size ujmeret)
        {
            if (ujmeret.Width > this.ClientSize.Width)
            {
                ujmeret.Width = this.ClientSize.Width;
            }
            if (ujmeret.Width < 0)
            {
                ujmeret.Width = 0;
            }
            if (ujmeret.Height > this.ClientSize.Height)
            {
                ujmeret.Height = this.ClientSize.Height;
            }
            if (ujmeret.Height < 0)
            {
                ujmeret.Height = 0;
            }
            return ujmeret;
        }
		#endregion

		#region Property Kep
		public string KepNev
        {
            get
            {
                return myKepNev;
            }

            set
            {
                myKepNev = value;
                // The old image is kept so it can be disposed after it is replaced. Image.FromFile
                // keeps its file locked until the image is disposed.
                Image régi = kep.Image;
                if (System.IO.File.Exists(myKepNev))
                {
                    kep.Image = Image.FromFile(myKepNev);
                    
                    // Each existing file restarts the growth from zero. A missing file just clears
                    // the picture, with no animation.
                    this.Novel(true);
                }
                else
                {
                    kep.Image = null;
                }
                if (régi != null)
                {
                    régi.Dispose();
                }
            }
        }
		#endregion
	}
}
