/*
 * Prompts for one line of text: the caller passes a title, a message and a default answer, and
 * after the form closes reads Válasz, which holds the text box contents captured when OK was
 * clicked.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace DorneNor
{
    public partial class FormInputBox : FormMinta
    {
        private string myVálasz;

        public FormInputBox(string title,string üzenet, string alapértelmezettVálasz )
        {
            InitializeComponent();
            this.Text = title ;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.labelÜzenet.Text = üzenet;
            this.textBoxSzöveg.Text = alapértelmezettVálasz;
            // Makes the right margin match the left one; for example, a 356-wide client area with
            // Left 22 gives a width of 312.
            this.textBoxSzöveg.Width = ClientSize.Width - textBoxSzöveg.Left * 2;
            this.buttonOk.Left = ClientSize.Width / 2 - buttonOk.Width / 2;

            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            this.Shown += new EventHandler(this.FormInputBox_Shown);
            this.CenterToParent();
                        

        }

        /// <summary>
        /// Focus is set on Shown because a control can take focus only once the form is visible.
        /// </summary>
        private void FormInputBox_Shown(object sender, EventArgs e)
        {
            textBoxSzöveg.Focus();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.myVálasz = this.textBoxSzöveg.Text;
            this.Close();
            
        }

        /// <summary>
        /// Null until OK has been clicked.
        /// </summary>
        public string Válasz 
        {  
            get 
            {
                return myVálasz;
            }
        }


    }
}
