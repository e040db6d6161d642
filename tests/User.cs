using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Every test works on the same scanning.txt, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RapidScan.Tests
{
    /// <summary>
    /// Drives the forms as a user does: menus by their captions, controls by their names, keys
    /// through the control's own KeyDown.
    /// </summary>
    static class User
    {
        public const string ScanFile = "/Program Files/RapidScan/scanning.txt";
        public const string CopyFile = "/Program Files/RapidScan/scanning_copy.txt";

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).First();
        }

        public static void Click(Form form, string menu, string item)
        {
            MenuItem top = form.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == menu);
            top.MenuItems.Cast<MenuItem>().Single(m => m.Text == item).PerformClick();
            // File > Exit posts a quit message for the program's loop; taking it out here keeps it
            // from ending the next dialog.
            Application.DoEvents();
        }

        public static void Press(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>Clicks a check box, which turns it over as the mouse does.</summary>
        public static void Tick(CheckBox box)
        {
            typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>Types the texts into the shown fields in order and presses Enter.</summary>
        public static void Scan(Form form, params string[] texts)
        {
            for (int i = 0; i < texts.Length; i++)
                Find<TextBox>(form, "textBox" + (i + 1)).Text = texts[i];
            Press(Find<TextBox>(form, "textBox1"), Keys.Enter);
        }

        /// <summary>Runs open, which shows a modal dialog, and answers the dialog with answer.</summary>
        public static void OnDialog(Action open, Action<Form> answer)
        {
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    answer(dialog);
                };
                timer.Start();
                open();
            }
        }

        /// <summary>Opens Program > Config, edits the dialog, then closes it with Apply or Exit.</summary>
        public static void Config(Form form, Action<Form> edit, string close = "Apply")
        {
            OnDialog(() => Click(form, "Program", "Config"), config =>
            {
                edit(config);
                Click(config, "Config", close);
            });
        }
    }
}
