/*
 * Prints the current order slip through a format file and keeps a monthly archive of what was
 * printed. It also totals the detail rows shown on screen. The print handler chooses the format
 * file, printer and paper size from the selected form type and copies the screen into the record
 * array at intCurrentArrayNo. It then writes a temporary print CSV with DataSave, passes it to the
 * print control, and after a successful print writes a second CSV for the archive file in dataDir.
 * DataSave builds its CSV rows from the on-screen controls, and WriteArrayDataToFile builds rows
 * with the same column layout from screenrecords. The two page methods move intCurrentArrayNo by
 * ShohinGyo rows and reload the screen from that array.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using GdiPrt;

namespace TouitsuProg
{
    public partial class Main : BaseForm
    {
        //フォーラット印刷処理

        private void PrintButton_Click(object sender, EventArgs e)
        {

            // The print mode normally comes from printfunction, but slip type 6 always prints in
            // mode 1.
            int printmode = printfunction;
            if (denpyotype == 6) printmode = 1;

            // Result of the print control call. Zero is treated as success and anything else as
            // failure.
            int outValue = 0;
            // The continuous-form option uses the R format file and the first printer and
            // paper-size pair. Otherwise the T format file and the second pair are used. Both
            // format paths are built relative to curDir.
            if (RenzokushiRadioButton.Checked)
            {
                strFormatFile = curDir + "\\" + FormatFilenameRTextBox.Text;
                strPrintername = printerName1ComboBox.Text;
                strPrintPapersize = Youshisize1ComboBox.Text;
            }
            else
            {
                strFormatFile = curDir + "\\" + FormatFilenameTTextBox.Text;
                strPrintername = printerName2ComboBox.Text;
                strPrintPapersize = Youshisize2ComboBox.Text;
            }
            // Fixed temporary data file in curDir. DataSave opens it with append set to false, so
            // every print starts from an empty file, and it is deleted once the print control
            // returns.
            strDataFile = curDir + "\\伝票印刷.csv";

            //20190419対応
            if (!setScreenDataToArray(intCurrentArrayNo)) return;

            // DataSave returns false when the user cancels at the totals-mismatch prompt, a field
            // fails checkControlChar, a ✔ is found, or creating the file throws. In all of these
            // cases nothing is printed or archived, and the empty block lets the handler end.
            if (DataSave(strDataFile, "PRINT") == false) { }
            else
            {
                //20190419対応
                //読込むcsvファイルと印刷機を選んで印刷する　（１）
                pfn.openSesami("GOMA");
                // The print control receives the mode, format file, data file, three empty
                // strings, a zero, the printer name and the paper size. openSesami is always
                // called with the same argument right before it.
                outValue = pfn.printControl(printmode, strFormatFile, strDataFile, "", "", "", 0, strPrintername, strPrintPapersize);

                //印刷時データファイルを削除する
                File.Delete(strDataFile);

                // On failure, the print control's own message is shown when it has text, and a
                // generic print-environment message is shown otherwise. The temporary data file
                // has already been deleted in both cases.
                if (outValue != 0)
                {
                    String errormessage = pfn.getErrorMessage();
                    // The message is fetched once for the blank test and again for display.
                    if (errormessage.Trim().Length == 0)
                        MessageBox.Show("印刷環境が正しくありません確認ください。", "エラー");
                    else
                        MessageBox.Show(pfn.getErrorMessage());
                }
                else
                {
                    //読込むcsvファイルにファイル保存する　（２）
                    if (!Directory.Exists(dataDir))
                    {
                        // This check only runs after a successful print, so a missing archive
                        // folder means the slip was printed but not archived.
                        MessageBox.Show("データ保管フォルダーが存在しません。", "エラー");
                        return;
                    }
                    //印刷時のcsvファイル作成
                    string dt = DateTime.Now.ToString("yyyyMM");
                    // The "yyyyMM" stamp puts every print made in the same calendar month into one
                    // archive file under dataDir.
                    string masterplacefile = dataDir + "\\蓄積" + dt + ".csv";
                    // The second temporary file is written in "SAVE" mode. It has no header line,
                    // its quantity and unit-cost values are kept whole instead of split at the
                    // ".", and the slip number is kept even when the no-number option is chosen.
                    strDataFile = curDir + "\\蓄積.csv";
                    // Each DataSave call advances kanriNo by one, so this pass writes a number one
                    // higher than the file that was just printed. When it fails or is cancelled,
                    // its message has been shown and nothing is archived.
                    if (!DataSave(strDataFile, "SAVE")) return;
                    // The archive path and the freshly written file go to masterchikuseki, and the
                    // temporary file is removed afterwards.
                    masterchikuseki(masterplacefile, strDataFile);
                    File.Delete(strDataFile);
                    // The completion message appears only after both the print and the archive
                    // step have finished.
                    MessageBox.Show("印刷を完了しました。", "");
                }
            }
        }
        //自動計算
        private void AutomaticCalculation(object sender, EventArgs e)
        {

            // Running sums over the rows of the page now on screen: ordinary quantity, corrected
            // quantity, cost amount and selling amount.
            double SuryoGoukei = 0;
            double TeiseiSuryoGoukei = 0;
            double GenkakingakuGoukei = 0;
            double BaikakingakuGoukei = 0;

            // Each flag is set once at least one value in its column has been added. A column with
            // no usable values leaves its total box blank instead of showing 0.
            int suryoFlag = 0;
            int teiseiSuryoFlag = 0;
            int gengakuFlag = 0;
            int baigakuFlag = 0;

            // Set when any quantity text contains ".". It selects the "#0.0" format over "#0", so
            // 1.5 and 2 total "3.5", while 1 and 2 total "3". floatsuryo1 does the same for
            // corrected quantities.
            int floatsuryo = 0;
            int floatsuryo1 = 0;

            int i;
            // Only the ShohinGyo rows of ChumonMeisais are summed, which is the page currently
            // displayed, not the whole record array.
            for (i = 0; i < ShohinGyo; i++)
            {
                String ShohinName1 = ChumonMeisais[i].Controls["ShohinNameTextBox"].Text;
                String Genkakingaku = ChumonMeisais[i].Controls["GenkakingakuTextBox"].Text;
                String Baikakingaku = ChumonMeisais[i].Controls["BikoBaikakingakuTextBox"].Text;
                // A row counts only if its product name, cost amount or selling amount has text. A
                // row with a quantity but blank in those three fields adds nothing to any total.
                if (ShohinName1.Trim().Length == 0 && Genkakingaku.Trim().Length == 0 && Baikakingaku.Trim().Length == 0)
                {
                    //商品名、原価金額、売価金額がからの場合、何もしない
                }
                else
                {
                    if (ChumonMeisais[i].Controls["SuryoTextBox"].Text.Trim().Length != 0)
                    {
                        // The "." test runs before the partial-input test, so a lone "." still
                        // switches the total to one-decimal format.
                        if (ChumonMeisais[i].Controls["SuryoTextBox"].Text.Contains(".")) floatsuryo = 1;
                        // A lone "-", "+" or "." is treated as input still being typed. It is
                        // skipped without a message rather than rejected as non-numeric.
                        if (!(ChumonMeisais[i].Controls["SuryoTextBox"].Text == "-" || ChumonMeisais[i].Controls["SuryoTextBox"].Text == "+" || ChumonMeisais[i].Controls["SuryoTextBox"].Text == "."))
                        {
                            // The first non-numeric value ends the whole calculation, and no total
                            // box is changed at that point.
                            if (!isNumeric(ChumonMeisais[i].Controls["SuryoTextBox"].Text))
                            {
                                MessageBox.Show("数字以外の文字が入力されているので自動計算をスキップします。");
                                return;
                            }

                            // Double.Parse uses the current culture, after isNumeric has accepted
                            // the text.
                            SuryoGoukei = SuryoGoukei + Double.Parse(ChumonMeisais[i].Controls["SuryoTextBox"].Text);
                            suryoFlag = 1;
                        }
                    }

                    if (ChumonMeisais[i].Controls["TeiseigoSuryoTextBox"].Text.Trim().Length != 0)
                    {
                        if (ChumonMeisais[i].Controls["TeiseigoSuryoTextBox"].Text.Contains(".")) floatsuryo1 = 1;
                        if (!(ChumonMeisais[i].Controls["TeiseigoSuryoTextBox"].Text == "-" || ChumonMeisais[i].Controls["TeiseigoSuryoTextBox"].Text == "+" || ChumonMeisais[i].Controls["TeiseigoSuryoTextBox"].Text == "."))
                        {
                            if (!isNumeric(ChumonMeisais[i].Controls["TeiseigoSuryoTextBox"].Text))
                            {
                                MessageBox.Show("数字以外の文字が入力されているので自動計算をスキップします。");
                                return;
                            }

                            TeiseiSuryoGoukei = TeiseiSuryoGoukei + Double.Parse(ChumonMeisais[i].Controls["TeiseigoSuryoTextBox"].Text);
                            teiseiSuryoFlag = 1;
                        }
                    }

                    if (ChumonMeisais[i].Controls["GenkakingakuTextBox"].Text.Trim().Length != 0)
                    {

                        // Amount columns have no decimal-format flag. Their totals are later shown
                        // with default double formatting, so 1200.5 shows as "1200.5".
                        if (!(ChumonMeisais[i].Controls["GenkakingakuTextBox"].Text == "-" || ChumonMeisais[i].Controls["GenkakingakuTextBox"].Text == "+" || ChumonMeisais[i].Controls["GenkakingakuTextBox"].Text == "."))
                        {
                            if (!isNumeric(ChumonMeisais[i].Controls["GenkakingakuTextBox"].Text))
                            {
                                MessageBox.Show("数字以外の文字が入力されているので自動計算をスキップします。");
                                return;
                            }

                            GenkakingakuGoukei = GenkakingakuGoukei + Double.Parse(ChumonMeisais[i].Controls["GenkakingakuTextBox"].Text);
                            gengakuFlag = 1;
                        }
                    }

                    if (ChumonMeisais[i].Controls["BikoBaikakingakuTextBox"].Text.Trim().Length != 0)
                    {
                        if (!(ChumonMeisais[i].Controls["BikoBaikakingakuTextBox"].Text == "-" || ChumonMeisais[i].Controls["BikoBaikakingakuTextBox"].Text == "+" || ChumonMeisais[i].Controls["BikoBaikakingakuTextBox"].Text == "."))
                        {
                            if (!isNumeric(ChumonMeisais[i].Controls["BikoBaikakingakuTextBox"].Text))
                            {
                                MessageBox.Show("数字以外の文字が入力されているので自動計算をスキップします。");
                                return;
                            }

                            BaikakingakuGoukei = BaikakingakuGoukei + Double.Parse(ChumonMeisais[i].Controls["BikoBaikakingakuTextBox"].Text);
                            baigakuFlag = 1;
                        }
                    }
                }
            }

            // Totals are checked against limits for this slip type, with the "合計" key for amounts
            // and the "数量" key for quantities. Any failure stops the method before any total box
            // or mark is changed.
            if (!checkValueLimit(denpyotype, "合計", GenkakingakuGoukei))
            {
                MessageBox.Show("合計の値が許容範囲外です。自動計算を中止します。");
                return;
            }

            if (!checkValueLimit(denpyotype, "合計", BaikakingakuGoukei))
            {
                MessageBox.Show("合計の値が許容範囲外です。自動計算を中止します。");
                return;
            }
            if (!checkValueLimit(denpyotype, "数量", SuryoGoukei))
            {
                MessageBox.Show("数量合計の値が許容範囲外です。自動計算を中止します。");
                return;
            }
            if (!checkValueLimit(denpyotype, "数量", TeiseiSuryoGoukei))
            {
                MessageBox.Show("訂正数量合計の値が許容範囲外です。自動計算を中止します。");
                return;
            }

            //クレーム伝票の場合
            if (denpyotype == 2 || denpyotype == 3)
            {
                // Claim slip types 2 and 3 first default to the "no correction" mark. The
                // correction branch below reverses this when corrected quantities exist.
                TeiseiNoTextBox.Text = "○";
                TeiseiYesTextBox.Text = "";
            }

            // For slip types 0, 2, 3 and 12, summing any corrected quantity switches to correction
            // output. The marks flip, the normal amount totals are cleared, and the amount sums go
            // into the corrected-amount boxes instead.
            if (denpyotype == 0 || denpyotype == 2 || denpyotype == 3 || denpyotype == 12)
            {
                //訂正で分けて出力する場合
                if (teiseiSuryoFlag == 1)
                {
                    //クレーム伝票
                    TeiseiNoTextBox.Text = "";
                    // This runs only when a corrected quantity was summed. For types 2 and 3 it
                    // overrides the default mark set just above.
                    TeiseiYesTextBox.Text = "○";

                    //正しい数量
                    GenkakingakuGoukeiTextBox.Text = "";
                    // The correction boxes are cleared first, so a column with no values ends up
                    // blank rather than keeping an old total.
                    BaikakingakuGoukeiTextBox.Text = "";
                    //誤ったの数量
                    TeiseigoGenkakingakuGoukeiTextBox.Text = "";
                    TeiseigoBaikakingakuGoukeiTextBox.Text = "";

                    //正しい数量
                    if (floatsuryo1 == 1)
                    {
                        // The corrected quantity total follows floatsuryo1, which is set only by
                        // corrected-quantity text containing ".".
                        TeiseigoSuryoGoukeiTextBox.Text = TeiseiSuryoGoukei.ToString("#0.0");
                    }
                    else
                    {
                        TeiseigoSuryoGoukeiTextBox.Text = TeiseiSuryoGoukei.ToString("#0");
                    }
                    if (gengakuFlag == 1)
                    {
                        // In correction output, the cost and selling sums always land in the
                        // corrected boxes, never in the normal ones.
                        TeiseigoGenkakingakuGoukeiTextBox.Text = GenkakingakuGoukei.ToString();
                    }
                    else
                    {
                        TeiseigoGenkakingakuGoukeiTextBox.Text = "";
                    }
                    if (baigakuFlag == 1)
                    {
                        TeiseigoBaikakingakuGoukeiTextBox.Text = BaikakingakuGoukei.ToString();
                    }
                    else
                    {
                        TeiseigoBaikakingakuGoukeiTextBox.Text = "";
                    }
                    // Returning here skips the normal-total block, so the ordinary quantity total
                    // box keeps whatever text it had.
                    return;
                }
            }

            //１行伝票の場合
            TeiseigoSuryoGoukeiTextBox.Text = "";
            // This point is reached by the other slip types, or by types 0, 2, 3 and 12 when no
            // corrected quantity was summed. All corrected totals are blanked.
            TeiseigoGenkakingakuGoukeiTextBox.Text = "";
            TeiseigoBaikakingakuGoukeiTextBox.Text = "";

            // The amount totals are rewritten only when at least one quantity was summed.
            // Otherwise only the quantity total is cleared and both amount boxes keep their
            // earlier text.
            if (suryoFlag == 1)
            {
                if (floatsuryo == 1)
                {
                    SuryoGoukeiTextBox.Text = SuryoGoukei.ToString("#0.0");
                }
                else
                    SuryoGoukeiTextBox.Text = SuryoGoukei.ToString("#0");
                if (gengakuFlag == 1)
                {
                    GenkakingakuGoukeiTextBox.Text = GenkakingakuGoukei.ToString();
                }
                else
                {
                    GenkakingakuGoukeiTextBox.Text = "";
                }
                if (baigakuFlag == 1)
                {
                    BaikakingakuGoukeiTextBox.Text = BaikakingakuGoukei.ToString();
                }
                else
                {
                    BaikakingakuGoukeiTextBox.Text = "";
                }
            }
            else
            {
                // No quantity was summed, so the quantity total is cleared.
                SuryoGoukeiTextBox.Text = "";
            }
        }

        //一行情報から印刷する時、必要なデータをcsvファイル(Dataファイル)の形式に保存する
        private Boolean DataSave(String fn, String kubun)
        {
            // CheckGoukeiSub returns the pages whose row sums disagree with the totals on screen,
            // or blank text when none do. Cancelling at the prompt returns before the file is
            // opened, so the file is neither created nor truncated and kanriNo is unchanged.
            String ret = CheckGoukeiSub();
            if (ret.Trim().Length != 0)
            {
                DialogResult r = MessageBox.Show("画面の明細（数量、原価金額、売価金額のどれか）を足した値と画面上の合計値に矛盾があります。" +
                                        "【該当ページ：" + ret + "】処理を継続しますか？", "処理継続確認画面", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Cancel)
                {
                    MessageBox.Show("処理をキャンセルしました");
                    return false;
                }
            }
            // The outer try turns any exception from opening or writing the file into a single
            // failure message and a false result.
            try
            {
                // Append is false, so an existing file at fn is overwritten. Text is written with
                // Encoding.Default.
                using (StreamWriter sw = new StreamWriter(fn, false, Encoding.Default))
                {
                    // The inner finally flushes and closes the writer on every exit, including the
                    // return-false exits of the checks below. Rows written before such an exit
                    // stay in the file.
                    try
                    {
                        //20190419 ヘッダーをつける
                        if (kubun == "DATA")
                        {
                            // Only "DATA" mode starts with the header line. "PRINT" and "SAVE"
                            // files begin directly with data rows.
                            sw.WriteLine(head);
                        }
                        
                        // Every row written by this call shares this one management number.
                        kanriNo = kanriNo + 1;

                        //書き込む列の作成
                        //印刷時csvファイルのフォーラットを作成する

                        int gyo = 0;

                        // Rows with a blank product name are skipped, and gyo counts only the rows
                        // written. If rows 0 and 2 have names, they are numbered 1 and 2.
                        for (int j = 0; j < ShohinGyo; j++)
                        {
                            if (ChumonMeisais[j].ShohinNameTextBox.Text.Trim().Length != 0)
                            {
                                gyo++;
                                string g = gyo.ToString();

                                //見本フォーラットデータだったら、呼出す項目４．２．２参照
                                if (sample == "YES")
                                    D2TextBox.Text = SAMPLEMOJI;

                                //コントロルキャラクター、禁止文字チェック

                                //ここからは伝票単位の明細行に関わらない項目
                                if (checkControlChar(ShameiTextBox.Text)) return false;
                                // The slip-level fields are checked again for every row written.
                                // The first field for which checkControlChar returns true aborts
                                // the whole save.
                                if (checkControlChar(TenmeiTextBox.Text)) return false;
                                if (checkControlChar(ShaMiseCodeTextBox.Text)) return false;
                                if (checkControlChar(BunruiTextBox.Text)) return false;
                                if (checkControlChar(DenpyoKubunTextBox.Text)) return false;
                                if (checkControlChar(DenpyoNoTextBox.Text)) return false;
                                if (checkControlChar(TorihikisakiCodeTextBox.Text)) return false;
                                if (checkControlChar(TorihikisakiMei1TextBox.Text)) return false;
                                if (checkControlChar(TorihikisakiMei2TextBox.Text)) return false;

                                //20200120対応
                                if (checkControlChar(NenTextBox.Text)) return false;
                                // These checks cover the year text box and the delivery month and
                                // day boxes, alongside the other slip-level fields.
                                if (checkControlChar(NouhinTukiTextBox.Text)) return false;
                                if (checkControlChar(NouhinDayTextBox.Text)) return false;

                                if (checkControlChar(BinTextBox.Text)) return false;
                                if (checkControlChar(D1TextBox.Text)) return false;
                                if (checkControlChar(E1TextBox.Text)) return false;
                                if (checkControlChar(E2TextBox.Text)) return false;
                                if (checkControlChar(F1TextBox.Text)) return false;
                                if (checkControlChar(G1TextBox.Text)) return false;
                                if (checkControlChar(G2TextBox.Text)) return false;
                                if (checkControlChar(H1TextBox.Text)) return false;
                                if (checkControlChar(L1TextBox.Text)) return false;
                                if (checkControlChar(SuryoGoukeiTextBox.Text)) return false;
                                if (checkControlChar(TeiseigoSuryoGoukeiTextBox.Text)) return false;

                                if (checkControlChar(GenkakingakuGoukeiTextBox.Text)) return false;
                                if (checkControlChar(BaikakingakuGoukeiTextBox.Text)) return false;
                                if (checkControlChar(TeiseigoGenkakingakuGoukeiTextBox.Text)) return false;
                                if (checkControlChar(TeiseigoBaikakingakuGoukeiTextBox.Text)) return false;
                                if (checkControlChar(BikoTextBox.Text)) return false;
                                if (checkControlChar(TeiseiYesTextBox.Text)) return false;
                                if (checkControlChar(TeiseiNoTextBox.Text)) return false;
                                if (checkControlChar(JitsuNouhinNenTextBox.Text)) return false;
                                if (checkControlChar(JitsuNouhinTukiTextBox.Text)) return false;
                                if (checkControlChar(JitsuNouhinDayTextBox.Text)) return false;

                                //ここからは個々の明細行に関わる項目
                                if (checkControlChar(ChumonMeisais[j].ShohinNameTextBox.Text)) return false;
                                // The fields of the current detail row get the same check before
                                // anything from the row is written.
                                if (checkControlChar(ChumonMeisais[j].ShohinCodeTextBox.Text)) return false;
                                if (checkControlChar(ChumonMeisais[j].IrisuTextBox.Text)) return false;
                                if (checkControlChar(ChumonMeisais[j].CaseTextBox.Text)) return false;
                                if (checkControlChar(ChumonMeisais[j].TaniTextBox.Text)) return false;
                                if (checkControlChar(ChumonMeisais[j].SuryoTextBox.Text)) return false;
                                if (checkControlChar(ChumonMeisais[j].TeiseigoSuryoTextBox.Text)) return false;
                                if (checkControlChar(ChumonMeisais[j].HikiaiTextBox.Text)) return false;
                                if (checkControlChar(ChumonMeisais[j].KubunTextBox.Text)) return false;
                                if (checkControlChar(ChumonMeisais[j].GentankaTextBox.Text)) return false;
                                if (checkControlChar(ChumonMeisais[j].GenkakingakuTextBox.Text)) return false;
                                if (checkControlChar(ChumonMeisais[j].UritankaTextBox.Text)) return false;
                                if (checkControlChar(ChumonMeisais[j].BikoBaikakingakuTextBox.Text)) return false;

                                //4.1.3 エラー処理 参照
                                if (ChumonMeisais[j].HikiaiTextBox.Text == "✔" || ChumonMeisais[j].KubunTextBox.Text == "✔")
                                {
                                    // A ✔ in either of these two row fields rejects the whole
                                    // save.
                                    MessageBox.Show("✔文字は使用できません。", "エラー");
                                    return false;
                                }

                                // The column order starts with management number, row number,
                                // date, company name and shop name. WriteArrayDataToFile writes
                                // the same order, so the two methods have to change together.
                                sw.Write(kanriNo.ToString());
                                sw.Write(',');
                                sw.Write(g);
                                sw.Write(',');
                                sw.Write(date);
                                sw.Write(',');
                                sw.Write(ShameiTextBox.Text);
                                sw.Write(',');

                                // In the type 6 print file, the shop name and the correction mark
                                // share one column, joined by a space. The correction mark still
                                // gets its own column later.
                                if (denpyotype == 6 && kubun == "PRINT")
                                {
                                    sw.Write(TenmeiTextBox.Text + ' ' + TeiseiYesTextBox.Text);
                                }
                                else
                                {
                                    sw.Write(TenmeiTextBox.Text);
                                }

                                sw.Write(',');
                                sw.Write(ShaMiseCodeTextBox.Text);
                                sw.Write(',');
                                sw.Write(BunruiTextBox.Text);
                                sw.Write(',');
                                sw.Write(DenpyoKubunTextBox.Text);
                                sw.Write(',');

                                //　20190910対応
                                if (kubun == "PRINT" && PrintNoRadioButton.Checked)
                                {
                                    // With the no-number option, the print file gets an empty
                                    // slip-number column, but its comma is kept so the later
                                    // columns stay in place. Other modes still write the number.
                                    sw.Write("");
                                }
                                else
                                {
                                    sw.Write(DenpyoNoTextBox.Text);
                                }

                                sw.Write(',');
                                sw.Write(TorihikisakiCodeTextBox.Text);
                                sw.Write(',');
                                sw.Write(TorihikisakiMei1TextBox.Text);
                                sw.Write(',');
                                sw.Write(TorihikisakiMei2TextBox.Text);
                                sw.Write(',');
                                sw.Write(NenTextBox.Text);
                                sw.Write(',');
                                sw.Write(TukiTextBox.Text);
                                sw.Write(',');
                                sw.Write(DayTextBox.Text);
                                sw.Write(',');
                                sw.Write(NouhinNenTextBox.Text);
                                sw.Write(',');
                                sw.Write(NouhinTukiTextBox.Text);
                                sw.Write(',');
                                sw.Write(NouhinDayTextBox.Text);
                                sw.Write(',');
                                sw.Write(BinTextBox.Text);
                                sw.Write(',');
                                sw.Write(D1TextBox.Text);
                                sw.Write(',');
                                sw.Write(D2TextBox.Text);
                                sw.Write(',');
                                sw.Write(E1TextBox.Text);
                                sw.Write(',');
                                sw.Write(E2TextBox.Text);
                                sw.Write(',');
                                sw.Write(F1TextBox.Text);
                                sw.Write(',');
                                sw.Write(G1TextBox.Text);
                                sw.Write(',');
                                sw.Write(G2TextBox.Text);
                                sw.Write(',');
                                sw.Write(H1TextBox.Text);
                                sw.Write(',');
                                sw.Write(L1TextBox.Text);
                                sw.Write(',');

                                // For printing, each decimal field is split at the ".". The
                                // integer part goes in its normal column, and the fractional part
                                // goes in one of five extra columns at the end of the line. For
                                // example, "12.5" becomes "12" here and "5" in the trailing
                                // column.
                                // A value with no "." yields a one-element array. Its trailing
                                // column is then written empty.
                                String[] suryoGoukeiSplit = SuryoGoukeiTextBox.Text.Split('.');
                                // Outside "PRINT" mode the text is written whole, for example
                                // "12.5", and the extra columns at the end are not added.
                                if (kubun == "PRINT") {
                                    sw.Write(suryoGoukeiSplit[0]);
                                }
                                else
                                {
                                    sw.Write(SuryoGoukeiTextBox.Text);
                                }
                                sw.Write(',');
                                // Text with more than one "." splits into three or more parts.
                                // Only the first part goes here, and its trailing column is left
                                // empty because the Length == 2 test fails.
                                String[] teiseigoSuryoGoukeiSplit = TeiseigoSuryoGoukeiTextBox.Text.Split('.');
                                if (kubun == "PRINT")
                                {
                                    sw.Write(teiseigoSuryoGoukeiSplit[0]);
                                }
                                else
                                {
                                    sw.Write(TeiseigoSuryoGoukeiTextBox.Text);
                                }
                                sw.Write(',');
                                // Amount totals, cost amounts and selling unit prices are never
                                // split. Only the two quantity totals, the two row quantities and
                                // the cost unit price are split.
                                sw.Write(GenkakingakuGoukeiTextBox.Text);
                                sw.Write(',');
                                sw.Write(BaikakingakuGoukeiTextBox.Text);
                                sw.Write(',');
                                sw.Write(TeiseigoGenkakingakuGoukeiTextBox.Text);
                                sw.Write(',');
                                sw.Write(TeiseigoBaikakingakuGoukeiTextBox.Text);
                                sw.Write(',');
                                sw.Write(BikoTextBox.Text);
                                sw.Write(',');
                                sw.Write(TeiseiYesTextBox.Text);
                                sw.Write(',');
                                sw.Write(TeiseiNoTextBox.Text);
                                sw.Write(',');
                                sw.Write(JitsuNouhinNenTextBox.Text);
                                sw.Write(',');
                                sw.Write(JitsuNouhinTukiTextBox.Text);
                                sw.Write(',');
                                sw.Write(JitsuNouhinDayTextBox.Text);
                                sw.Write(',');
                                sw.Write(ChumonMeisais[j].ShohinNameTextBox.Text);
                                sw.Write(',');
                                sw.Write(ChumonMeisais[j].ShohinCodeTextBox.Text);
                                sw.Write(',');
                                sw.Write(ChumonMeisais[j].IrisuTextBox.Text);
                                sw.Write(',');
                                sw.Write(ChumonMeisais[j].CaseTextBox.Text);
                                sw.Write(',');
                                sw.Write(ChumonMeisais[j].TaniTextBox.Text);
                                sw.Write(',');

                                String[] suryoSplit = ChumonMeisais[j].SuryoTextBox.Text.Split('.');
                                if (kubun == "PRINT")
                                {
                                    sw.Write(suryoSplit[0]);
                                }
                                else
                                {
                                    sw.Write(ChumonMeisais[j].SuryoTextBox.Text);
                                }
                                sw.Write(',');
                                String[] teiseigoSuryoSplit = ChumonMeisais[j].TeiseigoSuryoTextBox.Text.Split('.');
                                if (kubun == "PRINT")
                                {
                                    sw.Write(teiseigoSuryoSplit[0]);
                                }
                                else
                                {
                                    sw.Write(ChumonMeisais[j].TeiseigoSuryoTextBox.Text);
                                }
                                sw.Write(',');
                                sw.Write(ChumonMeisais[j].HikiaiTextBox.Text);
                                sw.Write(',');
                                sw.Write(ChumonMeisais[j].KubunTextBox.Text);
                                sw.Write(',');

                                String[] gentankaSplit = ChumonMeisais[j].GentankaTextBox.Text.Split('.');
                                if (kubun == "PRINT")
                                {
                                    sw.Write(gentankaSplit[0]);
                                }
                                else
                                {
                                    sw.Write(ChumonMeisais[j].GentankaTextBox.Text);
                                }
                                sw.Write(',');
                                sw.Write(ChumonMeisais[j].GenkakingakuTextBox.Text);
                                sw.Write(',');
                                sw.Write(ChumonMeisais[j].UritankaTextBox.Text);
                                sw.Write(',');
                                // The last regular column has no comma after it. In "PRINT" mode a
                                // comma is written before each of the five extra columns, so print
                                // rows have five more fields than saved rows.
                                sw.Write(ChumonMeisais[j].BikoBaikakingakuTextBox.Text);


                                // The extra fractional columns always come in this order: quantity
                                // total, corrected quantity total, quantity, corrected quantity,
                                // cost unit price.
                                if (kubun == "PRINT")
                                {
                                    sw.Write(',');
                                    if (suryoGoukeiSplit.Length == 2)
                                    {
                                        sw.Write(suryoGoukeiSplit[1]);
                                    } else
                                    {
                                        sw.Write("");
                                    }
                                    sw.Write(',');
                                    if (teiseigoSuryoGoukeiSplit.Length == 2)
                                    {
                                        sw.Write(teiseigoSuryoGoukeiSplit[1]);
                                    }
                                    else
                                    {
                                        sw.Write("");
                                    }
                                    sw.Write(',');
                                    if (suryoSplit.Length == 2)
                                    {
                                        sw.Write(suryoSplit[1]);
                                    }
                                    else
                                    {
                                        sw.Write("");
                                    }
                                    sw.Write(',');
                                    if (teiseigoSuryoSplit.Length == 2)
                                    {
                                        sw.Write(teiseigoSuryoSplit[1]);
                                    }
                                    else
                                    {
                                        sw.Write("");
                                    }
                                    sw.Write(',');
                                    if (gentankaSplit.Length == 2)
                                    {
                                        sw.Write(gentankaSplit[1]);
                                    }
                                    else
                                    {
                                        sw.Write("");
                                    }
                                }
                                
                                // Each row ends with the writer's own newline sequence.
                                sw.Write(sw.NewLine);

                            }
                        }
                    }
                    finally
                    {
                        if (sw != null)
                        {
                            // Flushing and closing here also covers the early returns inside the
                            // row loop.
                            sw.Flush();

                            sw.Close();
                        }
                    }
                }
                // True is returned even when no row had a product name. In that case the file
                // holds only the header in "DATA" mode, and is empty otherwise.
                return true;
            }
            catch (Exception)
            {
                // Failure to create or write the file is reported here and passed back as false.
                // Callers such as the print handler then skip printing.
                MessageBox.Show("ファイル作成に失敗しました。", "エラー");
                return false;
            }
        }

        //20190419対応  arrayの内容をcsvファイルに作成する
        public bool WriteArrayDataToFile(String fn, String kubun)
        {
            //20200228対応
            String ret = CheckGoukeiSub();
            // This uses the same mismatch prompt as DataSave, and cancelling returns before fn is
            // opened.
            if (ret.Trim().Length != 0)
            {
                DialogResult r = MessageBox.Show("画面の明細（数量、原価金額、売価金額のどれか）を足した値と画面上の合計値に矛盾があります。" +
                                        "【該当ページ：" + ret + "】処理を継続しますか？", "処理継続確認画面", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Cancel)
                {
                    MessageBox.Show("処理をキャンセルしました");
                    return false;
                }
            }
            // There is no try block here, so an exception from opening or writing the file reaches
            // the caller. The writer is closed explicitly at the end.
            StreamWriter sw = new StreamWriter(fn, false, Encoding.Default);
            //20190419ヘッダーを作成する
            if (kubun == "DATA")
            {
                // As in DataSave, only "DATA" mode writes the header line.
                sw.WriteLine(head);
            }

            //書き込む列の作成
            //印刷時csvファイルのフォーラットを作成する
            for (int j = 0; j < arraynumber; j++)
            {
                //見本フォーラットデータだったら、呼出す項目４．２．２参照
                if (sample == "YES") screenrecords[j].D2 = SAMPLEMOJI;
                   
                // When sample is "YES", D2 has already been replaced by SAMPLEMOJI on every
                // record, including the skipped ones. Records whose product name is empty or null
                // are not written.
                if (screenrecords[j].ShohinName == "")
                {
                    //何もしない
                }
                else
                {
                    if (screenrecords[j].ShohinName == null) continue;
                    // The management and row numbers are read from each record, rather than taken
                    // from kanriNo and a counter as in DataSave. Nothing here changes kanriNo.
                    sw.Write(screenrecords[j].DenpyoKanriNo + ",");
                    sw.Write(screenrecords[j].GyoNo + ",");

                    // The date column comes from the record's own NyuuryokuYMD, not from the
                    // shared date value that DataSave uses.
                    sw.Write(screenrecords[j].NyuuryokuYMD + ",");
                    sw.Write(screenrecords[j].Shamei + ",");

                    // As in DataSave, type 6 print output puts the shop name and the correction
                    // mark in one column, joined by a space.
                    if (denpyotype == 6 && kubun == "PRINT")
                    {
                        sw.Write(screenrecords[j].Tenmei + " " + screenrecords[j].TeiseiYes + ",");
                    }
                    else
                    {
                        sw.Write(screenrecords[j].Tenmei + ",");
                    }

                    sw.Write(screenrecords[j].ShaMiseCode + ",");
                    sw.Write(screenrecords[j].BunruiCode + ",");
                    sw.Write(screenrecords[j].Denpyokubun + ",");
                    
                    // 20190910対応
                    // 起動引数で空値(半角スペース)が渡された場合、伝票番号が未入力とする
                    if (kubun == "PRINT" && PrintNoRadioButton.Checked)
                    {
                        // The slip number is blanked under the same condition as in DataSave,
                        // keeping the column's comma.
                        sw.Write("" + ",");
                    }
                    else
                    {
                        sw.Write(screenrecords[j].DenpyoNo + ",");
                    }
                    sw.Write(screenrecords[j].TorihikisakiCode + ",");
                    sw.Write(screenrecords[j].TorihikisakiMei1 + ",");
                    sw.Write(screenrecords[j].TorihikisakiMei2 + ",");
                    sw.Write(screenrecords[j].Nen + ",");
                    sw.Write(screenrecords[j].Tuki + ",");
                    sw.Write(screenrecords[j].Day + ",");
                    sw.Write(screenrecords[j].NouhinNen + ",");
                    sw.Write(screenrecords[j].NouhinTuki + ",");
                    sw.Write(screenrecords[j].NouhinDay + ",");
                    sw.Write(screenrecords[j].Bin + ",");
                    sw.Write(screenrecords[j].D1 + ",");
                    sw.Write(screenrecords[j].D2 + ",");
                    sw.Write(screenrecords[j].E1 + ",");
                    sw.Write(screenrecords[j].E2 + ",");
                    sw.Write(screenrecords[j].F1 + ",");
                    sw.Write(screenrecords[j].G1 + ",");
                    sw.Write(screenrecords[j].G2 + ",");
                    sw.Write(screenrecords[j].H1 + ",");
                    sw.Write(screenrecords[j].L1 + ",");


                    // The same split as in DataSave applies here, but every field is written with
                    // its comma already appended.
                    String[] suryoGoukeiSplit = screenrecords[j].SuryoGoukei.Split('.');
                    if (kubun == "PRINT")
                    {
                        sw.Write(suryoGoukeiSplit[0] + ",");
                    }
                    else
                    {
                        sw.Write(screenrecords[j].SuryoGoukei + ",");
                    }
                    String[] teiseigoSuryoGoukeiSplit = screenrecords[j].TeiseigoSuryoGoukei.Split('.');
                    if (kubun == "PRINT")
                    {
                        sw.Write(teiseigoSuryoGoukeiSplit[0] + ",");
                    }
                    else
                    {
                        sw.Write(screenrecords[j].TeiseigoSuryoGoukei + ",");
                    }
                    // These amount totals and the fields after them are written unsplit in every
                    // mode.
                    sw.Write(screenrecords[j].GenkakingakuGoukei + ",");
                    sw.Write(screenrecords[j].BaikakingakuGoukei + ",");
                    sw.Write(screenrecords[j].TeiseigoGenkakingakuGoukei + ",");
                    sw.Write(screenrecords[j].TeiseigoBaikakingakuGoukei + ",");
                    sw.Write(screenrecords[j].Biko + ",");
                    sw.Write(screenrecords[j].TeiseiYes + ",");
                    sw.Write(screenrecords[j].TeiseiNo + ",");
                    sw.Write(screenrecords[j].JitsuNouhinNen + ",");
                    sw.Write(screenrecords[j].JitsuNouhinTuki + ",");
                    sw.Write(screenrecords[j].JitsuNouhinDay + ",");
                    sw.Write(screenrecords[j].ShohinName + ",");
                    sw.Write(screenrecords[j].ShohinCode + ",");
                    sw.Write(screenrecords[j].Irisu + ",");
                    sw.Write(screenrecords[j].Case + ",");
                    sw.Write(screenrecords[j].Tani + ",");

                    // Row quantity, corrected quantity and cost unit price are split the same way
                    // as the totals, feeding the same five extra columns.
                    String[] suryoSplit = screenrecords[j].Suryo.Split('.');
                    if (kubun == "PRINT")
                    {
                        sw.Write(suryoSplit[0] + ",");
                    }
                    else
                    {
                        sw.Write(screenrecords[j].Suryo + ",");
                    }
                    String[] teiseigoSuryoSplit = screenrecords[j].TeiseigoSuryo.Split('.');
                    if (kubun == "PRINT")
                    {
                        sw.Write(teiseigoSuryoSplit[0] + ",");
                    }
                    else
                    {
                        sw.Write(screenrecords[j].TeiseigoSuryo + ",");
                    }

                    sw.Write(screenrecords[j].Hikiai + ",");
                    sw.Write(screenrecords[j].Kubun + ",");
                    String[] gentankaSplit = screenrecords[j].Gentanka.Split('.');
                    if (kubun == "PRINT")
                    {
                        sw.Write(gentankaSplit[0] + ",");
                    }
                    else
                    {
                        sw.Write(screenrecords[j].Gentanka + ",");
                    }

                    sw.Write(screenrecords[j].Genkakingaku + ",");
                    sw.Write(screenrecords[j].Uritanka + ",");
                    // Because this column already ends with a comma, a non-"PRINT" line ends with
                    // a comma. In "PRINT" mode the first fractional column follows directly, with
                    // no extra separator.
                    sw.Write(screenrecords[j].BikoBaikakingaku + ",");

                    // The five fractional columns keep DataSave's order, with commas only between
                    // them, so nothing follows the last one.
                    if (kubun == "PRINT")
                    {
                        if (suryoGoukeiSplit.Length == 2)
                        {
                            sw.Write(suryoGoukeiSplit[1]);
                        }
                        else
                        {
                            sw.Write("");
                        }
                        sw.Write(',');
                        if (teiseigoSuryoGoukeiSplit.Length == 2)
                        {
                            sw.Write(teiseigoSuryoGoukeiSplit[1]);
                        }
                        else
                        {
                            sw.Write("");
                        }
                        sw.Write(',');
                        if (suryoSplit.Length == 2)
                        {
                            sw.Write(suryoSplit[1]);
                        }
                        else
                        {
                            sw.Write("");
                        }
                        sw.Write(',');
                        if (teiseigoSuryoSplit.Length == 2)
                        {
                            sw.Write(teiseigoSuryoSplit[1]);
                        }
                        else
                        {
                            sw.Write("");
                        }
                        sw.Write(',');
                        if (gentankaSplit.Length == 2)
                        {
                            sw.Write(gentankaSplit[1]);
                        }
                        else
                        {
                            sw.Write("");
                        }
                    }

                    // Each written record ends with the writer's newline sequence.
                    sw.Write(sw.NewLine);
                }
            }
            // True is returned even when no record was written.
            sw.Close();
            return true;
        }

        //2019041９対応
        //次の20行を読込む
        public void readNextArrayDataToScreen()
        {
            // intCurrentArrayNo is the array index of the first row on screen, and the last page
            // starts at (arraypages - 1) * ShohinGyo. With 5 pages of 20 rows, a screen already at
            // index 80 cannot move forward.
            if (intCurrentArrayNo >= (arraypages - 1) * ShohinGyo)
            {
                MessageBox.Show("扱える伝票枚数の限界です。", "");
                return;
            }
            else
            {
                // The index is advanced before loading. If setArrayDataToScreen returns false, the
                // index stays advanced and the back button keeps its state.
                intCurrentArrayNo = intCurrentArrayNo + ShohinGyo;
                Boolean resultGmen = setArrayDataToScreen(intCurrentArrayNo);
                // The back button is shown only after a successful load of a later page.
                if (resultGmen) MoveToPrevButton.Visible = true;
            }
        }
        //２０行前を読込む
        public void readPrevArrayDataToScreen()
        {
            // Stepping back below the first page is clamped to index 0, which also hides the back
            // button. From index 20 with 20 rows per page, the result is 0 and the button is
            // hidden.
            intCurrentArrayNo = intCurrentArrayNo - ShohinGyo;
            if (intCurrentArrayNo <= 0)
            {
                intCurrentArrayNo = 0;
                MoveToPrevButton.Visible = false;
            }
            // The page at the new index is loaded whether or not the index was clamped.
            Boolean resultGmen = setArrayDataToScreen(intCurrentArrayNo);
        }
    }
}
