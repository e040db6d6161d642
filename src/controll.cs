/*
 * Holds the scanner's settings as value types. controll describes one input: its title, whether it
 * is shown, whether it is written to the file, and whether it is locked. conf groups the
 * separator, the two file-mode flags and four such inputs, and RapidScan reads it to build the
 * form, move focus and format lines.
 */
using System.Windows.Forms;
namespace RapidScan
{
    public class Structures
    {
        /// <summary>
        /// Being a struct, each controll is stored inside conf itself, so a setting is changed by
        /// assigning through the field, as in konf.but1.Visible; changing a copy held in a local
        /// leaves konf as it was.
        /// </summary>
        public struct controll
        {
            string title;
            public string Title
            {
                get { return title; }
                set { title = value; }
            }
            bool visible;            
            public bool Visible
            {
                get { return visible; }
                set { visible = value; }
            }
            bool toFile;
            public bool ToFile
            { 
                get{return toFile;}
                set { toFile = value; }
            }
            bool bcode;
            public bool BCode
            { 
                get { return bcode; }
                set { bcode = value; }
            }
            bool locked;
            public bool Locked
            { 
                get { return locked; }
                set { locked = value; }
            }
        }

        public struct conf
        {
            string sep;
            bool overwriteFile;
            bool withHeaders;
            public controll but1;
            public controll but2;
            public controll but3;
            public controll date1;

            public string Sep
            {
                get { return sep; }
                set { sep = value; }
            }
            public bool OverwriteFile
            {
                get { return overwriteFile; }
                set { overwriteFile = value; }
            }
            public bool WithHeaders
            {
                get { return withHeaders; }
                set { withHeaders = value; }
            }
            /// <summary>
            /// Sets the defaults: ';' as separator, append mode, no header, and all three fields
            /// and the date shown and written. A struct constructor must assign all seven fields
            /// before using them, which is why each one is set before any property is touched. The
            /// date's Locked and BCode stay false from new controll().
            /// </summary>
            public conf(bool x)
            {
                withHeaders = false;
                sep = ";";
                overwriteFile = false;
                but1 = new controll();
                but2 = new controll();
                but3 = new controll();
                date1 = new controll();
                but1.Visible = true;
                but1.BCode = true;
                but1.Title = "Field 1";
                but1.ToFile = true;
                but1.Locked = false;
                but2.Visible = true;
                but2.BCode = true;
                but2.Title = "Field 2"; 
                but2.ToFile = true;
                but2.Locked = false;
                but3.Visible = true;
                but3.BCode = true;
                but3.Title = "Field 3";
                but3.ToFile = true;
                but3.Locked = false;
                date1.Title = "Date";
                date1.ToFile = true;
                date1.Visible = true;
                
            }
        }
    }
}
