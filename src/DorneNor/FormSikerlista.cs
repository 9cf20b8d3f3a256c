/*
 * Shows the end-of-game high-score window: the player's result, a picture and a ten-row table read
 * from a text file of alternating name and score lines. If the new result beats the last row, it
 * is inserted above the first row it beats, the player is asked for a name, and the whole list is
 * written back. All controls are created in code, each placed relative to ones built before it, so
 * the build order in ablakbeállítás matters. BenneVanAListában reports whether the result got in.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DorneNor
{
    public partial class FormSikerlista : FormMinta
    {
        private String mySikerlistaFájl;
        private Label labelEredmény;
        private Label labelSajátPontszám;
        private Button buttonOk;
        private Label[] labelListaNév;
        private Label[] labelListaPont;
        private Label[] labelListaSorszám;
        /// <summary>
        /// Gap in pixels between controls and from the client edges.
        /// </summary>
        private int térköz = 5;
        private string myEredmény= "";
        private PictureBox picBoxKép;
        private SikerlistaRendezésiSorrend myRendezés;
        private string myJátékNeve;
        private bool myBenneVanAzEredménylistában;

        public FormSikerlista(string pJátékNeve, string sikerlistaFájl, string pEredmény, SikerlistaRendezésiSorrend pRendezés)
        {
            InitializeComponent();
            myEredmény = pEredmény;
            this.mySikerlistaFájl = sikerlistaFájl;
            this.myRendezés = pRendezés;
            this.myJátékNeve = pJátékNeve;

            this.Text = myJátékNeve + " - Sikerlista";
            
            // Sizing runs again because this class's InitializeComponent runs after the base
            // constructor and resets ClientSize to 1210×705, and all layout below is computed from
            // ClientSize.
            ablakméretezés();

            ablakbeállítás();
        }

        /// <summary>
        /// Order matters: the score label sits under labelEredmény, the picture fills the space
        /// between the score label and the OK button, and the list starts to the right of the
        /// picture, so each step reads bounds set by the earlier ones.
        /// </summary>
        private void ablakbeállítás()
        {
            LabelEredményBeállítás();
            
            Pontszámbeállítás();
            OkGombBeállítás();
            PicBoxKépBeállítás();
            ListaBeállítása();
            this.CenterToScreen();
        }

        /// <summary>
        /// Path of the image currently shown, so that a click can pick a different one.
        /// </summary>
        private string aktuáliskép;
        private void PicBoxKépBeállítás()
        {
            this.picBoxKép = new PictureBox();
            this.picBoxKép.BorderStyle = BorderStyle.Fixed3D;
            this.picBoxKép.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picBoxKép.Top = labelSajátPontszám.Bottom + térköz;
            this.picBoxKép.Left = térköz;
            // Height fills the gap between the score label and the button; width is three quarters
            // of it in integer steps, so a height of 443 gives 443/4*3 = 330.
            this.picBoxKép.Height = this.buttonOk.Top - térköz - picBoxKép.Top;
            this.picBoxKép.Width = picBoxKép.Height / 4 * 3;
            this.Controls.Add(picBoxKép);
            this.picBoxKép.Click += new EventHandler(picBoxKép_Click);
            
            // Lists the .jpg files in the vic folder under the image path; the one shown is
            // indexed by hurra.hasznos.RndInt called with the file count.
            string[] files = System.IO.Directory.GetFiles(
                hurra.programpath.Képek + "vic" + System.IO.Path.DirectorySeparatorChar, "*.jpg");

            aktuáliskép = files[hurra.hasznos.RndInt( files.Length )];
            this.picBoxKép.Image = System.Drawing.Image.FromFile(aktuáliskép);
        }

        private void picBoxKép_Click(object sender, EventArgs e)
        {
            string[] files = System.IO.Directory.GetFiles(
                            hurra.programpath.Képek + "vic" + System.IO.Path.DirectorySeparatorChar, "*.jpg");

            string új;

            // Draws again while it hits the current image, unless the folder holds a single file,
            // in which case the same image is accepted so the loop ends.
            do
            {
                új = files[hurra.hasznos.RndInt(files.Length)];
            } while (új==aktuáliskép && files.Length > 1);

            aktuáliskép = új;
            // The old image is disposed only after the new one is assigned, so the box never holds
            // a disposed image; Image.FromFile keeps its file open until disposal.
            System.Drawing.Image régi = this.picBoxKép.Image;
            this.picBoxKép.Image = System.Drawing.Image.FromFile(aktuáliskép);
            régi.Dispose();

        }

        /// <summary>
        /// Builds ten rows of three labels (rank, name, score), stacks them under the score label
        /// to the right of the picture, and then fills them from the file.
        /// </summary>
        private void ListaBeállítása()
        {
            labelListaSorszám = new Label[10];
            labelListaNév = new Label[10];
            labelListaPont = new Label[10];

            BorderStyle b = BorderStyle.None;

            // The arrays must exist before this call, since the row height is divided by
            // labelListaNév.Length.
            Size méret = ListaElemMéretMeghatározás();

            for (int i = 0; i < labelListaNév.Length; i++)
            {
                labelListaSorszám[i] = new Label();
                labelListaNév[i] = new Label();
                labelListaPont[i] = new Label();

                labelListaSorszám[i].AutoSize = false;
                labelListaNév[i].AutoSize = false;
                labelListaPont[i].AutoSize = false;

                labelListaSorszám[i].BorderStyle = b;
                labelListaNév[i].BorderStyle = b;
                labelListaPont[i].BorderStyle = b;

                labelListaSorszám[i].TextAlign = ContentAlignment.MiddleRight;
                labelListaNév[i].TextAlign = ContentAlignment.MiddleLeft;
                labelListaPont[i].TextAlign = ContentAlignment.MiddleRight;


                labelListaSorszám[i].Height = méret.Height;
                // The rank column is square: as wide as a row is tall.
                labelListaSorszám[i].Width = méret.Height;
                labelListaNév[i].Size = méret;
                labelListaPont[i].Size = méret;

                if (i == 0)
                {
                    labelListaSorszám[i].Top = this.labelSajátPontszám.Bottom + térköz;
                }
                else
                {
                    // Rows touch with no gap, each starting at the previous row's bottom.
                    labelListaSorszám[i].Top = labelListaSorszám[i - 1].Bottom;
                }

                labelListaNév[i].Top = labelListaSorszám[i].Top;
                labelListaPont[i].Top = labelListaSorszám[i].Top;


                labelListaSorszám[i].Left = this.picBoxKép.Right + térköz;
                labelListaNév[i].Left = labelListaSorszám[i].Right;
                labelListaPont[i].Left = labelListaNév[i].Right;


                labelListaSorszám[i].Text = (i + 1).ToString() + ".";
                labelListaNév[i].Text = "-";
                labelListaPont[i].Text = "0 pont";

                this.Controls.Add(labelListaSorszám[i]);
                this.Controls.Add(labelListaNév[i]);
                this.Controls.Add(labelListaPont[i]);

                // The first rank label gets its font while temporarily showing "11." (Length + 1),
                // then goes back to "1."; every other label in every row copies that font, so all
                // rows share one size chosen for a wider number.
                if (i == 0)
                {
                    labelListaSorszám[i].Text = (this.labelListaSorszám.Length + 1).ToString() + ".";
                    labelListaSorszám[i].Font = hurra.hasznos.betumeretezes(labelListaSorszám[i]);
                    labelListaSorszám[i].Text = (i + 1).ToString() + ".";
                }
                else
                {
                    labelListaSorszám[i].Font = this.labelListaSorszám[0].Font;
                }

                labelListaNév[i].Font = this.labelListaSorszám[0].Font;
                labelListaPont[i].Font = this.labelListaSorszám[0].Font;
                
            }

            SikerlistaBetöltés();
        }

        /// <summary>
        /// Row height is the space between the score label and the button, minus two gaps, divided
        /// by the row count; the width left of the picture's right edge, minus two gaps and the
        /// square rank column, is halved between the name and score columns. E.g. button top 600,
        /// score label bottom 150 and gap 5 give (600 − 10 − 150) / 10 = 44.
        /// </summary>
        private Size ListaElemMéretMeghatározás()
        {
            Size s = new Size();
            s.Height = (buttonOk.Top - térköz * 2 - labelSajátPontszám.Bottom) / labelListaNév.Length;

            s.Width = (ClientSize.Width - térköz * 2 - picBoxKép.Right - s.Height) / 2;
            return s;
        }

        private void SikerlistaBetöltés()
        {
            string útvonal = hurra.programpath.SikerlistaPath() + this.mySikerlistaFájl;
            string[] listaNevek = new string[labelListaSorszám.Length];
            string[] listaPontok = new string[labelListaSorszám.Length];

            // Without a file every slot is empty, and an empty score is always beaten, so the
            // first result enters the list.
            if (System.IO.File.Exists(útvonal))
            {
                System.IO.StreamReader sr = System.IO.File.OpenText(útvonal);

                for (int i = 0; i < labelListaNév.Length; i++)
                {
                    try
                    {
                        listaNevek[i] = sr.ReadLine();
                        listaPontok[i] = sr.ReadLine();
                    }
                    catch (Exception)
                    {
                        listaNevek[i] = "";
                        listaPontok[i] = "";
                    }
                }

                sr.Close();
            }
            else
            {
                for (int i = 0; i < labelListaNév.Length; i++)
                {
                    listaNevek[i] = "";
                    listaPontok[i] = "";
                }
            }

            // The result enters only if it beats the last row; it then goes above the first row it
            // beats.
            if (AzÚjEredményJobbMintARégi(listaPontok[listaPontok.Length-1])) 
            {
                //a sikerlista legutolsó vagy annál lejjebb valamely eleme megelőz valaha is elért eredményt
                //a sikerlista legalsó kiírt kategóriája lesz lecserélve a jelenleg elérthez

                int indexhova = listaPontok.Length-1;

                // Example, larger is better, stored scores 90, 70, 40, …: a new 50 first beats
                // index 2, so indexhova becomes 2.
                for (int i = 0; i < listaPontok.Length; i++) 
                {
                    if (AzÚjEredményJobbMintARégi(listaPontok[i])) 
                    {
                        indexhova = i;
                        break;
                    }
                }

                // Works from the bottom up so each row is copied before it is overwritten; with
                // indexhova 2, rows 2..8 move to 3..9 and the old last row drops off.
                for (int i = listaPontok.Length-1; i > indexhova; i--) 
                {
                    listaNevek[i] = listaNevek[i-1];
                    listaPontok[i] = listaPontok[i-1];
                }

                listaPontok[indexhova] = myEredmény;

                // The name comes from hurra.hasznos.InputBox, with "Anonymus" offered as the
                // default.
                listaNevek[indexhova] = hurra.hasznos.InputBox(myJátékNeve, "Gratulálok! Bekerültél a legjobbak közé a " + myJátékNeve + " játékban!\nMilyen név szerepeljen a sikerlistában?", "Anonymus");
                
                myBenneVanAzEredménylistában = true;
            }


            for (int i = 0; i < labelListaSorszám.Length; i++)
            {
                labelListaNév[i].Text = listaNevek[i];
                labelListaPont[i].Text = listaPontok[i];

                // Every row whose score text equals the new result turns red, including older
                // entries with the same text.
                if (listaPontok[i] == myEredmény)
                {
                    labelListaNév[i].ForeColor = Color.Red;
                    labelListaPont[i].ForeColor = Color.Red;
                    labelListaSorszám[i].ForeColor = Color.Red;
                }

                // Text that is too wide first gets back the shared font of row 0 and, only if it
                // is still too wide, the font returned by hurra.hasznos.betumeretezes for that
                // label.
                if (labelListaNév[i].GetPreferredSize(new Size()).Width > labelListaNév[i].Width)
                {
                    labelListaNév[i].Font = this.labelListaNév[0].Font;
                    if (labelListaNév[i].GetPreferredSize(new Size()).Width > labelListaNév[i].Width)
                    {
                        labelListaNév[i].Font = hurra.hasznos.betumeretezes(labelListaNév[i]);
                    }
                }

                if (labelListaPont[i].GetPreferredSize(new Size()).Width > labelListaPont[i].Width)
                {
                    labelListaPont[i].Font = this.labelListaPont[0].Font;
                    if (labelListaPont[i].GetPreferredSize(new Size()).Width > labelListaPont[i].Width)
                    {
                        labelListaPont[i].Font = hurra.hasznos.betumeretezes(labelListaPont[i]);
                    }
                }

            }

            //sikerlista fájl kiírása

            try
            {
                // The StreamWriter overwrites the file; an exception while opening or writing is
                // caught and dropped, so the constructor still completes.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(útvonal);

                for (int i = 0; i < labelListaNév.Length; i++)
                {
                    sw.WriteLine(listaNevek[i]);
                    sw.WriteLine(listaPontok[i]);
                }


                sw.Close();


            }
            catch (Exception)
            {
                
            }

        }

        public bool BenneVanAListában
        {
            get 
            {
                return myBenneVanAzEredménylistában ;
            }
        }

        /// <summary>
        /// Scores are compared by the number before the first space, after removing ':' and ','.
        /// For example, "1:23 pont" gives 123. With ANagyobbAJobb the larger number ranks higher;
        /// otherwise the smaller does. Equal numbers fall back to comparing the full strings. Text
        /// without a leading number makes Convert throw.
        /// </summary>
        private bool AzÚjEredményJobbMintARégi(String régiEredmény)
        {
            // An empty slot is beaten by any result.
            if (régiEredmény == "")
            {
                return true;
            }
            String új = myEredmény.Replace(":", "");
            új = új.Replace(",", "");
            if (új.Contains(" "))
            {
                új = új.Substring(0, új.IndexOf(" "));
            }
            
            int újpont = Convert.ToInt32(új);

            String régi = régiEredmény.Replace(":", "");
            régi = régi.Replace(",", "");
            if (régi.Contains(" "))
            {
                régi = régi.Substring(0, régi.IndexOf(" "));
            }

            int régipont = Convert.ToInt32(régi);


            // Identical strings compare as 0 under both orders, so an equal result is not better
            // and is placed below the existing one.
            if (újpont == régipont)
            {
                if (this.myRendezés == SikerlistaRendezésiSorrend.ANagyobbAJobb)
                {
                    return String.Compare(myEredmény, régiEredmény) > 0;
                }
                return String.Compare(myEredmény, régiEredmény) < 0;
            }
            else 
            {
                if (this.myRendezés == SikerlistaRendezésiSorrend.ANagyobbAJobb)
                {
                    return újpont > régipont;
                }
                return újpont < régipont;
            }
        }



        private void buttonEredményKözzététele_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The button is a quarter of the client width and a fifteenth of its height, centred
        /// horizontally, one gap above the bottom edge.
        /// </summary>
        private void OkGombBeállítás()
        {
            this.buttonOk = new Button();
            this.buttonOk.Text = "Ok";
            this.buttonOk.Width = ClientSize.Width / 4;
            this.buttonOk.Height = ClientSize.Height / 15;
            this.buttonOk.Top = ClientSize.Height - térköz - this.buttonOk.Height;
            this.buttonOk.Left = (ClientSize.Width - this.buttonOk.Width) / 2;

            buttonOk.UseVisualStyleBackColor = true;

            this.Controls.Add(this.buttonOk);
            this.buttonOk.Font = hurra.hasznos.betumeretezes(buttonOk, .9);
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The score label spans the client width between gaps, is a tenth of the client height
        /// tall, and sits directly under the header label.
        /// </summary>
        private void Pontszámbeállítás()
        {
            labelSajátPontszám = new Label();
            labelSajátPontszám.Top = labelEredmény.Bottom + térköz;
            labelSajátPontszám.Left = térköz;

            labelSajátPontszám.AutoSize = false;
            labelSajátPontszám.TextAlign = ContentAlignment.MiddleCenter;
            labelSajátPontszám.Width = ClientSize.Width - térköz * 2;
            labelSajátPontszám.Height = ClientSize.Height / 10;
            this.Controls.Add(labelSajátPontszám);

            labelSajátPontszám.Text = myEredmény;
            labelSajátPontszám.Font = hurra.hasznos.betumeretezes(labelSajátPontszám);
        }

        /// <summary>
        /// The header label sits at the top-left gap, spans the full width minus the gaps, and is a
        /// fifteenth of the client height tall.
        /// </summary>
        private void LabelEredményBeállítás()
        {
            labelEredmény = new Label();
            labelEredmény.Top = térköz;
            labelEredmény.Left = térköz;

            labelEredmény.AutoSize = false;
            labelEredmény.TextAlign = ContentAlignment.MiddleLeft;
            labelEredmény.Width = ClientSize.Width - térköz * 2;
            labelEredmény.Height = ClientSize.Height / 15;
            this.Controls.Add(labelEredmény);

            labelEredmény.Text= "Gratulálok! Az eredmény:";
            labelEredmény.Font = hurra.hasznos.betumeretezes(labelEredmény);
        }



    }
}
