namespace usporadaniKlavesnice
{
    partial class Nastaveni
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rezim = new System.Windows.Forms.GroupBox();
            this.sPredikci = new System.Windows.Forms.RadioButton();
            this.bezPredikce = new System.Windows.Forms.RadioButton();
            this.ovladani = new System.Windows.Forms.GroupBox();
            this.automaticke = new System.Windows.Forms.RadioButton();
            this.prime = new System.Windows.Forms.RadioButton();
            this.klavesnice = new System.Windows.Forms.GroupBox();
            this.normal = new System.Windows.Forms.RadioButton();
            this.piktogramova = new System.Windows.Forms.RadioButton();
            this.frekvencni = new System.Windows.Forms.RadioButton();
            this.detska = new System.Windows.Forms.RadioButton();
            this.umisteni = new System.Windows.Forms.GroupBox();
            this.nahore = new System.Windows.Forms.RadioButton();
            this.dole = new System.Windows.Forms.RadioButton();
            this.hlas = new System.Windows.Forms.GroupBox();
            this.violka = new System.Windows.Forms.RadioButton();
            this.bob = new System.Windows.Forms.RadioButton();
            this.lbemail = new System.Windows.Forms.Label();
            this.lbheslo = new System.Windows.Forms.Label();
            this.email = new System.Windows.Forms.TextBox();
            this.heslo = new System.Windows.Forms.TextBox();
            this.ulozit = new System.Windows.Forms.Button();
            this.rezim.SuspendLayout();
            this.ovladani.SuspendLayout();
            this.klavesnice.SuspendLayout();
            this.umisteni.SuspendLayout();
            this.hlas.SuspendLayout();
            this.SuspendLayout();
            // 
            // rezim
            // 
            this.rezim.Controls.Add(this.sPredikci);
            this.rezim.Controls.Add(this.bezPredikce);
            this.rezim.Location = new System.Drawing.Point(12, 12);
            this.rezim.Name = "rezim";
            this.rezim.Size = new System.Drawing.Size(200, 66);
            this.rezim.TabIndex = 0;
            this.rezim.TabStop = false;
            this.rezim.Text = "Režim";
            // 
            // sPredikci
            // 
            this.sPredikci.AutoSize = true;
            this.sPredikci.Location = new System.Drawing.Point(6, 19);
            this.sPredikci.Name = "sPredikci";
            this.sPredikci.TabIndex = 1;
            this.sPredikci.Text = "s predikcí";
            this.sPredikci.UseVisualStyleBackColor = true;
            // 
            // bezPredikce
            // 
            this.bezPredikce.AutoSize = true;
            this.bezPredikce.Location = new System.Drawing.Point(6, 42);
            this.bezPredikce.Name = "bezPredikce";
            this.bezPredikce.TabIndex = 2;
            this.bezPredikce.Text = "bez predikce";
            this.bezPredikce.UseVisualStyleBackColor = true;
            // 
            // ovladani
            // 
            this.ovladani.Controls.Add(this.automaticke);
            this.ovladani.Controls.Add(this.prime);
            this.ovladani.Location = new System.Drawing.Point(12, 84);
            this.ovladani.Name = "ovladani";
            this.ovladani.Size = new System.Drawing.Size(200, 66);
            this.ovladani.TabIndex = 3;
            this.ovladani.TabStop = false;
            this.ovladani.Text = "Ovládání";
            // 
            // automaticke
            // 
            this.automaticke.AutoSize = true;
            this.automaticke.Location = new System.Drawing.Point(6, 19);
            this.automaticke.Name = "automaticke";
            this.automaticke.TabIndex = 4;
            this.automaticke.Text = "automatické";
            this.automaticke.UseVisualStyleBackColor = true;
            // 
            // prime
            // 
            this.prime.AutoSize = true;
            this.prime.Location = new System.Drawing.Point(6, 42);
            this.prime.Name = "prime";
            this.prime.TabIndex = 5;
            this.prime.Text = "přímé";
            this.prime.UseVisualStyleBackColor = true;
            // 
            // klavesnice
            // 
            this.klavesnice.Controls.Add(this.normal);
            this.klavesnice.Controls.Add(this.piktogramova);
            this.klavesnice.Controls.Add(this.frekvencni);
            this.klavesnice.Controls.Add(this.detska);
            this.klavesnice.Location = new System.Drawing.Point(12, 156);
            this.klavesnice.Name = "klavesnice";
            this.klavesnice.Size = new System.Drawing.Size(200, 112);
            this.klavesnice.TabIndex = 6;
            this.klavesnice.TabStop = false;
            this.klavesnice.Text = "Klávesnice";
            // 
            // normal
            // 
            this.normal.AutoSize = true;
            this.normal.Location = new System.Drawing.Point(6, 19);
            this.normal.Name = "normal";
            this.normal.TabIndex = 7;
            this.normal.Text = "normal";
            this.normal.UseVisualStyleBackColor = true;
            // 
            // piktogramova
            // 
            this.piktogramova.AutoSize = true;
            this.piktogramova.Location = new System.Drawing.Point(6, 42);
            this.piktogramova.Name = "piktogramova";
            this.piktogramova.TabIndex = 8;
            this.piktogramova.Text = "piktogramová";
            this.piktogramova.UseVisualStyleBackColor = true;
            // 
            // frekvencni
            // 
            this.frekvencni.AutoSize = true;
            this.frekvencni.Location = new System.Drawing.Point(6, 65);
            this.frekvencni.Name = "frekvencni";
            this.frekvencni.TabIndex = 9;
            this.frekvencni.Text = "frekvenční";
            this.frekvencni.UseVisualStyleBackColor = true;
            // 
            // detska
            // 
            this.detska.AutoSize = true;
            this.detska.Location = new System.Drawing.Point(6, 88);
            this.detska.Name = "detska";
            this.detska.TabIndex = 10;
            this.detska.Text = "dětská";
            this.detska.UseVisualStyleBackColor = true;
            // 
            // umisteni
            // 
            this.umisteni.Controls.Add(this.nahore);
            this.umisteni.Controls.Add(this.dole);
            this.umisteni.Location = new System.Drawing.Point(12, 274);
            this.umisteni.Name = "umisteni";
            this.umisteni.Size = new System.Drawing.Size(200, 66);
            this.umisteni.TabIndex = 11;
            this.umisteni.TabStop = false;
            this.umisteni.Text = "Umístění";
            // 
            // nahore
            // 
            this.nahore.AutoSize = true;
            this.nahore.Location = new System.Drawing.Point(6, 19);
            this.nahore.Name = "nahore";
            this.nahore.TabIndex = 12;
            this.nahore.Text = "nahoře";
            this.nahore.UseVisualStyleBackColor = true;
            // 
            // dole
            // 
            this.dole.AutoSize = true;
            this.dole.Location = new System.Drawing.Point(6, 42);
            this.dole.Name = "dole";
            this.dole.TabIndex = 13;
            this.dole.Text = "dole";
            this.dole.UseVisualStyleBackColor = true;
            // 
            // hlas
            // 
            this.hlas.Controls.Add(this.violka);
            this.hlas.Controls.Add(this.bob);
            this.hlas.Location = new System.Drawing.Point(12, 346);
            this.hlas.Name = "hlas";
            this.hlas.Size = new System.Drawing.Size(200, 66);
            this.hlas.TabIndex = 14;
            this.hlas.TabStop = false;
            this.hlas.Text = "Hlas";
            // 
            // violka
            // 
            this.violka.AutoSize = true;
            this.violka.Location = new System.Drawing.Point(6, 19);
            this.violka.Name = "violka";
            this.violka.TabIndex = 15;
            this.violka.Text = "violka";
            this.violka.UseVisualStyleBackColor = true;
            // 
            // bob
            // 
            this.bob.AutoSize = true;
            this.bob.Location = new System.Drawing.Point(6, 42);
            this.bob.Name = "bob";
            this.bob.TabIndex = 16;
            this.bob.Text = "bob";
            this.bob.UseVisualStyleBackColor = true;
            // 
            // lbemail
            // 
            this.lbemail.AutoSize = true;
            this.lbemail.Location = new System.Drawing.Point(12, 421);
            this.lbemail.Name = "lbemail";
            this.lbemail.TabIndex = 17;
            this.lbemail.Text = "E-mail:";
            // 
            // email
            // 
            this.email.Location = new System.Drawing.Point(70, 418);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(142, 20);
            this.email.TabIndex = 18;
            // 
            // lbheslo
            // 
            this.lbheslo.AutoSize = true;
            this.lbheslo.Location = new System.Drawing.Point(12, 447);
            this.lbheslo.Name = "lbheslo";
            this.lbheslo.TabIndex = 19;
            this.lbheslo.Text = "Heslo:";
            // 
            // heslo
            // 
            this.heslo.Location = new System.Drawing.Point(70, 444);
            this.heslo.Name = "heslo";
            this.heslo.PasswordChar = '*';
            this.heslo.Size = new System.Drawing.Size(142, 20);
            this.heslo.TabIndex = 20;
            // 
            // ulozit
            // 
            this.ulozit.Location = new System.Drawing.Point(137, 474);
            this.ulozit.Name = "ulozit";
            this.ulozit.Size = new System.Drawing.Size(75, 23);
            this.ulozit.TabIndex = 21;
            this.ulozit.Text = "Uložit";
            this.ulozit.UseVisualStyleBackColor = true;
            this.ulozit.Click += new System.EventHandler(this.ulozit_Click);
            // 
            // Nastaveni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 509);
            this.Controls.Add(this.rezim);
            this.Controls.Add(this.ovladani);
            this.Controls.Add(this.klavesnice);
            this.Controls.Add(this.umisteni);
            this.Controls.Add(this.hlas);
            this.Controls.Add(this.lbemail);
            this.Controls.Add(this.email);
            this.Controls.Add(this.lbheslo);
            this.Controls.Add(this.heslo);
            this.Controls.Add(this.ulozit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Nastaveni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavení";
            this.Load += new System.EventHandler(this.Nastaveni_Load);
            this.rezim.ResumeLayout(false);
            this.rezim.PerformLayout();
            this.ovladani.ResumeLayout(false);
            this.ovladani.PerformLayout();
            this.klavesnice.ResumeLayout(false);
            this.klavesnice.PerformLayout();
            this.umisteni.ResumeLayout(false);
            this.umisteni.PerformLayout();
            this.hlas.ResumeLayout(false);
            this.hlas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox rezim;
        private System.Windows.Forms.RadioButton sPredikci;
        private System.Windows.Forms.RadioButton bezPredikce;
        private System.Windows.Forms.GroupBox ovladani;
        private System.Windows.Forms.RadioButton automaticke;
        private System.Windows.Forms.RadioButton prime;
        private System.Windows.Forms.GroupBox klavesnice;
        private System.Windows.Forms.RadioButton normal;
        private System.Windows.Forms.RadioButton piktogramova;
        private System.Windows.Forms.RadioButton frekvencni;
        private System.Windows.Forms.RadioButton detska;
        private System.Windows.Forms.GroupBox umisteni;
        private System.Windows.Forms.RadioButton nahore;
        private System.Windows.Forms.RadioButton dole;
        private System.Windows.Forms.GroupBox hlas;
        private System.Windows.Forms.RadioButton violka;
        private System.Windows.Forms.RadioButton bob;
        private System.Windows.Forms.Label lbemail;
        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.Label lbheslo;
        private System.Windows.Forms.TextBox heslo;
        private System.Windows.Forms.Button ulozit;
    }
}
