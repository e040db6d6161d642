/*
 * Drives a form of up to three text fields and a date picker and records each entry as a line in a
 * text file. The layout, which fields are shown and which columns are written all come from the
 * static konf settings. The constructor deletes any earlier file, creates the controls and calls
 * BuildForm, which opens the writer tw and lays out the visible rows. Config rebuilds the form the
 * same way after its dialog closes. Pressing Enter moves focus and passes the texts and date to
 * WriteToFile, and the Save, Delete and Exit items close tw first so buffered lines reach the
 * file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using RapidScan.Properties;

namespace RapidScan
{
    public partial class RapidScan : Form
    {
        /// <summary>
        /// A static struct whose fields are read on every build, key press and write, so a change
        /// to konf takes effect at the next BuildForm or write.
        /// </summary>
        public static Structures.conf konf;
        public string path;
        public string content;
        /// <summary>
        /// Replaced each time the file is reopened; every menu action that touches the file closes
        /// it first.
        /// </summary>
        public TextWriter tw;

        /// <summary>
        /// Deleting the file here makes each run start fresh: BuildForm finds no file and creates
        /// it, with a header if enabled. konf must be set before BuildForm reads it, and the labels
        /// and text boxes must already exist because BuildForm only positions and adds them.
        /// </summary>
        public RapidScan()
        {
            InitializeComponent();
            path = @"/Program Files/RapidScan/scanning.txt";
            content = "";

            if (File.Exists(path))
               File.Delete(path);            

            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            textBox3 = new TextBox();
            konf = new Structures.conf(true);

            BuildForm();
            
        }

        /// <summary>
        /// Discards the logo and date picker, which BuildForm recreates, and clears the form so the
        /// rebuild starts empty. The labels and text boxes are kept and re-added, and BuildForm
        /// resets their text.
        /// </summary>
        private void mniConf_Click(object sender, EventArgs e)
        {
            Conifg conf = new Conifg();
            conf.ShowDialog();
            conf.Dispose();
            pctbLogo.Image.Dispose();
            pctbLogo.Dispose();
            dateTimePicker1.Dispose();
            this.Controls.Clear();
            BuildForm();
        }

        /// <summary>
        /// Opens tw according to konf, then adds the visible rows from top to bottom.
        /// </summary>
        public void BuildForm()
        {            
            // Overwrite mode: an existing file is reopened without append, which truncates it, and
            // it gets a fresh header line if headers are on.
            if (konf.OverwriteFile == true)
            {
                if (File.Exists(path))
                {
                    try
                    {
                        tw.Close();                        
                        tw = new StreamWriter(path);
                        if (konf.WithHeaders)
                            WriteToFile(konf.but1.Title, konf.but2.Title, konf.but3.Title, konf.date1.Title);
                    }
                    catch (IOException e)
                    {
                        MessageBox.Show(e.Message);
                    }
                    
                }                
            }
            else
            {
                // Append mode with an existing file: new lines go after the old ones, and the file
                // is also copied to scanning_copy.txt as a backup.
                if (File.Exists(path))                    
                {                    
                    try
                    {
                        tw.Close();
                        tw = new StreamWriter(path, true);
                        File.Copy(path, @"/Program Files/RapidScan/scanning_copy.txt", true);
                    }
                    catch (IOException e)
                    {
                        MessageBox.Show("Error : " + e.Message);
                    }
                }

                else
                {
                    // No file yet: create it and write the header if enabled, so headers go only
                    // into a new or truncated file.
                    try
                    {
                        tw = new StreamWriter(path);
                        if (konf.WithHeaders)
                            WriteToFile(konf.but1.Title, konf.but2.Title, konf.but3.Title, konf.date1.Title);
                    }
                    catch (IOException e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }

            // Each shown row takes the current y, then y advances by height. With all three fields
            // shown they sit at 35, 65 and 95 and the date sits at 125; a hidden field moves the
            // later rows up by 30.
            int y = 35;
            int height = 30;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RapidScan));

            // Created anew on each build because mniConf_Click disposes the previous one.
            pctbLogo = new PictureBox();
            pctbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pctbLogo.Image")));
            pctbLogo.Location = new System.Drawing.Point(0, 202);
            pctbLogo.Name = "pctbLogo";            
            pctbLogo.Size = new System.Drawing.Size(319, 69);
            pctbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Controls.Add(pctbLogo);


            // Also new on each build, so its KeyDown handler is attached once per instance.
            dateTimePicker1 = new DateTimePicker();

            if (konf.but1.Visible == true)
            {
                this.Controls.Add(textBox1);
                this.Controls.Add(label1);
                label1.Location = new System.Drawing.Point(3, y);
                label1.Name = "label1";
                label1.Size = new System.Drawing.Size(100, 20);
                label1.Text = konf.but1.Title;
                textBox1.Location = new System.Drawing.Point(109, y);
                textBox1.Name = "textBox1";
                textBox1.Size = new System.Drawing.Size(108, 21);
                textBox1.TabIndex = 2;
                textBox1.Text = "";
                // The text boxes are reused across builds, so the handler is removed before it is
                // added. Otherwise each Config rebuild would add another subscription, and one
                // Enter would write several lines.
                textBox1.KeyDown -= new KeyEventHandler(RapidScan_KeyDown);
                textBox1.KeyDown += new KeyEventHandler(RapidScan_KeyDown);
                y += height;
            }
            

            if (konf.but2.Visible == true)
            {
                this.Controls.Add(textBox2);
                this.Controls.Add(label2);
                label2.Location = new System.Drawing.Point(3, y);
                label2.Name = "label2";
                label2.Size = new System.Drawing.Size(100, 20);
                label2.Text = konf.but2.Title;
                textBox2.Location = new System.Drawing.Point(109, y);
                textBox2.Name = "textBox2";
                textBox2.Size = new System.Drawing.Size(108, 21);
                textBox2.TabIndex = 3;
                textBox2.Text = "";
                textBox2.KeyDown -= new KeyEventHandler(RapidScan_KeyDown);
                textBox2.KeyDown += new KeyEventHandler(RapidScan_KeyDown);
                y += height;
            }
            

            if (konf.but3.Visible == true)
            {
                this.Controls.Add(textBox3);
                this.Controls.Add(label3);
                label3.Location = new System.Drawing.Point(3, y);
                label3.Name = "label3";
                label3.Size = new System.Drawing.Size(100, 20);
                label3.Text = konf.but3.Title;
                textBox3.Location = new System.Drawing.Point(109, y);
                textBox3.Name = "textBox3";
                textBox3.Size = new System.Drawing.Size(108, 21);
                textBox3.TabIndex = 4;
                textBox3.Text = "";
                textBox3.KeyDown -= new KeyEventHandler(RapidScan_KeyDown);
                textBox3.KeyDown += new KeyEventHandler(RapidScan_KeyDown);
                y += height;
            }
            
            if (konf.date1.Visible == true)
            {
                this.Controls.Add(dateTimePicker1);
                this.Controls.Add(label4);
                label4.Location = new System.Drawing.Point(3, y);
                label4.Name = "label4";
                label4.Size = new System.Drawing.Size(100, 20);
                label4.Text = konf.date1.Title;
                // The picker displays year-month-day, but WriteToFile records the value with
                // ToShortDateString, so the file's date follows the system short date format.
                dateTimePicker1.CustomFormat = "yyyy'-'MM'-'dd";
                dateTimePicker1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
                dateTimePicker1.Format = DateTimePickerFormat.Custom;
                dateTimePicker1.Location = new System.Drawing.Point(109, y);
                dateTimePicker1.Name = "dateTimePicker1";
                dateTimePicker1.Size = new System.Drawing.Size(108, 22);
                dateTimePicker1.TabIndex = 5; 
                dateTimePicker1.KeyDown += new KeyEventHandler(RapidScan_KeyDown);
                y = 9;
            }           
        }      
        
        /// <summary>
        /// On Enter, moves focus and then writes one line. The Focus calls run in order and the
        /// last one wins: first the earliest visible field (textBox1 only if unlocked), then any
        /// locked field, and with several locked, textBox3 wins. Example: with all fields shown and
        /// none locked, focus goes to textBox1; with but2 locked, it goes to textBox2. The fields
        /// are not cleared after the write.
        /// </summary>
        private void RapidScan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                if (konf.but1.Visible == true)
                {
                    if (konf.but1.Locked == false)
                        textBox1.Focus();
                }
                if (konf.but2.Visible == true)
                {
                    if (konf.but1.Visible == false)
                        textBox2.Focus();
                }

                if (konf.but3.Visible == true)
                {
                    if (konf.but1.Visible == false && konf.but2.Visible == false)
                        textBox3.Focus();
                }

                if (konf.date1.Visible == true)
                {
                    if (konf.but1.Visible == false && konf.but2.Visible == false && konf.but3.Visible == false)
                        dateTimePicker1.Focus();
                }

                if (konf.but1.Locked == true)
                    textBox1.Focus();
                if (konf.but2.Locked == true)
                    textBox2.Focus();
                if (konf.but3.Locked == true)
                    textBox3.Focus();

                WriteToFile();
            }
        }

        /// <summary>
        /// A field's text is written whenever its ToFile flag is set, whether or not the field is
        /// shown.
        /// </summary>
        public void WriteToFile()
        {
            WriteToFile(textBox1.Text, textBox2.Text, textBox3.Text, dateTimePicker1.Value.ToShortDateString());
        }

        /// <summary>
        /// Writes one line in the data's columns: the fields' texts and the date, or, for the header
        /// line of a new file, their titles.
        /// </summary>
        public void WriteToFile(string text1, string text2, string text3, string date)
        {
            // Each included text gets the separator after it and the date gets none. With ';' and
            // all flags set, texts a, b and c give 'a;b;c;' followed by the date. If the date is
            // excluded, the line ends in ';'.
            content = "";
            if (konf.but1.ToFile)
                content += text1 + konf.Sep;
            if (konf.but2.ToFile)
                content += text2 + konf.Sep;
            if (konf.but3.ToFile)
                content += text3 + konf.Sep;
            if (konf.date1.ToFile)
                content += date;

            try
            {
                // The line stays in the writer's buffer until Close, which happens in Save, Config,
                // Delete and Exit.
                tw.WriteLine(content);
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message);
            }
        }
        
        /// <summary>
        /// The null check covers a writer that was never opened.
        /// </summary>
        private void mniClose_Click(object sender, EventArgs e)
        {
            if (tw != null)
                tw.Close();
            Application.Exit();
        }

        /// <summary>
        /// Close flushes, the copy replaces the backup, and the new writer appends to the main file,
        /// which keeps every scanned line.
        /// </summary>
        private void mniSave_Click(object sender, EventArgs e)
        {
            // With no file on disk, nothing is closed, copied or reopened.
            if (File.Exists(path))
            {
                try
                {
                    tw.Close();
                    File.Copy(path, @"/Program Files/RapidScan/scanning_copy.txt", true);
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // This sits outside the try, so it runs even when the close or copy threw.
                tw = new StreamWriter(path, true);
            }
        }

        private void mniDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The writer is closed first and a new file opened after, as Save does around its
                // copy. File.Delete does not throw when the file is absent.
                tw.Close();
                File.Delete(path);
                // The new writer starts an empty file without a header line.
                tw = new StreamWriter(path);
            }
            catch (IOException ex)
            {
                MessageBox.Show("Error : " + ex.Message + ", " + ex.StackTrace);
            }
        }

        /// <summary>
        /// The dialog is modal and is disposed once it closes.
        /// </summary>
        private void miAbout_Click(object sender, EventArgs e)
        {
            About ab = new About();
            ab.ShowDialog();
            ab.Dispose();
        }        

        
    }
}
