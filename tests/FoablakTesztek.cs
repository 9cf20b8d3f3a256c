/*
 * Tests the main window through its private fields and methods, which Segéd reaches by name. The
 * constructor sets the counts and percentages before it builds the window. Most play tests first
 * call Állás to set up a mid-game state, then fire one handler: a new deal, a Space key, a bell
 * click, or the line's end delegate. They then check the four counter labels and the line's new
 * Interval. With Gyorsulás 10 and Lassulás 20, a 5 s interval becomes 4.5 s after a good answer
 * and 6 s after a bad one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static hurra.Tests.Segéd;

namespace hurra.Tests
{
    /// <summary>
    /// The main window, built as Program.Main builds it, and the play jobs through its own
    /// handlers: the deal, the ring, the time running out and the clicks.
    /// </summary>
    public class FoablakTesztek : IDisposable
    {
        private readonly FormHurraFoablak ablak;

        public FoablakTesztek()
        {
            Application.EnableVisualStyles();
            // These values feed the expected numbers below: the 95 % size bound, N-1 own cards and
            // the 4.5 s / 6 s intervals.
            HurraBeallitasok.LeosztásokSzáma = 30;
            HurraBeallitasok.Gyorsulás = 10;
            HurraBeallitasok.Lassulás = 20;
            HurraBeallitasok.AblakMérete = 95;
            this.ablak = new FormHurraFoablak();
        }

        /// <summary>
        /// The cards', the line's and the bell's timers are stopped first: they do not belong to
        /// the window's components and would tick on into the next test.
        /// </summary>
        public void Dispose()
        {
            // Each card holds its own timerMeretezo, reached by field name.
            foreach (HurraKartyalap l in this.Lapok)
            {
                Mező<Timer>(l, "timerMeretezo").Stop();
            }
            this.Pline.Stop();
            Mező<Timer>(Mező<PictureBox>(this.ablak, "csengő"), "timerCsengőemelő").Stop();
            this.ablak.Dispose();
        }

        private Label Címke(string név)
        {
            return Mező<Label>(this.ablak, név);
        }

        private HurraKartyalap[] Lapok
        {
            get { return Mező<HurraKartyalap[]>(this.ablak, "lapok"); }
        }

        private ProgressLine Pline
        {
            get { return Mező<ProgressLine>(this.ablak, "pline"); }
        }

        /// <summary>
        /// Sets the counters and the cards as a deal in the middle of a game leaves them.
        /// </summary>
        private void Állás(bool párral)
        {
            // Fills the képek array, so the cards can be given existing image files.
            Hív(this.ablak, "KépekBetöltése");
            string[] képek = Mező<string[]>(this.ablak, "képek");
            // The counters read: deal 3, own cards 3, winnable cards 8, correct answers 2.
            this.Címke("labelLeosztásokSzáma").Text = "3";
            this.Címke("labelSajátKártyákSzáma").Text = "3";
            this.Címke("labelMegnyerhetőKártyákSzáma").Text = "8";
            this.Címke("labelJó").Text = "2";
            for (int i = 0; i < 4; i++)
            {
                this.Lapok[i].KepNev = képek[i];
            }
            if (párral)
            {
                // Cards 1 and 3 now show the same picture, which makes this the pair case.
                this.Lapok[3].KepNev = képek[1];
            }
            this.Pline.Interval = new TimeSpan(0, 0, 5);
        }

        private void Számlálók(int leosztás, int saját, int megnyerhető, int jó)
        {
            Assert.Equal(leosztás.ToString(), this.Címke("labelLeosztásokSzáma").Text);
            Assert.Equal(saját.ToString(), this.Címke("labelSajátKártyákSzáma").Text);
            Assert.Equal(megnyerhető.ToString(), this.Címke("labelMegnyerhetőKártyákSzáma").Text);
            Assert.Equal(jó.ToString(), this.Címke("labelJó").Text);
        }

        [Fact]
        public void IndulásNégyzetesAblakKártyákkalCsengővelÉsHáttérrel()
        {
            Size terület = Screen.PrimaryScreen.WorkingArea.Size;
            Assert.Equal(this.ablak.ClientSize.Width, this.ablak.ClientSize.Height);
            // The +1 allows for rounding when the window is sized to 95 % of the working area.
            Assert.True(this.ablak.Width <= terület.Width * 0.95 + 1 && this.ablak.Height <= terület.Height * 0.95 + 1);
            Assert.Equal(4, this.Lapok.Length);
            Assert.All(this.Lapok, l => Assert.Same(this.ablak, l.Parent));
            PictureBox csengő = Mező<PictureBox>(this.ablak, "csengő");
            Assert.Same(this.ablak, csengő.Parent);
            Assert.NotNull(csengő.Image);
            Assert.NotNull(this.ablak.BackgroundImage);
            Assert.NotNull(this.ablak.Icon);
            Assert.Equal("Leosztások száma", this.Címke("labelLeosztásokSzámaCimke").Text);
        }

        [Fact]
        public void AzElsőVisszaszámlálásbanÁtméretezveIsEgyszerIndulAJáték()
        {
            HashSet<Form> visszaszámlálók = new HashSet<Form>();
            // Polls every 50 ms for a countdown dialog; the set counts distinct dialogs, so a
            // second countdown started by the resize would make Assert.Single fail.
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += (s, e) =>
            {
                FormHurraVisszaszámláló f = Application.OpenForms.OfType<FormHurraVisszaszámláló>().FirstOrDefault();
                if (f != null && visszaszámlálók.Add(f))
                {
                    // The size change happens while the first countdown is still open.
                    HurraBeallitasok.AblakMérete = 60;
                    Kattint(Mező<Button>(f, "buttonIndítás"));
                }
            };
            t.Start();
            this.ablak.Show();
            // The first deal raises the deal counter from 0; the extra second of pumping gives a
            // repeated start time to show up.
            Pumpál(() => this.Címke("labelLeosztásokSzáma").Text != "0", 10000);
            Pumpál(() => false, 1000);
            t.Dispose();

            Assert.Single(visszaszámlálók);
            // One deal has been made: one own card has moved out, 4 cards are winnable, and there
            // are no correct answers yet.
            this.Számlálók(1, HurraBeallitasok.LeosztásokSzáma - 1, 4, 0);
            Assert.True(this.ablak.Width <= Screen.PrimaryScreen.WorkingArea.Width * 0.6 + 1);
        }

        [Fact]
        public void LeosztásA12KépbőlOszt()
        {
            this.Állás(false);
            string[] képek = Mező<string[]>(this.ablak, "képek");
            Assert.Equal(12, képek.Distinct().Count());
            Assert.All(képek, k => Assert.Equal(".wmf", Path.GetExtension(k)));

            // From the Állás state, the deal counter goes 3→4 and own cards go 3→2, while winnable
            // cards go 8→12 and correct answers stay at 2.
            Hív(this.ablak, "ÚjLeosztás");

            this.Számlálók(4, 2, 12, 2);
            Assert.All(this.Lapok, l => Assert.Contains(l.KepNev, képek));
        }

        [Fact]
        public void CsengetésPárralANyereményASajátKártyákhozKerül()
        {
            this.Állás(true);
            Hív(this.ablak, "OnKeyDown", new KeyEventArgs(Keys.Space));
            // Winning a pair keeps the new deal's 4 cards and gains the 8 winnable ones less one,
            // so own cards become 3+8-1 = 10. Correct answers go 2→3, and the interval shortens by
            // 10 % (5 → 4.5 s).
            this.Számlálók(4, 3 + 8 - 1, 4, 3);
            Assert.Equal(4.5, this.Pline.Interval.TotalSeconds, 3);
        }

        [Fact]
        public void CsengetésPárNélkülANyereményElvész()
        {
            this.Állás(false);
            Hív(Mező<PictureBox>(this.ablak, "csengő"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // Ringing without a pair leaves own cards at 2 and correct answers at 2, and the
            // interval grows by 20 % (5 → 6 s).
            this.Számlálók(4, 2, 4, 2);
            Assert.Equal(6, this.Pline.Interval.TotalSeconds, 3);
        }

        private void IdőLejár()
        {
            // Invokes the line's end delegate directly, as if the time had run out, with no wait.
            Delegate vége = Mező<Delegate>(this.Pline, "végeEsemény");
            vége.DynamicInvoke();
        }

        [Fact]
        public void IdőLejártaPárNélkülJóMegoldás()
        {
            this.Állás(false);
            this.IdőLejár();
            // When time runs out with no pair, that counts as correct: winnable cards stay at 12,
            // correct answers go to 3, and the line speeds up.
            this.Számlálók(4, 2, 12, 3);
            Assert.Equal(4.5, this.Pline.Interval.TotalSeconds, 3);
        }

        [Fact]
        public void IdőLejártaPárralANyereményElvész()
        {
            this.Állás(true);
            this.IdőLejár();
            this.Számlálók(4, 2, 4, 2);
            Assert.Equal(6, this.Pline.Interval.TotalSeconds, 3);
        }

        [Fact]
        public void ProgressLineGyorsulásaÉsLassulásaAz1Egész2MpAlsóHatárral()
        {
            ProgressLine p = new ProgressLine();
            p.Interval = new TimeSpan(0, 0, 5);
            HurraBeallitasok.Gyorsulás = 20;
            p.Gyorsít();
            // 5 s × (1 − 0.20) = 4 s. Lassít then uses Lassulás 20 from the constructor: 4 × 1.2 =
            // 4.8 s.
            Assert.Equal(4, p.Interval.TotalSeconds, 3);
            p.Lassít();
            Assert.Equal(4.8, p.Interval.TotalSeconds, 3);
            p.Interval = new TimeSpan(0, 0, 0, 1, 300);
            p.Gyorsít();
            // 1.3 × 0.8 = 1.04 s would fall under the floor, so the interval stops at 1.2 s.
            Assert.Equal(1.2, p.Interval.TotalSeconds, 3);
        }

        [Fact]
        public void AFeladatraKattintvaMásikHáttér()
        {
            Label feladat = this.Címke("labelFeladat");
            bool fekete = false;
            bool fehér = false;
            // Backgrounds are picked anew on each click; the loop runs until both a light and a
            // dark one have appeared, with 60 clicks at most.
            for (int i = 0; i < 60 && !(fekete && fehér); i++)
            {
                Image régi = this.ablak.BackgroundImage;
                Kattint(feladat);
                Assert.NotSame(régi, this.ablak.BackgroundImage);
                // The top-left pixel decides the brightness: a light background (brightness above
                // 0.5) needs black text, and a dark one needs white text.
                bool világos = ((Bitmap)this.ablak.BackgroundImage).GetPixel(0, 0).GetBrightness() > 0.5;
                Assert.Equal(világos ? Color.Black : Color.White, feladat.ForeColor);
                fekete |= feladat.ForeColor == Color.Black;
                fehér |= feladat.ForeColor == Color.White;
            }
            Assert.True(fekete && fehér);
        }

        [Fact]
        public void AKártyáraKattintvaAKépFájljaACímben()
        {
            this.Állás(false);
            Kattint(Mező<PictureBox>(this.Lapok[2], "kep"));
            Assert.Equal(this.Lapok[2].KepNev, this.ablak.Text);
        }

        [Fact]
        public void AKártyaKépeAKártyaMéretéreNőMajdJelez()
        {
            HurraKartyalap lap = this.Lapok[0];
            PictureBox kép = Mező<PictureBox>(lap, "kep");
            bool megnőtt = false;
            lap.megnottEsemeny += () => megnőtt = true;
            lap.KepNev = Directory.GetFiles(programpath.Képek, "*.wmf")[0];
            Assert.NotNull(kép.Image);
            // Growth runs on the card's timer, so the test pumps messages for up to 5 s until
            // megnottEsemeny fires.
            Assert.True(Pumpál(() => megnőtt, 5000));
            Assert.Equal(lap.ClientSize, kép.Size);
            using (Bitmap b = new Bitmap(kép.Width, kép.Height))
            using (Graphics g = Graphics.FromImage(b))
            {
                g.DrawImage(kép.Image, new Rectangle(Point.Empty, b.Size));
                // The pixel near the bottom-right corner is drawn (not transparent) and matches
                // the one near the top-left, so the image fills the whole card.
                Assert.NotEqual(0, b.GetPixel(b.Width - 2, b.Height - 2).A);
                Assert.Equal(b.GetPixel(1, 1), b.GetPixel(b.Width - 2, b.Height - 2));
            }

            // A file name that does not exist leaves the card with no image.
            lap.KepNev = programpath.Képek + "nincs.wmf";
            Assert.Null(kép.Image);
        }
    }
}
