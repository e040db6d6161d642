/*
 * Edits the settings held in RapidScan.konf. The constructor loads them into the field konf and
 * mirrors them into tabbed controls: one tab for file-wide options, and one tab each for but1,
 * but2, but3 and date1. The three Locked handlers keep at most one button locked, updating both
 * the boxes and konf as they toggle. Apply writes every control back into konf, assigns it to
 * RapidScan.konf and closes, while Exit just closes.
 */
using System;

using System.Drawing;

using System.Windows.Forms;



namespace RapidScan

{



    public class Conifg : System.Windows.Forms.Form { // Konfiguracja

        private System.Windows.Forms.MainMenu mainMenu1;
        /// <summary>
        /// Main holds the file-wide options; pages 1 to 3 edit but1 to but3, and the Datownik page
        /// edits date1.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPg1;
        private System.Windows.Forms.TabPage tabPg2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPg3;
        private System.Windows.Forms.TabPage tabPgMain;
        private System.Windows.Forms.CheckBox chkbToFile1;
        private System.Windows.Forms.CheckBox chkbActive1;
        private System.Windows.Forms.TextBox txtTitle1;
        private System.Windows.Forms.TabPage tabPgData;
        private System.Windows.Forms.CheckBox chkbToFileD;
        private System.Windows.Forms.CheckBox chkbActiveD;
        private System.Windows.Forms.TextBox txTitleDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkbScanner1;
        private System.Windows.Forms.CheckBox chkbScanner2;
        private System.Windows.Forms.CheckBox chkbToFile2;
        private System.Windows.Forms.CheckBox chkbActive2;
        private System.Windows.Forms.TextBox txtTitle2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkbWithHeaders;
        private System.Windows.Forms.CheckBox chkbFileOverwrite;
        private System.Windows.Forms.CheckBox chkbScanner3;
        private System.Windows.Forms.CheckBox chkbToFile3;
        private System.Windows.Forms.CheckBox chkbActive3;
        private System.Windows.Forms.TextBox txtTitle3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textSeparator;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudColOrder;
        private System.Windows.Forms.Label label6;
private System.Windows.Forms.MenuItem mniConf;
        private System.Windows.Forms.MenuItem mniApply;
        private System.Windows.Forms.MenuItem mniClose;
        /// <summary>
        /// At most one of these three stays checked; each box's CheckStateChanged handler clears
        /// the other two and sets the matching Locked flags in konf.
        /// </summary>
        private System.Windows.Forms.CheckBox chkbLocked1;
        private System.Windows.Forms.CheckBox chkbLocked2;
        private System.Windows.Forms.CheckBox chkbLocked3;

        /// <summary>
        /// Working settings the form edits: filled in the constructor, changed by the lock handlers
        /// as boxes toggle, and handed to RapidScan.konf by Apply.
        /// </summary>
        private Structures.conf konf;


        #region " Windows Form Designer generated code "

        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With ControlBox turned off here, the Apply and Exit menu items are the form's own ways
        /// to close.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Conifg));
            mainMenu1 = new System.Windows.Forms.MainMenu();
            mniConf = new System.Windows.Forms.MenuItem();
            mniApply = new System.Windows.Forms.MenuItem();
            mniClose = new System.Windows.Forms.MenuItem();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPgMain = new System.Windows.Forms.TabPage();
            textSeparator = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            chkbWithHeaders = new System.Windows.Forms.CheckBox();
            chkbFileOverwrite = new System.Windows.Forms.CheckBox();
            tabPg1 = new System.Windows.Forms.TabPage();
            chkbLocked1 = new System.Windows.Forms.CheckBox();
            chkbScanner1 = new System.Windows.Forms.CheckBox();
            chkbToFile1 = new System.Windows.Forms.CheckBox();
            chkbActive1 = new System.Windows.Forms.CheckBox();
            txtTitle1 = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            tabPg2 = new System.Windows.Forms.TabPage();
            chkbLocked2 = new System.Windows.Forms.CheckBox();
            chkbScanner2 = new System.Windows.Forms.CheckBox();
            chkbToFile2 = new System.Windows.Forms.CheckBox();
            chkbActive2 = new System.Windows.Forms.CheckBox();
            txtTitle2 = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            tabPg3 = new System.Windows.Forms.TabPage();
            chkbLocked3 = new System.Windows.Forms.CheckBox();
            chkbScanner3 = new System.Windows.Forms.CheckBox();
            chkbToFile3 = new System.Windows.Forms.CheckBox();
            chkbActive3 = new System.Windows.Forms.CheckBox();
            txtTitle3 = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            tabPgData = new System.Windows.Forms.TabPage();
            label6 = new System.Windows.Forms.Label();
            nudColOrder = new System.Windows.Forms.NumericUpDown();
            chkbToFileD = new System.Windows.Forms.CheckBox();
            chkbActiveD = new System.Windows.Forms.CheckBox();
            txTitleDate = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            tabControl1.SuspendLayout();
            tabPgMain.SuspendLayout();
            tabPg1.SuspendLayout();
            tabPg2.SuspendLayout();
            tabPg3.SuspendLayout();
            tabPgData.SuspendLayout();
            SuspendLayout();
            // 
            // mainMenu1
            // 
            mainMenu1.MenuItems.Add(mniConf);
            // 
            // mniConf
            // 
            mniConf.MenuItems.Add(mniApply);
            mniConf.MenuItems.Add(mniClose);
            mniConf.Text = "Config";
            // 
            // mniApply
            // 
            mniApply.Text = "Apply";
            mniApply.Click += new System.EventHandler(mniApply_Click);
            // 
            // mniClose
            // 
            mniClose.Text = "Exit";
            mniClose.Click += new System.EventHandler(mniClose_Click);
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPgMain);
            tabControl1.Controls.Add(tabPg1);
            tabControl1.Controls.Add(tabPg2);
            tabControl1.Controls.Add(tabPg3);
            tabControl1.Controls.Add(tabPgData);
            tabControl1.Location = new System.Drawing.Point(0, 27);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(236, 261);
            tabControl1.TabIndex = 0;
            // 
            // tabPgMain
            // 
            tabPgMain.Controls.Add(textSeparator);
            tabPgMain.Controls.Add(label5);
            tabPgMain.Controls.Add(chkbWithHeaders);
            tabPgMain.Controls.Add(chkbFileOverwrite);
            tabPgMain.Location = new System.Drawing.Point(4, 25);
            tabPgMain.Name = "tabPgMain";
            tabPgMain.Size = new System.Drawing.Size(228, 232);
            tabPgMain.Text = "Main";
            // 
            // textSeparator
            // 
            textSeparator.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            textSeparator.Location = new System.Drawing.Point(85, 55);
            textSeparator.Name = "textSeparator";
            textSeparator.Size = new System.Drawing.Size(19, 23);
            textSeparator.TabIndex = 3;
            textSeparator.Text = ";";
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(7, 56);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(72, 20);
            label5.Text = "Separator";
            // 
            // chkbWithHeaders
            // 
            chkbWithHeaders.Location = new System.Drawing.Point(5, 33);
            chkbWithHeaders.Name = "chkbWithHeaders";
            chkbWithHeaders.Size = new System.Drawing.Size(226, 20);
            chkbWithHeaders.TabIndex = 1;
            chkbWithHeaders.Text = "File contains headers";
            // 
            // chkbFileOverwrite
            // 
            chkbFileOverwrite.Location = new System.Drawing.Point(5, 7);
            chkbFileOverwrite.Name = "chkbFileOverwrite";
            chkbFileOverwrite.Size = new System.Drawing.Size(226, 20);
            chkbFileOverwrite.TabIndex = 0;
            chkbFileOverwrite.Text = "Overwrite file";
            // 
            // tabPg1
            // 
            tabPg1.Controls.Add(chkbLocked1);
            tabPg1.Controls.Add(chkbScanner1);
            tabPg1.Controls.Add(chkbToFile1);
            tabPg1.Controls.Add(chkbActive1);
            tabPg1.Controls.Add(txtTitle1);
            tabPg1.Controls.Add(label1);
            tabPg1.Location = new System.Drawing.Point(4, 25);
            tabPg1.Name = "tabPg1";
            tabPg1.Size = new System.Drawing.Size(228, 232);
            tabPg1.Text = "1";
            // 
            // chkbLocked1
            // 
            chkbLocked1.Location = new System.Drawing.Point(4, 129);
            chkbLocked1.Name = "chkbLocked1";
            chkbLocked1.Size = new System.Drawing.Size(226, 20);
            chkbLocked1.TabIndex = 6;
            chkbLocked1.Text = "Locked";
            chkbLocked1.CheckStateChanged += new System.EventHandler(chkbLocked1_CheckStateChanged);
            // 
            // chkbScanner1
            // 
            chkbScanner1.Location = new System.Drawing.Point(4, 103);
            chkbScanner1.Name = "chkbScanner1";
            chkbScanner1.Size = new System.Drawing.Size(223, 20);
            chkbScanner1.TabIndex = 4;
            chkbScanner1.Text = "Scanner enabled";
            // 
            // chkbToFile1
            // 
            chkbToFile1.Location = new System.Drawing.Point(4, 77);
            chkbToFile1.Name = "chkbToFile1";
            chkbToFile1.Size = new System.Drawing.Size(223, 20);
            chkbToFile1.TabIndex = 3;
            chkbToFile1.Text = "To file";
            // 
            // chkbActive1
            // 
            chkbActive1.Location = new System.Drawing.Point(4, 51);
            chkbActive1.Name = "chkbActive1";
            chkbActive1.Size = new System.Drawing.Size(226, 20);
            chkbActive1.TabIndex = 2;
            chkbActive1.Text = "Active";
            // 
            // txtTitle1
            // 
            txtTitle1.Location = new System.Drawing.Point(7, 24);
            txtTitle1.Name = "txtTitle1";
            txtTitle1.Size = new System.Drawing.Size(200, 23);
            txtTitle1.TabIndex = 1;
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(7, 4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 17);
            label1.Text = "Title";
            // 
            // tabPg2
            // 
            tabPg2.Controls.Add(chkbLocked2);
            tabPg2.Controls.Add(chkbScanner2);
            tabPg2.Controls.Add(chkbToFile2);
            tabPg2.Controls.Add(chkbActive2);
            tabPg2.Controls.Add(txtTitle2);
            tabPg2.Controls.Add(label3);
            tabPg2.Location = new System.Drawing.Point(4, 25);
            tabPg2.Name = "tabPg2";
            tabPg2.Size = new System.Drawing.Size(228, 232);
            tabPg2.Text = "2";
            // 
            // chkbLocked2
            // 
            chkbLocked2.Location = new System.Drawing.Point(4, 129);
            chkbLocked2.Name = "chkbLocked2";
            chkbLocked2.Size = new System.Drawing.Size(223, 20);
            chkbLocked2.TabIndex = 11;
            chkbLocked2.Text = "Locked";
            chkbLocked2.CheckStateChanged += new System.EventHandler(chkbLocked2_CheckStateChanged);
            // 
            // chkbScanner2
            // 
            chkbScanner2.Location = new System.Drawing.Point(4, 103);
            chkbScanner2.Name = "chkbScanner2";
            chkbScanner2.Size = new System.Drawing.Size(223, 20);
            chkbScanner2.TabIndex = 9;
            chkbScanner2.Text = "Scanner enabled";
            // 
            // chkbToFile2
            // 
            chkbToFile2.Location = new System.Drawing.Point(4, 77);
            chkbToFile2.Name = "chkbToFile2";
            chkbToFile2.Size = new System.Drawing.Size(223, 20);
            chkbToFile2.TabIndex = 8;
            chkbToFile2.Text = "To file";
            // 
            // chkbActive2
            // 
            chkbActive2.Location = new System.Drawing.Point(4, 51);
            chkbActive2.Name = "chkbActive2";
            chkbActive2.Size = new System.Drawing.Size(226, 20);
            chkbActive2.TabIndex = 7;
            chkbActive2.Text = "Active";
            // 
            // txtTitle2
            // 
            txtTitle2.Location = new System.Drawing.Point(7, 24);
            txtTitle2.Name = "txtTitle2";
            txtTitle2.Size = new System.Drawing.Size(200, 23);
            txtTitle2.TabIndex = 6;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(7, 4);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(100, 17);
            label3.Text = "Title";
            // 
            // tabPg3
            // 
            tabPg3.Controls.Add(chkbLocked3);
            tabPg3.Controls.Add(chkbScanner3);
            tabPg3.Controls.Add(chkbToFile3);
            tabPg3.Controls.Add(chkbActive3);
            tabPg3.Controls.Add(txtTitle3);
            tabPg3.Controls.Add(label4);
            tabPg3.Location = new System.Drawing.Point(4, 25);
            tabPg3.Name = "tabPg3";
            tabPg3.Size = new System.Drawing.Size(228, 232);
            tabPg3.Text = "3";
            // 
            // chkbLocked3
            // 
            chkbLocked3.Location = new System.Drawing.Point(4, 129);
            chkbLocked3.Name = "chkbLocked3";
            chkbLocked3.Size = new System.Drawing.Size(223, 20);
            chkbLocked3.TabIndex = 11;
            chkbLocked3.Text = "Locked";
            chkbLocked3.CheckStateChanged += new System.EventHandler(chkbLocked3_CheckStateChanged);
            // 
            // chkbScanner3
            // 
            chkbScanner3.Location = new System.Drawing.Point(4, 103);
            chkbScanner3.Name = "chkbScanner3";
            chkbScanner3.Size = new System.Drawing.Size(223, 20);
            chkbScanner3.TabIndex = 9;
            chkbScanner3.Text = "Scanner enabled";
            // 
            // chkbToFile3
            // 
            chkbToFile3.Location = new System.Drawing.Point(4, 77);
            chkbToFile3.Name = "chkbToFile3";
            chkbToFile3.Size = new System.Drawing.Size(223, 20);
            chkbToFile3.TabIndex = 8;
            chkbToFile3.Text = "To file";
            // 
            // chkbActive3
            // 
            chkbActive3.Location = new System.Drawing.Point(4, 51);
            chkbActive3.Name = "chkbActive3";
            chkbActive3.Size = new System.Drawing.Size(226, 20);
            chkbActive3.TabIndex = 7;
            chkbActive3.Text = "Active";
            // 
            // txtTitle3
            // 
            txtTitle3.Location = new System.Drawing.Point(7, 24);
            txtTitle3.Name = "txtTitle3";
            txtTitle3.Size = new System.Drawing.Size(200, 23);
            txtTitle3.TabIndex = 6;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(7, 4);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(100, 17);
            label4.Text = "Title";
            // 
            // tabPgData
            // 
            tabPgData.Controls.Add(label6);
            tabPgData.Controls.Add(nudColOrder);
            tabPgData.Controls.Add(chkbToFileD);
            tabPgData.Controls.Add(chkbActiveD);
            tabPgData.Controls.Add(txTitleDate);
            tabPgData.Controls.Add(label2);
            tabPgData.Location = new System.Drawing.Point(4, 25);
            tabPgData.Name = "tabPgData";
            tabPgData.Size = new System.Drawing.Size(228, 232);
            tabPgData.Text = "Datownik";
            // 
            // label6
            // 
            label6.Location = new System.Drawing.Point(7, 105);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(100, 20);
            label6.Text = "Column order";
            // 
            // nudColOrder
            // 
            nudColOrder.Location = new System.Drawing.Point(113, 103);
            nudColOrder.Name = "nudColOrder";
            nudColOrder.Size = new System.Drawing.Size(45, 24);
            nudColOrder.TabIndex = 11;
            nudColOrder.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // chkbToFileD
            // 
            chkbToFileD.Location = new System.Drawing.Point(4, 77);
            chkbToFileD.Name = "chkbToFileD";
            chkbToFileD.Size = new System.Drawing.Size(223, 20);
            chkbToFileD.TabIndex = 8;
            chkbToFileD.Text = "To file";
            // 
            // chkbActiveD
            // 
            chkbActiveD.Location = new System.Drawing.Point(4, 51);
            chkbActiveD.Name = "chkbActiveD";
            chkbActiveD.Size = new System.Drawing.Size(226, 20);
            chkbActiveD.TabIndex = 7;
            chkbActiveD.Text = "Active";
            // 
            // txTitleDate
            // 
            txTitleDate.Location = new System.Drawing.Point(7, 24);
            txTitleDate.Name = "txTitleDate";
            txTitleDate.Size = new System.Drawing.Size(200, 23);
            txTitleDate.TabIndex = 6;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(7, 4);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(100, 17);
            label2.Text = "Title";
            // 
            // Conifg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(238, 291);
            ControlBox = false;
            Controls.Add(tabControl1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Menu = mainMenu1;
            Name = "Conifg";
            Text = "Konfiguracja";
            tabControl1.ResumeLayout(false);
            tabPgMain.ResumeLayout(false);
            tabPg1.ResumeLayout(false);
            tabPg2.ResumeLayout(false);
            tabPg3.ResumeLayout(false);
            tabPgData.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion

        public Conifg() { // konstruktor

            InitializeComponent();
            // The lock handlers write into konf, so it must exist before any of the lock boxes can
            // be checked. It is a copy of the current settings, which the controls then show.
            konf = RapidScan.konf;
            txtTitle1.Text=konf.but1.Title;
            txtTitle2.Text=konf.but2.Title;
            txtTitle3.Text=konf.but3.Title;
            txTitleDate.Text=konf.date1.Title;
            chkbActive1.Checked=konf.but1.Visible;
            chkbActive2.Checked=konf.but2.Visible;
            chkbActive3.Checked=konf.but3.Visible;
            chkbActiveD.Checked=konf.date1.Visible;
            chkbToFile1.Checked=konf.but1.ToFile;
            chkbToFile2.Checked=konf.but2.ToFile;
            chkbToFile3.Checked=konf.but3.ToFile;
            chkbToFileD.Checked=konf.date1.ToFile;
            chkbScanner1.Checked=konf.but1.BCode;
            chkbScanner2.Checked=konf.but2.BCode;
            chkbScanner3.Checked=konf.but3.BCode;
            // Checking a box here fires its lock handler, which clears the other flags in konf
            // before they are read. If but1 and but2 are both stored as locked, setting
            // chkbLocked1 clears konf.but2.Locked, so chkbLocked2 then loads unchecked and the
            // earliest locked button wins.
            chkbLocked1.Checked=konf.but1.Locked;
            chkbLocked2.Checked=konf.but2.Locked;
            chkbLocked3.Checked=konf.but3.Locked;
            chkbFileOverwrite.Checked=konf.OverwriteFile;
            chkbWithHeaders.Checked=konf.WithHeaders;
            textSeparator.Text=konf.Sep;
           
        }
        
        /// <summary>
        /// Copies each control back into konf in the same pairing the constructor used, then
        /// assigns konf to RapidScan.konf. If a step throws, the message is shown and the form
        /// still closes, and RapidScan.konf stays unassigned when the failure came before that
        /// assignment.
        /// </summary>
        private void mniApply_Click(object sender, System.EventArgs e) {

            try {
                
            konf.but1.Title=txtTitle1.Text; 
            konf.but2.Title=txtTitle2.Text; 
            konf.but3.Title=txtTitle3.Text; 
            konf.date1.Title=txTitleDate.Text;
            konf.but1.Visible=chkbActive1.Checked;
            konf.but2.Visible=chkbActive2.Checked;
            konf.but3.Visible=chkbActive3.Checked;         
            konf.date1.Visible=chkbActiveD.Checked;
            konf.but1.ToFile=chkbToFile1.Checked;
            konf.but2.ToFile=chkbToFile2.Checked;
            konf.but3.ToFile=chkbToFile3.Checked;           
            konf.date1.ToFile=chkbToFileD.Checked;
            konf.but1.BCode=chkbScanner1.Checked;
            konf.but2.BCode=chkbScanner2.Checked;
            konf.but3.BCode=chkbScanner3.Checked;
            // The lock handlers have already set these flags; reading the boxes again gives the
            // same values, since at most one box is checked.
            konf.but1.Locked=chkbLocked1.Checked;
            konf.but2.Locked=chkbLocked2.Checked;
            konf.but3.Locked=chkbLocked3.Checked;
            konf.OverwriteFile=chkbFileOverwrite.Checked;
            konf.WithHeaders=chkbWithHeaders.Checked;
            konf.Sep=textSeparator.Text;
            RapidScan.konf=konf;

              } catch (System.Exception err) {
                MessageBox.Show("Error : "+err.Message);  
            }
            Close();
         }  
                    
        /// <summary>
        /// Closes without the assignment to RapidScan.konf that Apply makes.
        /// </summary>
        private void mniClose_Click(object sender, System.EventArgs e) {
            Close();
         }

        /// <summary>
        /// When checked, unchecks the other two boxes and marks only but1 as locked in konf.
        /// Clearing those boxes re-enters their handlers, which take the else branch and clear
        /// their own flags too. Unchecking clears just but1's flag.
        /// </summary>
        private void chkbLocked1_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (chkbLocked1.Checked) {
                chkbLocked2.Checked=false;
                chkbLocked3.Checked=false;
                konf.but1.Locked=true;
                konf.but2.Locked=false;
                konf.but3.Locked=false;
            } else
              konf.but1.Locked=false;
        }

        /// <summary>
        /// Same rule for button 2: checking it clears the boxes and flags of buttons 1 and 3, and
        /// unchecking clears only but2's flag.
        /// </summary>
        private void chkbLocked2_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (chkbLocked2.Checked) {
                chkbLocked1.Checked=false;
                chkbLocked3.Checked=false;
                konf.but2.Locked=true;
                konf.but1.Locked=false;
                konf.but3.Locked=false;
            } else
              konf.but2.Locked=false;
          }          
        

        /// <summary>
        /// Same rule for button 3, which leaves buttons 1 and 2 unlocked when it is checked.
        /// </summary>
        private void chkbLocked3_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (chkbLocked3.Checked) {
                chkbLocked1.Checked=false;
                chkbLocked2.Checked=false;
                konf.but3.Locked=true;
                konf.but2.Locked=false;
                konf.but1.Locked=false;
            } else
              konf.but3.Locked=false;
        }
     }
}
