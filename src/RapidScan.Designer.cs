using System;
using System.Windows.Forms;
using System.Drawing;
using RapidScan.Properties;

namespace RapidScan
{
    partial class RapidScan
    {
        private MainMenu mnuMain;
        private MenuItem mniFile;
        private MenuItem mniSave;
        private MenuItem mniDelete;
        private MenuItem mniClose;
        private MenuItem mniProgram;
        private MenuItem mniConf;
        
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private TextBox textBox2;
        private Label label3;
        private TextBox textBox3;
        private Label label4;
        private DateTimePicker dateTimePicker1;
        private PictureBox pctbLogo;
        private MenuItem miAbout;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RapidScan));            
            this.mnuMain = new System.Windows.Forms.MainMenu();
            this.mniFile = new System.Windows.Forms.MenuItem();
            this.mniSave = new System.Windows.Forms.MenuItem();
            this.mniDelete = new System.Windows.Forms.MenuItem();
            this.mniClose = new System.Windows.Forms.MenuItem();
            this.mniProgram = new System.Windows.Forms.MenuItem();
            this.mniConf = new System.Windows.Forms.MenuItem();
            this.miAbout = new System.Windows.Forms.MenuItem();
            this.pctbLogo = new PictureBox(); 
            this.SuspendLayout();           
           
            this.mnuMain.MenuItems.Add(this.mniFile);
            this.mnuMain.MenuItems.Add(this.mniProgram);
            this.mniFile.MenuItems.Add(this.mniSave);
            this.mniFile.MenuItems.Add(this.mniDelete);
            this.mniFile.MenuItems.Add(this.mniClose);
            this.mniFile.Text = "File";
            this.mniSave.Text = "Save";
            this.mniSave.Click += new System.EventHandler(mniSave_Click);
            this.mniDelete.Text = "Delete";
            this.mniDelete.Click += new System.EventHandler(mniDelete_Click);
            this.mniClose.Text = "Exit";
            this.mniClose.Click += new System.EventHandler(mniClose_Click);
            this.mniProgram.MenuItems.Add(this.mniConf);
            this.mniProgram.MenuItems.Add(this.miAbout);
            this.mniProgram.Text = "Program";
            this.mniConf.Text = "Config";
            this.mniConf.Click += new System.EventHandler(mniConf_Click);

            // 
            // pctbLogo
            // 
            
            pctbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pctbLogo.Image")));
            pctbLogo.Location = new System.Drawing.Point(-3, 190);
            pctbLogo.Name = "pctbLogo";
            pctbLogo.Size = new System.Drawing.Size(241, 79);
            pctbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;

            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(238, 269);
            this.Controls.Add(this.pctbLogo);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mnuMain;
            this.Name = "RapidScan";
            this.Text = "RapidScan";
            ControlBox = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(RapidScan_KeyDown);
            this.ResumeLayout(false);
            this.miAbout.Text = "About";
            this.miAbout.Click += new System.EventHandler(miAbout_Click);
        }
    }
}
