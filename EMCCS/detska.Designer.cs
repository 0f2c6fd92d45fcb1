namespace EMCCS
{
    partial class detska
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(detska));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "a.gif");
            this.imageList.Images.SetKeyName(1, "b.gif");
            this.imageList.Images.SetKeyName(2, "c.gif");
            this.imageList.Images.SetKeyName(3, "d.gif");
            this.imageList.Images.SetKeyName(4, "!.gif");
            this.imageList.Images.SetKeyName(5, ",.gif");
            this.imageList.Images.SetKeyName(6, ";.gif");
            this.imageList.Images.SetKeyName(7, "BackSpace.gif");
            this.imageList.Images.SetKeyName(8, "Down.gif");
            this.imageList.Images.SetKeyName(9, "e.gif");
            this.imageList.Images.SetKeyName(10, "g.gif");
            this.imageList.Images.SetKeyName(11, "h.gif");
            this.imageList.Images.SetKeyName(12, "ch.gif");
            this.imageList.Images.SetKeyName(13, "j.gif");
            this.imageList.Images.SetKeyName(14, "i.gif");
            this.imageList.Images.SetKeyName(15, "k.gif");
            this.imageList.Images.SetKeyName(16, "l.gif");
            this.imageList.Images.SetKeyName(17, "Left.gif");
            this.imageList.Images.SetKeyName(18, "m.gif");
            this.imageList.Images.SetKeyName(19, "n.gif");
            this.imageList.Images.SetKeyName(20, "o.gif");
            this.imageList.Images.SetKeyName(21, "otaznik.gif");
            this.imageList.Images.SetKeyName(22, "p.gif");
            this.imageList.Images.SetKeyName(23, "r.gif");
            this.imageList.Images.SetKeyName(24, "Right.gif");
            this.imageList.Images.SetKeyName(25, "s.gif");
            this.imageList.Images.SetKeyName(26, "š.gif");
            this.imageList.Images.SetKeyName(27, "t.gif");
            this.imageList.Images.SetKeyName(28, "u.gif");
            this.imageList.Images.SetKeyName(29, "Up.gif");
            this.imageList.Images.SetKeyName(30, "v.gif");
            this.imageList.Images.SetKeyName(31, "x.gif");
            this.imageList.Images.SetKeyName(32, "z.gif");
            this.imageList.Images.SetKeyName(33, "ž.gif");
            this.imageList.Images.SetKeyName(34, "Mouse.gif");
            this.imageList.Images.SetKeyName(35, "Kontaktní.gif");
            this.imageList.Images.SetKeyName(36, "ý.gif");
            this.imageList.Images.SetKeyName(37, "y.gif");
            this.imageList.Images.SetKeyName(38, "w.gif");
            this.imageList.Images.SetKeyName(39, "ů.gif");
            this.imageList.Images.SetKeyName(40, "ú.gif");
            this.imageList.Images.SetKeyName(41, "ť.gif");
            this.imageList.Images.SetKeyName(42, "ř.gif");
            this.imageList.Images.SetKeyName(43, "q.gif");
            this.imageList.Images.SetKeyName(44, "ó.gif");
            this.imageList.Images.SetKeyName(45, "ň.gif");
            this.imageList.Images.SetKeyName(46, "í.gif");
            this.imageList.Images.SetKeyName(47, "é.gif");
            this.imageList.Images.SetKeyName(48, "ď.gif");
            this.imageList.Images.SetKeyName(49, "á.gif");
            this.imageList.Images.SetKeyName(50, "f.gif");
            this.imageList.Images.SetKeyName(51, "ě.gif");
            this.imageList.Images.SetKeyName(52, "č.gif");
            this.imageList.Images.SetKeyName(53, "Programy.gif");
            this.imageList.Images.SetKeyName(54, "..gif");
            // 
            // detska
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 279);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "detska";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "detska";
            this.Load += new System.EventHandler(this.detska_Load);
            this.ResumeLayout(false);
        }
    }
}
