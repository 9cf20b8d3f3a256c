namespace DorneNor
{
    partial class FormInputBox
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
            this.buttonOk = new System.Windows.Forms.Button();
            this.labelÜzenet = new System.Windows.Forms.Label();
            this.textBoxSzöveg = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(86, 94);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(138, 42);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // labelÜzenet
            // 
            this.labelÜzenet.AutoSize = true;
            this.labelÜzenet.Location = new System.Drawing.Point(22, 17);
            this.labelÜzenet.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelÜzenet.Name = "labelÜzenet";
            this.labelÜzenet.Size = new System.Drawing.Size(60, 24);
            this.labelÜzenet.TabIndex = 1;
            this.labelÜzenet.Text = "label1";
            // 
            // textBoxSzöveg
            // 
            this.textBoxSzöveg.Location = new System.Drawing.Point(22, 46);
            this.textBoxSzöveg.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxSzöveg.Name = "textBoxSzöveg";
            this.textBoxSzöveg.Size = new System.Drawing.Size(261, 29);
            this.textBoxSzöveg.TabIndex = 2;
            // 
            // FormInputBox
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 209);
            this.ControlBox = false;
            this.Controls.Add(this.textBoxSzöveg);
            this.Controls.Add(this.labelÜzenet);
            this.Controls.Add(this.buttonOk);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FormInputBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Label labelÜzenet;
        private System.Windows.Forms.TextBox textBoxSzöveg;
    }
}
