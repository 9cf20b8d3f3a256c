using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace hurra
{
    /// <summary>
    /// Ez lesz a gyűjtőhelye azoknak a hasznos gyűjteményeslétrehozó metódusoknak, amiket a legtöbb projektben használni lehet.
    /// </summary>
    class hasznos
    {
        /// <summary>
        /// Two generators are kept: rndSeed feeds the RandomPoint overloads and rnd feeds RndInt.
        /// rndSeed is seeded from a separate Random so the two do not start from the same seed when
        /// created at the same moment.
        /// </summary>
        static Random rndSeed = new Random(new Random().Next(int.MaxValue));
        static Random rnd = new Random();

        /// <summary>
        /// A Kapott control-hoz leghelyesebb betűméretet számítja ki, és azzal tér vissza.
        /// 
        /// Legegyszerűbb, ha a FORM LOAD-JA végén hívjuk meg ezt a fv-t.
        /// 
        /// Az igazsághoz hozzátartozik,hogy az első készítéskor a control aktuáils mérete határozza meg a betűméretet.
        /// Ezért jól választott, minimális betű-nagysággal kell rendelkeznie.
        /// A betűméret-beállítása a design-ban készityn el.
        /// 
        /// 
        /// </summary>
        /// <param name="c">Ehhez a control-hoz adja vissza a betűméretezett betűtípust.Gyakraban check-box, vagy button.</param>
        /// <returns></returns>
        public static Font betumeretezes(Control c)
        {
            // The search starts at 5 and steps up by 5, so the first font tried is 10 points. If
            // the text is empty or the control is not on a form yet, this starting size is
            // returned unchanged.
            int méret = 5;
            bool folytatni = true;
            Size s = new Size();
            Size aClientSize = c.ClientSize;
            // Without a form the preferred size is not measured in a useful way, so the search is
            // skipped. Empty text would fit at any size, and the loop would never stop.
            if (c.Text != "" && c.FindForm() != null)
            {
                // Coarse upward search. It stops at the first size, a multiple of 5, that no
                // longer fits in the client area measured at entry. Setting c.Font as a side
                // effect is intended, because GetPreferredSize measures with the current font.
                do
                {
                    méret += 5;
                    c.Font = new System.Drawing.Font(c.Font.FontFamily, méret);
                    // An empty Size asks for the unconstrained preferred size, so text is not
                    // wrapped to fit.
                    s = ElőnyösMéret(c);
                    folytatni = s.Height <= aClientSize.Height && s.Width <= aClientSize.Width;
                } while (folytatni);

                // Fine downward search, one point at a time, until the text fits or the size drops
                // to 4. Example: a 23-point fit overshoots at 25, then steps 24 and 23, and the
                // loop stops at 23.
                do
                {
                    méret--;
                    c.Font = new System.Drawing.Font(c.Font.FontFamily, méret);
                    s = ElőnyösMéret(c);
                    folytatni = s.Height <= aClientSize.Height && s.Width <= aClientSize.Width;
                } while (!folytatni && méret > 4);

                // One more point is taken off the first fitting size as a margin. In the example
                // the result is 22. c.Font is left at the last measured size, and the margin is
                // applied only to the returned Font.
                méret--;

                return new System.Drawing.Font(c.Font.FontFamily, méret);
            }
            else
            {
                return new System.Drawing.Font(c.Font.FontFamily, méret);
            }
        }

        /// <summary>
        /// A button is measured by its caption, with the 4 pixels on each side that its border and
        /// focus frame take, and its padding: under Mono its GetPreferredSize gives back the
        /// button's own size while AutoSize is off, so the font would grow for ever. Every other
        /// control is measured by its preferred size.
        /// </summary>
        private static Size ElőnyösMéret(Control c)
        {
            if (c is Button)
            {
                return TextRenderer.MeasureText(c.Text, c.Font) + new Size(8, 8) + c.Padding.Size;
            }
            return c.GetPreferredSize(new Size());
        }

        /// <summary>
        /// Scales the fitted size. Example: a fitted 22 with a multiplier of 0.5 gives 11. The
        /// float cast can give fractional point sizes.
        /// </summary>
        public static Font betumeretezes(Control c,double meretszorzo)
        {
            Font f = betumeretezes(c);
            return new Font(f.FontFamily, (float)(f.Size*meretszorzo));
        }

        /// <summary>
        /// Véletlen Point-al tér vissza
        /// </summary>
        /// <param name="Max">Ha egy szám, akkor ez a kétdimenziós doboz mérete, amelyben a véletlen Point benne van.Ez rögtön a Random objektum max-ja is.
        /// Ha egy Point, akkor a doboz X és Y irányú csúcsa.
        /// </param>
        /// <returns></returns>
        public static Point RandomPoint(int MaxX,int MaxY)
        {
            // The maxima are exclusive (Random.Next). A point from RandomPoint(100, 50) has X in
            // 0..99 and Y in 0..49.
            return RandomPoint(0, MaxX, 0, MaxY);
        }
        public static Point RandomPoint(Point MaxPoint)
        {
            return RandomPoint(MaxPoint.X,MaxPoint.Y);
        }
        public static Point RandomPoint(Size MaxSize)
        {
            return RandomPoint(MaxSize.Width,MaxSize.Height);
        }
        public static Point RandomPoint(int MinX,int MaxX,int MinY,int MaxY)
        {
            // Random.Next(min, max) throws if min > max and returns min when the two are equal.
            // Both upper bounds are exclusive.
            return new Point() { X = rndSeed.Next(MinX, MaxX), Y = rndSeed.Next(MinY, MaxY) };
        }

        public static int RndInt(int max)
        {
            return rnd.Next(max);
        }
        /// <summary>
        /// Visszatér azzal hogy ütközik-e a kapott két terület ?
        /// </summary>
        /// <param name="egyikTerület">Ha ebben benne lesz a másik, akkor azt is jelzi, hogy ütközik.</param>
        /// <param name="másikTerület"></param>
        /// <returns></returns>
        public static bool UtkozikKetTerulet(Rectangle egyikTerület,Rectangle másikTerület)
        {
            bool b = false;

            // Touching edges count as a collision because of <=. Example: rectangles at X 0..10
            // and X 10..20 collide. The first pair of terms is the same as other.Left <= one.Right
            // and other.Right >= one.Left, and the same holds for Y.
            if (egyikTerület.Left - másikTerület.Width <= másikTerület.Left &&
                egyikTerület.Right >= másikTerület.Left &&
                egyikTerület.Top - másikTerület.Height <= másikTerület.Top &&
                egyikTerület.Bottom >= másikTerület.Top)
            {
                b = true;
            }

            return b;
        }

        public static bool ÜtközikKétTerület(RectangleF egyikTerület, RectangleF másikTerület)
        {
            // The casts truncate toward zero. Example: Left -0.7 becomes 0 and width 9.9 becomes
            // 9, so small overlaps near the edges can be lost.
            return UtkozikKetTerulet(new Rectangle((int)egyikTerület.Left,
                                                    (int)egyikTerület.Top,
                                                    (int)egyikTerület.Width,
                                                    (int)egyikTerület.Height), 
                                                    new Rectangle((int)másikTerület.Left,
                                                    (int)másikTerület.Top,
                                                    (int)másikTerület.Width,
                                                    (int)másikTerület.Height));
        }

        public static bool ÜtközikKétTerület(Control egyikControl, Control másikControl)
        {
            // Location is relative to each control's parent, so the result is meaningful only for
            // siblings.
            Rectangle r1 = new Rectangle(egyikControl.Location, egyikControl.Size);
            Rectangle r2 = new Rectangle(másikControl.Location, másikControl.Size);
            return UtkozikKetTerulet(r1, r2);
        }

             /// <summary>
        /// Visszatér azzal, hogy egy kapott terület benne van-e egy másik kapott területben
        /// </summary>
        /// <param name="cél">Ebben van benne</param>
        /// <param name="tárgy">Ez van benne</param>
        /// <param name="túllógásTárgyArányában">hány szélesség és magasság aránnyal kifelé túlleoghat....Ha 0.0 akkor nem szabad túllógnia....</param>
        /// <returns>bool</returns>
        public static bool BenneVanEgyikTerületAMásikban(Rectangle cél,Rectangle tárgy,double túllógásTárgyArányában)
        {
            bool b = false;

            // The allowed overhang scales with the inner rectangle's own size on each side.
            // Example: an inner width of 20 with a ratio of 0.5 may stick out 10 px left or right.
            // With a ratio of 0.0 the edges may coincide.
            if (
                tárgy.Left >= cél.Left-tárgy.Width*túllógásTárgyArányában &&
                tárgy.Right <= cél.Right+tárgy.Width*túllógásTárgyArányában
                && tárgy.Top >= cél.Top-tárgy.Height*túllógásTárgyArányában &&
                tárgy.Bottom <= cél.Bottom + tárgy.Height * túllógásTárgyArányában
               )
            {
                b = true;
            }

            return b;
        }

        public static bool BenneVanEgyikTerületAMásikban(Rectangle cél, Rectangle tárgy)
        {
            return BenneVanEgyikTerületAMásikban(cél, tárgy, 0.0);
        }

        public static bool BenneVanEgyikTerületAMásikban(Control cél, Control tárgy,double túllógásTárgyArányában)
        {
            Rectangle célRect=new Rectangle();
            Rectangle tárgyRect = new Rectangle();

            célRect.Location = cél.Location;
            célRect.Size = cél.Size;

            tárgyRect.Location = tárgy.Location;
            tárgyRect.Size = tárgy.Size;

            return BenneVanEgyikTerületAMásikban(célRect, tárgyRect, túllógásTárgyArányában);
        }

        public static bool BenneVanEgyikTerületAMásikban(Control cél, Control tárgy)
        {
            return BenneVanEgyikTerületAMásikban(cél, tárgy, 0);
        }
      

        /// <summary>
        /// Visszatér vele hogy egy "pont" benne van egy kapott terület-ben vagy sem.
        /// </summary>
        /// <param name="pont"></param>
        /// <param name="ter"></param>
        /// <returns></returns>
        public static bool benneVanEgyPontEgyTerületben(Point pont,Rectangle ter)
        {
            // Strict comparisons, so points on the border count as outside.
            if (pont.X > ter.X && pont.X < ter.X + ter.Width && pont.Y > ter.Y && pont.Y < ter.Y + ter.Height)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool benneVanEgyPontEgyTerületben(Point pont, Terület ter)
        {
            if (pont.X > ter.Left && pont.X < ter.Left + ter.Width && pont.Y > ter.Top && pont.Y < ter.Top + ter.Height)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool benneVanEgyPontEgyTerületben(Point pont, Control ter)
        {
            if (pont.X > ter.Left && pont.X<ter.Left+ter.Width && pont.Y>ter.Top && pont.Y <ter.Top+ ter.Height)
            {
                return true;
            }
            else 
            { 
                return false; 
            }
        }


        /// <summary>
        /// Két Point 2D vektort ad össze.....
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        public static Point PointÖsszeadás(Point p1, Point p2)
        {
            return new Point() { X = p1.X + p2.X, Y = p1.Y + p2.Y };
        }

        public static Point PointÖsszeadás(Point p1, Point p2, Point p3)
        {
            return new Point() { X = p1.X + p2.X+p3.X, Y = p1.Y + p2.Y+p3.Y };
        }


        public static double KétPontTávolsága(Point p1,Point p2)
        {
            int X1mX2 = (p1.X - p2.X);
            int Y1mY2 = (p1.Y - p2.Y);
            // The squared terms are int, so they overflow before Sqrt for differences larger than
            // about 46340.
            return Math.Sqrt(X1mX2 * X1mX2 + Y1mY2 * Y1mY2);
        }


        /// <summary>
        /// Visszatér azzal, hogy a "betű" benne van-e az angol ábécé 26 betűjében (kis- és nagybetűt egyaránt vizsgálva).
        /// </summary>
        /// <param name="betű"></param>
        /// <returns></returns>
        public static bool BenneVanAzAngolÁbécében(string betű)
        {
            // The value is matched as a substring. "" and runs such as "ert" also return true, and
            // a null argument throws.
            return "qwertzuioplkjhgfdsayxcvbnm".Contains(betű.ToLower());
        }

        /// <summary>
        /// Visszatér azzal hogy a vizsgált "betű" benne van-e a kis-nagy betűs magyar ábécében ?
        /// </summary>
        /// <param name="betű"></param>
        /// <returns></returns>
        public static bool BenneVanAMagyarÁbécében(string betű)
        {
            // Commas around both the list and the argument force a whole-entry match, so "cs"
            // matches but "sc" does not. Digraphs and trigraphs count as letters.
            return ",a,á,b,c,cs,d,dz,dzs,e,é,f,g,gy,h,i,í,j,k,l,ly,m,n,ny,o,ó,ö,ő,p,q,r,s,sz,t,ty,u,ú,ü,ű,v,w,x,y,z,zs,".
                   Contains("," + betű.ToLower() + ",");
        }

        /// <summary>
        /// Visszatér a kapott Point-ok kivonásával.
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        public static Point Point_Kivonás(Point p1, Point p2)
        {
            return new Point() { X = p1.X - p2.X, Y = p1.Y - p2.Y };
        }

        /// <summary>
        /// Visszatér azzal, hogy a "méret" minden paraméterét megszorozza a szorzó korl-el. Ezt úgy is nventhetjük, hogy kicsinyíti, vagy nagyítja a "méret" objektumot.
        /// </summary>
        /// <param name="méret"></param>
        /// <param name="szorzó"></param>
        /// <returns></returns>
        public static Size Size_szorzás(Size méret, double szorzó)
        {
            return new Size() { Width=(int)(méret.Width*szorzó), Height=(int)(méret.Height*szorzó)};
        }

        /// <summary>
        /// szám must be 0..10. Any other value throws IndexOutOfRangeException. If the enum value
        /// has no case, "hiba" is returned.
        /// </summary>
        public static string számnév(int szám,enumSzámnevekEsetei eset,bool nagyKezdőbetű)
        {
            string[] számok = { "nulla", "egy", "kettő", "három", "négy", "öt", "hat", "hét", "nyolc", "kilenc", "tíz" };
            string[] számokNévelővel = { "a nulla", "az egy", "a kettő", "a három", "a négy", "az öt", "a hat", "a hét", "a nyolc", "a kilenc", "a tíz" };
            string[] számokT = { "nullát", "egyet", "kettőt", "hármat", "négyet", "ötöt", "hatot", "hetet", "nyolcat", "kilencet", "tízet" };
            string[] számokTN = { "a nullát", "az egyet", "a kettőt", "a hármat", "a négyet", "az ötöt", "a hatot", "a hetet", "a nyolcat", "a kilencet", "a tízet" };
            string[] számokH = { "a nullás", "az egyes", "a kettes", "a hármas", "a négyes", "az ötös", "a hatos", "a hetes", "a nyolcas", "a kilences", "a tízes" };
            string[] számokS = { "a nulladik", "az első", "a második", "a harmadik", "a negyedik", "az ötödik", "a hatodik", "a hetedik", "a nyolcadik", "a kilencedik", "a tizedik" };
            string[] számokNálNél = { "nullánál", "egynél", "kettőnél", "háromnál", "négynél", "ötnél", "hatnál", "hétnél", "nyolcnál", "kilencnél", "tíznél" };

            string visszatérés = "hiba";

            switch (eset)
            {
                case enumSzámnevekEsetei.alapeset:
                    visszatérés = számok[szám];
                    break;
                case enumSzámnevekEsetei.alapesetNévelővel:
                    visszatérés = számokNévelővel[szám];
                    break;
                case enumSzámnevekEsetei.tárgyeset:
                    visszatérés = számokT[szám];
                    break;
                case enumSzámnevekEsetei.tárgyesetNévelővel:
                    visszatérés = számokTN[szám];
                    break;
                case enumSzámnevekEsetei.határozó:
                    visszatérés = számokH[szám];
                    break;
                case enumSzámnevekEsetei.sorszámnév:
                    visszatérés = számokS[szám];
                    break;
                case enumSzámnevekEsetei.nálnél:
                    visszatérés = számokNálNél[szám];
                    break;
            }

            //Ha kell nagybetűsítünk
            if (nagyKezdőbetű)
            {
                // Only the first char is uppercased. Example: "az egy" becomes "Az egy". An empty
                // result would throw here.
                visszatérés = visszatérés.Substring(0, 1).ToUpper() + visszatérés.Substring(1);
            }

            return visszatérés;
        }

        /// <summary>
        /// Alap esetben adja vissza a számnevet
        /// </summary>
        /// <param name="szám"></param>
        /// <returns></returns>
        public static string számnév(int szám)
        {
            return számnév(szám, enumSzámnevekEsetei.alapeset, false);
        }

        /// <summary>
        /// Visszatér azzal amit a paraméterek kérnek....
        /// </summary>
        /// <param name="szám">Nulla és tíz közötti szám nevével fog visszatérni..Enélkül nem fog semmi sem visszatérni</param>
        /// <param name="eset">Mit szeretnél az első paraméter alapján, hogy visszatérjen.Alapeset, vagy tulajdonnév, teljes főnévi csoport, helyhatározó....?</param>
        /// <returns></returns>
        public static string számnév(int szám, enumSzámnevekEsetei eset)
        {
            return számnév(szám, eset, false);
        }
        /// <summary>
        /// Visszatér egy 'control' helyével és méretével
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static Rectangle terület(Control c)
        {
            return new Rectangle() { Size = c.Size, Location = c.Location };
        }



        /// <summary>
        /// Négyzetesíti a méretet a megadott fomra szerint legyen is.
        /// </summary>
        /// <param name="méret">Ez lesz átalakítva</param>
        /// <param name="típus">Milyen formában legyen - legkisebb, legnagyobb</param>
        /// <returns></returns>
        internal static Size négyzetesít(Size méret,NégyzetesítésTípusok típus)
        {
            // Kisebbre gives a square of the shorter side, and any other type gives a square of
            // the longer side. Example: 30x50 becomes 30x30, or 50x50. Size is a
            // struct, so the caller's copy is not changed.
            if (típus == NégyzetesítésTípusok.Kisebbre)
            {
                if (méret.Width > méret.Height)
                {
                    méret.Width = méret.Height;
                }
                else
                {
                    méret.Height = méret.Width;
                }
               
            }
            else
            {
                if (méret.Width < méret.Height)
                {
                    méret.Width = méret.Height;
                }
                else
                {
                    méret.Height = méret.Width;
                }
            }
          
            
            return méret;
        }

        public static string SzóNévelővel(string szó,bool névelőKisKezdőbetűvel)
        {
            string névelő = "a ";
            if (!névelőKisKezdőbetűvel)
            {
                névelő = "A ";
            }
            // The article depends on whether the first letter is a vowel ("az alma" against "a
            // körte"). An empty word throws in Substring.
            string mgh = szó.Substring(0, 1).ToLower();
            if ("aáeéiíoóöőuúüű".Contains(mgh))
            {
                névelő = "az ";
                if (!névelőKisKezdőbetűvel)
                {
                    névelő = "Az ";
                }
            }
            return névelő+szó;
        }

        /// <summary>
        /// Visszatér a magyar ábécé betűivel egy tömbben.
        /// </summary>
        /// <param name="típus">TIpusnál a három lehetőség valamelyikét kell megadni, hogy az ábécé - teljes 44, szűkített 40, egy-jegyű 35 betűjel művetté-e?</param>
        /// <returns></returns>
        public static string[] MagyarABC(ABCTípusok típus)
        {
            string ábécé = "";
            switch (típus)
            {
                case ABCTípusok.Teljes:
                    // The Teljes list has 44 entries, the Szűkített list drops q, w, x and y to
                    // leave 40, and Egyjegyű has 35 single characters. An unknown type splits ""
                    // into a one-element array holding an empty string.
                    ábécé = "a,á,b,c,cs,d,dz,dzs,e,é,f,g,gy,h,i,í,j,k,l,ly,m,n,ny,o,ó,ö,ő,p,q,r,s,sz,t,ty,u,ú,ü,ű,v,w,x,y,z,zs";
                    break;
                case ABCTípusok.Szűkített:
                    ábécé = "a,á,b,c,cs,d,dz,dzs,e,é,f,g,gy,h,i,í,j,k,l,ly,m,n,ny,o,ó,ö,ő,p,r,s,sz,t,ty,u,ú,ü,ű,v,z,zs";
                    break;
                case ABCTípusok.Egyjegyű:
                    ábécé = "a,á,b,c,d,e,é,f,g,h,i,í,j,k,l,m,n,o,ó,ö,ő,p,q,r,s,t,u,ú,ü,ű,v,w,x,y,z";
                    break;
            }
            return ábécé.Split(new string[] { "," }, StringSplitOptions.None);
        }

        /// <summary>
        /// Visszatér a 'betű'-vel egy string tömben, és a betűket benne tartalmazó azon betűvel, amivel összetéveszthetem
        /// </summary>
        /// <param name="betű"></param>
        /// <returns></returns>
        public static string[] MilyenBetűkkelTéveszthetemÖssze(string betű)
        {
            //Betű legyen a MAGYAR ABC BETŰIVEL KISBETŰS a-zs betűig
            betű = betű.ToLower();
            // Input that is not a single lowercase Hungarian letter gives { "hiba" }, so callers
            // receive that string as a candidate.
            string[] visszatérés = { "hiba" };

            switch (betű)
            {
                case "a":
                    visszatérés = new string[] { "á","e", "é","o", "u","d" };
                    break;
                case "á":
                    visszatérés = new string[] {"a", "e", "é", "o", "u", "d" };
                    break;
                case "b":
                    visszatérés = new string[] { "d", "p","q","h" };
                    break;
                case "c":
                    visszatérés = new string[] { "sz", "cs", "dz" };
                    break;
                case "cs":
                    visszatérés = new string[] { "c", "sz", "zs","dzs" };
                    break;
                case "d":
                    visszatérés = new string[] { "p", "b", "q", "t", "dz", "dzs" };
                    break;
                case "dz":
                    visszatérés = new string[] { "d", "z", "zs", "c" };
                    break;
                case "dzs":
                    visszatérés = new string[] { "dz","cs","d" };
                    break;
                case "e":
                    visszatérés = new string[] { "é","i","í","a","á" };
                    break;
                case "é":
                    visszatérés = new string[] { "e","i","í","a","á" };
                    break;
                case "f":
                    visszatérés = new string[] { "v","t","l" };
                    break;
                case "g":
                    visszatérés = new string[] { "k" ,"gy","a"};
                    break;
                case "gy":
                    visszatérés = new string[] { "ty","g","ny" };
                    break;
                case "h":
                    visszatérés = new string[] { "k", "b", "d","n"};
                    break;
                case "i":
                    visszatérés = new string[] { "í", "e", "é", "l", "j" };
                    break;
                case "í":
                    visszatérés = new string[] { "i", "e", "é", "l", "j" };
                    break;
                case "j":
                    visszatérés = new string[] { "ly" ,"l","i","í","r"};
                    break;
                case "k":
                    visszatérés = new string[] { "h", "g", "x" };
                    break;
                case "l":
                    visszatérés = new string[] { "ly", "j", "i", "í","r"};
                    break;
                case "ly":
                    visszatérés = new string[] { "l", "j", "i", "y","ny" };
                    break;
                case "m":
                    visszatérés = new string[] { "n", "ny", "u", "w" };
                    break;
                case "n":
                    visszatérés = new string[] { "m", "ny", "u","h" };
                    break;
                case "ny":
                    visszatérés = new string[] { "n", "m", "u", "gy","ty" };
                    break;
                case "o":
                    visszatérés = new string[] { "ó", "ö", "ő", "u", "ú", "ü", "ű" };
                    break;
                case "ó":
                    visszatérés = new string[] { "o", "ö", "ő", "u", "ú", "ü", "ű","á","é" };
                    break;
                case "ö":
                    visszatérés = new string[] { "ó", "o", "ő", "u", "ú", "ü", "ű" };
                    break;
                case "ő":
                    visszatérés = new string[] { "ó", "ö", "o", "u", "ú", "ü", "ű" };
                    break;
                case "p":
                    visszatérés = new string[] { "d", "b", "q" };
                    break;
                case "q":
                    visszatérés = new string[] { "d", "b", "p" };
                    break;
                case "r":
                    visszatérés = new string[] { "v", "l", "j" };
                    break;
                case "s":
                    visszatérés = new string[] { "sz", "zs", "z" };
                    break;
                case "sz":
                    visszatérés = new string[] { "s", "zs", "z" };
                    break;
                case "t":
                    visszatérés = new string[] { "d", "f", "l" };
                    break;
                case "ty":
                    visszatérés = new string[] { "t", "gy", "ny","ly" };
                    break;
                case "u":
                    visszatérés = new string[] { "ú", "ü", "ű", "o",  "ó", "ö", "ő","a","n" };
                    break;
                case "ú":
                    visszatérés = new string[] { "u", "ü", "ű", "o",  "ó", "ö","n", "ő","á" };
                    break;
                case "ü":
                    visszatérés = new string[] { "u", "ú" , "ű","o","ó","ö","ő","n","á" };
                    break;
                case "ű":
                    visszatérés = new string[] {"u","ü","ú","o","ó","ö","ő","á","n" };
                    break;
                case "v":
                    visszatérés = new string[] { "f", "u", "w" ,"r"};
                    break;
                case "w":
                    visszatérés = new string[] { "v", "m", "f" };
                    break;
                case "x":
                    visszatérés = new string[] { "y", "k", "v" };
                    break;
                case "y":
                    visszatérés = new string[] { "x", "v", "w" };
                    break;
                case "z":
                    visszatérés = new string[] { "sz", "zs", "s" };
                    break;
                case "zs":
                    visszatérés = new string[] { "sz", "z", "s","cs" };
                    break;
            }

            return visszatérés;
        }

        /// <summary>
        /// Visszatér azzal, hogy összetéveszthetem valamelyik újz betűvel, és a valós betűvel tömbben.
        /// </summary>
        /// <param name="betű"></param>
        /// <param name="KiindulásiBetűATömbRésze"></param>
        /// <returns></returns>
        public static string[] MilyenBetűkkelTéveszthetemÖssze(string betű, bool KiindulásiBetűATömbRésze)
        {
            if (!KiindulásiBetűATömbRésze)
            {
                return MilyenBetűkkelTéveszthetemÖssze(betű);
            }
            else
            {
                string[] visszatérés = MilyenBetűkkelTéveszthetemÖssze(betű);
                // Array.Resize reallocates. The original letter is appended last and keeps the
                // caller's casing, while the lookup used the lowercased form.
                Array.Resize(ref visszatérés, visszatérés.Length + 1);
                visszatérés[visszatérés.Length - 1] = betű;
                return visszatérés;
            }
        }

        /// <summary>
        /// Visszatér valamelyik betűvel, acely vele összetéveszthető
        /// </summary>
        /// <param name="betű"></param>
        /// <returns></returns>
        public static string EgyÖsszetéveszthetőBetű(string betű)
        {
            string[] tömb = MilyenBetűkkelTéveszthetemÖssze(betű);
            // A new Random is created on each call, so calls made very close together may return
            // the same pick.
            int rndSzám = new Random().Next(tömb.Length);
            return tömb[rndSzám];
        }

        internal static string[] AngolABC()
        {
            char az_a = 'a';
            // 26 one-letter strings from "a" to "z".
            string[] visszatérés = new string['z' - az_a + 1];
            for (int betű = 0; betű < visszatérés.Length; betű++)
            {
                char c = (char)('a' + betű);
                visszatérés[betű] = c.ToString();
            }
            return visszatérés;
        }

        /// <summary>
        /// Visszatér azzal, hogy a méret szélessége és magassága is nullától különböző-e?
        /// </summary>
        /// <param name="méret"></param>
        /// <returns></returns>
        internal static bool NagyobbMintNullaTerület(Size méret)
        {
            // Negative sizes also count as nonzero here.
            return méret.Width != 0 && méret.Height != 0;
        }

        /// <summary>
        /// Összefűzi a tömb elemeit egy string-gé, az elemek közé a szóElválasztó-t téve.
        /// Az eredmény sohasem végződik szóElválasztó-val.
        /// </summary>
        /// <param name="kirakottSzavak"></param>
        /// <param name="szóElválasztó"></param>
        /// <returns></returns>
        internal static string StringFromStringArray(string[] kirakottSzavak, string szóElválasztó)
        {
            string visszatérés = "";
            
            for (int index = 0; index < kirakottSzavak.Length; index++)
            {
                // Repeated string concatenation is quadratic in total length. An empty array gives
                // "".
                visszatérés += kirakottSzavak[index];
                if (index < kirakottSzavak.Length - 1)
                {
                    visszatérés += szóElválasztó;
                }
            }
            return visszatérés;
        }

        /// <summary>
        /// visszatérva azzal hogy a kapott két azonos méretű string-eknek a tartalmuk azonos-e ?
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        internal static bool KétStringTömbTartalmaAzonos(string[] p1, string[] p2)
        {
            //Ha nem azonos méretűek akkor már biztos nem azonosak.
            if (p1.Length != p2.Length)
            {
                return false;
            }
            else
            {
                for (int hely = 0; hely < p1.Length; hely++)
                {
                    if (p1[hely] != p2[hely])
                    {
                        return false; 
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Only single lowercase accented vowels are converted: long marks double the letter and
        /// umlauts add an e. Any other input comes back unchanged.
        /// </summary>
        internal static string TáviratBetű(string p)
        {
            switch (p)
            {
                case "á":
                    p = "aa";
                    break;
                case "é":
                    p = "ee";
                    break;
                case "í":
                    p = "ii";
                    break;
                case "ó":
                    p = "oo";
                    break;
                case "ö":
                    p = "oe";
                    break;
                case "ő":
                    p = "oeoe";
                    break;
                case "ú":
                    p = "uu";
                    break;
                case "ü":
                    p = "ue";
                    break;
                case "ű":
                    p = "ueue";
                    break;
            }
            return p;
        }
        /// <summary>
        /// Every accented Hungarian vowel maps to its base letter in either case, so ö and ő both
        /// become o. The two arrays must stay the same length and in matching order.
        /// </summary>
        internal static string Ékezettelenítő(string p)
        {
            string[] ékezetesek = { "á", "é", "í", "ó", "ö", "ő", "ú", "ü", "ű", "Á", "É", "Í", "Ó", "Ö", "Ő", "Ú", "Ü", "Ű" };
            string[] ékezetlenek = { "a", "e", "i", "o", "o", "o", "u", "u", "u", "A", "E", "I", "O", "O", "O", "U", "U", "U" };
            for (int i = 0; i < ékezetesek.Length; i++)
            {
                string s1 = ékezetesek[i];
                string s2 = ékezetlenek[i];
                if (p.Contains(s1))
                {
                    p = p.Replace(s1, s2);
                }
            }
            return p;
        }

        /// <summary>
        /// Visszatér a kapott mérettel, felcserélt szélességgel és magassággal.
        /// </summary>
        /// <param name="fordítandóSize"></param>
        /// <returns></returns>
        internal static Size MéretFordító(Size fordítandóSize)
        {
            Size ss = new Size(fordítandóSize.Width, fordítandóSize.Height);
            fordítandóSize.Width = ss.Height;
            fordítandóSize.Height = ss.Width;
            return fordítandóSize;
        }

        /// <summary>
        /// Kiszámolja az 'hely' szomszédját és a 'p' felé , és akkor azzal tér vissza.
        /// </summary>
        /// <param name="hely"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        internal static int SzámSzomszéd(int hely, int p)
        {
            // Moves one step from hely toward p. Example: (5, 9) gives 6, (5, 2) gives 4, and (5,
            // 5) gives 5.
            return hely + Math.Sign(p - hely);
        }

        /// <summary>
        /// Kapott CheckBox tömb elemeit vagy mindet bepipálja, vagy mindet kivonja, vagy megfordítja a pipálást...
        /// </summary>
        /// <param name="cbElemek">Ezeken végzi a műveletet</param>
        /// <param name="típus">Ezzel dönthetem el, hogy mit akarok tenni a checkbox-okon belül láthatóan.</param>
        public static void CheckBoxKijelölés(CheckBox[] cbElemek,enumCheckBoxKijelölésTípusok típus)
        {
            switch (típus)
            {
                case enumCheckBoxKijelölésTípusok.KijelöléstMegfordít:
                    for (int i = 0; i < cbElemek.Length; i++)
                    {
                        cbElemek[i].Checked = !cbElemek[i].Checked;
                    }
                    break;
                default:
                    // Any value other than KijelöléstMegfordít checks the boxes only when it is
                    // MindentKijelöl, so every other value clears them.
                    for (int i = 0; i < cbElemek.Length; i++)
                    {
                        cbElemek[i].Checked = típus == enumCheckBoxKijelölésTípusok.MindentKijelöl;
                    }
                    break;
            }
        }

        internal static Point Középpont(Control c1)
        {
            
            // Integer halves truncate: a width of 5 gives an offset of 2. The result is in parent
            // coordinates.
            return new Point() { X = c1.Left + c1.Width / 2, Y = c1.Top + c1.Height / 2 };
        }

        /// <summary>
        /// One shared player is used, so a new sound replaces the one playing. Play is
        /// asynchronous.
        /// </summary>
        static System.Media.SoundPlayer hangLejátszó = new System.Media.SoundPlayer();

        internal static void Hanglejátszás(string p)
        {
            if (File.Exists(p))
            {
                
                hangLejátszó.SoundLocation = p;
                hangLejátszó.Play();
            }
        }

                /// <summary>
        /// Bekér egy adott input Box-al 
        /// </summary>
        /// <param name="windowsTitle">Ez lesz az input-box neve</param>
        /// <param name="message">Ez lesz a felhasználótól kért üzenet</param>
        /// <param name="defaultAnswer">Ez lesz az alapból beírt szöveg</param>
        /// <returns></returns>
        internal static string InputBox(string windowsTitle, string message, string defaultAnswer)
        {
            DorneNor.FormInputBox f = new DorneNor.FormInputBox(windowsTitle, message, defaultAnswer);
            
            // Modal. Válasz is read after the dialog closes.
            f.ShowDialog(); 
            f.Dispose();
           
            return f.Válasz;
        }
    }

}
