/*
 * Drives FormSikerlista through a whole game end and checks its result comparison. Each test
 * instance writes its own high-score file under programpath.SikerlistaPath() with a random name,
 * and Dispose deletes it. NévetBeír is started before the constructor, because the form asks for
 * the player's name while it is being built. The ranking test builds the form without its
 * constructor and sets only the fields the comparison reads.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DorneNor;
using Xunit;
using static hurra.Tests.Segéd;

namespace hurra.Tests
{
    /// <summary>
    /// The game end: the high-score list as the game opens it, and the ranking it rests on.
    /// </summary>
    public class SikerlistaTesztek : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so no test reads or overwrites the
        /// game's real list.
        /// </summary>
        private readonly string fájl = "hurraTeszt" + Guid.NewGuid().ToString("N");

        private string Útvonal
        {
            get { return programpath.SikerlistaPath() + this.fájl; }
        }

        public void Dispose()
        {
            File.Delete(this.Útvonal);
        }

        /// <summary>
        /// Writes a list of ten entries as the game leaves it: the scores given, best first, then
        /// empty entries.
        /// </summary>
        private void Lista(params int[] pontok)
        {
            // Every file has exactly 20 lines: a name line and a result line for each of the ten
            // places, with empty pairs after the given scores.
            File.WriteAllLines(this.Útvonal, Enumerable.Range(0, 10).SelectMany(i => i < pontok.Length ? new[] { "N" + i, pontok[i] + " kártya, 1 jó megoldás" } : new[] { "", "" }));
        }

        private FormSikerlista Játékvége(string eredmény)
        {
            // ANagyobbAJobb ranks the larger result higher.
            return new FormSikerlista("Dratetec Hurrá", this.fájl, eredmény, SikerlistaRendezésiSorrend.ANagyobbAJobb);
        }

        [Fact]
        public void AJátékVégénAzEredménySikerlistáraKerül()
        {
            this.Lista(30, 20);
            Func<bool> kérdezett = NévetBeír("Tesztelő");
            FormSikerlista f = this.Játékvége("25 kártya, 4 jó megoldás");
            Assert.True(kérdezett());
            Assert.True(f.BenneVanAListában);

            string[] sorok = File.ReadAllLines(this.Útvonal);
            Assert.Equal(20, sorok.Length);
            // 25 falls between 30 and 20, so the new entry takes second place; the seventh line is
            // the empty name of the fourth place.
            Assert.Equal(new[] { "N0", "30 kártya, 1 jó megoldás", "Tesztelő", "25 kártya, 4 jó megoldás", "N1", "20 kártya, 1 jó megoldás", "" }, sorok.Take(7));

            Button ok = Mező<Button>(f, "buttonOk");
            Assert.True(TextRenderer.MeasureText(ok.Text, ok.Font).Height + 8 <= ok.ClientSize.Height);
            // The row of the new entry is highlighted in red.
            Assert.Equal(System.Drawing.Color.Red, Mező<Label[]>(f, "labelListaNév")[1].ForeColor);
            Assert.NotNull(Mező<PictureBox>(f, "picBoxKép").Image);
            f.Dispose();
        }

        [Fact]
        public void AzÚjBejegyzésAzElsőMegelőzöttFöléKerülÉsATizedikKiesik()
        {
            // 55 falls between 60 and 50, so the new entry becomes sixth and N9, with 10, drops
            // off the ten-place list.
            this.Lista(100, 90, 80, 70, 60, 50, 40, 30, 20, 10);
            Func<bool> kérdezett = NévetBeír("Új");
            this.Játékvége("55 kártya, 1 jó megoldás").Dispose();
            Assert.True(kérdezett());

            // Lines at even indices are the names.
            string[] nevek = File.ReadAllLines(this.Útvonal).Where((s, i) => i % 2 == 0).ToArray();
            Assert.Equal(new[] { "N0", "N1", "N2", "N3", "N4", "Új", "N5", "N6", "N7", "N8" }, nevek);
        }

        [Fact]
        public void ATízBeNemFérőEredményNemKérNevet()
        {
            // 5 is below all ten scores, so no prompt appears and the file must stay byte-for-byte
            // the same.
            this.Lista(100, 90, 80, 70, 60, 50, 40, 30, 20, 10);
            string[] előtte = File.ReadAllLines(this.Útvonal);
            Func<bool> kérdezett = NévetBeír("Senki");
            FormSikerlista f = this.Játékvége("5 kártya, 1 jó megoldás");
            Assert.False(kérdezett());
            Assert.False(f.BenneVanAListában);
            Assert.Equal(előtte, File.ReadAllLines(this.Útvonal));
            f.Dispose();
        }

        private static bool Jobb(string új, string régi, SikerlistaRendezésiSorrend rendezés)
        {
            // GetUninitializedObject skips the constructor, so no dialog opens and no file is
            // touched.
            object f = FormatterServices.GetUninitializedObject(typeof(FormSikerlista));
            MezőÍrás(f, "myEredmény", új);
            MezőÍrás(f, "myRendezés", rendezés);
            return (bool)Hív(f, "AzÚjEredményJobbMintARégi", régi);
        }

        [Fact]
        public void ARangsorANagyobbSzámotÉsEgyenlőségnélASzövegetNézi()
        {
            SikerlistaRendezésiSorrend nagyobb = SikerlistaRendezésiSorrend.ANagyobbAJobb;
            SikerlistaRendezésiSorrend kisebb = SikerlistaRendezésiSorrend.AKisebbAJobb;
            // Any result ranks above an empty place.
            Assert.True(Jobb("1 kártya", "", nagyobb));
            Assert.True(Jobb("12 kártya", "10 kártya", nagyobb));
            Assert.False(Jobb("12 kártya", "15 kártya", nagyobb));
            Assert.True(Jobb("12 kártya", "15 kártya", kisebb));
            // The test expects "1:23 pont" to rank above "99 pont" when larger is better.
            Assert.True(Jobb("1:23 pont", "99 pont", nagyobb));
            // With equal first numbers the second number decides, and AKisebbAJobb reverses that
            // decision.
            Assert.True(Jobb("12 kártya, 20 jó megoldás", "12 kártya, 19 jó megoldás", nagyobb));
            Assert.False(Jobb("12 kártya, 20 jó megoldás", "12 kártya, 21 jó megoldás", nagyobb));
            Assert.True(Jobb("12 kártya, 20 jó megoldás", "12 kártya, 21 jó megoldás", kisebb));
        }
    }
}
