namespace DorneNor
{
    partial class FormMinta
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.timer_várakozó = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer_várakozó
            // 
            this.timer_várakozó.Tick += new System.EventHandler(this.timer_várakozó_Tick);
            // 
            // FormMinta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMinta";
            this.Text = "Varázsbetű Szódominó";
            this.ResumeLayout(false);

        }

        protected System.Windows.Forms.Timer timer_várakozó;
    }
}
