namespace hurra
{
    partial class FormHurraVisszaszámláló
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
            this.visszaszámlálóÓra = new hurra.VisszaszámlálóÓra();
            this.buttonIndítás = new System.Windows.Forms.Button();
            this.buttonBeállítások = new System.Windows.Forms.Button();
            this.buttonSúgó = new System.Windows.Forms.Button();
            this.buttonKilépés = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // visszaszámlálóÓra
            // 
            this.visszaszámlálóÓra.Location = new System.Drawing.Point(12, 12);
            this.visszaszámlálóÓra.Name = "visszaszámlálóÓra";
            this.visszaszámlálóÓra.Size = new System.Drawing.Size(420, 140);
            this.visszaszámlálóÓra.TabIndex = 4;
            // 
            // buttonIndítás
            // 
            this.buttonIndítás.Location = new System.Drawing.Point(12, 164);
            this.buttonIndítás.Name = "buttonIndítás";
            this.buttonIndítás.Size = new System.Drawing.Size(100, 36);
            this.buttonIndítás.TabIndex = 0;
            this.buttonIndítás.Text = "Indítás";
            this.buttonIndítás.UseVisualStyleBackColor = true;
            // 
            // buttonBeállítások
            // 
            this.buttonBeállítások.Location = new System.Drawing.Point(118, 164);
            this.buttonBeállítások.Name = "buttonBeállítások";
            this.buttonBeállítások.Size = new System.Drawing.Size(100, 36);
            this.buttonBeállítások.TabIndex = 1;
            this.buttonBeállítások.Text = "Beállítások";
            this.buttonBeállítások.UseVisualStyleBackColor = true;
            // 
            // buttonSúgó
            // 
            this.buttonSúgó.Location = new System.Drawing.Point(224, 164);
            this.buttonSúgó.Name = "buttonSúgó";
            this.buttonSúgó.Size = new System.Drawing.Size(100, 36);
            this.buttonSúgó.TabIndex = 2;
            this.buttonSúgó.Text = "Súgó";
            this.buttonSúgó.UseVisualStyleBackColor = true;
            // 
            // buttonKilépés
            // 
            this.buttonKilépés.Location = new System.Drawing.Point(330, 164);
            this.buttonKilépés.Name = "buttonKilépés";
            this.buttonKilépés.Size = new System.Drawing.Size(100, 36);
            this.buttonKilépés.TabIndex = 3;
            this.buttonKilépés.Text = "Kilépés";
            this.buttonKilépés.UseVisualStyleBackColor = true;
            // 
            // FormHurraVisszaszámláló
            // 
            this.AcceptButton = this.buttonIndítás;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 212);
            this.ControlBox = false;
            this.Controls.Add(this.visszaszámlálóÓra);
            this.Controls.Add(this.buttonIndítás);
            this.Controls.Add(this.buttonBeállítások);
            this.Controls.Add(this.buttonSúgó);
            this.Controls.Add(this.buttonKilépés);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "FormHurraVisszaszámláló";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 12, 12);
            this.ShowInTaskbar = false;
            this.Text = "Dratetec Hurrá - Visszaszámlálás";
            this.ResumeLayout(false);

        }

        private hurra.VisszaszámlálóÓra visszaszámlálóÓra;
        private System.Windows.Forms.Button buttonIndítás;
        private System.Windows.Forms.Button buttonBeállítások;
        private System.Windows.Forms.Button buttonSúgó;
        private System.Windows.Forms.Button buttonKilépés;
    }
}
