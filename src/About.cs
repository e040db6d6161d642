/*
 * Builds an about dialog with product and credit labels and a logo image read from the form's
 * resources, and wires the Load event so the version label is filled in when the form opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace RapidScan {
    /// <summary>
    /// Okienko dialogowe o modulu
    /// </summary>
	public class About : System.Windows.Forms.Form {
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label lblProduct;
		private System.Windows.Forms.Label lblPoweredBy;
		private System.Windows.Forms.Label lblDevelopedBy;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.PictureBox pctbFenraDex;



		#region " Windows Form Designer generated code "

		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private System.ComponentModel.IContainer components = null;
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
			mainMenu1 = new System.Windows.Forms.MainMenu();
			lblProduct = new System.Windows.Forms.Label();
			lblPoweredBy = new System.Windows.Forms.Label();
			lblDevelopedBy = new System.Windows.Forms.Label();
			lblVersion = new System.Windows.Forms.Label();
			pctbFenraDex = new System.Windows.Forms.PictureBox();
			SuspendLayout();
			// 
			// lblProduct
			// 
			lblProduct.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			lblProduct.Location = new System.Drawing.Point(57, 27);
			lblProduct.Name = "lblProduct";
			lblProduct.Size = new System.Drawing.Size(100, 20);
			lblProduct.Text = "RapidScan";
			lblProduct.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblPoweredBy
			// 
			lblPoweredBy.Location = new System.Drawing.Point(49, 70);
			lblPoweredBy.Name = "lblPoweredBy";
			lblPoweredBy.Size = new System.Drawing.Size(134, 20);
			lblPoweredBy.Text = "Powered by FenraDex";
			lblPoweredBy.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblDevelopedBy
			// 
			lblDevelopedBy.Location = new System.Drawing.Point(49, 103);
			lblDevelopedBy.Name = "lblDevelopedBy";
			lblDevelopedBy.Size = new System.Drawing.Size(126, 20);
			lblDevelopedBy.Text = "Developed by Belvotix";
			lblDevelopedBy.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblVersion
			// 
			lblVersion.Location = new System.Drawing.Point(49, 135);
			lblVersion.Name = "lblVersion";
			lblVersion.Size = new System.Drawing.Size(126, 20);
			lblVersion.Text = "Version ";
			lblVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pctbFenraDex
			// 
			pctbFenraDex.Image = ((System.Drawing.Image)(resources.GetObject("pctbFenraDex.Image")));
			pctbFenraDex.Location = new System.Drawing.Point(0, 191);
			pctbFenraDex.Name = "pctbFenraDex";
			pctbFenraDex.Size = new System.Drawing.Size(238, 78);
			pctbFenraDex.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pctbFenraDex.Tag = "FenraDexLogo";
			pctbFenraDex.Click += new System.EventHandler(pictureBox1_Click);
			// 
			// About
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			ClientSize = new System.Drawing.Size(238, 269);
			Controls.Add(pctbFenraDex);
			Controls.Add(lblVersion);
			Controls.Add(lblDevelopedBy);
			Controls.Add(lblPoweredBy);
			Controls.Add(lblProduct);
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			Menu = mainMenu1;
			Name = "About";
			Text = "About";
			Load += new System.EventHandler(About_Load);
			ResumeLayout(false);
		}
		#endregion

		public About() { // default constructor
            InitializeComponent();
		}

		private void pictureBox1_Click(object sender, System.EventArgs e) {
		}

		private void About_Load(object sender, System.EventArgs e) {
			// Assigns the whole text, so the designer's "Version " placeholder is replaced rather
			// than appended to; the number comes from the executing assembly's metadata.
			lblVersion.Text="Version "+ System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();	
		}

	}
}
