/*
 * Shared base for the program's Windows Forms screens, holding common static settings, a CSV
 * column layout and helper routines. dispHeaderData and dispMeisaiData first call setheadheader or
 * setmeisaiheader to rebuild a ListView's columns, then read a comma-separated file row by row
 * into it, keeping only rows whose slip number starts with a given prefix. makeDLdata1 turns a
 * filled ListView back into CSV text, which writeRawTextLocal saves in the same default encoding
 * the loaders read. The static head field must hold a comma-separated title line before
 * setheadheader, setheadheaderS or dispHeaderData run, because their column titles are picked from
 * it by index. The rest are input checks and helpers that clear, enable or recolor the direct
 * child controls of a container.
 */
using System;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace TouitsuProg
{
    public class BaseForm : Form
    {
        /// <summary>
        /// Static, so every form deriving from this class shares one copy; a value set by one
        /// screen is seen by all of them.
        /// </summary>
        public static string curDir = "";
        public static string dataDir = "";
        /// <summary>
        /// Comma-separated column titles; setheadheader and setheadheaderS split it and index it
        /// with the CONST_ values up to CONST_BIKO (34), so it needs at least 35 fields or those
        /// calls throw IndexOutOfRangeException.
        /// </summary>
        public static string head = "";
        public static string HEADER_ICHIRAN_FILE = "HEADER.CSV";
        public static string MEISAI_ICHIRAN_FILE = "MEISAI.CSV";
        public static string round = "";
        public static string kikan = "";
        /// <summary>
        /// Holds 53 titles in the same order as the CONST_ indexes 0 to 52; the trailing comma
        /// makes Split return one extra empty element at the end.
        /// </summary>
        public const string CONST_HEAD = "伝票管理番号,行番号,入力日,社名,店名,社・店コード,分類コード,伝票区分,伝票番号,取引先コード,取引先名1,取引先名2,年,月,日,納品年,納品月,納品日,便,D1,D2,E1,E2,F1,G1,G2,H1,L1,数量合計,訂正後数量合計,原価金額合計,売価金額合計,訂正後原価金額合計,訂正後売価金額合計,備考,訂正区分あり,訂正区分なし,実納品年,実納品月,実納品日,品名・規格,商品コード,入数,ケース,単位,数量,訂正後数量,引合,区分,原単価,原価金額,売単価,備考（売価金額）,";
        /// <summary>
        /// Relabels the same 53 positions (many as 未使用), so the same CONST_ indexes select from it
        /// just as they do from CONST_HEAD.
        /// </summary>
        public const string CONST_HEAD2 = "伝票管理番号,行番号,入力日,伝票種類,あて先,社・店コード,年月日,伝票文字,伝票番号,自社コード,自社名,担当者名,未使用,未使用,未使用,自社電話番号,振込先銀行名,口座番号,口座名義,あて先郵便番号,あて先住所１,あて先住所２,あて先住所３,あて先メモ,自社郵便番号,自社住所１,自社住所２,自社住所３,数量合計,未使用,金額合計,未使用,未使用,未使用,備考,敬称,未使用,未使用,未使用,未使用,品名・規格,商品コード,未使用,未使用,単位,数量,未使用,行備考,未使用,単価,金額,未使用,未使用,";
        /// <summary>
        /// One string per CSV column, declared in the same order as the CONST_ index constants
        /// below.
        /// </summary>
        public struct screenrecord
        {
            public string DenpyoKanriNo;
            public string GyoNo;
            public string NyuuryokuYMD;
            public string Shamei;
            public string Tenmei;
            public string ShaMiseCode;
            public string BunruiCode;
            public string Denpyokubun;
            public string DenpyoNo;
            public string TorihikisakiCode;
            public string TorihikisakiMei1;
            public string TorihikisakiMei2;
            public string Nen;
            public string Tuki;
            public string Day;
            public string NouhinNen;
            public string NouhinTuki;
            public string NouhinDay;
            public string Bin;
            public string D1;
            public string D2;
            public string E1;
            public string E2;
            public string F1;
            public string G1;
            public string G2;
            public string H1;
            public string L1;
            public string SuryoGoukei;
            public string TeiseigoSuryoGoukei;
            public string GenkakingakuGoukei;
            public string BaikakingakuGoukei;
            public string TeiseigoGenkakingakuGoukei;
            public string TeiseigoBaikakingakuGoukei;
            public string Biko;
            public string TeiseiYes;
            public string TeiseiNo;
            public string JitsuNouhinNen;
            public string JitsuNouhinTuki;
            public string JitsuNouhinDay;
            public string ShohinName;
            public string ShohinCode;
            public string Irisu;
            public string Case;
            public string Tani;
            public string Suryo;
            public string TeiseigoSuryo;
            public string Hikiai;
            public string Kubun;
            public string Gentanka;
            public string Genkakingaku;
            public string Uritanka;
            public string BikoBaikakingaku;
        }
        /// <summary>
        /// Zero-based field positions in a split CSV row and in the split head titles; they follow
        /// CONST_HEAD's order, so changing one requires changing the file layout and both title
        /// strings together.
        /// </summary>
        public const int CONST_DENPYOKANRINO = 0;
        public const int CONST_GYONO = 1;
        public const int CONST_NYUURYOKUYMD = 2;
        public const int CONST_SHAMEI = 3;
        public const int CONST_TENMEI = 4;
        public const int CONST_SHAMISECODE = 5;
        public const int CONST_BUNRUICODE = 6;
        public const int CONST_DENPYOKUBUN = 7;
        public const int CONST_DENPYONO = 8;
        public const int CONST_TORIHIKISAKICODE = 9;
        public const int CONST_TORIHIKISAKIMEI1 = 10;
        public const int CONST_TORIHIKISAKIMEI2 = 11;
        public const int CONST_NEN = 12;
        public const int CONST_TUKI = 13;
        public const int CONST_DAY = 14;
        public const int CONST_NOUHINNEN = 15;
        public const int CONST_NOUHINTUKI = 16;
        public const int CONST_NOUHINDAY = 17;
        public const int CONST_BIN = 18;
        public const int CONST_D1 = 19;
        public const int CONST_D2 = 20;
        public const int CONST_E1 = 21;
        public const int CONST_E2 = 22;
        public const int CONST_F1 = 23;
        public const int CONST_G1 = 24;
        public const int CONST_G2 = 25;
        public const int CONST_H1 = 26;
        public const int CONST_L1 = 27;
        public const int CONST_SURYOGOUKEI = 28;
        public const int CONST_TEISEIGOSURYOGOUKEI = 29;
        public const int CONST_GENKAKINGAKUGOUKEI = 30;
        public const int CONST_BAIKAKINGAKUGOUKEI = 31;
        public const int CONST_TEISEIGOGENKAKINGAKUGOUKEI = 32;
        public const int CONST_TEISEIGOBAIKAKINGAKUGOUKEI = 33;
        public const int CONST_BIKO = 34;
        public const int CONST_TEISEIYES = 35;
        public const int CONST_TEISEINO = 36;
        public const int CONST_JITSUNOUHINNEN = 37;
        public const int CONST_JITSUNOUHINTUKI = 38;
        public const int CONST_JITSUNOUHINDAY = 39;
        public const int CONST_SHOHINNAME = 40;
        public const int CONST_SHOHINCODE = 41;
        public const int CONST_IRISU = 42;
        public const int CONST_CASE = 43;
        public const int CONST_TANI = 44;
        public const int CONST_SURYO = 45;
        public const int CONST_TEISEIGOSURYO = 46;
        public const int CONST_HIKIAI = 47;
        public const int CONST_KUBUN = 48;
        public const int CONST_GENTANKA = 49;
        public const int CONST_GENKAKINGAKU = 50;
        public const int CONST_URITANKA = 51;
        public const int CONST_BIKOBAIKAKINGAKU = 52;
        protected const string ALL_INPUT_ERROR_CHECK_MESSAGE = "入力エラーがあります。\r\n修正した上で実行してください。";
        /// <summary>
        /// Fills lV with header rows from the CSV file fn. When selval is non-empty, only
        /// rows whose slip number starts with selval are kept. An empty selval keeps every row.
        /// </summary>
        public void dispHeaderData(ListView lV,string fn,string selval) {
            // setheadheader calls lV.Clear, which drops old items and columns, so calling this
            // again replaces the list instead of appending to it.
            setheadheader(lV);
            StreamReader srdr = null;
            string fstr = "";
            if (File.Exists(fn))
            {
                // Uses the system default encoding; writeRawTextLocal writes with the same
                // encoding, so files saved by it read back with the same characters.
                srdr = new StreamReader(fn, System.Text.Encoding.Default);
                // The first line is the column-title row and is discarded; the second read fetches
                // the first data row, which is null when the file has only titles.
                fstr = srdr.ReadLine();
                fstr = srdr.ReadLine();
                // Reading stops at end of file or at the first empty line, so any rows after a
                // blank line are never shown.
                while (fstr != "" && fstr != null)
                {
                    // A plain split with no quote handling: a comma inside a value shifts every
                    // later field, which is why checkControlChar rejects commas. Each row needs at
                    // least 35 fields, since CONST_BIKO (34) is read.
                    string[] val = fstr.Split(',');
                    if (selval != "")
                    {
                        // Prefix match on the slip number. With selval "12", "12345" is kept,
                        // while "21345" and the shorter "1" are skipped; the length test runs
                        // first because Substring would throw on a value shorter than the prefix.
                        string valin = val[CONST_DENPYONO];
                        if (valin.Length < selval.Length)
                        {
                            fstr = srdr.ReadLine();
                            continue;
                        }
                        else
                        {
                            if (selval != valin.Substring(0, selval.Length))
                            {
                                fstr = srdr.ReadLine();
                                continue;
                            }
                        }

                    }

                    // The slip number goes in the first column (titled グループ区分) and the 19
                    // sub-items follow setheadheader's column order exactly; adding or moving a
                    // column means changing both methods together.
                    ListViewItem lvi = lV.Items.Add(val[CONST_DENPYONO]);
                    lvi.SubItems.Add(val[CONST_SHAMEI]);
                    lvi.SubItems.Add(val[CONST_TENMEI]);
                    lvi.SubItems.Add(val[CONST_SHAMISECODE]);
                    lvi.SubItems.Add(val[CONST_BUNRUICODE]);
                    lvi.SubItems.Add(val[CONST_DENPYOKUBUN]);
                    lvi.SubItems.Add(val[CONST_TORIHIKISAKICODE]);
                    lvi.SubItems.Add(val[CONST_TORIHIKISAKIMEI1]);
                    lvi.SubItems.Add(val[CONST_TORIHIKISAKIMEI2]);
                    lvi.SubItems.Add(val[CONST_BIN]);
                    lvi.SubItems.Add(val[CONST_D1]);
                    lvi.SubItems.Add(val[CONST_D2]);
                    lvi.SubItems.Add(val[CONST_E1]);
                    lvi.SubItems.Add(val[CONST_E2]);
                    lvi.SubItems.Add(val[CONST_F1]);
                    lvi.SubItems.Add(val[CONST_G1]);
                    lvi.SubItems.Add(val[CONST_G2]);
                    lvi.SubItems.Add(val[CONST_H1]);
                    lvi.SubItems.Add(val[CONST_L1]);
                    lvi.SubItems.Add(val[CONST_BIKO]);
                    fstr = srdr.ReadLine();
                }
                srdr.Close();
            }
        }
        /// <summary>
        /// Same file reading and prefix filter as dispHeaderData, but fills the 14 detail columns
        /// built by setmeisaiheader; each row needs at least 52 fields, since CONST_URITANKA (51)
        /// is read.
        /// </summary>
        public void dispMeisaiData(ListView lV,string fn,string selval) {
            setmeisaiheader(lV);
            StreamReader srdr = null;
            string fstr = "";
            if (File.Exists(fn))
            {
                srdr = new StreamReader(fn, System.Text.Encoding.Default);
                fstr = srdr.ReadLine();
                fstr = srdr.ReadLine();
                while (fstr != "" && fstr != null)
                {
                    string[] val = fstr.Split(',');
                    if (selval != "")
                    {
                        string valin = val[CONST_DENPYONO];
                        if (valin.Length < selval.Length)
                        {
                            fstr = srdr.ReadLine();
                            continue;
                        }
                        else
                        {
                            if (selval != valin.Substring(0, selval.Length))
                            {
                                fstr = srdr.ReadLine();
                                continue;
                            }
                        }

                    }
                    // Sub-items line up with setmeisaiheader's columns. 数量, 訂正後数量, 引合, 区分, 原価金額
                    // and 売価金額 are added as empty strings, so only the name, code, pack count,
                    // case, unit, cost price and selling price columns carry data.
                    ListViewItem lvi = lV.Items.Add(val[CONST_DENPYONO]);
                    lvi.SubItems.Add(val[CONST_SHOHINNAME]);
                    lvi.SubItems.Add(val[CONST_SHOHINCODE]);
                    lvi.SubItems.Add(val[CONST_IRISU]);
                    lvi.SubItems.Add(val[CONST_CASE]);
                    lvi.SubItems.Add(val[CONST_TANI]);
                    lvi.SubItems.Add("");
                    lvi.SubItems.Add("");
                    lvi.SubItems.Add("");
                    lvi.SubItems.Add("");
                    lvi.SubItems.Add(val[CONST_GENTANKA]);
                    lvi.SubItems.Add("");
                    lvi.SubItems.Add(val[CONST_URITANKA]);
                    lvi.SubItems.Add("");
                    fstr = srdr.ReadLine();
                }
                srdr.Close();
            }
        }
 

        public void setheadheader(ListView lV)
        {
            lV.Clear();
            // Titles come from the shared head line at the same indexes dispHeaderData reads, so
            // the header and the rows stay aligned; only the first title is fixed.
            string[] HeaderField = head.Split(',');
            lV.Columns.Add("グループ区分", 100, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_SHAMEI], 150, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_TENMEI], 100, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_SHAMISECODE], 100, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_BUNRUICODE], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_DENPYOKUBUN], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_TORIHIKISAKICODE], 100, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_TORIHIKISAKIMEI1], 100, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_TORIHIKISAKIMEI2], 100, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_BIN], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_D1], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_D2], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_E1], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_E2], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_F1], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_G1], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_G2], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_H1], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_L1], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_BIKO], 50, HorizontalAlignment.Left);
            // Detail view with single, whole-row selection and no label editing; the same settings
            // are repeated in the three other column builders.
            lV.HeaderStyle = ColumnHeaderStyle.Clickable;
            lV.View = System.Windows.Forms.View.Details;
            lV.LabelEdit = false;
            lV.CheckBoxes = false;
            lV.MultiSelect = false;
            lV.FullRowSelect = true;
            lV.GridLines = true;
        }
        /// <summary>
        /// Unlike setheadheader, the titles are fixed strings and do not depend on head. Quantity
        /// and price columns are right-aligned.
        /// </summary>
        public void setmeisaiheader(ListView lV)
        {
            lV.Clear();
            lV.Columns.Add("グループ区分", 100, HorizontalAlignment.Left);
            lV.Columns.Add("品名・規格", 150, HorizontalAlignment.Left);
            lV.Columns.Add("商品コード", 150, HorizontalAlignment.Left);
            lV.Columns.Add("入数", 50, HorizontalAlignment.Right);
            lV.Columns.Add("ケース", 50, HorizontalAlignment.Left);
            lV.Columns.Add("単位", 50, HorizontalAlignment.Left);
            lV.Columns.Add("数量", 50, HorizontalAlignment.Right);
            lV.Columns.Add("訂正後数量", 50, HorizontalAlignment.Right);
            lV.Columns.Add("引合", 40, HorizontalAlignment.Left);
            lV.Columns.Add("区分", 40, HorizontalAlignment.Left);
            lV.Columns.Add("原単価", 60, HorizontalAlignment.Right);
            lV.Columns.Add("原価金額", 80, HorizontalAlignment.Right);
            lV.Columns.Add("売単価", 60, HorizontalAlignment.Right);
            lV.Columns.Add("売価金額", 80, HorizontalAlignment.Right);
            lV.HeaderStyle = ColumnHeaderStyle.Clickable;
            lV.View = System.Windows.Forms.View.Details;
            lV.LabelEdit = false;
            lV.CheckBoxes = false;
            lV.MultiSelect = false;
            lV.FullRowSelect = true;
            lV.GridLines = true;
        }

        /// <summary>
        /// Same columns as setheadheader minus the leading グループ区分 column, with the 社・店コード column 50
        /// wide instead of 100, so rows meant for it begin with the company name rather than the
        /// slip number.
        /// </summary>
        public void setheadheaderS(ListView lV)
        {
            lV.Clear();
            string[] HeaderField = head.Split(',');
            lV.Columns.Add(HeaderField[CONST_SHAMEI], 150, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_TENMEI], 100, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_SHAMISECODE], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_BUNRUICODE], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_DENPYOKUBUN], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_TORIHIKISAKICODE], 100, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_TORIHIKISAKIMEI1], 100, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_TORIHIKISAKIMEI2], 100, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_BIN], 50, HorizontalAlignment.Left);

            lV.Columns.Add(HeaderField[CONST_D1], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_D2], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_E1], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_E2], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_F1], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_G1], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_G2], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_H1], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_L1], 50, HorizontalAlignment.Left);
            lV.Columns.Add(HeaderField[CONST_BIKO], 50, HorizontalAlignment.Left);
            lV.HeaderStyle = ColumnHeaderStyle.Clickable;
            lV.View = System.Windows.Forms.View.Details;
            lV.LabelEdit = false;
            lV.CheckBoxes = false;
            lV.MultiSelect = false;
            lV.FullRowSelect = true;
            lV.GridLines = true;
        }
        /// <summary>
        /// setmeisaiheader's 13 detail columns without the leading グループ区分 column.
        /// </summary>
        public void setmeisaiheaderS(ListView lV)
        {
            lV.Clear();
            lV.Columns.Add("品名・規格", 150, HorizontalAlignment.Left);
            lV.Columns.Add("商品コード", 150, HorizontalAlignment.Left);
            lV.Columns.Add("入数", 50, HorizontalAlignment.Right);
            lV.Columns.Add("ケース", 50, HorizontalAlignment.Left);
            lV.Columns.Add("単位", 50, HorizontalAlignment.Left);
            lV.Columns.Add("数量", 50, HorizontalAlignment.Right);
            lV.Columns.Add("訂正後数量", 50, HorizontalAlignment.Right);
            lV.Columns.Add("引合", 40, HorizontalAlignment.Left);
            lV.Columns.Add("区分", 40, HorizontalAlignment.Left);
            lV.Columns.Add("原単価", 60, HorizontalAlignment.Right);
            lV.Columns.Add("原価金額", 80, HorizontalAlignment.Right);
            lV.Columns.Add("売単価", 60, HorizontalAlignment.Right);
            lV.Columns.Add("売価金額", 80, HorizontalAlignment.Right);
            lV.HeaderStyle = ColumnHeaderStyle.Clickable;
            lV.View = System.Windows.Forms.View.Details;
            lV.LabelEdit = false;
            lV.CheckBoxes = false;
            lV.MultiSelect = false;
            lV.FullRowSelect = true;
            lV.GridLines = true;
        }

        /// <summary>
        /// Returns true when the text is rejected, the reverse of the other is- checks. It reports
        /// only the first forbidden character found, testing in the order comma, double quote,
        /// single quote, newline; null passes as false.
        /// </summary>
        public bool checkControlChar(string moji) {
            if (moji == null) return false;
            if (moji.Contains(",")) { 
                MessageBox.Show("データ中にカンマが含まれています。カンマは入力禁止文字ですので他の文字を指定ください。データ：" + moji);
                return true; 
            }
            if (moji.Contains("\"")) 
            {
                MessageBox.Show("データ中にダブルクォーテーション(\")が含まれています。ダブルクォーテーションは入力禁止文字ですので他の文字を指定ください。データ：" + moji);
                return true; 
            }
            if (moji.Contains("'"))
            {
                MessageBox.Show("データ中にシングルクォーテーション(')が含まれています。シングルクォーテーションは入力禁止文字ですので他の文字を指定ください。データ：" + moji);
                return true; 
            }
            // Looks for Environment.NewLine, which is "\r\n" on Windows, so a lone "\n" or "\r" is
            // not caught.
            if (moji.Contains(Environment.NewLine))
            {
                MessageBox.Show("データ中に改行文字が含まれています。改行文字は入力禁止文字です。データ：" + moji);
                return true; 
            }
            return false;
        }

        /// <summary>
        /// Builds CSV text: hdr, then the column titles, then one line per item, each line ending
        /// in Environment.NewLine. hdr is prepended with no separator, so the caller supplies its
        /// own trailing comma or newline. With no columns it returns an empty string and hdr is
        /// dropped as well.
        /// </summary>
        public string makeDLdata1(string hdr, ListView lV) {
            int fc = lV.Columns.Count;
            int ic = lV.Items.Count;
            if (fc == 0) {
                return "";
            }
            string s = hdr;
            string com = "";
            for(int i=0;i<fc;i++) {
                s += com + lV.Columns[i].Text;
                com = ",";
            }
            s += Environment.NewLine;
            for(int i=0;i<ic;i++){
                com = "";
                for(int j=0;j<fc;j++){
                    // An item with fewer sub-items than there are columns gets empty fields, so
                    // every output line has exactly one field per column.
                    if (lV.Items[i].SubItems.Count > j)
                    {
                        string wrd;
                        // A cell that parses as a yyyy/M/d date is rewritten as yyyy/MM/dd, giving
                        // single-digit months and days a leading zero; any other cell has its
                        // commas removed, so "1,200" becomes "1200" and cannot split the line.
                        if (isDateTime(lV.Items[i].SubItems[j].Text))
                        {
                            wrd = DateTime.Parse(lV.Items[i].SubItems[j].Text).ToString("yyyy/MM/dd");
                        }
                        else
                        {
                            wrd = lV.Items[i].SubItems[j].Text.Replace(",", "");
                        }
                        s += com + wrd;
                        com = ",";
                    }
                    else
                    {
                        s += com + "";
                        com = ",";
                    }
                }
                s += Environment.NewLine;
            }
            return s;
        }
        //テキストファイルをローカルに書込
        public void writeRawTextLocal(string fn, string s)
        {
            // The false argument overwrites an existing file rather than appending to it.
            StreamWriter sw = new StreamWriter(fn, false, System.Text.Encoding.Default);
            sw.Write(s);
            sw.Close();
        }
        //全コントロールをクリア
        protected void ClearAll(TabPage tab)
        {
            // Only the page's direct children are visited; controls inside a panel or group box on
            // the page are left as they are. The type name must match exactly, so classes derived
            // from these controls are skipped.
            foreach (Control ctrl in tab.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)ctrl).Clear();
                }
                else if (ctrl.GetType().FullName == "System.Windows.Forms.ComboBox")
                {
                    ((ComboBox)ctrl).SelectedIndex = -1;
                }
                else if (ctrl.GetType().FullName == "System.Windows.Forms.CheckBox")
                {
                    ((CheckBox)ctrl).Checked = false;
                }
            }
        }


        //カレンダー
        public void setCalendar(object sender, EventArgs e)
        {
            // Meant as a button click handler: the button's Tag must hold the TextBox to fill, or
            // the cast throws InvalidCastException.
            object tag = ((Button)sender).Tag;
            TextBox tb = (TextBox)tag;
            W1209Calendar wf = new W1209Calendar();
            // The date string is copied only when the dialog returns OK; on cancel the TextBox
            // keeps its old text.
            if (wf.ShowDialog() == DialogResult.OK)
            {
                tb.Text = wf.SelectionDateString;
            }
            // Needed because a form shown with ShowDialog is not disposed when it closes.
            wf.Dispose();
        }

        //--------------------------------------
        //数値かどうかを調べます
        //--------------------------------------
        public bool isNumeric(string moji)
        {
            string s;
            int dec_point;
            s = "0123456789";
            dec_point = 0;

            // Accepts digits, one leading '-' and at most one '.'. "-12.5" and "3." pass; "1.2.3"
            // fails at the second dot and "1-" fails at the minus sign. "-" and "." alone also
            // pass. An empty string returns false, while null throws at moji.Length.
            if (moji == "") return false;
            for (int idx = 0; idx < moji.Length; idx++)
            {
                if (idx == 0 && moji[idx] == '-')
                {
                     //負号は使用可能 
                }
                else if (dec_point == 0 && moji[idx] == '.')
                {
                    //小数点サイズ1つ
                    dec_point = 1;
                }
                else if (s.IndexOf(moji[idx]) == -1)
                {
                    return false;
                }
                
            }
            return true;
        }
        //--------------------------------------
        //数値かどうかを調べます(整数のみ)
        //--------------------------------------
        public bool isSeisu(string moji)
        {
            string s;
            s = "0123456789";

            // Digits only, with no sign or decimal point: "007" passes, "-5" and "1.0" fail, and
            // an empty string fails.
            if (moji == "") return false;
            for (int idx = 0; idx < moji.Length; idx++)
            {
                if (s.IndexOf(moji[idx]) == -1)
                {
                    return false;
                }

            }
            return true;
        }

        //--------------------------------------
        //DateTimeかどうかを調べます
        //--------------------------------------
        public bool isDateTime(string moji)
        {
            DateTime tm;
            bool retCode = true;
            // The null provider means the current culture is used, and "/" in the format matches
            // that culture's date separator. The year must have four digits, month and day may
            // have one or two, and text with a time part fails.
            retCode = DateTime.TryParseExact(moji, "yyyy/M/d", null,
               System.Globalization.DateTimeStyles.None,
               out tm);

            return retCode;
        }
        //全コントロールをクリア
        protected void ClearAllPanel(Panel panel)
        {
            // Same clearing rules as ClearAll, applied to a Panel's direct children.
            foreach (Control ctrl in panel.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)ctrl).Clear();
                }
                else if (ctrl.GetType().FullName == "System.Windows.Forms.ComboBox")
                {
                    ((ComboBox)ctrl).SelectedIndex = -1;
                }
                else if (ctrl.GetType().FullName == "System.Windows.Forms.CheckBox")
                {
                    ((CheckBox)ctrl).Checked = false;
                }
            }
        }

        protected void ClearAllGroupBox(GroupBox groupbox)
        {
            // Same clearing rules as ClearAll, applied to a GroupBox's direct children.
            foreach (Control ctrl in groupbox.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)ctrl).Clear();
                }
                else if (ctrl.GetType().FullName == "System.Windows.Forms.ComboBox")
                {
                    ((ComboBox)ctrl).SelectedIndex = -1;
                }
                else if (ctrl.GetType().FullName == "System.Windows.Forms.CheckBox")
                {
                    ((CheckBox)ctrl).Checked = false;
                }
            }
        }
        //関連Buttonをすべて使用不可にする
        protected void AllButtonDisable(TabPage tab)
        {
            // Affects only buttons placed directly on the tab page, not buttons inside nested
            // containers.
            foreach (Control ctrl in tab.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.Button")
                {
                    ctrl.Enabled = false;
                }
            }
        }

        //関連Buttonをすべて使用可能にする
        protected void AllButtonEnable(TabPage tab)
        {
            // Reverses AllButtonDisable for the same direct-child buttons.
            foreach (Control ctrl in tab.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.Button")
                {
                    ctrl.Enabled = true;
                }
            }
        }
        //エラーが発生しているかどうかを確認（すべてのコンポーネント）
        protected bool CheckAllError(ErrorProvider errorProvider, Control.ControlCollection ctrls, string ctrlType)
        {
            // Returns true only when no control whose full type name equals ctrlType (for example
            // "System.Windows.Forms.TextBox") has error text set, and false at the first one that
            // does. Only the given collection is searched, not nested controls.
            foreach (Control c in ctrls)
            {
                if (c.GetType().FullName.Equals(ctrlType) && errorProvider.GetError(c).Length != 0)
                {
                    return false;
                }
            }
            return true;
        }
        //DataBaseのNullチェック
        protected object NullCheck(object param)
        {
            // Turns null or any value whose text is empty into DBNull.Value for use as a database
            // parameter; all other values, including whitespace-only strings, are returned
            // unchanged.
            if (param == null || param.ToString().Length == 0)
            {
                return DBNull.Value;
            }
            else
            {
                return param;
            }
        }
        //ゼロパディング
        protected string zeroPadding(TextBox tb, int target)
        {
            // Starts as null and gains one "0" for each missing character; the loop runs at least
            // once on this path, so the result is never null.
            string zero = null;
            int length = tb.Text.Length;
            // Left-pads with zeros: "42" with target 5 gives "00042". Text already at or over the
            // target length is returned unchanged and never truncated.
            if (length >= target)
            {
                return tb.Text;
            }
            else
            {
                for (int idx = length; idx < target; idx++)
                {
                    zero += "0";
                }
                return zero + tb.Text;
            }
        }

        public string ZenkakuHankaku(string zenkaku)
        {
            return null;
        }
        public string HankakuZenkaku(string hankaku)
        {
            return null;
        }

        //TextBoxの背景をSystemColors.Windowに設定する
        public void AllTextBackcolorSetup(Form fm)
        {
            // Only the form's direct children are changed; TextBoxes inside panels, group boxes or
            // tab pages keep their back color.
            foreach (Control ctrl in fm.Controls)
            {
                if (ctrl.GetType().FullName == "System.Windows.Forms.TextBox")
                {
                    ctrl.BackColor = System.Drawing.SystemColors.Window;
                }
            }
        }
    }
}
