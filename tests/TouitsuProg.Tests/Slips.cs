// Test helper: enters slips on Main's screen and builds archive lines in the 53-field layout.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TouitsuProg.Tests
{
    /// <summary>
    /// Sets Main's controls by name through Gui lookups, builds comma-joined 53-field lines from
    /// index/value pairs, and writes and reads such lines as UTF-8 with no byte-order mark, so
    /// files made by Write round-trip through Read.
    /// </summary>
    public static class Slips
    {
        /// <summary>
        /// The false argument omits the byte-order mark.
        /// </summary>
        public static readonly Encoding Utf8 = new UTF8Encoding(false);

        /// <summary>
        /// Re-read from the local clock on every access, as four-digit year then two-digit month.
        /// </summary>
        public static string Month { get { return DateTime.Now.ToString("yyyyMM"); } }

        public static void Header(Main m, string shamei, string tenmei)
        {
            Gui.Get<TextBox>(m, "ShameiTextBox").Text = shamei;
            Gui.Get<TextBox>(m, "TenmeiTextBox").Text = tenmei;
        }

        /// <summary>Types a detail row as a user does: name, quantity, then the unit prices.</summary>
        public static void Row(Main m, int i, string name, string suryo, string gentanka, string uritanka)
        {
            // Gui.Rows(m) is indexed directly, so an i past the shown rows throws.
            W5101ChumonMeisai r = Gui.Rows(m)[i];
            r.ShohinNameTextBox.Text = name;
            r.SuryoTextBox.Text = suryo;
            r.GentankaTextBox.Text = gentanka;
            r.UritankaTextBox.Text = uritanka;
        }

        /// <summary>An archive or list line: 53 fields, the given ones filled.</summary>
        public static string Line(params object[] pairs)
        {
            string[] f = new string[53];
            // Pairs alternate a boxed int index and a string value, and a repeated index keeps its
            // last value.
            for (int i = 0; i < pairs.Length; i += 2) f[(int)pairs[i]] = (string)pairs[i + 1];
            // Null fields become empty, so Line(0, "1") gives "1" followed by 52 commas.
            return string.Join(",", f.Select(x => x ?? ""));
        }

        public static string Customer(string shamei, string tenmei, string torihikisaki)
        {
            return Line(0, "1", 1, "1", 3, shamei, 4, tenmei, 9, "555001", 10, torihikisaki, 11, "営業部", 40, "商品", 45, "1");
        }

        public static string Product(string name, string code, string gentanka, string uritanka)
        {
            return Line(0, "1", 1, "1", 3, "社", 40, name, 41, code, 42, "6", 44, "本", 45, "1", 49, gentanka, 51, uritanka);
        }

        public static void Write(string path, params string[] lines)
        {
            File.WriteAllLines(path, lines, Utf8);
        }

        public static string[] Read(string path)
        {
            return File.ReadAllLines(path, Utf8);
        }

        public static string Text(Main m, string name)
        {
            // Looks the control up as a plain Control.
            return Gui.Get<Control>(m, name).Text;
        }
    }
}
