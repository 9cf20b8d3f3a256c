namespace DorneNor
{
    partial class FormSikerlista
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
            this.SuspendLayout();
            // 
            // FormSikerlista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1210, 705);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormSikerlista";
            this.ShowInTaskbar = false;
            this.Text = "Sikerlista";
            this.ResumeLayout(false);

        }
    }
}
