namespace EMCCS
{
    partial class FrekvencniBez
    {
        public System.Windows.Forms.ImageList imageList;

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
            this.imageList.Images.SetKeyName(11, "Programy.gif");
            this.imageList.Images.SetKeyName(12, "..gif");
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
    }
}
