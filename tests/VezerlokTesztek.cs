/*
 * Checks the two clock labels, the settings store in adat.adatmento_adatbeolvaso, FormMinta's
 * helpers and Form1's painting. The clocks are driven by Pumpál, which runs the message loop on
 * the test thread so that their Windows Forms timers can tick. The store test saves a tree of
 * named controls, changes them, and reads the saved values back.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static hurra.Tests.Segéd;

namespace hurra.Tests
{
    /// <summary>
    /// The clock labels, the registry store, the base window and the text-rendering window.
    /// </summary>
    public class VezerlokTesztek
    {
        [Fact]
        public void AzIdőkijelzőAStartÓtaElteltMásodperceketSzámolja()
        {
            időkijelző k = new időkijelző();
            k.Start();
            // The condition never becomes true, so the loop pumps for the full 2.5 s, which is two
            // whole seconds of ticks.
            Pumpál(() => false, 2500);
            k.Stop();
            Assert.Equal(2, k.ElteltMásodpercekSzáma());
            Assert.StartsWith("00:00:02", k.Text);
            KisebbreMéretezveIsElfér(k);
        }

        [Fact]
        public void AVisszaszámlálóÓraACélidőUtánJelezÉsNullátMutat()
        {
            VisszaszámlálóÓra óra = new VisszaszámlálóÓra();
            int jelzések = 0;
            óra.leteltAzIdőEsemény += () =>
            {
                jelzések++;
                óra.Stop();
            };
            // 90 seconds shows as 00:01:30, and starting the clock does not fire the event.
            óra.Start(90);
            Assert.StartsWith("00:01:", óra.Text);
            Assert.Equal(0, jelzések);

            // Restarting with 1 second must fire within 3 s; the handler stops the clock, and the
            // extra 1.2 s of pumping checks that the event fires only once.
            óra.Start(1);
            Assert.Equal(0, jelzések);
            Assert.True(Pumpál(() => jelzések > 0, 3000));
            Pumpál(() => false, 1200);
            Assert.Equal(1, jelzések);
            Assert.Equal("00:00:00", óra.Text);
            // Starting with 0 fires the event during the call itself, before any pumping.
            óra.Start(0);
            Assert.Equal(2, jelzések);
            KisebbreMéretezveIsElfér(óra);
        }

        /// <summary>
        /// A clock label on a form grows its font to its size, and after it is made smaller its
        /// text still fits.
        /// </summary>
        private static void KisebbreMéretezveIsElfér(Label óra)
        {
            Form f = new Form();
            óra.Size = new Size(300, 100);
            f.Controls.Add(óra);
            // The label first grows its font at 300×100, then is shrunk to 100×40; its preferred
            // size must still fit.
            óra.Size = new Size(100, 40);
            Size s = óra.GetPreferredSize(new Size());
            Assert.True(s.Width <= óra.Width && s.Height <= óra.Height);
            f.Dispose();
        }

        [Fact]
        public void AVezérlőfaMentéseÉsVisszatöltése()
        {
            adat.adatmento_adatbeolvaso.adatmentő("hurra", "tesztÉrték", 42);
            // The number is stored and read back as the string "42"; a missing value gives the
            // default passed in.
            Assert.Equal("42", adat.adatmento_adatbeolvaso.adatbeolvasó("hurra", "tesztÉrték", "0"));
            Assert.Equal("alap", adat.adatmento_adatbeolvaso.adatbeolvasó("hurra", "tesztNincs", "alap"));

            Form f = new Form();
            Panel p = new Panel();
            TextBox t = new TextBox() { Name = "tesztTextBox", Text = "szöveg" };
            CheckBox c = new CheckBox() { Name = "tesztCheckBox", Checked = true };
            NumericUpDown n = new NumericUpDown() { Name = "tesztNumericUpDown", Maximum = 1000, Value = 500 };
            p.Controls.AddRange(new Control[] { t, c, n });
            f.Controls.Add(p);
            // The save walks the control tree, so controls inside the panel are stored under their
            // Name.
            adat.adatmento_adatbeolvaso.mélységi_beállításmentés(f);

            t.Text = "más";
            c.Checked = false;
            // Maximum is lowered to 100, yet after reading back both Maximum and Value are 500, so
            // reading raises the limit to fit the saved value.
            n.Maximum = 100;
            n.Value = 1;
            adat.adatmento_adatbeolvaso.mélységi_beállításbeolvasás(f);
            Assert.Equal("szöveg", t.Text);
            Assert.True(c.Checked);
            Assert.Equal(500, n.Maximum);
            Assert.Equal(500, n.Value);

            // A negative value stored under the NumericUpDown's name lowers its Minimum to −5 when
            // it is read back.
            adat.adatmento_adatbeolvaso.adatmentő("hurra", "tesztNumericUpDown", -5);
            adat.adatmento_adatbeolvaso.mélységi_beállításbeolvasás(f);
            Assert.Equal(-5, n.Minimum);
            Assert.Equal(-5, n.Value);
            f.Dispose();
        }

        [Fact]
        public void AMintaablakVárakozikÉsKözépreIgazít()
        {
            DorneNor.FormMinta f = new DorneNor.FormMinta();
            Stopwatch óra = Stopwatch.StartNew();
            // várj(300) must wait at least about 290 ms; the 3 s ceiling allows for a slow
            // machine.
            Hív(f, "várj", 300);
            Assert.InRange(óra.ElapsedMilliseconds, 290, 3000);

            Button b = new Button() { Size = new Size(100, 40) };
            f.Controls.Add(b);
            Hív(f, "VezérlőKözépre", b, true, false);
            // Centring horizontally only puts the 100-pixel button's left edge at half the client
            // width minus 50.
            Assert.Equal(f.ClientSize.Width / 2 - 50, b.Left);
            f.Dispose();
        }

        [Fact]
        public void AForm1KirajzoljaAMintaszöveget()
        {
            Form1 f = new Form1();
            using (Bitmap kép = new Bitmap(400, 200))
            {
                using (Graphics g = Graphics.FromImage(kép))
                {
                    g.Clear(Color.White);
                    // OnPaint is called directly on a white 400×200 bitmap, and the test counts
                    // strongly red and strongly blue pixels; more than 100 of each must appear.
                    Hív(f, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 400, 200)));
                }
                int vörös = 0;
                int kék = 0;
                for (int x = 0; x < kép.Width; x++)
                {
                    for (int y = 0; y < kép.Height; y++)
                    {
                        Color c = kép.GetPixel(x, y);
                        vörös += c.R > 150 && c.G < 80 && c.B < 80 ? 1 : 0;
                        kék += c.B > 200 && c.R < 80 ? 1 : 0;
                    }
                }
                Assert.True(vörös > 100 && kék > 100);
            }
            f.Dispose();
        }
    }
}
