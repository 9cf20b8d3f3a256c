using System;
using System.Windows.Forms;

namespace hurra
{
    /// <summary>
    /// Countdown dialog before each game. It closes with OK when the clock reaches zero or on
    /// Indítás, and with Cancel on Kilépés, which closes the main window.
    /// </summary>
    public partial class FormHurraVisszaszámláló : DorneNor.FormMinta
    {
        /// <summary>
        /// The countdown starts when the dialog is shown, so the whole five seconds are visible.
        /// </summary>
        public FormHurraVisszaszámláló()
        {
            this.InitializeComponent();
            this.ablakméretezésVezérlőkhöz();
            this.visszaszámlálóÓra.leteltAzIdőEsemény += new VisszaszámlálóÓra.LeteltAzIdő(this.visszaszámlálóÓra_leteltAzIdőEsemény);
            this.buttonIndítás.Click += new EventHandler(this.buttonIndítás_Click);
            this.buttonBeállítások.Click += new EventHandler(this.buttonBeállítások_Click);
            this.buttonSúgó.Click += new EventHandler(this.buttonSúgó_Click);
            this.buttonKilépés.Click += new EventHandler(this.buttonKilépés_Click);
            this.Shown += new EventHandler(this.FormHurraVisszaszámláló_Shown);
        }

        private void FormHurraVisszaszámláló_Shown(object sender, EventArgs e)
        {
            this.visszaszámlálóÓra.Start(5);
        }

        private void visszaszámlálóÓra_leteltAzIdőEsemény()
        {
            this.visszaszámlálóÓra.Stop();
            this.DialogResult = DialogResult.OK;
        }

        private void buttonIndítás_Click(object sender, EventArgs e)
        {
            this.visszaszámlálóÓra.Stop();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The clock waits while the settings are open, then counts down from the start again.
        /// </summary>
        private void buttonBeállítások_Click(object sender, EventArgs e)
        {
            this.visszaszámlálóÓra.Stop();
            new FormHurraBeallítasok().ShowDialog();
            this.visszaszámlálóÓra.Start(5);
        }

        private void buttonSúgó_Click(object sender, EventArgs e)
        {
            this.visszaszámlálóÓra.Stop();
            new DorneNor.FormSugo(programpath.path + "sugo.htm").ShowDialog();
            this.visszaszámlálóÓra.Start(5);
        }

        private void buttonKilépés_Click(object sender, EventArgs e)
        {
            this.visszaszámlálóÓra.Stop();
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
