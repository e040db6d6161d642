/*
 * Fills the main form's boxes, uses the File menu and reads scanning.txt and scanning_copy.txt
 * back to check which lines get written, saved, kept or dropped. Each line holds the three fields
 * and the date, joined by ';'.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RapidScan.Tests
{
    public class FileTests
    {
        private readonly RapidScan form = new RapidScan();
        /// <summary>
        /// Taken once when the test object is built and then used in every expected line.
        /// </summary>
        private readonly string date = DateTime.Now.ToShortDateString();

        public FileTests()
        {
            form.Show();
        }

        [Fact]
        public void EnterInAnyFieldWritesTheFieldsAndTheDate()
        {
            User.Find<TextBox>(form, "textBox1").Text = "A";
            User.Find<TextBox>(form, "textBox2").Text = "B";
            User.Find<TextBox>(form, "textBox3").Text = "C";
            // Enter in textBox3, not only in textBox1, writes the line.
            User.Press(User.Find<TextBox>(form, "textBox3"), Keys.Enter);
            User.Click(form, "File", "Exit");

            Assert.Equal(new[] { "A;B;C;" + date }, File.ReadAllLines(User.ScanFile));
        }

        [Fact]
        public void SaveKeepsEveryLineAndBacksThemUp()
        {
            // Scan with one text leaves fields 2 and 3 empty, which gives lines such as 1;;;date.
            User.Scan(form, "1");
            User.Scan(form, "2");
            User.Click(form, "File", "Save");
            User.Scan(form, "3");
            // The second Save keeps the lines saved before, so both files end with all three.
            User.Click(form, "File", "Save");
            User.Click(form, "File", "Exit");

            string[] lines = { "1;;;" + date, "2;;;" + date, "3;;;" + date };
            Assert.Equal(lines, File.ReadAllLines(User.ScanFile));
            Assert.Equal(lines, File.ReadAllLines(User.CopyFile));
        }

        [Fact]
        public void ConfigKeepsTheLinesUnlessOverwriteIsOn()
        {
            User.Scan(form, "1");
            User.Scan(form, "2");
            // Applying the dialog with overwrite off keeps the two lines already written.
            User.Config(form, config => { });
            User.Click(form, "File", "Save");

            string[] lines = { "1;;;" + date, "2;;;" + date };
            Assert.Equal(lines, File.ReadAllLines(User.ScanFile));
            Assert.Equal(lines, File.ReadAllLines(User.CopyFile));

            User.Config(form, config => User.Tick(User.Find<CheckBox>(config, "chkbFileOverwrite")));
            User.Click(form, "File", "Exit");

            // With overwrite on, Exit leaves scanning.txt empty.
            Assert.Equal(new string[0], File.ReadAllLines(User.ScanFile));
        }

        [Fact]
        public void DeleteStartsANewFileForTheNextLines()
        {
            User.Scan(form, "1");
            User.Click(form, "File", "Delete");
            User.Scan(form, "2");
            User.Click(form, "File", "Exit");

            Assert.Equal(new[] { "2;;;" + date }, File.ReadAllLines(User.ScanFile));
        }
    }
}
