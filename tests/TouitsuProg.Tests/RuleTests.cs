// The rules, branches and error paths that the jobs rest on.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TouitsuProg.Tests
{
    public class RuleTests
    {
        [Fact]
        public void CheckValueLimitBoundsPerSlipType()
        {
            Gui.Scratch();
            Gui.Session((m, a) =>
            {
                Func<int, string, double, bool> ok = (t, k, v) => (bool)Gui.Call(m, "checkValueLimit", t, k, v);
                // Standard slips (5): the top bound passes, the bottom bound is rejected.
                Assert.True(ok(5, "単価", 10000000));
                Assert.False(ok(5, "単価", 10000001));
                Assert.False(ok(5, "単価", -10000000));
                Assert.True(ok(5, "単価", -9999999));
                Assert.True(ok(5, "数量", 100000));
                Assert.False(ok(5, "数量", 100001));
                Assert.True(ok(5, "金額", 10000000));
                Assert.False(ok(5, "金額", 10000001));
                Assert.True(ok(5, "合計", 100000000));
                Assert.False(ok(5, "合計", 100000001));
                // Type 6 widens 単価 tenfold to 100,000,000, yet its 数量 still fails at 1,000,001, so
                // each key carries its own limit per type.
                Assert.True(ok(6, "単価", 100000000));
                Assert.False(ok(6, "数量", 1000001));
                // Types 0, 2 and 3 share the tighter 1,000,000 bound: exactly 1,000,000 passes and
                // 1,000,001 fails.
                Assert.True(ok(0, "単価", 1000000));
                Assert.False(ok(3, "単価", 1000001));
                Assert.False(ok(2, "金額", -1000000000));
                // Type 4: 10,000,000 upward but only 1,000,000 downward.
                Assert.True(ok(4, "単価", 10000000));
                Assert.True(ok(4, "単価", -999999));
                Assert.False(ok(4, "単価", -1000000));
                // A type or key that has no limit returns true for any value, here 1e12 for type 9
                // and for 備考 on type 5.
                Assert.True(ok(9, "単価", 1e12));
                Assert.True(ok(5, "備考", 1e12));
            });
        }

        [Fact]
        public void RoundingModesAfterEightPlacePreRounding()
        {
            Gui.Scratch();
            Gui.Session((m, a) =>
            {
                W5101ChumonMeisai r = Gui.Rows(m)[0];
                // 数量 is blanked first so that the last assignment always changes its text and the
                // row amount is recomputed from the new 単価 and 数量.
                Func<string, string, string, string> amount = (mode, suryo, tanka) =>
                {
                    // BaseForm.round is static, so the chosen mode stays in force for every later
                    // calculation in the same process.
                    BaseForm.round = mode;
                    r.SuryoTextBox.Text = "";
                    r.GentankaTextBox.Text = tanka;
                    r.SuryoTextBox.Text = suryo;
                    return r.GenkakingakuTextBox.Text;
                };
                // 0.7 × 100 in binary floating point lands a hair above 70; the eight-place
                // pre-rounding brings it back to 70 before mode 2 acts, so it does not become 71.
                Assert.Equal("70", amount("2", "0.7", "100"));
                // 1.5 × 3 = 4.5 becomes 5 in mode 2 and 4 in mode 1, while -4.5 in mode 1 gives
                // -5, so mode 1 moves toward negative infinity.
                Assert.Equal("5", amount("2", "1.5", "3"));
                Assert.Equal("4", amount("1", "1.5", "3"));
                Assert.Equal("-5", amount("1", "-1.5", "3"));
                // Mode 3 takes 2.5 to 3 and -2.5 to -3 but 2.4 to 2, so halves move away from
                // zero.
                Assert.Equal("3", amount("3", "2.5", "1"));
                Assert.Equal("-3", amount("3", "-2.5", "1"));
                Assert.Equal("2", amount("3", "2.4", "1"));
                Assert.Empty(a.Messages);
            });
        }

        [Fact]
        public void CorrectedQuantityTakesPrecedenceAndMovesTotalsOnCorrectionSlips()
        {
            Gui.Scratch();
            Gui.Session((m, a) =>
            {
                W5101ChumonMeisai r = Gui.Rows(m)[0];
                Slips.Row(m, 0, "りんご", "3", "", "");
                r.TeiseigoSuryoTextBox.Text = "2";
                r.GentankaTextBox.Text = "100";
                // 200 is 2 × 100: the value in TeiseigoSuryoTextBox wins over the 3 in 数量 when the
                // amount is worked out.
                Assert.Equal("200", r.GenkakingakuTextBox.Text);
                // On the starting slip type the totals stay in the plain columns: 数量 total 3,
                // amount total 200, and both corrected totals are empty.
                Assert.Equal(new[] { "3", "", "200", "" }, new[] { "SuryoGoukeiTextBox", "TeiseigoSuryoGoukeiTextBox",
                    "GenkakingakuGoukeiTextBox", "TeiseigoGenkakingakuGoukeiTextBox" }.Select(n => Slips.Text(m, n)));

                Gui.Click(m, "GamenClearButton");
                // denpyotype is private and is set by reflection after the screen is cleared, so
                // the rows below are entered under type 0.
                Gui.SetField(m, "denpyotype", 0);
                Slips.Row(m, 0, "りんご", "3", "", "");
                r.TeiseigoSuryoTextBox.Text = "2";
                r.GentankaTextBox.Text = "100";
                // Under type 0 the same row puts 2 and 200 only in the corrected total columns,
                // and TeiseiYesTextBox shows ○.
                Assert.Equal(new[] { "", "2", "", "200", "○", "" }, new[] { "SuryoGoukeiTextBox", "TeiseigoSuryoGoukeiTextBox",
                    "GenkakingakuGoukeiTextBox", "TeiseigoGenkakingakuGoukeiTextBox", "TeiseiYesTextBox", "TeiseiNoTextBox" }.Select(n => Slips.Text(m, n)));
            });
        }

        [Fact]
        public void TotalsCheckListsEveryMismatchedSlip()
        {
            Gui.Scratch();
            Gui.Session((m, a) =>
            {
                foreach (string suryo in new[] { "1", "2", "3" })
                {
                    Slips.Row(m, 0, "りんご", suryo, "100", "");
                    Slips.Row(m, 1, "みかん", "1", "", "50");
                    // Slips 1 and 3 get a 数量 total of 7, which does not match their rows (suryo +
                    // 1); slip 2 keeps its computed total.
                    if (suryo != "2") Gui.Get<TextBox>(m, "SuryoGoukeiTextBox").Text = "7";
                    Gui.Click(m, "MoveToNextButton");
                }
                Gui.Click(m, "MoveToPrevButton");
                // The queued Cancel answers the dialog that shows the mismatch list; Messages[0]
                // is that list and Messages[1] the cancel notice.
                a.Reply(DialogResult.Cancel);
                Gui.Click(m, "ZenPrintButton");
                Assert.Contains("【該当ページ： 1 3】", a.Messages[0]);
                Assert.Equal("処理をキャンセルしました", a.Messages[1]);
            });
        }

        [Fact]
        public void ReadPadsEachSlipToAWholePageAndReportsABadFile()
        {
            string dir = Gui.Scratch();
            string file = Path.Combine(dir, "userdata", "pages.csv");
            // Slips 1, 2 and 3 hold 2, 1 and 5 rows, which exercises short slips and a full slip.
            Slips.Write(file, new[] { BaseForm.CONST_HEAD }
                .Concat(new[] { "a1", "a2" }.Select(n => Slips.Line(0, "1", 3, "A社", 40, n)))
                .Concat(new[] { "b1" }.Select(n => Slips.Line(0, "2", 3, "B社", 40, n)))
                .Concat(new[] { "c1", "c2", "c3", "c4", "c5" }.Select(n => Slips.Line(0, "3", 3, "C社", 40, n))).ToArray());
            // Empty rows join as empty strings, so "a1 a2   " means two names followed by three
            // blank rows on a five-row page.
            Func<Main, string> names = m => string.Join(" ", Gui.Rows(m).Select(r => r.ShohinNameTextBox.Text));
            Gui.Session((m, a) =>
            {
                Assert.Equal("a1 a2   ", names(m));
                Gui.Click(m, "MoveToNextButton");
                Assert.Equal("B社", Slips.Text(m, "ShameiTextBox"));
                Assert.Equal("b1    ", names(m));
                Gui.Click(m, "MoveToNextButton");
                Assert.Equal("c1 c2 c3 c4 c5", names(m));
                Assert.Equal("3", Slips.Text(m, "PageNumberTextBox"));
                Assert.Empty(a.Messages);
            }, "1", "1", file);
            // A file holding only the header line yields exactly one read-failure message.
            Slips.Write(file, BaseForm.CONST_HEAD);
            Gui.Session((m, a) => Assert.Equal(new[] { "ファイルの読込に失敗しました。" }, a.Messages), "1", "1", file);

            // A last slip that fills its page gets no empty page after it, so a file as large as
            // the array holds prints whole.
            Slips.Write(file, new[] { BaseForm.CONST_HEAD }.Concat(Enumerable.Range(0, 505).Select(i => Slips.Line(0, (i / 5).ToString(), 40, "品"))).ToArray());
            // The spool is deleted first so that the line count below reflects only this run.
            File.Delete(Path.Combine(dir, "GdiPrt.spool"));
            Gui.Session((m, a) => Assert.Empty(a.Messages), "2", "1", file);
            // 506 spool lines are the 505 row lines plus one more, so no padding page was added
            // after the last full slip.
            Assert.Equal(506, Slips.Read(Path.Combine(dir, "GdiPrt.spool")).Length);
        }

        [Fact]
        public void ControlCharactersAreRefusedOneKindAtATime()
        {
            Gui.Scratch();
            Gui.Session((m, a) =>
            {
                Assert.True(m.checkControlChar("a,b"));
                Assert.True(m.checkControlChar("a\"b"));
                Assert.True(m.checkControlChar("a'b"));
                Assert.True(m.checkControlChar("a" + Environment.NewLine + "b"));
                // A string holding both a comma and a quote produces a single message, for the
                // comma, which is checked first.
                Assert.True(m.checkControlChar("a,'b"));
                Assert.False(m.checkControlChar("見本 1.5-"));
                // null returns false and shows nothing.
                Assert.False(m.checkControlChar(null));
                // Each message is mapped to the first kind name it contains, so the five messages
                // are checked in the order of the calls above.
                Assert.Equal(new[] { "カンマ", "ダブルクォーテーション", "シングルクォーテーション", "改行文字", "カンマ" },
                    a.Messages.Select(s => new[] { "カンマ", "ダブルクォーテーション", "シングルクォーテーション", "改行文字" }.First(s.Contains)));
                Slips.Header(m, "A,社", "本店");
                Slips.Row(m, 0, "りんご", "1", "100", "");
                Gui.Click(m, "PrintButton");
                // The comma in the header adds a sixth message, and printing stops before any
                // spool file is written.
                Assert.Equal(6, a.Messages.Count);
                Assert.False(File.Exists("GdiPrt.spool"));
            });
        }

        [Fact]
        public void FormatFileUpdateFillsShortHeaderAndKeepsBlankOffsets()
        {
            // The HEADER line has only three fields, so the printer and paper size are missing.
            string dir = Gui.Scratch(d => File.WriteAllLines(Path.Combine(d, "renzoku.fmt"), new[] { "HEADER,統一伝票,連続紙", "LINE,1", "PAGE,1,5,2,3" }, Slips.Utf8));
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "印刷調整");
                Assert.Equal("", Slips.Text(m, "printerNameComboBox"));
                Assert.Equal("2", Slips.Text(m, "leftMarginTextBox"));
                Gui.Get<ComboBox>(m, "printerNameComboBox").Text = "PDF";
                // topMargin is blank, yet the saved PAGE line below is unchanged, so a blank
                // offset keeps its stored value.
                Gui.Get<TextBox>(m, "topMarginTextBox").Text = "";
                Gui.Click(m, "ChoseichiTorokuButton");
                // Saving extends HEADER with the chosen printer and DEFAULT as the fifth field.
                Assert.Equal(new[] { "HEADER,統一伝票,連続紙,PDF,DEFAULT", "LINE,1", "PAGE,1,5,2,3" }, Slips.Read(Path.Combine(dir, "renzoku.fmt")));
                Gui.Get<ComboBox>(m, "youshisizeComboBox").Text = "A4";
                Gui.Click(m, "ChoseichiTorokuButton");
                Assert.Equal("HEADER,統一伝票,連続紙,PDF,A4", Slips.Read(Path.Combine(dir, "renzoku.fmt"))[0]);
            });
        }
            [Fact]
        public void AutoListRowsEditInTheirOwnLayout()
        {
            string dir = Gui.Scratch();
            JobTests.Archive(dir);
            Gui.Session((m, a) =>
            {
                Gui.Tab(m, "選択一覧編集");
                // The queued reply acts on the edit dialog: it sets one field and presses the
                // form's AcceptButton.
                Gui.Get<RadioButton>(m, "HeaderAutoRadioButton").Checked = true;
                ListView output = Gui.Get<ListView>(m, "OutputListView");
                output.Items[1].Checked = true;
                a.Reply((Action<Form>)(f =>
                {
                    ((W6001Tokuisaki)f).TenmeiTextBox.Text = "新店";
                    ((Button)f.AcceptButton).PerformClick();
                }));
                Gui.Click(m, "GyoHenshuButton");
                Assert.Equal(new[] { "更新しました。" }, a.Messages);
                // The saved row is a comma-separated record; fields 3, 4 and 10 show the edited 店名
                // alongside the untouched values.
                string[] saved = Gui.Get<ListView>(m, "SaveListView").Items[1].Text.Split(',');
                Assert.Equal(new[] { "B社", "新店", "取引B" }, new[] { saved[3], saved[4], saved[10] });

                // Detail-auto rows open W6002Shohin instead, and the edit lands at field 49 of the
                // saved record.
                Gui.Get<RadioButton>(m, "MeisaiAutoRadioButton").Checked = true;
                output.Items[1].Checked = true;
                a.Reply((Action<Form>)(f =>
                {
                    ((W6002Shohin)f).GentankaTextBox.Text = "60";
                    ((Button)f.AcceptButton).PerformClick();
                }));
                Gui.Click(m, "GyoHenshuButton");
                saved = Gui.Get<ListView>(m, "SaveListView").Items[1].Text.Split(',');
                Assert.Equal(new[] { "", "茶", "111", "60", "80" }, new[] { saved[8], saved[40], saved[41], saved[49], saved[51] });
            });
        }

        [Fact]
        public void PagesGoOnPastTwentySlips()
        {
            string dir = Gui.Scratch();
            string file = Path.Combine(dir, "userdata", "many.csv");
            Slips.Write(file, new[] { BaseForm.CONST_HEAD }.Concat(Enumerable.Range(1, 22).Select(i => Slips.Line(0, i.ToString(), 3, "社" + i, 40, "品"))).ToArray());
            Gui.Session((m, a) =>
            {
                // 21 moves from slip 1 reach slip 22 without any message.
                for (int i = 0; i < 21; i++) Gui.Click(m, "MoveToNextButton");
                Assert.Empty(a.Messages);
                Assert.Equal("22", Slips.Text(m, "PageNumberTextBox"));
                Assert.Equal("社22", Slips.Text(m, "ShameiTextBox"));
            }, "1", "1", file);
        }
            [Fact]
        public void PrintFailureShowsTheEnginesReasonAndArchivesNothing()
        {
            // Deleting tanpyo.fmt makes the later print fail inside the print engine.
            string dir = Gui.Scratch(d => File.Delete(Path.Combine(d, "tanpyo.fmt")));
            Gui.Session((m, a) =>
            {
                Gui.Get<RadioButton>(m, "TanpyoRadioButton").Checked = true;
                Slips.Row(m, 0, "りんご", "1", "100", "");
                Gui.Click(m, "PrintButton");
                // The single message starts with the engine's reason, and neither the monthly
                // archive nor 伝票印刷.csv is written.
                Assert.StartsWith("書式ファイルが存在しません。", a.Messages.Single());
                Assert.False(File.Exists(Path.Combine(dir, "userdata", "蓄積" + Slips.Month + ".csv")));
                Assert.False(File.Exists(Path.Combine(dir, "伝票印刷.csv")));
            });
        }
    }
}
