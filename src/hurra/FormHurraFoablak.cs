/*
 * Runs a reaction card game in a fixed-size window: four cards surround a central bell, and the
 * player presses the bell (mouse, Space or Enter) when two cards show the same picture. The
 * constructor sizes the window from a percentage of the primary screen, then builds the task
 * label, progress line, bell, background, cards and counter labels in that order, because each
 * later step measures controls placed earlier. Once the window is shown, ÚjJáték runs a countdown
 * dialog, picks 12 pictures and deals. Each deal ends either with a bell press or with the
 * progress line's end event; both score, change the speed and deal again until the configured
 * number of deals is reached. Then a score list dialog opens and a new game starts, and closing
 * the window hands a web page to the shell.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using hurra.Properties;
using System;
using System.Diagnostics;
using DorneNor;

// ReSharper disable LocalizableElement
namespace hurra
{
    /// <summary>
    /// Main game window; it also owns the nested bell control, and every layout value is derived
    /// from the current ClientSize, so any resize has to recompute all positions.
    /// </summary>
    public class FormHurraFoablak: Form
    {
        /// <summary>
        /// The 12 picture paths drawn for the current game; every card image in a deal comes from
        /// this set.
        /// </summary>
        private string[] képek;
        /// <summary>
        /// The four cards: index 0 top-left, 1 top-right, 2 bottom-left, 3 bottom-right of the
        /// bell.
        /// </summary>
        private HurraKartyalap[] lapok;
        /// <summary>
        /// Gap in pixels used around the bell and cards in both size and position calculations.
        /// </summary>
        private int térköz = 5;
        private Csengő csengő;
        /// <summary>
        /// Shared generator for picture selection, dealing and error sound choice.
        /// </summary>
        private Random rnd = new Random();
        private Label labelFeladat;
        private ProgressLine pline;
        private IContainer components;
        private Label labelLeosztásokSzáma;
        private Label labelJó;                  // címke, amin a jó megoldások eredménye látható.
        private Label labelMegnyerhetőKártyákSzáma;
        private Label labelSajátKártyákSzáma;
        private Label labelLeosztásokSzámaCimke;
        private Label labelJóCimke;                 // címke, amin a felirat látható.
        private Label labelMegnyerhetőKártyákSzámaCimke;
        private Label labelSajátKártyákCimke;

        public FormHurraFoablak()
        {
            // The counter labels and their captions come from here; the bell, cards, task label
            // and progress line are created later in code.
            this.InitializeComponent();
            if (this.DesignMode)
            {
                return; // Itt vége, a form osztály létrehozása itt véget ér, ha a Visual Studio csak a designert jeleníti meg!
            }
            // labelFeladat does not exist until this call, so the Click subscription must come
            // after it.
            this.ablakméretezés();
            this.labelFeladat.Click += new EventHandler(this.labelFeladat_Click);
            this.Shown += new EventHandler(this.FormFoablak_Shown);
            this.FormClosed += new FormClosedEventHandler(this.FormFoablak_FormClosed);
        }

        private void FormFoablak_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the first entry is used; Process.Start passes it to the shell, which opens it
            // in the default handler.
            string[] s = new string[] { "http://shop.example/megrendel/megrendel_csalad.htm", 
                "http://shop.example/megrendel/betukirako.htm",
                "http://shop.example/megrendel/szamkaland.htm",
                "http://shop.example/megrendel/okosodjmozogva.htm",
                "http://shop.example/megrendel/kapdelaszfinxet.htm",
            };
            Process.Start(s[0]);
        }

        private void FormFoablak_Shown(object sender, EventArgs e)
        {
            // The first game starts once: Mono raises Shown again when ÚjJáték shows the resized
            // window.
            this.Shown -= new EventHandler(this.FormFoablak_Shown);
            this.ÚjJáték();
        }

        /// <summary>
        /// Example: AblakMérete 80 on a 1920x1040 working area gives a 1536x832 window before the
        /// client area is passed through négyzetesít.
        /// </summary>
        private void ablakméretezés()
        {
            //Ikon beállítása
            this.Icon = Resources.hurraico;
            //Ablak normál méretben:
            this.WindowState = FormWindowState.Normal;
            //Ablakméret beállítása:
            Size s=Screen.PrimaryScreen.WorkingArea.Size;
            this.Size = new Size((int)(s.Width* (HurraBeallitasok.AblakMérete / 100.0)), (int)(s.Height* (HurraBeallitasok.AblakMérete / 100.0)));
            this.ClientSize = hurra.hasznos.négyzetesít(this.ClientSize, NégyzetesítésTípusok.Kisebbre);
            //Ablak mozgatása középre:
            this.CenterToScreen();
            //Ablak felirat
            this.Text = "Dratetec Hurrá";
           //örökös billentyűlekezelő elemek beállítása
            this.KeyDown+=new KeyEventHandler(this.FormFoablak_KeyDown);
            //Paraméterezés
            this.AblakBeállítás();
        }
        /// <summary>
        /// Order matters: PLineBeállítás copies the task label size, MéretMeghatározás needs the
        /// progress line, task label and bell, and CimkékBeállítása needs the card centres.
        /// </summary>
        private void AblakBeállítás()
        {
            this.FeladatBeállítás();
            this.PLineBeállítás();
            this.CsengőBeállítás();
            this.HáttérBeállítása();
            this.KártyákBeállítása();
            this.CimkékBeállítása();
        }
        private void FeladatBeállítás()
        {
            this.labelFeladat = new Label();
            this.labelFeladat.AutoSize = false;
            this.labelFeladat.TextAlign = ContentAlignment.MiddleCenter;
            this.labelFeladat.Text = "Nyomd le a csengőt, ha egyforma alakzatokat látsz!";
            // The task strip is one twentieth of the window height, e.g. 832 / 20 = 41 pixels; the
            // progress line at the bottom reuses this size.
            this.labelFeladat.Size = new Size(this.ClientSize.Width, this.Height/20);
            this.labelFeladat.Location = new Point(0, 0);
            this.Controls.Add(this.labelFeladat);
            this.labelFeladat.Font = hurra.hasznos.betumeretezes(this.labelFeladat);
        }
        private void PLineBeállítás()
        {
            this.pline = new ProgressLine();
            this.pline.Size = this.labelFeladat.Size;
            this.pline.Location = new Point(0,this.ClientSize.Height-this.pline.Height);
            this.Controls.Add(this.pline);
            // When the progress line raises its end event, the current deal is scored as if time
            // ran out.
            this.pline.végeEsemény+=new ProgressLine.vége(this.pline_végeEsemény);
        }
        private void CsengőBeállítás()
        {
            this.csengő=new Csengő();
            Size s = new Size(this.Width / 4, this.Height / 4);
            s = hurra.hasznos.négyzetesít(s, NégyzetesítésTípusok.Kisebbre);
            // Size is set before Középpont because the setter centres the control using the
            // current Width and Height.
            this.csengő.Size = s;
            this.csengő.Középpont = new Point(this.ClientSize.Width/2, this.ClientSize.Height/2);
            this.Controls.Add(this.csengő);
            this.csengő.MouseDown+=new MouseEventHandler(this.csengő_MouseDown);
        }
        private void HáttérBeállítása()
        {
            this.BackgroundImageLayout = ImageLayout.Stretch;
            Color c = Color.White;
            // Picks a random image from the background folder; the folder must contain at least
            // one file, otherwise indexing the empty array throws.
            string[] háttérképek = Directory.GetFiles(programpath.Hátterek);
            string ki = háttérképek[new Random().Next(háttérképek.Length)];
            this.BackgroundImage = System.Drawing.Image.FromFile(ki);

            // These two specific background files get black label text instead of white.
            if (ki.Contains("4691.jpg"))
            {
                c = Color.Black;
            }
            if (ki.Contains("flower.jpg"))
            {
                c = Color.Black;
            }

            // Only Label controls are recoloured and made transparent, so this also overrides the
            // white background and 3D border set in InitializeComponent.
            foreach (Control cont in this.Controls)
            {
                if (cont is Label)
                {
                    ((Label)cont).ForeColor=c;
                    ((Label)cont).BackColor = Color.Transparent;
                    ((Label)cont).BorderStyle = BorderStyle.None;
                }
            }
        }
        private void KártyákBeállítása()
        {
            this.lapok = new HurraKartyalap[4];
            // All four cards share one size computed from the space left around the bell.
            Size s = this.MéretMeghatározás();
            for (int i = 0; i < this.lapok.Length; i++)
            {
                this.lapok[i]=new HurraKartyalap();
                // Size must be set before Kozeppont, because KözéppontMeghatározás reads this
                // card's Width and Height.
                this.lapok[i].Size=s;
                this.lapok[i].Kozeppont = this.KözéppontMeghatározás(i);
                this.Controls.Add(lapok[i]);
                this.lapok[i].BringToFront();
            }
            // Only the last card's event is handled: the progress line starts when card 3 raises
            // megnottEsemeny.
            this.lapok[this.lapok.Length-1].megnottEsemeny+=new HurraKartyalap.megnott(this.FormFoablak_megnottEsemeny);
        }

        private void FormFoablak_megnottEsemeny()
        {
            this.pline.Start();
        }

        /// <summary>
        /// Value labels are half the bell size: the deal counter sits between the top cards, the
        /// good answer count left of the bell, the winnable count right of it, and own cards
        /// between the bottom cards; each caption is then put above its value.
        /// </summary>
        private void CimkékBeállítása()
        {
            Size s;
            s= new Size();
            s.Width = this.csengő.Width/2;
            s.Height = this.csengő.Height / 2;
            s = hurra.hasznos.négyzetesít(s, NégyzetesítésTípusok.Kisebbre);
            this.labelLeosztásokSzáma.Size = s;
            this.labelLeosztásokSzáma.Top = this.lapok[0].Kozeppont.Y - (s.Height+this.labelLeosztásokSzámaCimke.Height) / 2;
            this.labelLeosztásokSzáma.Left = this.ClientSize.Width / 2 - s.Width / 2;

            this.labelJó.Size = s;
            this.labelJó.Left = this.lapok[0].Kozeppont.X-this.labelJó.Width/2;
            this.labelJó.Top = this.ClientSize.Height/2-(this.labelJó.Height+this.labelJóCimke.Height)/2;

            this.labelMegnyerhetőKártyákSzáma.Size = s;
            this.labelMegnyerhetőKártyákSzáma.Top = this.labelJó.Top;
            this.labelMegnyerhetőKártyákSzáma.Left = this.lapok[1].Kozeppont.X - this.labelMegnyerhetőKártyákSzáma.Width/2; 

            this.labelSajátKártyákSzáma.Size = s;
            this.labelSajátKártyákSzáma.Left = this.labelLeosztásokSzáma.Left;
            this.labelSajátKártyákSzáma.Top = this.lapok[3].Kozeppont.Y - (this.labelSajátKártyákSzáma.Height- this.labelSajátKártyákCimke.Height) / 2; 

            this.CimkétFöléKözépreIgazít(this.labelLeosztásokSzáma,this.labelLeosztásokSzámaCimke);
            this.CimkétFöléKözépreIgazít(this.labelJó,this.labelJóCimke);
            this.CimkétFöléKözépreIgazít(this.labelMegnyerhetőKártyákSzáma,this.labelMegnyerhetőKártyákSzámaCimke);
            this.CimkétFöléKözépreIgazít(this.labelSajátKártyákSzáma, this.labelSajátKártyákCimke);
        }

        /// <summary>
        /// Places the caption directly above the value label, horizontally centred on it.
        /// </summary>
        private void CimkétFöléKözépreIgazít(Label labelAlap, Label labelCimke)
        {
            labelCimke.Top = labelAlap.Top-labelCimke.Height;
            labelCimke.Left = labelAlap.Left+labelAlap.Width/2-labelCimke.Width/2;
        }

        private void labelFeladat_Click(object sender, EventArgs e)
        {
            // The old image is disposed only after the new one is assigned, so the form never
            // paints a disposed image.
            System.Drawing.Image régi = this.BackgroundImage;
            this.HáttérBeállítása();
            régi.Dispose();
        }

        private void ÚjJáték()
        {
            this.LabelSzövegBeállítás(this.labelLeosztásokSzáma,"0");
            this.LabelSzövegBeállítás(this.labelJó,"0");
            this.LabelSzövegBeállítás(this.labelMegnyerhetőKártyákSzáma,"0");
            this.LabelSzövegBeállítás(this.labelSajátKártyákSzáma, "0");
            // Saved so a changed window size setting after the countdown dialog can be detected
            // and the whole layout redone.
            int régiAblakMérete = HurraBeallitasok.AblakMérete;
            this.Visszaszámlálás();

            if (HurraBeallitasok.AblakMérete != régiAblakMérete)
            {
                // Hidden during the relayout so the intermediate positions are not painted.
                this.Visible = false;
                this.Átméretez();
                this.LabelSzövegBeállítás(this.labelLeosztásokSzáma, "0");
                this.LabelSzövegBeállítás(this.labelJó, "0");
                this.LabelSzövegBeállítás(this.labelMegnyerhetőKártyákSzáma, "0");
                this.LabelSzövegBeállítás(this.labelSajátKártyákSzáma, "0");
                this.Visible = true;
            }

            this.KépekBetöltése();
            // Own cards start at the number of deals; each deal costs one card.
            LabelSzövegBeállítás(this.labelSajátKártyákSzáma, HurraBeallitasok.LeosztásokSzáma.ToString());
            // The progress line interval is the Sebesség setting in whole seconds.
            this.pline.Interval=new TimeSpan(0,0,HurraBeallitasok.Sebesség);
            this.ÚjLeosztás();
        }
        /// <summary>
        /// Repeats the sizing steps of the setup methods on existing controls without creating new
        /// ones or adding event handlers.
        /// </summary>
        private void Átméretez()
        {
            //Ablakméret beállítása:
            Size s = Screen.PrimaryScreen.WorkingArea.Size;
            this.Size = new Size((int)(s.Width * (HurraBeallitasok.AblakMérete / 100.0)), (int)(s.Height * (HurraBeallitasok.AblakMérete / 100.0)));
            this.ClientSize = hurra.hasznos.négyzetesít(this.ClientSize, NégyzetesítésTípusok.Kisebbre);
            //Ablak mozgatása középre:
            this.CenterToScreen();

            this.labelFeladat.Size = new Size(this.ClientSize.Width, this.Height / 20);
            this.labelFeladat.Location = new Point(0, 0);
            this.labelFeladat.Font = hurra.hasznos.betumeretezes(this.labelFeladat);

            this.pline.Size = this.labelFeladat.Size;
            this.pline.Location = new Point(0, this.ClientSize.Height - this.pline.Height);
            Size c = new Size(this.Width / 4, this.Height / 4);
            c = hurra.hasznos.négyzetesít(c, NégyzetesítésTípusok.Kisebbre);
            this.csengő.Size = c;
            this.csengő.Középpont = new Point(this.ClientSize.Width / 2, this.ClientSize.Height / 2);

            Size k = this.MéretMeghatározás();
            for (int i = 0; i < this.lapok.Length; i++)
            {
                this.lapok[i].Size = k;
                this.lapok[i].Kozeppont = this.KözéppontMeghatározás(i);
            }

            c.Width = this.csengő.Width / 2;
            c.Height = this.csengő.Height / 2;
            c = hurra.hasznos.négyzetesít(c, NégyzetesítésTípusok.Kisebbre);
            this.labelLeosztásokSzáma.Size = c;
            this.labelLeosztásokSzáma.Top = this.lapok[0].Kozeppont.Y - (c.Height + this.labelLeosztásokSzámaCimke.Height) / 2;
            this.labelLeosztásokSzáma.Left = this.ClientSize.Width / 2 - c.Width / 2;

            this.labelJó.Size = c;
            this.labelJó.Left = this.lapok[0].Kozeppont.X - this.labelJó.Width / 2;
            this.labelJó.Top = this.ClientSize.Height / 2 - (this.labelJó.Height + this.labelJóCimke.Height) / 2;

            this.labelMegnyerhetőKártyákSzáma.Size = c;
            this.labelMegnyerhetőKártyákSzáma.Top = this.labelJó.Top;
            this.labelMegnyerhetőKártyákSzáma.Left = this.lapok[1].Kozeppont.X - this.labelMegnyerhetőKártyákSzáma.Width / 2;

            this.labelSajátKártyákSzáma.Size = c;
            this.labelSajátKártyákSzáma.Left = this.labelLeosztásokSzáma.Left;
            this.labelSajátKártyákSzáma.Top = this.lapok[3].Kozeppont.Y - (this.labelSajátKártyákSzáma.Height - this.labelSajátKártyákCimke.Height) / 2;

            this.CimkétFöléKözépreIgazít(this.labelLeosztásokSzáma, this.labelLeosztásokSzámaCimke);
            this.CimkétFöléKözépreIgazít(this.labelJó, this.labelJóCimke);
            this.CimkétFöléKözépreIgazít(this.labelMegnyerhetőKártyákSzáma, this.labelMegnyerhetőKártyákSzámaCimke);
            this.CimkétFöléKözépreIgazít(this.labelSajátKártyákSzáma, this.labelSajátKártyákCimke);

        }
        /// <summary>
        /// Refresh paints the reset counters before the modal countdown dialog blocks the thread.
        /// </summary>
        private void Visszaszámlálás()
        {
            this.Refresh();
            FormHurraVisszaszámláló f = new FormHurraVisszaszámláló();
            f.ShowDialog();
            if (f.DialogResult == DialogResult.Cancel)
            {
                this.Close();
            }
            //Játén felirat beállítása:
            this.Text=this.JátéknévÖsszeállítása();
        }
        private void ÚjLeosztás()
        {
            // The game ends when the deal counter text equals the configured number of deals, so
            // the check happens before the next deal is counted.
            if (this.labelLeosztásokSzáma.Text == HurraBeallitasok.LeosztásokSzáma.ToString())
            {
                //jatek vege
                this.pline.Stop();
                string s;
                // Result line stored in the score list, e.g. "7 kártya, 5 jó megoldás".
                s = this.labelSajátKártyákSzáma.Text + " kártya, "+this.labelJó.Text+" jó megoldás";
                FormSikerlista sl = new FormSikerlista(this.JátéknévÖsszeállítása(),this.SikerlistaFájlnév(),s, SikerlistaRendezésiSorrend.ANagyobbAJobb);
                sl.ShowDialog();
                // After the score list closes, a new game starts from zero counters.
                this.ÚjJáték();
                return;
            }
            this.KártyaképekBeállítása();
            // Each deal adds 1 to the deal counter, takes 1 own card and adds 4 winnable cards;
            // the winnable count builds up across deals until a bell press or a timeout with a
            // match resets it.
            this.LabelSzámértékénekNövelése(this.labelLeosztásokSzáma,1);
            this.LabelSzámértékénekNövelése(this.labelSajátKártyákSzáma,-1);
            this.LabelSzámértékénekNövelése(this.labelMegnyerhetőKártyákSzáma,4);
        }
        private string JátéknévÖsszeállítása()
        {
            string s="Dratetec Hurrá";
            s += " (" + HurraBeallitasok.LeosztásokSzáma.ToString()+" leosztás, ";
            s += HurraBeallitasok.Sebesség.ToString()+" mp sebesség, ";
            s += HurraBeallitasok.Gyorsulás.ToString() + "% gyorsulás, "+HurraBeallitasok.Lassulás.ToString()+"% lassulás)";
            return s;
        }
        /// <summary>
        /// Settings are concatenated without separators, e.g. 10 deals, 5 s, 20%, 10% gives
        /// "hurra1052010".
        /// </summary>
        private string SikerlistaFájlnév()
        {
            return "hurra" + HurraBeallitasok.LeosztásokSzáma.ToString()+
                    HurraBeallitasok.Sebesség.ToString()+
                    HurraBeallitasok.Gyorsulás.ToString()+
                    HurraBeallitasok.Lassulás.ToString();
        }

        private void LabelSzövegBeállítás(Label label, string p)
        {
            label.Text=p;
            label.Font = hurra.hasznos.betumeretezes(label,0.8);
        }

        private void KártyaképekBeállítása()
        {
            for (int i = 0; i < this.lapok.Length; i++)
            {
                this.lapok[i].KepNev=this.VéletlenLap();
            }
        }
        private void KépekBetöltése()
        {
            // Draws 12 distinct pictures; the folder must hold at least 12 .wmf files.
            string[] t = Directory.GetFiles(programpath.Képek, "*.wmf");
            this.képek = new string[12];
            int j;
            for (int i = 0; i < this.képek.Length; i++)
            {
                j = this.rnd.Next(t.Length);
                this.képek[i] = t[j];
                // The last element moves into the picked slot and the array shrinks by one, so no
                // picture is drawn twice. Example: 15 files, j = 3 puts t[14] into t[3] and leaves
                // 14.
                t[j] = t[t.Length-1];
                Array.Resize(ref t, t.Length - 1);
            }
        }

        private string VéletlenLap()
        {
           // Cards are drawn with repetition from the 12 pictures, which is what makes matching
           // deals possible.
           return this.képek[this.rnd.Next(this.képek.Length)];
        }
        /// <summary>
        /// Each card centre is offset from the window centre by half of card size plus two gaps
        /// plus bell size. Example: card 200, gap 5, bell 150 gives (200 + 10 + 150) / 2 = 180, so
        /// card 0 is centred at (cx - 180, cy - 180).
        /// </summary>
        private Point KözéppontMeghatározás(int i)
        {
            Point p=new Point();
            Point ablakKözéppont=new Point(this.ClientSize.Width/2,this.ClientSize.Height/2);
            Point eltolás = new Point((this.lapok[i].Width+this.térköz*2+this.csengő.Width)/2,(this.lapok[i].Height+this.térköz*2+this.csengő.Height)/2);
            if((i==0 || i==2)){
                p.X = ablakKözéppont.X - eltolás.X;
            } else {
                p.X = ablakKözéppont.X + eltolás.X;
            }
            if ((i == 0 || i == 1))
            {
                p.Y = ablakKözéppont.Y - eltolás.Y;
            } else {
                p.Y = ablakKözéppont.Y + eltolás.Y;
            }

            return  p;
        }

        private Size MéretMeghatározás()
        {
            Size s=new Size();
            // Two cards stack vertically between the task strip and the progress line, around the
            // bell. Example: (791 - 41 - 208 - 20) / 2 = 261 pixels.
            s.Height = (this.pline.Top-this.labelFeladat.Bottom - this.csengő.Height - this.térköz * 4) / 2;
            s.Width = (this.ClientSize.Width-this.csengő.Height-this.térköz*4)/2;
            s = hurra.hasznos.négyzetesít(s, NégyzetesítésTípusok.Kisebbre);
            return s;
        }
        private void FormFoablak_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form sees these keys before the
            // focused control; Space or Enter acts as a left click on the bell.
            if (e.KeyData == Keys.Space || e.KeyData == Keys.Return)
            {
                this.csengő_MouseDown(sender,new MouseEventArgs(MouseButtons.Left,1,0,0,0));
            }
        }
        /// <summary>
        /// Time ran out: no match counts as a silent good answer and speeds up; a missed match
        /// loses the winnable cards and slows down.
        /// </summary>
        private void pline_végeEsemény()
        {
            if (!this.VanEgyforma())
            {
                this.JóMegoldás(false);
            }
            else
            {
                this.LabelSzövegBeállítás(this.labelMegnyerhetőKártyákSzáma,"0"); 
                this.RosszMegoldás(true);
            }
            this.ÚjLeosztás();
        }

        private void csengő_MouseDown(object sender, MouseEventArgs e)
        {
            // Stopped first so the end event cannot fire while this press is being scored.
            this.pline.Stop();
            this.csengő.Csengőlenyomás();
            if (this.VanEgyforma())
            {
                // A correct press moves all winnable cards accumulated so far into the player's
                // own cards.
                this.LabelSzámértékénekNövelése(this.labelSajátKártyákSzáma,this.LabelSzámértéke(this.labelMegnyerhetőKártyákSzáma));
                this.JóMegoldás(true);
            } else {
                this.RosszMegoldás(true);
            }
            // The winnable count is cleared after every press, right or wrong.
            this.LabelSzövegBeállítás(this.labelMegnyerhetőKártyákSzáma,"0");
            this.ÚjLeosztás();
        }

        private void LabelSzámértékénekNövelése(Label l, int p)
        {
            int v = this.LabelSzámértéke(l);
            v += p;
            l.Text = v.ToString();
            l.Font = hurra.hasznos.betumeretezes(l);
        }

        private int LabelSzámértéke(Label l)
        {
            try
            {
                // Non-numeric text, or a value outside the Int16 range, makes Convert throw, and
                // the catch returns 0.
                return Convert.ToInt16(l.Text);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private void RosszMegoldás(bool hanggal)
        {
            if (hanggal && HurraBeallitasok.HangokHasználata)
            {
                // Plays a random hiba*.wav file from the program folder; at least one must exist
                // when sounds are on.
                string[] fájlok=Directory.GetFiles(programpath.path,"hiba*.wav");
                System.Media.SoundPlayer s=new System.Media.SoundPlayer(fájlok[rnd.Next(fájlok.Length)]);
                s.Play();
            }
            // A wrong answer slows the progress line; a good one in JóMegoldás speeds it up.
            this.pline.Lassít();
        }
        private void JóMegoldás(bool hanggal)
        {
            this.LabelSzámértékénekNövelése(this.labelJó, 1);
            if (hanggal && HurraBeallitasok.HangokHasználata)
            {
                System.Media.SoundPlayer s = new System.Media.SoundPlayer(Resources.hurrahang);
                s.Play();
            }
            this.pline.Gyorsít();
        }

        /// <summary>
        /// Builds a comma-bounded list of the picture names seen so far; a later card whose
        /// ",name," is already in it means a match. Example: A, B, A, C returns true at index 2.
        /// </summary>
        private bool VanEgyforma()
        {
            // Biztos egymásutánban nem fordul elő ilyen, mert akkor az első leosztásnál is lehetne ilyen, holott annak nem kéne.
            string fejlecek = ",";
            for (int i = 0; i < this.lapok.Length; i++)
            {
                if (i>0 && fejlecek.Contains(","+this.lapok[i].KepNev+","))
                {
                    return true;
                }
                fejlecek += this.lapok[i].KepNev + ",";
            }

            return false;
        }

        #region "--- DESIGNER KÓD ---"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelLeosztásokSzáma = new System.Windows.Forms.Label();
            this.labelJó = new System.Windows.Forms.Label();
            this.labelMegnyerhetőKártyákSzáma = new System.Windows.Forms.Label();
            this.labelSajátKártyákSzáma = new System.Windows.Forms.Label();
            this.labelLeosztásokSzámaCimke = new System.Windows.Forms.Label();
            this.labelJóCimke = new System.Windows.Forms.Label();
            this.labelMegnyerhetőKártyákSzámaCimke = new System.Windows.Forms.Label();
            this.labelSajátKártyákCimke = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelLeosztásokSzáma
            // 
            this.labelLeosztásokSzáma.BackColor = System.Drawing.Color.White;
            this.labelLeosztásokSzáma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelLeosztásokSzáma.Location = new System.Drawing.Point(111, 79);
            this.labelLeosztásokSzáma.Name = "labelLeosztásokSzáma";
            this.labelLeosztásokSzáma.Size = new System.Drawing.Size(100, 23);
            this.labelLeosztásokSzáma.TabIndex = 0;
            this.labelLeosztásokSzáma.Text = "label1";
            this.labelLeosztásokSzáma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelJó
            // 
            this.labelJó.BackColor = System.Drawing.Color.White;
            this.labelJó.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelJó.Location = new System.Drawing.Point(36, 120);
            this.labelJó.Name = "labelJó";
            this.labelJó.Size = new System.Drawing.Size(100, 23);
            this.labelJó.TabIndex = 1;
            this.labelJó.Text = "label1";
            this.labelJó.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMegnyerhetőKártyákSzáma
            // 
            this.labelMegnyerhetőKártyákSzáma.BackColor = System.Drawing.Color.White;
            this.labelMegnyerhetőKártyákSzáma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelMegnyerhetőKártyákSzáma.Location = new System.Drawing.Point(153, 130);
            this.labelMegnyerhetőKártyákSzáma.Name = "labelMegnyerhetőKártyákSzáma";
            this.labelMegnyerhetőKártyákSzáma.Size = new System.Drawing.Size(100, 23);
            this.labelMegnyerhetőKártyákSzáma.TabIndex = 2;
            this.labelMegnyerhetőKártyákSzáma.Text = "label1";
            this.labelMegnyerhetőKártyákSzáma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSajátKártyákSzáma
            // 
            this.labelSajátKártyákSzáma.BackColor = System.Drawing.Color.White;
            this.labelSajátKártyákSzáma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSajátKártyákSzáma.Location = new System.Drawing.Point(93, 167);
            this.labelSajátKártyákSzáma.Name = "labelSajátKártyákSzáma";
            this.labelSajátKártyákSzáma.Size = new System.Drawing.Size(100, 23);
            this.labelSajátKártyákSzáma.TabIndex = 3;
            this.labelSajátKártyákSzáma.Text = "label1";
            this.labelSajátKártyákSzáma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLeosztásokSzámaCimke
            // 
            this.labelLeosztásokSzámaCimke.AutoSize = true;
            this.labelLeosztásokSzámaCimke.BackColor = System.Drawing.Color.White;
            this.labelLeosztásokSzámaCimke.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelLeosztásokSzámaCimke.Location = new System.Drawing.Point(111, 56);
            this.labelLeosztásokSzámaCimke.Name = "labelLeosztásokSzámaCimke";
            this.labelLeosztásokSzámaCimke.Size = new System.Drawing.Size(96, 15);
            this.labelLeosztásokSzámaCimke.TabIndex = 4;
            this.labelLeosztásokSzámaCimke.Text = "Leosztások száma";
            this.labelLeosztásokSzámaCimke.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelJóCimke
            // 
            this.labelJóCimke.AutoSize = true;
            this.labelJóCimke.BackColor = System.Drawing.Color.White;
            this.labelJóCimke.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelJóCimke.Location = new System.Drawing.Point(36, 97);
            this.labelJóCimke.Name = "labelJóCimke";
            this.labelJóCimke.Size = new System.Drawing.Size(80, 15);
            this.labelJóCimke.TabIndex = 5;
            this.labelJóCimke.Text = "Jó megoldások";
            this.labelJóCimke.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMegnyerhetőKártyákSzámaCimke
            // 
            this.labelMegnyerhetőKártyákSzámaCimke.AutoSize = true;
            this.labelMegnyerhetőKártyákSzámaCimke.BackColor = System.Drawing.Color.White;
            this.labelMegnyerhetőKártyákSzámaCimke.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelMegnyerhetőKártyákSzámaCimke.Location = new System.Drawing.Point(153, 107);
            this.labelMegnyerhetőKártyákSzámaCimke.Name = "labelMegnyerhetőKártyákSzámaCimke";
            this.labelMegnyerhetőKártyákSzámaCimke.Size = new System.Drawing.Size(109, 15);
            this.labelMegnyerhetőKártyákSzámaCimke.TabIndex = 6;
            this.labelMegnyerhetőKártyákSzámaCimke.Text = "Megnyerhető kártyák";
            this.labelMegnyerhetőKártyákSzámaCimke.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSajátKártyákCimke
            // 
            this.labelSajátKártyákCimke.AutoSize = true;
            this.labelSajátKártyákCimke.BackColor = System.Drawing.Color.White;
            this.labelSajátKártyákCimke.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSajátKártyákCimke.Location = new System.Drawing.Point(93, 144);
            this.labelSajátKártyákCimke.Name = "labelSajátKártyákCimke";
            this.labelSajátKártyákCimke.Size = new System.Drawing.Size(104, 15);
            this.labelSajátKártyákCimke.TabIndex = 7;
            this.labelSajátKártyákCimke.Text = "Saját kártyák száma";
            this.labelSajátKártyákCimke.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormHurraFoablak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.Controls.Add(this.labelSajátKártyákCimke);
            this.Controls.Add(this.labelMegnyerhetőKártyákSzámaCimke);
            this.Controls.Add(this.labelJóCimke);
            this.Controls.Add(this.labelLeosztásokSzámaCimke);
            this.Controls.Add(this.labelSajátKártyákSzáma);
            this.Controls.Add(this.labelMegnyerhetőKártyákSzáma);
            this.Controls.Add(this.labelJó);
            this.Controls.Add(this.labelLeosztásokSzáma);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFoablak";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Bell picture that shows a pressed image when Csengőlenyomás is called and switches back
        /// to the raised image after 500 ms.
        /// </summary>
        private class Csengő : PictureBox
        {
            private Timer timerCsengőemelő;
            /// <summary>
            /// Centre point kept separately so the bell can be placed by its centre instead of its
            /// corner.
            /// </summary>
            private Point myKözéppont;
            public Csengő()
            {
                this.BackColor = Color.Transparent;
                this.BorderStyle = BorderStyle.None;
                this.SizeMode = PictureBoxSizeMode.StretchImage;
                this.Image = System.Drawing.Image.FromFile(programpath.path+"csengofel.wmf");
                this.timerCsengőemelő = new Timer();
                this.timerCsengőemelő.Interval = 500;
                this.timerCsengőemelő.Tick += new EventHandler(this.timerCsengőemelő_Tick);
            }
            private void timerCsengőemelő_Tick(object sender, EventArgs e)
            {
                System.Drawing.Image régi = this.Image;
                this.Image = System.Drawing.Image.FromFile(programpath.path+"csengofel.wmf");
                régi.Dispose();
                // One-shot: the timer disables itself after restoring the raised image.
                this.timerCsengőemelő.Enabled=false;
            }
            public void Csengőlenyomás()
            {
                System.Drawing.Image régi = this.Image;
                this.Image = System.Drawing.Image.FromFile(programpath.path + "csengole.wmf");
                régi.Dispose();
                // Enabling the timer while it is already running does not restart it, so rapid
                // presses may restore the raised image sooner than 500 ms after the last press.
                this.timerCsengőemelő.Enabled=true;
                // Refresh repaints immediately so the pressed image shows before the scoring and
                // sound work in the caller.
                this.Refresh();
            }
            public Point Középpont
            {
                get { return this.myKözéppont; }
                // Each assignment repositions the control from the current size, so a later Size
                // change leaves it off-centre until Középpont is set again.
                set { this.myKözéppont=value; this.Elhelyezés();}
            }
            private void Elhelyezés()
            {
                    this.Left = this.Középpont.X-this.Width/2;
                    this.Top = this.Középpont.Y-this.Height/2;
            }
        }
    }
}
