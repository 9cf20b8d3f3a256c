using System;
using System.Windows.Forms;

namespace hurra
{
    /// <summary>
    /// Settings window of the game. Each control stands for one HurraBeallitasok value and is
    /// saved in the registry under its Name.
    /// </summary>
    public partial class FormHurraBeallítasok : DorneNor.FormMinta
    {
        /// <summary>
        /// The controls first show the current values, then the saved ones are loaded over them,
        /// and the result goes into HurraBeallitasok. HurraBeallitasok's static constructor
        /// brings the saved settings into the game this way.
        /// </summary>
        public FormHurraBeallítasok()
        {
            this.InitializeComponent();
            this.ablakméretezésVezérlőkhöz();
            this.numericUpDownLeosztásokSzáma.Value = HurraBeallitasok.LeosztásokSzáma;
            this.numericUpDownSebesség.Value = HurraBeallitasok.Sebesség;
            this.numericUpDownGyorsulás.Value = HurraBeallitasok.Gyorsulás;
            this.numericUpDownLassulás.Value = HurraBeallitasok.Lassulás;
            this.numericUpDownAblakMérete.Value = HurraBeallitasok.AblakMérete;
            this.checkBoxHangokHasználata.Checked = HurraBeallitasok.HangokHasználata;

            adat.adatmento_adatbeolvaso.mélységi_beállításbeolvasás(this);
            this.BeállításokÁtadása();

            this.buttonRendben.Click += new EventHandler(this.buttonRendben_Click);
        }

        private void BeállításokÁtadása()
        {
            HurraBeallitasok.LeosztásokSzáma = (int)this.numericUpDownLeosztásokSzáma.Value;
            HurraBeallitasok.Sebesség = (int)this.numericUpDownSebesség.Value;
            HurraBeallitasok.Gyorsulás = (int)this.numericUpDownGyorsulás.Value;
            HurraBeallitasok.Lassulás = (int)this.numericUpDownLassulás.Value;
            HurraBeallitasok.AblakMérete = (int)this.numericUpDownAblakMérete.Value;
            HurraBeallitasok.HangokHasználata = this.checkBoxHangokHasználata.Checked;
        }

        /// <summary>
        /// Saves the controls in the registry and hands the values to the game. Mégse closes the
        /// window through its DialogResult and changes nothing.
        /// </summary>
        private void buttonRendben_Click(object sender, EventArgs e)
        {
            adat.adatmento_adatbeolvaso.mélységi_beállításmentés(this);
            this.BeállításokÁtadása();
            this.DialogResult = DialogResult.OK;
        }
    }
}
