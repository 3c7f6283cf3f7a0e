// One test per job of ../shared/JOBS.md, through Main as the program joins it.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace TouitsuProg.Tests
{
    /// <summary>
    /// Each test prepares files with Gui.Scratch before Main starts, then makes its checks in one
    /// Gui.Session on the UI thread.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Reads a setting back with an XML parser, a check separate from the text splice in
        /// Gui.Settings. Only direct children of the root are found, and a missing one throws
        /// NullReferenceException.
        /// </summary>
        static string Ini(string dir, string element)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(dir, "stislsinit.xml"));
            return doc.DocumentElement[element].InnerText;
        }

        /// <summary>
        /// Builds one slip: each row r gives one line with kanri, a 1-based row number i + 1,
        /// shamei and 本店. r[0] goes to field 40 and shamei to field 3, the positions later checks
        /// read with Split(',')[40] and [3].
        /// </summary>
        static string[] Slip(string kanri, string shamei, params string[][] rows)
        {
            return rows.Select((r, i) => Slips.Line(0, kanri, 1, (i + 1).ToString(), 3, shamei, 4, "本店", 28, r[2], 30, r[3],
                40, r[0], 45, r[1], 49, "100", 50, r[4])).ToArray();
        }

        /// <summary>
        /// Three data lines after the column header: kanri 1 (一社) with りんご and みかん, then kanri 2
        /// (二社) with ぶどう. Reading the file should therefore give two pages, with みかん in row 1 of
        /// the first.
        /// </summary>
        static string SlipFile(string dir)
        {
            string file = Path.Combine(dir, "userdata", "slips.csv");
            Slips.Write(file, new[] { BaseForm.CONST_HEAD }
                .Concat(Slip("1", "一社", new[] { "りんご", "3", "5", "500", "300" }, new[] { "みかん", "2", "5", "500", "200" }))
                .Concat(Slip("2", "二社", new[] { "ぶどう", "1", "1", "100", "100" })).ToArray());
            return file;
        }

        /// <summary>
        /// An Action&lt;Form&gt; reply for the list dialogs. It types narrow into
        /// GroupKubunTextBox, selects item row of IchiranListView as the list stands at that point,
        /// and presses the AcceptButton.
        /// </summary>
        static Action<Form> Choose(string narrow, int row)
        {
            return f =>
            {
                Gui.Get<TextBox>(f, "GroupKubunTextBox").Text = narrow;
                Gui.Get<ListView>(f, "IchiranListView").Items[row].Selected = true;
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        [Fact]
        public void Job01_StartLoadsSettingsAndRebuildsListsFromArchives()
        {
            // Automatic lists are set to YES, and the archive for Slips.Month holds four data
            // lines, two of them the same customer.
            string dir = Gui.Scratch(d =>
            {
                Gui.Settings(d, "automasteryesno", "YES");
                Slips.Write(Path.Combine(d, "userdata", "蓄積" + Slips.Month + ".csv"), BaseForm.CONST_HEAD,
                    Slips.Customer("A社", "本店", "取引A"), Slips.Customer("A社", "本店", "取引A"),
                    Slips.Product("茶", "111", "50", "80"));
            });
            Gui.Session((m, a) =>
            {
                TabControl tabs = Gui.Get<TabControl>(m, "NyuryokuTabControl");
                // The data-entry tab must be the one selected at start.
                Assert.Equal("データ入力", tabs.SelectedTab.Text);
                Assert.Contains("SAMPLE", Slips.Text(m, "D2TextBox"));
                Assert.NotNull(tabs.TabPages["SeihinCheckTabPage"]);
                // A normal start must show no message box.
                Assert.Empty(a.Messages);
                string[] header = Slips.Read(Path.Combine(dir, "userdata", "HEADER.CSV"));
                // The two equal A社 lines become one, so the four data lines in the archive give
                // three lines here, column header included.
                Assert.Equal(new[] { BaseForm.CONST_HEAD, Slips.Customer("A社", "本店", "取引A"), Slips.Product("茶", "111", "50", "80") }, header);
                string[] meisai = Slips.Read(Path.Combine(dir, "userdata", "MEISAI.CSV"));
                // MEISAI.CSV also gets three lines.
                Assert.Equal(3, meisai.Length);
                Assert.Equal("茶", Gui.Get<ListView>(m, "OutputListView").Items[1].SubItems[1].Text);
            });
        }

        [Fact]
        public void Job02_TrialNoticeShowsOnSampleData()
        {
            // datadir is pointed at the sample folder, in the ($AppPath) form the program itself
            // writes (Job21).
            Gui.Scratch(d => Gui.Settings(d, "datadir", @"($AppPath)\sample"));
            Gui.Session((m, a) =>
            {
                // The notice can open after Start returns, so this loop pumps messages for up to
                // 20 × 50 ms = 1 s until Answers has answered a dialog.
                for (int i = 0; i < 20 && a.Dialogs.Count == 0; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
                // Exactly one dialog, W6001Inform, is expected; with no Action<Form> reply queued,
                // Answers cancels it.
                Assert.Equal(new[] { "W6001Inform" }, a.Dialogs);
            });
        }

        [Fact]
        public void Job03_BatchModeLoadsPrintsAndCloses()
        {
            string dir = Gui.Scratch();
            string file = SlipFile(dir);
            // First run: arguments "1", "2" and an existing file load the slip with the
            // continuous-form radio set and must not print, so no spool file may exist.
            Gui.Session((m, a) =>
            {
                Assert.True(Gui.Get<RadioButton>(m, "RenzokushiRadioButton").Checked);
                Assert.Equal("一社", Slips.Text(m, "ShameiTextBox"));
                Assert.Equal("みかん", Gui.Rows(m)[1].ShohinNameTextBox.Text);
                Assert.False(File.Exists(Path.Combine(dir, "GdiPrt.spool")));
            }, "1", "2", file);
            // Second run, with a file name that does not exist: one message naming it, and an
            // empty header.
            Gui.Session((m, a) =>
            {
                Assert.Equal("データファイルが存在しません。。データ：" + file + "x", a.Messages.Single());
                Assert.Equal("", Slips.Text(m, "ShameiTextBox"));
            }, "1", "2", file + "x");
            // Third run, with the first two arguments swapped: the single-sheet radio is set, and
            // the program prints and then closes itself.
            Gui.Session((m, a) =>
            {
                Assert.True(Gui.Get<RadioButton>(m, "TanpyoRadioButton").Checked);
                // The close comes after Start returns, so this polls for up to 200 × 50 ms = 10 s
                // while pumping messages.
                for (int i = 0; i < 200 && !m.IsDisposed; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
                Assert.True(m.IsDisposed, "the batch run did not close");
                string[] spool = Slips.Read(Path.Combine(dir, "GdiPrt.spool"));
                // StiGdiPrt writes mode, format file, printer and paper as its first line, then
                // each data line; here the format file ends in tanpyo.fmt.
                Assert.EndsWith("tanpyo.fmt,PDF,A4", spool[0]);
                // Data lines keep file order: the two kanri-1 rows, then the kanri-2 row.
                Assert.Equal(new[] { "りんご", "みかん", "ぶどう" }, spool.Skip(1).Select(l => l.Split(',')[40]));
                // The month's archive gets the column header plus the three printed rows, four
                // lines in all.
                Assert.Equal(4, Slips.Read(Path.Combine(dir, "userdata", "蓄積" + Slips.Month + ".csv")).Length);
            }, "2", "1", file);
        }

        [Fact]
        public void Job04_EnterASlipComputesAmountsAndTotals()
        {
            Gui.Scratch();
            Gui.Session((m, a) =>
            {
                // Row fills row 1 with name, quantity and the two unit prices; 3 × 120 gives the
                // cost amount 360.
                Slips.Row(m, 1, "りんご", "3", "120", "");
                Assert.Equal("360", Gui.Rows(m)[1].GenkakingakuTextBox.Text);
                // 2.5 × 198 = 495 for the sales amount; with no cost price there is no cost
                // amount.
                Slips.Row(m, 2, "みかん", "2.5", "", "198");
                Assert.Equal("495", Gui.Rows(m)[2].BikoBaikakingakuTextBox.Text);
                // Totals over rows 1 and 2: quantity 3 + 2.5 = 5.5, cost 360 from row 1 only,
                // sales 495 from row 2 only.
                Assert.Equal("5.5", Slips.Text(m, "SuryoGoukeiTextBox"));
                Assert.Equal("360", Slips.Text(m, "GenkakingakuGoukeiTextBox"));
                Assert.Equal("495", Slips.Text(m, "BaikakingakuGoukeiTextBox"));
                Assert.Empty(a.Messages);
                // A non-numeric quantity leaves the amount empty and shows a message instead of
                // throwing.
                Slips.Row(m, 3, "ぶどう", "x", "100", "");
                Assert.Equal("", Gui.Rows(m)[3].GenkakingakuTextBox.Text);
                Assert.Contains("数量が数字でありません。", a.Messages);
                // Setting Text alone triggers the check; 100001 is out of range, so the amount
                // stays empty.
                Gui.Rows(m)[3].SuryoTextBox.Text = "100001";
                Assert.Equal("", Gui.Rows(m)[3].GenkakingakuTextBox.Text);
                Assert.Contains("数量の値が許容範囲外です。自動計算を中止します。", a.Messages);
            });
        }

        [Fact]
        public void Job05_F1DoubleClickSumsTheCodes()
        {
            Gui.Scratch();
            Gui.Session((m, a) =>
            {
                // F1 must show 12 + 3 + 4 + 1 = 20 after the double-click.
                Gui.Get<TextBox>(m, "DenpyoNoTextBox").Text = "12";
                Gui.Get<TextBox>(m, "ShaMiseCodeTextBox").Text = "3";
                Gui.Get<TextBox>(m, "BunruiTextBox").Text = "4";
                Gui.Get<TextBox>(m, "DenpyoKubunTextBox").Text = "1";
                TextBox f1 = Gui.Get<TextBox>(m, "F1TextBox");
                // OnDoubleClick is protected, so it is raised through Gui.Call.
                Gui.Call(f1, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal("20", f1.Text);
                // With a bad slip number only the message appears, and F1 keeps 20.
                Gui.Get<TextBox>(m, "DenpyoNoTextBox").Text = "1x";
                Gui.Call(f1, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(new[] { "伝票番号が正しくありません" }, a.Messages);
                Assert.Equal("20", f1.Text);
            });
        }

        [Fact]
        public void Job06_CalendarsFillTheDates()
        {
            Gui.Scratch();
            Gui.Session((m, a) =>
            {
                // One answer per calendar: pick 2027-03-05 and press OK.
                Action<Form> pick = f =>
                {
                    Gui.All<MonthCalendar>(f).Single().SetDate(new DateTime(2027, 3, 5));
                    ((Button)f.AcceptButton).PerformClick();
                };
                // Three equal replies, taken in order, one by each calendar dialog.
                a.Reply(pick, pick, pick);
                Gui.Click(m, "CalendarButton");
                Gui.Click(m, "Calendar2Button");
                Gui.Click(m, "Calendar3Button");
                Assert.Equal(new[] { "W1209Calendar", "W1209Calendar", "W1209Calendar" }, a.Dialogs);
                // 2027-03-05 gives a two-digit year 27 and zero-padded 03 and 05 in each of the
                // three date groups, whose box names differ only by prefix.
                foreach (string p in new[] { "", "Nouhin", "JitsuNouhin" })
                {
                    Assert.Equal("27", Slips.Text(m, p + "NenTextBox"));
                    Assert.Equal("03", Slips.Text(m, p + "TukiTextBox"));
                    Assert.Equal("05", Slips.Text(m, p + "DayTextBox"));
                }
            });
        }

        [Fact]
        public void Job07_HeaderFromTheCustomerList()
        {
            // The sample customer list is copied over the working one so the list dialog has rows.
            Gui.Scratch(d => File.Copy(Path.Combine(d, "sample", "HEADER.CSV"), Path.Combine(d, "userdata", "HEADER.CSV"), true));
            Gui.Session((m, a) =>
            {
                // Scoped to HeaderPanel because each detail row has its own SentakuButton and
                // ClearButton, which would make Gui.Get find several.
                Panel header = Gui.Get<Panel>(m, "HeaderPanel");
                // Narrow by "B" and take the first row listed.
                a.Reply(Choose("B", 0));
                Gui.Click(header, "SentakuButton");
                Assert.Equal("見本マート", Slips.Text(m, "ShameiTextBox"));
                Assert.Equal("横浜店", Slips.Text(m, "TenmeiTextBox"));
                Assert.Equal("横浜営業所", Slips.Text(m, "TorihikisakiMei2TextBox"));
                // No reply is queued, so the dialog is cancelled and the header keeps its values.
                Gui.Click(header, "SentakuButton");
                Assert.Equal("見本マート", Slips.Text(m, "ShameiTextBox"));
                // ClearButton also empties TorihikisakiMei2TextBox, which the selection filled.
                Gui.Click(header, "ClearButton");
                Assert.Equal("", Slips.Text(m, "ShameiTextBox"));
                Assert.Equal("", Slips.Text(m, "TorihikisakiMei2TextBox"));
            });
        }

        [Fact]
        public void Job08_RowFromTheProductList()
        {
            // The sample product list is copied in so the product dialog has rows.
            Gui.Scratch(d => File.Copy(Path.Combine(d, "sample", "MEISAI.CSV"), Path.Combine(d, "userdata", "MEISAI.CSV"), true));
            Gui.Session((m, a) =>
            {
                // Row 2 is chosen through its own buttons; row 1 must stay empty, so a selection
                // fills only the row clicked.
                W5101ChumonMeisai row = Gui.Rows(m)[2];
                a.Reply(Choose("A01", 1));
                // The row's buttons are public fields, so they are clicked directly.
                row.SentakuButton.PerformClick();
                Assert.Equal("見本緑茶500ml", row.ShohinNameTextBox.Text);
                Assert.Equal("4901234567801", row.ShohinCodeTextBox.Text);
                Assert.Equal("68", row.GentankaTextBox.Text);
                Assert.Equal("98", row.UritankaTextBox.Text);
                Assert.Equal("", Gui.Rows(m)[1].ShohinNameTextBox.Text);
                row.ClearButton.PerformClick();
                Assert.Equal("", row.ShohinNameTextBox.Text);
                Assert.Equal("", row.GentankaTextBox.Text);
            });
        }

        [Fact]
        public void Job09_PagesStoreAndShowSlips()
        {
            Gui.Scratch();
            Gui.Session((m, a) =>
            {
                Slips.Header(m, "一社", "本店");
                Slips.Row(m, 0, "りんご", "1", "100", "");
                // Moving on from a page with rows stores it and shows an empty page 2.
                Gui.Click(m, "MoveToNextButton");
                Assert.Equal("2", Slips.Text(m, "PageNumberTextBox"));
                Assert.Equal("", Gui.Rows(m)[0].ShohinNameTextBox.Text);
                Assert.Equal("", Slips.Text(m, "ShameiTextBox"));
                // Page 2 has no detail rows, so moving on is refused with one message and the page
                // number stays 2.
                Gui.Click(m, "MoveToNextButton");
                Assert.Equal(new[] { "明細データの入力がありません。ページ移動はできません。" }, a.Messages);
                Assert.Equal("2", Slips.Text(m, "PageNumberTextBox"));
                // Going back to page 1 restores its header and row.
                Gui.Click(m, "MoveToPrevButton");
                Assert.Equal("1", Slips.Text(m, "PageNumberTextBox"));
                Assert.Equal("りんご", Gui.Rows(m)[0].ShohinNameTextBox.Text);
                Assert.Equal("一社", Slips.Text(m, "ShameiTextBox"));
            });
        }

        [Fact]
        public void Job10_SaveWritesEverySlip()
        {
            string dir = Gui.Scratch();
            string file = Path.Combine(dir, "userdata", "save1.csv");
            Gui.Session((m, a) =>
            {
                // Two pages: page 1 with one row, page 2 with rows 0 and 2 and row 1 left empty.
                Slips.Header(m, "一社", "本店");
                Slips.Row(m, 0, "りんご", "1", "100", "");
                Gui.Click(m, "MoveToNextButton");
                Slips.Header(m, "二社", "支店");
                Slips.Row(m, 0, "みかん", "2", "50", "");
                Slips.Row(m, 2, "ぶどう", "3", "50", "");
                // The path for the save dialog.
                a.Reply(file);
                Gui.Click(m, "DataSaveButton");
                Assert.Equal(new[] { "保存しました。" }, a.Messages);
                string[] lines = Slips.Read(file);
                // The column header comes first, then one line per filled row with pages in order;
                // the empty row 1 of page 2 gives no line.
                Assert.Equal(BaseForm.CONST_HEAD, lines[0]);
                Assert.Equal(new[] { "りんご", "みかん", "ぶどう" }, lines.Skip(1).Select(l => l.Split(',')[40]));
                Assert.Equal(new[] { "一社", "二社", "二社" }, lines.Skip(1).Select(l => l.Split(',')[3]));

                // A name like the 蓄積 archive files is refused with a message.
                a.Reply(Path.Combine(dir, "userdata", "蓄積save.csv"));
                Gui.Click(m, "DataSaveButton");
                Assert.Equal("制御用データ名なので指定できません。", a.Messages.Last());

                // 9 differs from page 2's quantity sum of 2 + 3 = 5, so saving raises a prompt
                // that names page 2.
                Gui.Get<TextBox>(m, "SuryoGoukeiTextBox").Text = "9";
                // The path goes to the file dialog and Cancel to the prompt, whichever opens
                // first, because Take matches by type.
                a.Reply(Path.Combine(dir, "userdata", "save2.csv"), DialogResult.Cancel);
                Gui.Click(m, "DataSaveButton");
                // The prompt is the second-to-last message and the cancel notice the last; no file
                // is written.
                Assert.Contains("【該当ページ： 2】", a.Messages[a.Messages.Count - 2]);
                Assert.Equal("処理をキャンセルしました", a.Messages.Last());
                Assert.False(File.Exists(Path.Combine(dir, "userdata", "save2.csv")));
            });
        }

        [Fact]
        public void Job11_ReadLoadsTheSavedSlips()
        {
            string dir = Gui.Scratch();
            string file = SlipFile(dir);
            Gui.Session((m, a) =>
            {
                // Loads the file from SlipFile through the open dialog.
                a.Reply(file);
                Gui.Click(m, "DataReadingButton");
                Assert.Equal("一社", Slips.Text(m, "ShameiTextBox"));
                Assert.Equal("みかん", Gui.Rows(m)[1].ShohinNameTextBox.Text);
                // Reading shows the first page: 一社, with みかん in row 1.
                Assert.Equal("1", Slips.Text(m, "PageNumberTextBox"));
                Gui.Click(m, "MoveToNextButton");
                // The second slip becomes page 2.
                Assert.Equal("二社", Slips.Text(m, "ShameiTextBox"));
                Assert.Empty(a.Messages);
                // HEADER.CSV is refused like 蓄積 names, and the page on screen stays as it was.
                a.Reply(Path.Combine(dir, "userdata", "HEADER.CSV"));
                Gui.Click(m, "DataReadingButton");
                Assert.Equal(new[] { "制御用データ名なので指定できません。" }, a.Messages);
                Assert.Equal("二社", Slips.Text(m, "ShameiTextBox"));
            });
        }

        [Fact]
        public void Job12_PrintHandsTheLayoutToTheEngineAndArchives()
        {
            string dir = Gui.Scratch();
            Gui.Session((m, a) =>
            {
                Slips.Header(m, "一社", "本店");
                // Slip number 123, with PrintNoRadioButton set.
                Gui.Get<TextBox>(m, "DenpyoNoTextBox").Text = "123";
                Gui.Get<RadioButton>(m, "PrintNoRadioButton").Checked = true;
                // Quantities 2.5 and 3 give a quantity total of 5.5.
                Slips.Row(m, 0, "りんご", "2.5", "100", "");
                Slips.Row(m, 1, "みかん", "3", "120", "");
                Gui.Click(m, "PrintButton");
                Assert.Equal(new[] { "印刷を完了しました。" }, a.Messages);
                string[] spool = Slips.Read(Path.Combine(dir, "GdiPrt.spool"));
                // The engine line plus one data line per filled row.
                Assert.Equal(3, spool.Length);
                // StiGdiPrt's first line starts with the mode, here 0, and ends with renzoku.fmt,
                // printer PDF and paper A4.
                Assert.StartsWith("0,", spool[0]);
                Assert.EndsWith("renzoku.fmt,PDF,A4", spool[0]);
                string[] first = spool[1].Split(',');
                // Each printed line has 58 comma fields.
                Assert.Equal(58, first.Length);
                Assert.Contains("SAMPLE", first[20]);
                // Field 8 is empty in the printed line, while the archive below keeps 123 there.
                Assert.Equal("", first[8]);
                // The printed line has "5" in field 28 and "2" in field 45, where the archive has
                // 5.5 and 2.5, and "100" in field 49.
                Assert.Equal(new[] { "5", "2", "100" }, new[] { first[28], first[45], first[49] });
                // The last five fields, 53 to 57.
                Assert.Equal(new[] { "5", "", "5", "", "" }, first.Skip(53));
                string[] archive = Slips.Read(Path.Combine(dir, "userdata", "蓄積" + Slips.Month + ".csv"));
                Assert.Equal(BaseForm.CONST_HEAD, archive[0]);
                // The archive holds the column header plus the two rows.
                Assert.Equal(3, archive.Length);
                // The archive row keeps slip number 123 and the unrounded 2.5 and 5.5.
                Assert.Equal(new[] { "123", "2.5", "5.5" }, new[] { archive[1].Split(',')[8], archive[1].Split(',')[45], archive[1].Split(',')[28] });

                // The mismatch prompt comes again for the archive pass: cancelling it archives nothing.
                Gui.Get<TextBox>(m, "SuryoGoukeiTextBox").Text = "9";
                // The first prompt is answered OK, so printing goes on; the second prompt, for the
                // archive pass, is answered Cancel.
                a.Reply(DialogResult.OK, DialogResult.Cancel);
                Gui.Click(m, "PrintButton");
                Assert.Equal("処理をキャンセルしました", a.Messages.Last());
                // The whole session still has only one completion message, so the cancelled run
                // adds none.
                Assert.Single(a.Messages, "印刷を完了しました。");
                // The archive keeps its three lines.
                Assert.Equal(3, Slips.Read(Path.Combine(dir, "userdata", "蓄積" + Slips.Month + ".csv")).Length);
            });
        }

        [Fact]
        public void Job13_PrintAllPrintsEverySlip()
        {
            string dir = Gui.Scratch();
            Gui.Session((m, a) =>
            {
                Slips.Header(m, "一社", "本店");
                Slips.Row(m, 0, "りんご", "1", "100", "");
                Gui.Click(m, "MoveToNextButton");
                Slips.Header(m, "二社", "支店");
                Slips.Row(m, 0, "みかん", "2", "50", "");
                // One run prints both stored pages and gives one completion message.
                Gui.Click(m, "ZenPrintButton");
                Assert.Equal(new[] { "印刷を完了しました。" }, a.Messages);
                string[] spool = Slips.Read(Path.Combine(dir, "GdiPrt.spool"));
                // One data line per page, each with its own company in field 3.
                Assert.Equal(new[] { "一社", "二社" }, spool.Skip(1).Select(l => l.Split(',')[3]));
                string[] archive = Slips.Read(Path.Combine(dir, "userdata", "蓄積" + Slips.Month + ".csv"));
                // Both pages are archived too.
                Assert.Equal(new[] { "りんご", "みかん" }, archive.Skip(1).Select(l => l.Split(',')[40]));
            });
        }

        [Fact]
        public void Job14_ScreenClearEmptiesTheSlip()
        {
            Gui.Scratch();
            Gui.Session((m, a) =>
            {
                Slips.Header(m, "一社", "本店");
                // Row 4 gets an amount, so the test can check that the clear also empties
                // calculated boxes.
                Slips.Row(m, 4, "りんご", "1", "100", "");
                Gui.Click(m, "GamenClearButton");
                Assert.Equal("", Slips.Text(m, "ShameiTextBox"));
                Assert.Equal("", Gui.Rows(m)[4].ShohinNameTextBox.Text);
                Assert.Equal("", Gui.Rows(m)[4].GenkakingakuTextBox.Text);
                // The clear keeps the SAMPLE text in D2TextBox that Job01 sees at start.
                Assert.Contains("SAMPLE", Slips.Text(m, "D2TextBox"));
            });
        }

        /// <summary>
        /// The fixed month 202601 keeps this archive apart from the current month's file that
        /// printing writes; it has four data lines, with A社 twice.
        /// </summary>
        internal static string Archive(string dir)
        {
            string file = Path.Combine(dir, "userdata", "蓄積202601.csv");
            Slips.Write(file, BaseForm.CONST_HEAD, Slips.Customer("A社", "本店", "取引A"), Slips.Customer("A社", "本店", "取引A"),
                Slips.Customer("B社", "支店", "取引B"), Slips.Product("茶", "111", "50", "80"));
            return file;
        }

        [Fact]
        public void Job15_ShowAnArchive()
        {
            string dir = Gui.Scratch();
            string file = Archive(dir);
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "選択一覧編集");
                ListView input = Gui.Get<ListView>(m, "InputListView");
                TextBox path = Gui.Get<TextBox>(m, "ChikusekiTextBox");
                // First click with the path box empty.
                Gui.Click(m, "ChikusekiHyojiButton");
                // A name that does not exist.
                path.Text = file + "x";
                Gui.Click(m, "ChikusekiHyojiButton");
                Assert.Equal(new[] { "蓄積データを指定してください。", "蓄積データ名が誤っています。" }, a.Messages);
                path.Text = file;
                Gui.Click(m, "ChikusekiHyojiButton");
                // Header mode shows three items, with A社 only once.
                Assert.Equal(new[] { "A社", "B社", "社" }, input.Items.Cast<ListViewItem>().Select(i => i.Text));
                // Switch to product mode; the browse dialog takes the file and fills the path box.
                Gui.Get<RadioButton>(m, "MeisaiRadioButton").Checked = true;
                a.Reply(file);
                Gui.Click(m, "ChikusekiSanshoButton");
                Assert.Equal(file, path.Text);
                Assert.Equal(new[] { "商品", "商品", "商品", "茶" }, input.Items.Cast<ListViewItem>().Select(i => i.Text));
                // Column 11 of the 茶 row holds 80, the last value given to Slips.Product.
                Assert.Equal("80", input.Items[3].SubItems[11].Text);
            });
        }

        [Fact]
        public void Job16_AddArchiveRows()
        {
            string dir = Gui.Scratch();
            string file = Archive(dir);
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "選択一覧編集");
                ListView input = Gui.Get<ListView>(m, "InputListView");
                ListView output = Gui.Get<ListView>(m, "OutputListView");
                Gui.Get<TextBox>(m, "ChikusekiTextBox").Text = file;
                Gui.Click(m, "ChikusekiHyojiButton");
                // Nothing checked, so the add is refused with a message.
                Gui.Click(m, "GyoAddButton");
                Assert.Equal(new[] { "追加選択する行にチェックを入れてください。" }, a.Messages);
                // B社 is checked and no output row is checked, so it is appended at the end.
                input.Items[1].Checked = true;
                Gui.Click(m, "GyoAddButton");
                input.Items[2].Checked = true;
                Gui.Click(m, "GyoAddButton");
                // With output row 0 checked, the input row goes in after it, giving B社, A社, 社.
                output.Items[0].Checked = true;
                input.Items[0].Checked = true;
                Gui.Click(m, "GyoAddButton");
                Assert.Equal(new[] { "最終行に追加しました。", "最終行に追加しました。", "指定行の次に追加しました。" }, a.Messages.Skip(1));
                Assert.Equal(new[] { "B社", "A社", "社" }, output.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                // Adding leaves the input list unchanged.
                Assert.Equal(new[] { "A社", "B社", "社" }, input.Items.Cast<ListViewItem>().Select(i => i.Text));
                // SaveListView holds one entry per output row.
                Assert.Equal(3, Gui.Get<ListView>(m, "SaveListView").Items.Count);
            });
        }

        [Fact]
        public void Job17_NewEditAndCopyEditRows()
        {
            Gui.Scratch(d => File.Copy(Path.Combine(d, "sample", "HEADER.CSV"), Path.Combine(d, "userdata", "HEADER.CSV"), true));
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "選択一覧編集");
                ListView output = Gui.Get<ListView>(m, "OutputListView");
                // W6001Tokuisaki's text boxes are public, so the reply can fill them.
                a.Reply((Action<Form>)(f =>
                {
                    W6001Tokuisaki t = (W6001Tokuisaki)f;
                    t.GroupKubunTextBox.Text = "C01";
                    t.ShameiTextBox.Text = "新規社";
                    ((Button)f.AcceptButton).PerformClick();
                }));
                // Added as row 3, after the three sample rows.
                Gui.Click(m, "GyoTsuikaButton");
                Assert.Equal(new[] { "C01", "新規社" }, new[] { output.Items[3].SubItems[0].Text, output.Items[3].SubItems[1].Text });
                string[] saved = Gui.Get<ListView>(m, "SaveListView").Items[3].Text.Split(',');
                // Its stored line has "C01" in field 8 and "新規社" in field 3.
                Assert.Equal(new[] { "C01", "新規社" }, new[] { saved[8], saved[3] });

                // Editing needs an output row checked.
                output.Items[0].Checked = true;
                a.Reply((Action<Form>)(f =>
                {
                    W6001Tokuisaki t = (W6001Tokuisaki)f;
                    t.TenmeiTextBox.Text = t.TenmeiTextBox.Text + "改";
                    ((Button)f.AcceptButton).PerformClick();
                }));
                Gui.Click(m, "GyoHenshuButton");
                // 新宿店 is edited in place to 新宿店改.
                Assert.Equal("新宿店改", output.Items[0].SubItems[2].Text);

                // Row 0 is checked again for the copy-edit.
                output.Items[0].Checked = true;
                a.Reply((Action<Form>)(f =>
                {
                    ((W6001Tokuisaki)f).ShameiTextBox.Text = "複写社";
                    ((Button)f.AcceptButton).PerformClick();
                }));
                Gui.Click(m, "GyoCopyHenshuButton");
                // The copy goes in after its source: row 1 is 複写社 with the edited 新宿店改, and row 2
                // is the old row 1.
                Assert.Equal(new[] { "サンプルストア", "複写社", "サンプルストア" }, output.Items.Cast<ListViewItem>().Take(3).Select(i => i.SubItems[1].Text));
                Assert.Equal("新宿店改", output.Items[1].SubItems[2].Text);
                Assert.Equal(new[] { "追加しました。", "更新しました。", "複写編集しました。" }, a.Messages);

                // Product mode opens W6002Shohin instead.
                Gui.Get<RadioButton>(m, "MeisaiRadioButton").Checked = true;
                a.Reply((Action<Form>)(f =>
                {
                    W6002Shohin s = (W6002Shohin)f;
                    s.ShohinNameTextBox.Text = "新商品";
                    s.GentankaTextBox.Text = "70";
                    ((Button)f.AcceptButton).PerformClick();
                }));
                Gui.Click(m, "GyoTsuikaButton");
                Assert.Equal(new[] { "W6001Tokuisaki", "W6001Tokuisaki", "W6001Tokuisaki", "W6002Shohin" }, a.Dialogs);
                // The new product appears as item 0, with cost price 70 in sub-item 10.
                Assert.Equal(new[] { "新商品", "70" }, new[] { output.Items[0].SubItems[1].Text, output.Items[0].SubItems[10].Text });
            });
        }

        [Fact]
        public void Job18_DeleteRows()
        {
            Gui.Scratch(d => File.Copy(Path.Combine(d, "sample", "HEADER.CSV"), Path.Combine(d, "userdata", "HEADER.CSV"), true));
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "選択一覧編集");
                ListView output = Gui.Get<ListView>(m, "OutputListView");
                ListView save = Gui.Get<ListView>(m, "SaveListView");
                // Nothing checked, so the delete is refused.
                Gui.Click(m, "GyoDeleteButton");
                Assert.Equal(new[] { "削除する行にチェックを入れてください。" }, a.Messages);
                // Row 1 (A02) is deleted from both lists.
                output.Items[1].Checked = true;
                Gui.Click(m, "GyoDeleteButton");
                Assert.Equal(new[] { "A01", "B01" }, output.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "A01", "B01" }, save.Items.Cast<ListViewItem>().Select(i => i.Text.Split(',')[8]));
                // Cancel on the confirm prompt keeps both rows.
                a.Reply(DialogResult.Cancel);
                Gui.Click(m, "ZenSakujoButton");
                Assert.Equal(2, output.Items.Count);
                // With no reply queued, Answers gives OK and every row goes.
                Gui.Click(m, "ZenSakujoButton");
                Assert.Empty(output.Items);
                Assert.Empty(save.Items);
            });
        }

        [Fact]
        public void Job19_RegisterTheList()
        {
            // Automatic lists are set to YES before start.
            string dir = Gui.Scratch(d => Gui.Settings(d, "automasteryesno", "YES"));
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "選択一覧編集");
                a.Reply((Action<Form>)(f =>
                {
                    ((W6001Tokuisaki)f).ShameiTextBox.Text = "新規社";
                    ((Button)f.AcceptButton).PerformClick();
                }));
                Gui.Click(m, "GyoTsuikaButton");
                // Registering writes HEADER.CSV with the column header plus the one new line.
                Gui.Click(m, "TorokuButton");
                Assert.Equal("登録しました。プログラムを再起動してください。", a.Messages.Last());
                string[] header = Slips.Read(Path.Combine(dir, "userdata", "HEADER.CSV"));
                Assert.Equal(2, header.Length);
                Assert.Equal(BaseForm.CONST_HEAD, header[0]);
                Assert.Equal("新規社", header[1].Split(',')[3]);
                // Registering also switches automatic lists off, both on screen and in
                // stislsinit.xml.
                Assert.True(Gui.Get<RadioButton>(m, "MasterNoRadioButton").Checked);
                Assert.Equal("NO", Ini(dir, "automasteryesno"));
            });
        }

        [Fact]
        public void Job20_ShowSavedAndAutomaticLists()
        {
            string dir = Gui.Scratch(d =>
            {
                File.Copy(Path.Combine(d, "sample", "HEADER.CSV"), Path.Combine(d, "userdata", "HEADER.CSV"), true);
                File.Copy(Path.Combine(d, "sample", "MEISAI.CSV"), Path.Combine(d, "userdata", "MEISAI.CSV"), true);
            });
            // Archive is written after Scratch; the path it is given is absolute, so the current
            // folder does not matter.
            Archive(dir);
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "選択一覧編集");
                ListView output = Gui.Get<ListView>(m, "OutputListView");
                // The saved list comes first: the three sample customers.
                Assert.Equal(new[] { "A01", "A02", "B01" }, output.Items.Cast<ListViewItem>().Select(i => i.Text));
                Gui.Get<RadioButton>(m, "MeisaiRadioButton").Checked = true;
                Assert.Equal(new[] { "見本りんごジュース1L", "見本緑茶500ml", "見本クッキー" }, output.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                // The automatic modes hide the input panel and list what comes from the archive,
                // with A社 once.
                Gui.Get<RadioButton>(m, "HeaderAutoRadioButton").Checked = true;
                Assert.False(Gui.Get<Panel>(m, "InputPanel").Visible);
                Assert.Equal(new[] { "A社", "B社", "社" }, output.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Gui.Get<RadioButton>(m, "MeisaiAutoRadioButton").Checked = true;
                Assert.Equal(new[] { "商品", "茶" }, output.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                // In this list the price is in sub-item 12, not in sub-item 11 as in the input
                // list of Job15.
                Assert.Equal("80", output.Items[1].SubItems[12].Text);
            });
        }

        [Fact]
        public void Job21_SaveAndReloadSettings()
        {
            string dir = Gui.Scratch();
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "設定");
                ComboBox round = Gui.Get<ComboBox>(m, "roundComboBox");
                // Rounding defaults to 切捨て.
                Assert.Equal("切捨て", round.Text);
                round.Text = "四捨五入";
                Gui.Get<TextBox>(m, "MasterKikanTextBox").Text = "6";
                Gui.Get<RadioButton>(m, "TRadioButton").Checked = true;
                Gui.Get<RadioButton>(m, "PrintNoRadioButton").Checked = true;
                // The write stores 四捨五入 as "3", automasterkikan as 6, TANPYO, NOPRINT and the
                // unchanged data folder.
                Gui.Click(m, "KakidashiButton");
                Assert.Equal("設定情報を保管しました。プログラムを再起動してください。", a.Messages.Last());
                Assert.Equal(new[] { "3", "6", "TANPYO", "NOPRINT", @"($AppPath)\userdata" },
                    new[] { "round", "automasterkikan", "defaultyoushi", "denpyobangou", "datadir" }.Select(e => Ini(dir, e)));
                // BaseForm.round is also set at once; it is static, so the value stays in the test
                // process after this session unless something sets it again.
                Assert.Equal("3", BaseForm.round);
                round.Text = "切上げ";
                Gui.Get<RadioButton>(m, "RRadioButton").Checked = true;
                // Reading restores what was written and undoes the two changes made after the
                // write.
                Gui.Click(m, "YomikomiButton");
                Assert.Equal("読み込みが完了しました。", a.Messages.Last());
                Assert.Equal("四捨五入", round.Text);
                Assert.True(Gui.Get<RadioButton>(m, "TRadioButton").Checked);
            });
        }

        [Fact]
        public void Job22_PrinterAndPaperCombosListTheSystemsPrinters()
        {
            Gui.Scratch();
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "設定");
                ComboBox printer = Gui.Get<ComboBox>(m, "printerName1ComboBox");
                // OnClick is protected, so it is raised through Gui.Call; the test expects PDF
                // among the printers it lists, and then A4 among the paper sizes.
                Gui.Call(printer, "OnClick", EventArgs.Empty);
                Assert.Contains("PDF", printer.Items.Cast<string>());
                printer.Text = "PDF";
                ComboBox paper = Gui.Get<ComboBox>(m, "Youshisize1ComboBox");
                Gui.Call(paper, "OnClick", EventArgs.Empty);
                Assert.Contains("A4", paper.Items.Cast<string>());
            });
        }

        [Fact]
        public void Job23_DataFolderByDialogOrSwitch()
        {
            string dir = Gui.Scratch();
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "設定");
                TextBox data = Gui.Get<TextBox>(m, "DataDirTextBox");
                // KirikaeButton switches to sample, and a second click switches back to userdata.
                Gui.Click(m, "KirikaeButton");
                Assert.Equal(@"($AppPath)\sample", data.Text);
                Gui.Click(m, "KirikaeButton");
                Assert.Equal(@"($AppPath)\userdata", data.Text);
                // The folder dialog's reply, an absolute path, replaces the ($AppPath) form.
                a.Reply(Path.Combine(dir, "sample"));
                Gui.Click(m, "ReferenceButton");
                Assert.Equal(Path.Combine(dir, "sample"), data.Text);
            });
        }

        [Fact]
        public void Job24_TestPrintWritesOffsetsAndSpoolsTest()
        {
            string dir = Gui.Scratch();
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "印刷調整");
                Gui.Get<TextBox>(m, "leftMarginTextBox").Text = "3";
                Gui.Get<TextBox>(m, "topMarginTextBox").Text = "4";
                Gui.Click(m, "TameshiInsatsuButton");
                Assert.Equal("テスト印刷を完了しました。", a.Messages.Last());
                Assert.Equal("PAGE,1,5,3,4", Slips.Read(Path.Combine(dir, "renzoku.fmt"))[1]);
                string[] spool = Slips.Read(Path.Combine(dir, "GdiPrt.spool"));
                Assert.EndsWith("renzoku.fmt,PDF,A4", spool[0]);
                // StiGdiPrt copies the data file after its own first line, so the data lines equal
                // the TEST file.
                Assert.Equal(Slips.Read(Path.Combine(dir, "TEST")), spool.Skip(1));
                // No TEST.csv is left behind.
                Assert.False(File.Exists(Path.Combine(dir, "TEST.csv")));
            });
        }

        [Fact]
        public void Job25_RegisterAdjustments()
        {
            string dir = Gui.Scratch();
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "印刷調整");
                TextBox left = Gui.Get<TextBox>(m, "leftMarginTextBox");
                Gui.Get<ComboBox>(m, "printerNameComboBox").Text = "PDF";
                Gui.Get<ComboBox>(m, "youshisizeComboBox").Text = "A5";
                left.Text = "7";
                Gui.Get<TextBox>(m, "topMarginTextBox").Text = "8";
                Gui.Click(m, "ChoseichiTorokuButton");
                Assert.Equal("調整値登録を完了しました。", a.Messages.Last());
                // Both lines of renzoku.fmt are rewritten with printer PDF, paper A5 and margins 7
                // and 8.
                Assert.Equal(new[] { "HEADER,統一伝票,連続紙,PDF,A5", "PAGE,1,5,7,8" }, Slips.Read(Path.Combine(dir, "renzoku.fmt")));
                Assert.Equal("A5", Slips.Text(m, "Youshisize1ComboBox"));
                // youshi changes to A5, while youshi2 stays A4.
                Assert.Equal("A5", Ini(dir, "youshi"));
                Assert.Equal("A4", Ini(dir, "youshi2"));
                // Switching to single-sheet loads its margin, 0, into the box.
                Gui.Get<RadioButton>(m, "PrintTRadioButton").Checked = true;
                Assert.Equal("0", left.Text);
                left.Text = "x";
                // Focusing the box and then moving focus away raises its validation; DoEvents lets
                // that and its message box run.
                left.Focus();
                Gui.Get<TextBox>(m, "topMarginTextBox").Focus();
                Application.DoEvents();
                Assert.Equal("横方向移動値は数字で入力してください。", a.Messages.Last());
            });
        }

        [Fact]
        public void Job26_WrongKeysAreCountedAndLockEntry()
        {
            string dir = Gui.Scratch();
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "製品チェック");
                TextBox key1 = Gui.Get<TextBox>(m, "key1TextBox");
                TextBox key2 = Gui.Get<TextBox>(m, "key2TextBox");
                // A first key of only three digits.
                key1.Text = "123";
                key2.Text = "12345";
                Gui.Click(m, "tourokuButton");
                key1.Text = "11111";
                key2.Text = "22222";
                Gui.Click(m, "tourokuButton");
                // A wrong pair clears key1.
                Assert.Equal("", key1.Text);
                key1.Text = "11111";
                key2.Text = "22222";
                Gui.Click(m, "tourokuButton");
                key1.Text = "11111";
                key2.Text = "22222";
                Gui.Click(m, "tourokuButton");
                // Four clicks: the first three messages begin 1回目 to 3回目, and the fourth asks for
                // a restart.
                Assert.Equal(new[] { "1回目", "2回目", "3回目" }, a.Messages.Take(3).Select(s => s.Substring(0, 3)));
                Assert.Equal("プログラムを再起動して入力ください。", a.Messages[3]);
                // The lock is written as format1 00000.
                Assert.Equal("00000", Ini(dir, "format1"));
            });
        }

        [Fact]
        public void Job27_HomePageStartsTheBrowserWithTheVendorAddress()
        {
            // Scratch skips .exe files, so iexplore.exe is copied in by hand.
            string dir = Gui.Scratch(d => File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iexplore.exe"), Path.Combine(d, "iexplore.exe")));
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "製品チェック");
                Gui.Click(m, "STIHomeButton");
                string log = Path.Combine(dir, "iexplore.log");
                // The browser runs as a separate process, so the test waits up to 40 × 50 ms = 2 s
                // for its log file.
                for (int i = 0; i < 40 && !File.Exists(log); i++) System.Threading.Thread.Sleep(50);
                // The log must hold exactly one line: the address the program passed.
                Assert.Equal(new[] { "http://www.vendor.example" }, File.ReadAllLines(log));
            });
        }
    }
}
