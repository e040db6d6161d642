/*
 * Checks the main form as it starts: its default captions, positions, logo and menus, the About
 * dialog, and File > Exit, which writes the lines and disposes the form.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RapidScan.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsTheDefaultFieldsLogoAndMenus()
        {
            RapidScan form = new RapidScan();
            form.Show();

            string[] names = { "label1", "label2", "label3", "label4" };
            Assert.Equal(new[] { "Field 1", "Field 2", "Field 3", "Date" }, names.Select(n => User.Find<Label>(form, n).Text));
            // Labels step 30 pixels down from Top 35, and each box sits at its label's height.
            Assert.Equal(new[] { 35, 65, 95, 125 }, names.Select(n => User.Find<Label>(form, n).Top));
            Assert.Equal(new[] { 35, 65, 95 }, new[] { "textBox1", "textBox2", "textBox3" }.Select(n => User.Find<TextBox>(form, n).Top));
            Assert.Equal(125, User.Find<DateTimePicker>(form, "dateTimePicker1").Top);
            Assert.NotNull(User.Find<PictureBox>(form, "pctbLogo").Image);
            // Each top menu becomes its caption, a colon and its items' captions, so the whole
            // menu is compared at once.
            Assert.Equal(new[] { "File: Save Delete Exit", "Program: Config About" },
                form.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text + ": " + string.Join(" ", m.MenuItems.Cast<MenuItem>().Select(i => i.Text))));
            User.Click(form, "File", "Exit");
        }

        [Fact]
        public void AboutShowsTheAssemblyVersion()
        {
            RapidScan form = new RapidScan();
            string version = null;

            // OnDialog answers the modal About box by reading lblVersion and closing it; this form
            // is never shown first.
            User.OnDialog(() => User.Click(form, "Program", "About"), about =>
            {
                version = User.Find<Label>(about, "lblVersion").Text;
                about.Close();
            });

            Assert.Equal("Version " + typeof(RapidScan).Assembly.GetName().Version, version);
            User.Click(form, "File", "Exit");
        }

        [Fact]
        public void ExitFlushesTheLinesAndCloses()
        {
            RapidScan form = new RapidScan();
            form.Show();
            User.Scan(form, "A", "B", "C");

            User.Click(form, "File", "Exit");

            // One scan gives one line, and the form is disposed once Exit runs.
            Assert.Single(File.ReadAllLines(User.ScanFile));
            Assert.True(form.IsDisposed);
        }
    }
}
