/*
 * Checks the static helpers of hasznos and the small geometry types Vector and Terület by calling
 * them with fixed inputs and comparing the results. Most tests are pure input-to-output checks.
 * The path test needs the game's asset folders and the sound file on disk under programpath. The
 * font, check-box and sound tests build real Windows Forms controls, and the sound test reads the
 * private player field through Segéd.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static hurra.Tests.Segéd;

namespace hurra.Tests
{
    /// <summary>
    /// hasznos, the geometry and the program's paths.
    /// </summary>
    public class HasznosTesztek
    {
        [Fact]
        public void NégyzetesítésARövidebbVagyAHosszabbOldalra()
        {
            // Kisebbre squares a size to its shorter side and Nagyobbra to its longer side,
            // whichever of width or height that is.
            Assert.Equal(new Size(30, 30), hasznos.négyzetesít(new Size(30, 50), NégyzetesítésTípusok.Kisebbre));
            Assert.Equal(new Size(30, 30), hasznos.négyzetesít(new Size(50, 30), NégyzetesítésTípusok.Kisebbre));
            Assert.Equal(new Size(50, 50), hasznos.négyzetesít(new Size(30, 50), NégyzetesítésTípusok.Nagyobbra));
            Assert.Equal(new Size(50, 50), hasznos.négyzetesít(new Size(50, 30), NégyzetesítésTípusok.Nagyobbra));
        }

        [Fact]
        public void AzÚtvonalakMegtalálják()
        {
            // These pass only when the installed assets are present: at least one background, at
            // least 12 .wmf pictures, at least one .jpg in the vic subfolder, the high-score
            // folder and hiba1.wav.
            Assert.NotEmpty(Directory.GetFiles(programpath.Hátterek));
            Assert.True(Directory.GetFiles(programpath.Képek, "*.wmf").Length >= 12);
            Assert.NotEmpty(Directory.GetFiles(programpath.Képek + "vic" + Path.DirectorySeparatorChar, "*.jpg"));
            Assert.True(Directory.Exists(programpath.SikerlistaPath()));
            Assert.True(File.Exists(programpath.path + "hiba1.wav"));
        }

        [Fact]
        public void BetűméretALabelhezÉsAGombhoz()
        {
            // The label and button sit on a form, as in the game, before betumeretezes picks their
            // font sizes.
            Form f = new Form();
            Label l = new Label() { AutoSize = false, Size = new Size(300, 60), Text = "Gratulálok!" };
            Button b = new Button() { Size = new Size(300, 47), Text = "Ok" };
            f.Controls.Add(l);
            f.Controls.Add(b);

            l.Font = hasznos.betumeretezes(l);
            Size s = l.GetPreferredSize(new Size());
            // The chosen font must fit the 300×60 label and still be larger than 10 points, so it
            // cannot shrink to nothing.
            Assert.True(s.Width <= 300 && s.Height <= 60);
            Assert.True(l.Font.Size > 10);

            b.Font = hasznos.betumeretezes(b);
            s = TextRenderer.MeasureText(b.Text, b.Font);
            // For the button the measured text height plus 8 pixels of margin must stay within its
            // 47-pixel height.
            Assert.True(s.Height + 8 <= 47 && b.Font.Size > 10);
            f.Dispose();
        }

        [Fact]
        public void Számnevek()
        {
            Assert.Equal("öt", hasznos.számnév(5));
            Assert.Equal("az öt", hasznos.számnév(5, enumSzámnevekEsetei.alapesetNévelővel));
            Assert.Equal("ötöt", hasznos.számnév(5, enumSzámnevekEsetei.tárgyeset));
            Assert.Equal("az ötöt", hasznos.számnév(5, enumSzámnevekEsetei.tárgyesetNévelővel));
            // The cases give the bare numeral, the form with the article a/az, the accusative, the
            // ordinal and the comparative form.
            Assert.Equal("a tízes", hasznos.számnév(10, enumSzámnevekEsetei.határozó));
            Assert.Equal("az ötödik", hasznos.számnév(5, enumSzámnevekEsetei.sorszámnév));
            Assert.Equal("tíznél", hasznos.számnév(10, enumSzámnevekEsetei.nálnél));
            // The third argument capitalises the first letter of the result, so the article
            // becomes "A".
            Assert.Equal("A harmadik", hasznos.számnév(3, enumSzámnevekEsetei.sorszámnév, true));
        }

        [Fact]
        public void ÁbécékÉsNévelők()
        {
            // The full Hungarian alphabet has 44 entries, the reduced one 40 and the single-letter
            // one 35; the English one has 26.
            Assert.Equal(44, hasznos.MagyarABC(ABCTípusok.Teljes).Length);
            Assert.Equal(40, hasznos.MagyarABC(ABCTípusok.Szűkített).Length);
            Assert.Equal(35, hasznos.MagyarABC(ABCTípusok.Egyjegyű).Length);
            Assert.Equal(26, hasznos.AngolABC().Length);
            Assert.True(hasznos.BenneVanAMagyarÁbécében("Cs"));
            // The check is case-insensitive for "Cs", but "sc" is not a letter of the alphabet.
            Assert.False(hasznos.BenneVanAMagyarÁbécében("sc"));
            Assert.True(hasznos.BenneVanAzAngolÁbécében("Q"));
            Assert.Equal("az alma", hasznos.SzóNévelővel("alma", true));
            Assert.Equal("A körte", hasznos.SzóNévelővel("körte", false));
            // The article follows the first sound: "az" before a vowel, "a" before a consonant,
            // capitalised when the second argument is false.
            Assert.Equal("Az Ökör", hasznos.SzóNévelővel("Ökör", false));
        }

        [Fact]
        public void ÖsszetéveszthetőBetűkÉsÉkezetek()
        {
            Assert.Equal(new[] { "d", "p", "q", "h" }, hasznos.MilyenBetűkkelTéveszthetemÖssze("B", false));
            // With true the letter itself is appended after the letters it can be confused with.
            Assert.Equal(new[] { "d", "p", "q", "h", "B" }, hasznos.MilyenBetűkkelTéveszthetemÖssze("B", true));
            // A character that is not a letter gives the single entry "hiba".
            Assert.Equal(new[] { "hiba" }, hasznos.MilyenBetűkkelTéveszthetemÖssze("3"));
            // The result is drawn at random, so the test only requires it to be one of the letters
            // that can be confused with "gy".
            Assert.Contains(hasznos.EgyÖsszetéveszthetőBetű("gy"), new[] { "ty", "g", "ny" });
            Assert.Equal("Arvizturo tukorfurogep", hasznos.Ékezettelenítő("Árvíztűrő tükörfúrógép"));
            Assert.Equal("oeoe", hasznos.TáviratBetű("ő"));
            Assert.Equal("aa", hasznos.TáviratBetű("á"));
            // Lower-case ő becomes "oeoe" and á becomes "aa", while the upper-case Á is returned
            // unchanged.
            Assert.Equal("Á", hasznos.TáviratBetű("Á"));
        }

        [Fact]
        public void TerületekÜtközéseÉsTartalmazása()
        {
            Rectangle a = new Rectangle(0, 0, 10, 10);
            // Rectangles whose edges touch, at x = 10, count as colliding; a one-pixel gap at x =
            // 11 or y = 11 does not.
            Assert.True(hasznos.UtkozikKetTerulet(a, new Rectangle(10, 0, 10, 10)));
            Assert.False(hasznos.UtkozikKetTerulet(a, new Rectangle(11, 0, 10, 10)));
            Assert.False(hasznos.UtkozikKetTerulet(a, new Rectangle(0, 11, 10, 10)));
            Assert.True(hasznos.ÜtközikKétTerület(new RectangleF(5.5f, 5.5f, 2, 2), a));

            Rectangle cél = new Rectangle(0, 0, 100, 100);
            Rectangle kilóg = new Rectangle(-10, 0, 20, 20);
            Assert.False(hasznos.BenneVanEgyikTerületAMásikban(cél, kilóg));
            // Kilóg spans x from −10 to 10, so 10 of its 20 pixels of width, half of it, lie
            // inside cél; with a threshold of 0.5 that counts as inside.
            Assert.True(hasznos.BenneVanEgyikTerületAMásikban(cél, kilóg, 0.5));
            // Shifted to −11, only 9 of 20 pixels (0.45) are inside, which is below 0.5.
            Assert.False(hasznos.BenneVanEgyikTerületAMásikban(cél, new Rectangle(-11, 0, 20, 20), 0.5));

            // For a Rectangle, the test expects a point on the left edge to count as outside.
            Assert.False(hasznos.benneVanEgyPontEgyTerületben(new Point(0, 5), a));
            Assert.True(hasznos.benneVanEgyPontEgyTerületben(new Point(5, 5), a));
            Terület t = new Terület() { Location = new Point(0, 0), Size = new Size(10, 10) };
            // For a Terület, the right edge at x = 10 is outside and (9, 9) is inside.
            Assert.False(hasznos.benneVanEgyPontEgyTerületben(new Point(10, 5), t));
            Assert.True(hasznos.benneVanEgyPontEgyTerületben(new Point(9, 9), t));
        }

        [Fact]
        public void PontokÉsSzámok()
        {
            Assert.Equal(new Point(4, 6), hasznos.PointÖsszeadás(new Point(1, 2), new Point(3, 4)));
            Assert.Equal(new Point(-2, -2), hasznos.Point_Kivonás(new Point(1, 2), new Point(3, 4)));
            // A 3-4-5 right triangle gives a distance of exactly 5.
            Assert.Equal(5, hasznos.KétPontTávolsága(new Point(0, 0), new Point(3, 4)));
            Assert.Equal(new Size(5, 2), hasznos.MéretFordító(new Size(2, 5)));
            // SzámSzomszéd moves one step from the first number toward the second: 5 toward 9
            // gives 6, 5 toward 2 gives 4, and equal numbers give 5.
            Assert.Equal(6, hasznos.SzámSzomszéd(5, 9));
            Assert.Equal(4, hasznos.SzámSzomszéd(5, 2));
            Assert.Equal(5, hasznos.SzámSzomszéd(5, 5));
            // The 200 draws sample the random range; RandomPoint(3, 2) must give X in 0..2 and Y
            // in 0..1, so the upper bounds are exclusive.
            for (int i = 0; i < 200; i++)
            {
                Point p = hasznos.RandomPoint(3, 2);
                Assert.InRange(p.X, 0, 2);
                Assert.InRange(p.Y, 0, 1);
            }
        }

        [Fact]
        public void KijelölésekÉsSzövegtömbök()
        {
            CheckBox[] cb = { new CheckBox() { Checked = true }, new CheckBox() };
            hasznos.CheckBoxKijelölés(cb, enumCheckBoxKijelölésTípusok.KijelöléstMegfordít);
            // Inverting flips each box on its own: true/false becomes false/true.
            Assert.Equal(new[] { false, true }, new[] { cb[0].Checked, cb[1].Checked });
            hasznos.CheckBoxKijelölés(cb, enumCheckBoxKijelölésTípusok.MindentKijelöl);
            Assert.True(cb[0].Checked && cb[1].Checked);
            hasznos.CheckBoxKijelölés(cb, enumCheckBoxKijelölésTípusok.MindenKijelöléstTöröl);
            Assert.False(cb[0].Checked || cb[1].Checked);

            Assert.Equal("a, b, c", hasznos.StringFromStringArray(new[] { "a", "b", "c" }, ", "));
            // An empty array joins to the empty string.
            Assert.Equal("", hasznos.StringFromStringArray(new string[0], ", "));
            Assert.True(hasznos.KétStringTömbTartalmaAzonos(new[] { "a", "b" }, new[] { "a", "b" }));
            Assert.False(hasznos.KétStringTömbTartalmaAzonos(new[] { "a", "b" }, new[] { "a" }));
            Assert.False(hasznos.KétStringTömbTartalmaAzonos(new[] { "a", "b" }, new[] { "a", "c" }));
        }

        [Fact]
        public void HanglejátszásCsakLétezőFájllal()
        {
            // hangLejátszó is a private static field, read by reflection so that the test can see
            // which file the player was last given.
            System.Media.SoundPlayer lejátszó = Statikus<System.Media.SoundPlayer>(typeof(hasznos), "hangLejátszó");
            string hang = programpath.path + "hiba1.wav";
            hasznos.Hanglejátszás(hang);
            Assert.Equal(hang, lejátszó.SoundLocation);
            hasznos.Hanglejátszás(programpath.path + "nincs.wav");
            // A path to a missing file leaves the player's SoundLocation unchanged.
            Assert.Equal(hang, lejátszó.SoundLocation);
        }

        [Fact]
        public void VektorokÉsTerület()
        {
            for (int i = 0; i < 300; i++)
            {
                // With the last argument true, each of the 300 random vectors must be non-zero and
                // have both components in −1..1.
                Vector v = Vector.RndVector(-1, -1, 1, 1, true);
                Assert.False(v.X == 0 && v.Y == 0);
                Assert.InRange(v.X, -1, 1);
                Assert.InRange(v.Y, -1, 1);
            }
            Vector d = new Vector(2, -3);
            PointF p = Vector.NextPoint(new PointF(1, 1), d);
            Assert.Equal(new PointF(3, -2), p);
            Assert.Equal(new PointF(1, 1), Vector.PreviousPoint(p, d));
            // változás((5,5),(1,2)) contributes (4,3), so adding it to (2,−3) gives (6,0).
            Vector ö = Vector.VektorÖsszeadás(d, Vector.változás(new Vector(5, 5), new Vector(1, 2)));
            Assert.Equal(new[] { 6.0, 0.0 }, new[] { ö.X, ö.Y });

            Terület t = new Terület() { Location = new Point(10, 20), Size = new Size(5, 7) };
            Assert.Equal(15, t.Right);
            Assert.Equal(27, t.Bottom);
            // The centre uses integer halves: 10 + 5/2 = 12 and 20 + 7/2 = 23.
            Assert.Equal(new Point(12, 23), t.Középpont);
        }
    }
}
