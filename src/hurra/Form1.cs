/*
 * On each paint, draws "Hello World" four times in 20-point sans serif, 40 pixels apart, to
 * compare text rendering settings on one Graphics object.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace hurra
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            Paint += new PaintEventHandler(Form1_Paint);
        }

        void Form1_Paint(object sender, PaintEventArgs e)
        {
            ChangeTextRenderingHintAndTextContrast(e);
        }
        void ChangeTextRenderingHintAndTextContrast(PaintEventArgs e)
        {
            Graphics dc = e.Graphics; // For typical winforms paint event

            Font font = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Regular);

            #region TextRenderingHint

            // removes colour fringing - surrounding text with a colour

            dc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;


            // The first pair differs only in TextRenderingHint: one bit per pixel without
            // smoothing, then anti-aliased with grid fitting.
            dc.DrawString("Hello World", font, Brushes.Firebrick, 20, 20);

            dc.TextRenderingHint =
            System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            dc.DrawString("Hello World", font, Brushes.Firebrick, 20, 60);

            #endregion

            #region TextContrast



            // TextContrast accepts 0 to 12, so the two blue lines show both ends of that range;
            // the anti-aliasing hint set above is still active for both.
            dc.TextContrast = 0;
            dc.DrawString("Hello World", font, Brushes.DodgerBlue, 20, 100);

            dc.TextContrast = 12;

            dc.DrawString("Hello World", font, Brushes.DodgerBlue, 20, 140);

            #endregion
            // The font is created on every paint, so it is disposed here.
            font.Dispose();

        }		
    }
}
