namespace usporadaniKlavesnice
{
    partial class init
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(init));
            this.Start = new System.Windows.Forms.Button();
            this.lbvyber = new System.Windows.Forms.Label();
            this.lbnenalezeno = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.initwebka = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Start
            // 
            this.Start.Location = new System.Drawing.Point(128, 25);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(75, 23);
            this.Start.TabIndex = 2;
            this.Start.Text = "Start";
            this.Start.UseVisualStyleBackColor = true;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // lbvyber
            // 
            this.lbvyber.AutoSize = true;
            this.lbvyber.Location = new System.Drawing.Point(9, 8);
            this.lbvyber.Name = "lbvyber";
            this.lbvyber.Size = new System.Drawing.Size(88, 13);
            this.lbvyber.TabIndex = 3;
            this.lbvyber.Text = "vyberte zařízení:";
            // 
            // lbnenalezeno
            // 
            this.lbnenalezeno.AutoSize = true;
            this.lbnenalezeno.Location = new System.Drawing.Point(9, 50);
            this.lbnenalezeno.Name = "lbnenalezeno";
            this.lbnenalezeno.Size = new System.Drawing.Size(100, 13);
            this.lbnenalezeno.TabIndex = 4;
            this.lbnenalezeno.Text = "zařízení nefunguje.";
            this.lbnenalezeno.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(12, 26);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(116, 21);
            this.comboBox1.TabIndex = 7;
            // 
            // initwebka
            // 
            this.initwebka.AutoSize = true;
            this.initwebka.Location = new System.Drawing.Point(12, 29);
            this.initwebka.Name = "initwebka";
            this.initwebka.Size = new System.Drawing.Size(156, 13);
            this.initwebka.TabIndex = 8;
            this.initwebka.Text = "Probíhá inicializace webkamery";
            // 
            // init
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(214, 85);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.lbnenalezeno);
            this.Controls.Add(this.lbvyber);
            this.Controls.Add(this.Start);
            this.Controls.Add(this.initwebka);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "init";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Init WebCam";
            this.Load += new System.EventHandler(this.init_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Start;
        private System.Windows.Forms.Label lbvyber;
        private System.Windows.Forms.Label lbnenalezeno;
        public System.Windows.Forms.ComboBox comboBox1;
        public System.Windows.Forms.Label initwebka;
    }
}
