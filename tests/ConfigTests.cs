/*
 * Drives the Config dialog through User.Config and checks what Apply stores in the static
 * RapidScan.konf, and how the main form and the scan file follow it. xUnit builds a new test
 * object, and so a new shown form, for each test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RapidScan.Tests
{
    public class ConfigTests
    {
        private readonly RapidScan form = new RapidScan();

        public ConfigTests()
        {
            form.Show();
        }

        [Fact]
        public void ConfigShowsTheSettingsAndApplyHandsOnEveryOne()
        {
            // The test expects chkbScanner1 to be unchecked after its tick, which Apply stores as
            // but1.BCode false.
            User.Config(form, config =>
            {
                User.Find<TextBox>(config, "txtTitle2").Text = "Code";
                User.Tick(User.Find<CheckBox>(config, "chkbScanner1"));
                User.Tick(User.Find<CheckBox>(config, "chkbWithHeaders"));
                User.Find<TextBox>(config, "textSeparator").Text = ",";
            });
            Structures.conf applied = RapidScan.konf;
            Assert.False(applied.but1.BCode);
            Assert.True(applied.WithHeaders);

            string shown = null;
            // Reopening shows konf back in the controls; bools join as True or False, and
            // chkbActive1, which is never touched here, still reads True.
            User.Config(form, config => shown = string.Join(" ", User.Find<TextBox>(config, "txtTitle2").Text,
                User.Find<TextBox>(config, "textSeparator").Text, User.Find<CheckBox>(config, "chkbScanner1").Checked,
                User.Find<CheckBox>(config, "chkbWithHeaders").Checked, User.Find<CheckBox>(config, "chkbActive1").Checked));
            Assert.Equal("Code , False True True", shown);
            // Applying again with no edits leaves konf equal to the earlier value.
            Assert.Equal(applied, RapidScan.konf);

            // Closing with Exit instead of Apply drops the edit to txtTitle1, so konf stays as it
            // was.
            User.Config(form, config => User.Find<TextBox>(config, "txtTitle1").Text = "Dropped", "Exit");
            Assert.Equal(applied, RapidScan.konf);
        }

        [Fact]
        public void HiddenFieldLeavesNoGap()
        {
            User.Config(form, config =>
            {
                User.Tick(User.Find<CheckBox>(config, "chkbActive1"));
                User.Find<TextBox>(config, "txtTitle2").Text = "Code";
            });

            Assert.Equal("Code", User.Find<Label>(form, "label2").Text);
            // With field 1 off, field 2's label moves up from its default Top 65 to 35, which is
            // field 1's place.
            Assert.Equal(35, User.Find<Label>(form, "label2").Top);
            Assert.Empty(form.Controls.Find("textBox1", true));
        }

        [Fact]
        public void OnlyTheLastLockedFieldStaysLockedAndKeepsTheFocus()
        {
            bool firstCleared = false;
            User.Config(form, config =>
            {
                User.Tick(User.Find<CheckBox>(config, "chkbLocked1"));
                // Ticking the second lock box clears the first one.
                User.Tick(User.Find<CheckBox>(config, "chkbLocked2"));
                firstCleared = !User.Find<CheckBox>(config, "chkbLocked1").Checked;
            });
            Assert.True(firstCleared);
            Assert.False(RapidScan.konf.but1.Locked);
            Assert.True(RapidScan.konf.but2.Locked);

            User.Scan(form, "A", "B", "C");

            // Scan presses Enter in textBox1, and the test expects the focus to be on the locked
            // textBox2 afterwards.
            Assert.True(User.Find<TextBox>(form, "textBox2").Focused);
        }

        [Fact]
        public void NewFileStartsWithTheHeaders()
        {
            User.Config(form, config =>
            {
                User.Tick(User.Find<CheckBox>(config, "chkbWithHeaders"));
                User.Tick(User.Find<CheckBox>(config, "chkbFileOverwrite"));
            });
            User.Scan(form, "A", "B", "C");
            User.Click(form, "File", "Exit");

            // With headers on, the file starts with the field captions and Date joined by ';'
            // before the data line.
            Assert.Equal(new[] { "Field 1;Field 2;Field 3;Date", "A;B;C;" + DateTime.Now.ToShortDateString() },
                File.ReadAllLines(User.ScanFile));
        }
    }
}
