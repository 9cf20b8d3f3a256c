/*
 * Checks the settings window and the countdown dialog by setting their private controls, clicking
 * their buttons and reading the results from HurraBeallitasok and the saved registry values. The
 * countdown tests show the dialog and wait for it to close, with an upper time limit. They also
 * drive the dialog from its Shown event or from a polling timer, because the dialog's own Shown
 * handler starts the clock and the help window blocks the click that opens it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static hurra.Tests.Segéd;

namespace hurra.Tests
{
    /// <summary>
    /// The settings window and the countdown dialog that opens it before each game.
    /// </summary>
    public class BeallitasokTesztek
    {
        private static NumericUpDown Szám(FormHurraBeallítasok f, string név)
        {
            return Mező<NumericUpDown>(f, "numericUpDown" + név);
        }

        [Fact]
        public void AJóváhagyottBeállításokAJátékbaÉsARegisztrációsAdatbázisbaKerülnek()
        {
            FormHurraBeallítasok f = new FormHurraBeallítasok();
            // Each value is inside its control's Minimum..Maximum range, so NumericUpDown accepts
            // it unchanged.
            Szám(f, "LeosztásokSzáma").Value = 7;
            Szám(f, "Sebesség").Value = 3;
            Szám(f, "Gyorsulás").Value = 15;
            Szám(f, "Lassulás").Value = 25;
            Szám(f, "AblakMérete").Value = 80;
            Mező<CheckBox>(f, "checkBoxHangokHasználata").Checked = false;
            Kattint(Mező<Button>(f, "buttonRendben"));

            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(new object[] { 7, 3, 15, 25, 80, false }, new object[] { HurraBeallitasok.LeosztásokSzáma, HurraBeallitasok.Sebesség, HurraBeallitasok.Gyorsulás, HurraBeallitasok.Lassulás, HurraBeallitasok.AblakMérete, HurraBeallitasok.HangokHasználata });
            // The registry key is the control's Name, and the value is read back as text.
            Assert.Equal("7", adat.adatmento_adatbeolvaso.adatbeolvasó("hurra", "numericUpDownLeosztásokSzáma", ""));

            // These overwrites show that a new window loads the saved 7 and false over whatever
            // the game currently holds.
            HurraBeallitasok.LeosztásokSzáma = 30;
            HurraBeallitasok.HangokHasználata = true;
            FormHurraBeallítasok újra = new FormHurraBeallítasok();
            Assert.Equal(7, Szám(újra, "LeosztásokSzáma").Value);
            Assert.Equal(7, HurraBeallitasok.LeosztásokSzáma);
            Assert.False(HurraBeallitasok.HangokHasználata);

            Szám(újra, "Sebesség").Value = 9;
            // Mégse has no Click handler, so neither the registry nor HurraBeallitasok sees the 9.
            Kattint(Mező<Button>(újra, "buttonMégse"));
            Assert.Equal(3, HurraBeallitasok.Sebesség);
            Assert.Equal("3", adat.adatmento_adatbeolvaso.adatbeolvasó("hurra", "numericUpDownSebesség", ""));
        }

        [Fact]
        public void AVisszaszámlálásANullánálElindítjaAJátékot()
        {
            FormHurraVisszaszámláló f = new FormHurraVisszaszámláló();
            System.Diagnostics.Stopwatch óra = System.Diagnostics.Stopwatch.StartNew();
            Assert.Equal(DialogResult.OK, Megjelenít(f, 9000));
            // Start(5) begins at Shown, so the close should come about five seconds later; the
            // range leaves slack for timer ticks and message pumping.
            Assert.InRange(óra.ElapsedMilliseconds, 4000, 8000);
        }

        [Fact]
        public void AKilépésCancellelZár()
        {
            FormHurraVisszaszámláló f = new FormHurraVisszaszámláló();
            // This handler runs after the dialog's own Shown handler, so the clock has already
            // started before Kilépés stops it.
            f.Shown += (s, e) => Kattint(Mező<Button>(f, "buttonKilépés"));
            Assert.Equal(DialogResult.Cancel, Megjelenít(f, 3000));
        }

        [Fact]
        public void ASúgóASúgóoldalonNyílikMeg()
        {
            FormHurraVisszaszámláló f = new FormHurraVisszaszámláló();
            string súgóCím = null;
            // The timer keeps ticking inside the help window's modal loop, which is the only place
            // the test can act while the Súgó click is blocked in ShowDialog.
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += (s, e) =>
            {
                Form súgó = Application.OpenForms.OfType<DorneNor.FormSugo>().FirstOrDefault();
                if (súgó != null)
                {
                    súgóCím = súgó.Text;
                    súgó.Close();
                }
                else if (súgóCím != null)
                {
                    t.Stop();
                    Kattint(Mező<Button>(f, "buttonIndítás"));
                }
            };
            f.Shown += (s, e) =>
            {
                // The timer must start before the click, because the click does not return until
                // the help window closes.
                t.Start();
                Kattint(Mező<Button>(f, "buttonSúgó"));
            };
            Assert.Equal(DialogResult.OK, Megjelenít(f, 4000));
            Assert.Equal("Varázsbetű Súgó", súgóCím);
            Assert.True(System.IO.File.Exists(programpath.path + "sugo.htm"));
        }
    }
}
