namespace usporadaniKlavesnice
{
    partial class FrekvencniBez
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrekvencniBez));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "!.gif");
            this.imageList.Images.SetKeyName(1, ",.gif");
            this.imageList.Images.SetKeyName(2, ";.gif");
            this.imageList.Images.SetKeyName(3, "BackSpace.gif");
            this.imageList.Images.SetKeyName(4, "Down.gif");
            this.imageList.Images.SetKeyName(5, "Left.gif");
            this.imageList.Images.SetKeyName(6, "otaznik.gif");
            this.imageList.Images.SetKeyName(7, "Right.gif");
            this.imageList.Images.SetKeyName(8, "Up.gif");
            this.imageList.Images.SetKeyName(9, "Mouse.gif");
            this.imageList.Images.SetKeyName(10, "Kontaktní.gif");
            // 
            // FrekvencniBez
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 282);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrekvencniBez";
            this.Text = "FrekvencniBez";
            this.Load += new System.EventHandler(this.FrekvencniBez_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ImageList imageList;
        public int radek = 3;
        public int sloupec = 5;
        public int CelkemRadek = 7;
        public int CelkemSloupec = 13;
        public System.Windows.Forms.Label[,] _arr = new System.Windows.Forms.Label[7, 13];
        public bool automat; 



    }
}
