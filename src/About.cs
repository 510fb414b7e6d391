/*
 * Builds a small fixed-size window with two labels; the version label gets no text here, so the
 * code that opens the window must fill it in.
 */
using System;
using System.Windows.Forms;

namespace ApexCamera
{
    /// <summary>
    /// The About window: the product name and the version, which CustomKeys sets in versionLbl.
    /// </summary>
    public class About : Form
    {
        private System.Windows.Forms.Label productLbl;
        public System.Windows.Forms.Label versionLbl;

        public About()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.productLbl = new System.Windows.Forms.Label();
            this.versionLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // productLbl
            // 
            this.productLbl.Location = new System.Drawing.Point(26, 19);
            this.productLbl.Name = "productLbl";
            this.productLbl.Size = new System.Drawing.Size(200, 23);
            this.productLbl.Text = "Apex Camera";
            // 
            // versionLbl
            // 
            this.versionLbl.Location = new System.Drawing.Point(26, 49);
            this.versionLbl.Name = "versionLbl";
            this.versionLbl.Size = new System.Drawing.Size(200, 23);
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(252, 90);
            this.Controls.Add(this.versionLbl);
            this.Controls.Add(this.productLbl);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "About";
            this.Text = "About Apex Camera";
            this.ResumeLayout(false);

        }
    }
}
