namespace hurra
{
    partial class FormHurraBeallítasok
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
            this.labelLeosztásokSzáma = new System.Windows.Forms.Label();
            this.numericUpDownLeosztásokSzáma = new System.Windows.Forms.NumericUpDown();
            this.labelSebesség = new System.Windows.Forms.Label();
            this.numericUpDownSebesség = new System.Windows.Forms.NumericUpDown();
            this.labelGyorsulás = new System.Windows.Forms.Label();
            this.numericUpDownGyorsulás = new System.Windows.Forms.NumericUpDown();
            this.labelLassulás = new System.Windows.Forms.Label();
            this.numericUpDownLassulás = new System.Windows.Forms.NumericUpDown();
            this.labelAblakMérete = new System.Windows.Forms.Label();
            this.numericUpDownAblakMérete = new System.Windows.Forms.NumericUpDown();
            this.checkBoxHangokHasználata = new System.Windows.Forms.CheckBox();
            this.buttonRendben = new System.Windows.Forms.Button();
            this.buttonMégse = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeosztásokSzáma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSebesség)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGyorsulás)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLassulás)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAblakMérete)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLeosztásokSzáma
            // 
            this.labelLeosztásokSzáma.AutoSize = true;
            this.labelLeosztásokSzáma.Location = new System.Drawing.Point(12, 15);
            this.labelLeosztásokSzáma.Name = "labelLeosztásokSzáma";
            this.labelLeosztásokSzáma.TabIndex = 0;
            this.labelLeosztásokSzáma.Text = "Leosztások száma:";
            // 
            // numericUpDownLeosztásokSzáma
            // 
            this.numericUpDownLeosztásokSzáma.Location = new System.Drawing.Point(340, 12);
            this.numericUpDownLeosztásokSzáma.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownLeosztásokSzáma.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDownLeosztásokSzáma.Name = "numericUpDownLeosztásokSzáma";
            this.numericUpDownLeosztásokSzáma.Size = new System.Drawing.Size(100, 26);
            this.numericUpDownLeosztásokSzáma.TabIndex = 1;
            // 
            // labelSebesség
            // 
            this.labelSebesség.AutoSize = true;
            this.labelSebesség.Location = new System.Drawing.Point(12, 55);
            this.labelSebesség.Name = "labelSebesség";
            this.labelSebesség.TabIndex = 2;
            this.labelSebesség.Text = "Sebesség (másodperc leosztásonként):";
            // 
            // numericUpDownSebesség
            // 
            this.numericUpDownSebesség.Location = new System.Drawing.Point(340, 52);
            this.numericUpDownSebesség.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSebesség.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numericUpDownSebesség.Name = "numericUpDownSebesség";
            this.numericUpDownSebesség.Size = new System.Drawing.Size(100, 26);
            this.numericUpDownSebesség.TabIndex = 3;
            // 
            // labelGyorsulás
            // 
            this.labelGyorsulás.AutoSize = true;
            this.labelGyorsulás.Location = new System.Drawing.Point(12, 95);
            this.labelGyorsulás.Name = "labelGyorsulás";
            this.labelGyorsulás.TabIndex = 4;
            this.labelGyorsulás.Text = "Gyorsulás jó megoldás után (%):";
            // 
            // numericUpDownGyorsulás
            // 
            this.numericUpDownGyorsulás.Location = new System.Drawing.Point(340, 92);
            this.numericUpDownGyorsulás.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownGyorsulás.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDownGyorsulás.Name = "numericUpDownGyorsulás";
            this.numericUpDownGyorsulás.Size = new System.Drawing.Size(100, 26);
            this.numericUpDownGyorsulás.TabIndex = 5;
            // 
            // labelLassulás
            // 
            this.labelLassulás.AutoSize = true;
            this.labelLassulás.Location = new System.Drawing.Point(12, 135);
            this.labelLassulás.Name = "labelLassulás";
            this.labelLassulás.TabIndex = 6;
            this.labelLassulás.Text = "Lassulás rossz megoldás után (%):";
            // 
            // numericUpDownLassulás
            // 
            this.numericUpDownLassulás.Location = new System.Drawing.Point(340, 132);
            this.numericUpDownLassulás.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownLassulás.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownLassulás.Name = "numericUpDownLassulás";
            this.numericUpDownLassulás.Size = new System.Drawing.Size(100, 26);
            this.numericUpDownLassulás.TabIndex = 7;
            // 
            // labelAblakMérete
            // 
            this.labelAblakMérete.AutoSize = true;
            this.labelAblakMérete.Location = new System.Drawing.Point(12, 175);
            this.labelAblakMérete.Name = "labelAblakMérete";
            this.labelAblakMérete.TabIndex = 8;
            this.labelAblakMérete.Text = "Ablakméret (a képernyő %-a):";
            // 
            // numericUpDownAblakMérete
            // 
            this.numericUpDownAblakMérete.Location = new System.Drawing.Point(340, 172);
            this.numericUpDownAblakMérete.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownAblakMérete.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownAblakMérete.Name = "numericUpDownAblakMérete";
            this.numericUpDownAblakMérete.Size = new System.Drawing.Size(100, 26);
            this.numericUpDownAblakMérete.TabIndex = 9;
            // 
            // checkBoxHangokHasználata
            // 
            this.checkBoxHangokHasználata.AutoSize = true;
            this.checkBoxHangokHasználata.Location = new System.Drawing.Point(12, 212);
            this.checkBoxHangokHasználata.Name = "checkBoxHangokHasználata";
            this.checkBoxHangokHasználata.TabIndex = 10;
            this.checkBoxHangokHasználata.Text = "Hangok használata";
            // 
            // buttonRendben
            // 
            this.buttonRendben.Location = new System.Drawing.Point(120, 256);
            this.buttonRendben.Name = "buttonRendben";
            this.buttonRendben.Size = new System.Drawing.Size(100, 36);
            this.buttonRendben.TabIndex = 11;
            this.buttonRendben.Text = "Rendben";
            this.buttonRendben.UseVisualStyleBackColor = true;
            // 
            // buttonMégse
            // 
            this.buttonMégse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonMégse.Location = new System.Drawing.Point(240, 256);
            this.buttonMégse.Name = "buttonMégse";
            this.buttonMégse.Size = new System.Drawing.Size(100, 36);
            this.buttonMégse.TabIndex = 12;
            this.buttonMégse.Text = "Mégse";
            this.buttonMégse.UseVisualStyleBackColor = true;
            // 
            // FormHurraBeallítasok
            // 
            this.AcceptButton = this.buttonRendben;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonMégse;
            this.ClientSize = new System.Drawing.Size(452, 304);
            this.Controls.Add(this.labelLeosztásokSzáma);
            this.Controls.Add(this.numericUpDownLeosztásokSzáma);
            this.Controls.Add(this.labelSebesség);
            this.Controls.Add(this.numericUpDownSebesség);
            this.Controls.Add(this.labelGyorsulás);
            this.Controls.Add(this.numericUpDownGyorsulás);
            this.Controls.Add(this.labelLassulás);
            this.Controls.Add(this.numericUpDownLassulás);
            this.Controls.Add(this.labelAblakMérete);
            this.Controls.Add(this.numericUpDownAblakMérete);
            this.Controls.Add(this.checkBoxHangokHasználata);
            this.Controls.Add(this.buttonRendben);
            this.Controls.Add(this.buttonMégse);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "FormHurraBeallítasok";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 12, 12);
            this.Text = "Beállítások";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeosztásokSzáma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSebesség)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGyorsulás)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLassulás)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAblakMérete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelLeosztásokSzáma;
        private System.Windows.Forms.NumericUpDown numericUpDownLeosztásokSzáma;
        private System.Windows.Forms.Label labelSebesség;
        private System.Windows.Forms.NumericUpDown numericUpDownSebesség;
        private System.Windows.Forms.Label labelGyorsulás;
        private System.Windows.Forms.NumericUpDown numericUpDownGyorsulás;
        private System.Windows.Forms.Label labelLassulás;
        private System.Windows.Forms.NumericUpDown numericUpDownLassulás;
        private System.Windows.Forms.Label labelAblakMérete;
        private System.Windows.Forms.NumericUpDown numericUpDownAblakMérete;
        private System.Windows.Forms.CheckBox checkBoxHangokHasználata;
        private System.Windows.Forms.Button buttonRendben;
        private System.Windows.Forms.Button buttonMégse;
    }
}
