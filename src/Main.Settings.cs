/*
 * Settings and print handlers for the main form, sharing fields such as curDir, dataDir, key1,
 * key2 and the slip array with the rest of the partial class. readIniFile loads the XML settings
 * file stislsinit.xml into controls and fields, and updateInifile writes it back. Both open the
 * file by a relative name, so handlers first make curDir the current directory. A comma-separated
 * format file holds printer, paper size and margin values: readYoshiki shows them and
 * updateYoshiki rewrites them, and the test print, adjustment and full print paths pick a format
 * file before calling pfn.printControl. Other handlers fill printer and paper lists, pick dates
 * and folders, page through slips, check entered keys and load header data from a list window.
 */
using System;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace TouitsuProg
{
    public partial class Main : BaseForm
    {
        /// <summary>
        /// Asks for confirmation and, on OK, writes the screen's settings to the XML file; Cancel
        /// only reports the cancellation and changes nothing.
        /// </summary>
        private void KakidashiButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("設定情報の保管をを行います。よろしいですか？", "確認画面", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                MessageBox.Show("設定情報の保管をキャンセルしました。");
            }
            else
            {

                // updateInifile opens stislsinit.xml by a relative name, so the current directory
                // must be curDir or the wrong file would be read or the load would fail.
                Directory.SetCurrentDirectory(curDir);
                updateInifile();
                dataDir = DataDirTextBox.Text;
                dataDir = dataDir.Replace("($AppPath)", curDir);
                MessageBox.Show("設定情報を保管しました。プログラムを再起動してください。", "");
            }
        }
        /// <summary>
        /// Loads the printer, paper size and margins from a format file into the adjustment
        /// controls. Each line is split on commas. A HEADER line with exactly five fields gives the
        /// printer name in field 3 and the paper size in field 4, and DEFAULT leaves that combo
        /// unchanged. A HEADER of any other length clears both combos. The first PAGE line gives
        /// the left and top margins from fields 3 and 4 and ends the scan, and it needs at least
        /// five fields.
        /// </summary>
        public void readYoshiki(string fn)
        {

            StreamReader sr = null;

            // Encoding.Default is the system ANSI code page, the same encoding updateYoshiki
            // writes the file back with.
            sr = new StreamReader(fn, Encoding.Default);
            while (sr.EndOfStream == false)
            {
                //１行ずつに読み込む
                string yoshiki = sr.ReadLine();
                //データを分ける。
                string[] data = yoshiki.Split(',');

                if (data[0] == "HEADER")
                {
                    if (data.Length == 5)
                    {
                        if (data[3] != "DEFAULT") printerNameComboBox.Text = data[3];
                        if (data[4] != "DEFAULT") youshisizeComboBox.Text = data[4];
                    }
                    else
                    {
                        printerNameComboBox.Text = "";
                        youshisizeComboBox.Text = "";
                    }
                }
                else if (data[0] == "PAGE")
                {
                    leftMarginTextBox.Text = data[3];
                    topMarginTextBox.Text = data[4];
                    // Stops at the first PAGE line, so later lines are never read; the reader is
                    // still closed below.
                    break;
                }

            }
            //ファイルを閉じる
            sr.Close();
        }
        /// <summary>
        /// Rewrites a format file with the adjustment controls' values and keeps every other line
        /// as read. Nothing happens when all four controls are blank. Each line is rebuilt into
        /// youshikiteigi in file order, and then the file is overwritten with those lines.
        /// </summary>
        public void updateYoshiki(string fn)
        {
            if (leftMarginTextBox.Text.Trim().Length == 0 &&
                topMarginTextBox.Text.Trim().Length == 0 &&
                printerNameComboBox.Text.Trim().Length == 0 &&
                youshisizeComboBox.Text.Trim().Length == 0)
            {
            }
            else
            {
                StreamReader sr = null;
                int yoshikicount = 0;

                sr = new StreamReader(fn, Encoding.Default);
                while (sr.EndOfStream == false)
                {
                    //１行ずつに読み込む
                    string yoshiki = sr.ReadLine();
                    //データを分ける。
                    string[] data = yoshiki.Split(',');

                    if (data[0] == "HEADER")
                    {
                        if (data.Length == 5)
                        {

                            // A blank combo is written as DEFAULT, which readYoshiki treats as
                            // leaving that combo alone.
                            if (printerNameComboBox.Text.Trim().Length != 0)
                            {
                                data[3] = printerNameComboBox.Text;
                            }
                            else
                            {
                                data[3] = "DEFAULT";
                            }
                            if (youshisizeComboBox.Text.Trim().Length != 0)
                            {
                                data[4] = youshisizeComboBox.Text;
                            }
                            else
                            {
                                data[4] = "DEFAULT";
                            }


                            // Rejoins all fields with commas. For example, HEADER,a,b,old,A4 with
                            // printer P and a blank paper size becomes HEADER,a,b,P,DEFAULT.
                            string com = "";
                            yoshiki = "";
                            for (int i = 0; i < data.Length; ++i)
                            {
                                yoshiki = yoshiki + com + data[i];
                                com = ",";
                            }
                        }
                        else
                        {
                            // A HEADER that does not have five fields gets the two values appended
                            // rather than replaced, so a three-field header becomes five fields
                            // and readYoshiki can use it next time.
                            if (printerNameComboBox.Text.Trim().Length != 0)
                            {
                                yoshiki = yoshiki + "," + printerNameComboBox.Text;
                            }
                            else
                            {
                                yoshiki = yoshiki + ",DEFAULT";
                            }
                            if (youshisizeComboBox.Text.Trim().Length != 0)
                            {
                                yoshiki = yoshiki + "," + youshisizeComboBox.Text;
                            }
                            else
                            {
                                yoshiki = yoshiki + ",DEFAULT";
                            }
                        }

                    }
                    // A plain if, not else if, but a HEADER line cannot match it. A margin is
                    // replaced only by non-blank text, so a blank box keeps the file's value. For
                    // example, PAGE,x,y,10,20 with left 15 and a blank top becomes PAGE,x,y,15,20.
                    if (data[0] == "PAGE")
                    {
                        if (data[3] != leftMarginTextBox.Text)
                        {
                            if (leftMarginTextBox.Text.Trim().Length != 0)
                                data[3] = leftMarginTextBox.Text;
                        }

                        if (data[4] != topMarginTextBox.Text)
                        {
                            if (topMarginTextBox.Text.Trim().Length != 0)
                                data[4] = topMarginTextBox.Text;
                        }


                        string com = "";
                        yoshiki = "";
                        for (int i = 0; i < data.Length; ++i)
                        {
                            yoshiki = yoshiki + com + data[i];
                            com = ",";
                        }
                    }
                    // Every line is stored, changed or not, so the rewrite keeps the file's full
                    // content and order; youshikiteigi needs room for every line of the file.
                    youshikiteigi[yoshikicount++] = yoshiki;
                }
                //ファイルを閉じる
                sr.Close();

                // false truncates the file. Only yoshikicount lines are written, so stale
                // entries left in youshikiteigi from an earlier, longer file are not written.
                StreamWriter sw = new StreamWriter(fn, false, Encoding.Default);
                for (int i = 0; i < yoshikicount; ++i)
                {
                    sw.Write(youshikiteigi[i]);
                    sw.Write(sw.NewLine);
                }
                sw.Close();
            }

        }



        /// <summary>
        /// On OK, reloads all settings from stislsinit.xml into the screen, and readIniFile also
        /// recomputes the sample flag.
        /// </summary>
        private void YomikomiButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("読み込みを行います。よろしいですか？", "確認画面", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                MessageBox.Show("読み込みをキャンセルしました。");
            }
            else
            {

                // readIniFile also opens the XML file by a relative name, so curDir must be
                // current first.
                Directory.SetCurrentDirectory(curDir);
                readIniFile();
                MessageBox.Show("読み込みが完了しました。");
            }

        }

        /// <summary>
        /// Prints the TEST format through the chosen slot's format file, printer and paper size,
        /// after the current adjustment values are saved into that format file.
        /// </summary>
        private void TameshiInsatsuButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("試し印刷を行います。よろしいですか？", "確認画面", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                MessageBox.Show("試し印刷をキャンセルしました。");
            }
            else
            {

                // This local printfunction hides the field that readIniFile and ZenPrintSub set,
                // so a test print always passes 0 whatever the preview setting.
                int printfunction = 0;
                int ret = 0;
                string format = curDir + @"\TEST";
                string data = curDir + @"\TEST.csv";
                // File.Copy is called without overwrite, so TEST.csv must not exist beforehand; it
                // is deleted right after printControl returns.
                File.Copy(format, data);
                string strFormatFile = "";
                // The R radio button picks the first slot's format file, printer and paper size,
                // and otherwise the second slot's. The choice also sets the strPrintername and
                // strPrintPapersize fields.
                if (PrintRRadioButton.Checked)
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

                // Writes the adjustment margins, printer and paper size into the format file
                // first, so the test print reflects them.
                updateYoshiki(strFormatFile);

                pfn.openSesami("GOMA");
                ret = pfn.printControl(printfunction, strFormatFile, data, "", "", "", 0, strPrintername, strPrintPapersize);
                File.Delete(data);

                // A nonzero return from printControl counts as failure and is reported with pfn's
                // own message.
                if (ret != 0)
                {
                    MessageBox.Show(pfn.getErrorMessage());
                }
                else
                {
                    MessageBox.Show("テスト印刷を完了しました。", "");
                }

            }
        }

        /// <summary>
        /// Registers the adjustment values. It writes them into the selected slot's format file,
        /// copies the adjustment printer and paper size into that slot's combos, and then saves the
        /// whole settings file.
        /// </summary>
        private void ChoseichiTorokuButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("調整値登録を行います。よろしいですか？", "確認画面", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                MessageBox.Show("調整値登録をキャンセルしました");
            }
            else
            {

                string strFormatFile = "";
                if (PrintRRadioButton.Checked)
                {
                    strFormatFile = curDir + "\\" + FormatFilenameRTextBox.Text;
                }
                else
                {
                    strFormatFile = curDir + "\\" + FormatFilenameTTextBox.Text;
                }

                updateYoshiki(strFormatFile);

                // Copied even when the adjustment combos are blank; the slot's printer or paper
                // size then becomes empty and updateInifile saves it that way.
                if (PrintRRadioButton.Checked)
                {
                    printerName1ComboBox.Text = printerNameComboBox.Text;
                    Youshisize1ComboBox.Text = youshisizeComboBox.Text;
                }
                else
                {
                    printerName2ComboBox.Text = printerNameComboBox.Text;
                    Youshisize2ComboBox.Text = youshisizeComboBox.Text;
                }
                // updateInifile writes every setting shown on the screen, not only the printer and
                // paper size just copied.
                updateInifile();
                MessageBox.Show("調整値登録を完了しました。");


            }


        }

        private void GamenClearButton_Click(object sender, EventArgs e)
        {
            AllClear();
        }

        /// <summary>
        /// Fills the delivery year, month and day boxes from the calendar dialog. yy keeps only the
        /// last two digits of the year, and MM and dd are zero-padded.
        /// </summary>
        private void Calendar2Button_Click(object sender, EventArgs e)
        {
            W1209Calendar w1209 = new W1209Calendar();

            if (w1209.ShowDialog() == DialogResult.OK)
            {
                DateTime storedate = w1209.SelectionDate;
                NouhinNenTextBox.Text = storedate.ToString("yy");
                NouhinTukiTextBox.Text = storedate.ToString("MM");
                NouhinDayTextBox.Text = storedate.ToString("dd");
            }
            // The dialog is disposed whether or not OK was chosen, and focus moves to the day box
            // either way.
            w1209.Dispose();
            NouhinDayTextBox.Focus();

        }

        /// <summary>
        /// Saves the current slip from the screen into the array and shows the next one. This
        /// happens only if a slot is left and the first detail row has a product name. If
        /// setScreenDataToArray returns false, the screen and page number stay as they were.
        /// </summary>
        private void MoveToNextButton_Click(object sender, EventArgs e)
        {
            // intCurrentArrayNo reaching the last page's first row means no slot is left for
            // another slip.
            if (intCurrentArrayNo == (arraypages - 1) * ShohinGyo)
            {
                MessageBox.Show("伝票枚数の限界です。これ以上の伝票は扱えません。", "");
            }
            else if (ChumonMeisais[0].ShohinNameTextBox.Text == "")
            {
                MessageBox.Show("明細データの入力がありません。ページ移動はできません。", "");
            }
            else if (setScreenDataToArray(intCurrentArrayNo))
            {
                readNextArrayDataToScreen();
                // The page number is 1-based. With a ShohinGyo of 8, for example,
                // intCurrentArrayNo 16 gives 16 / 8 + 1 = 3.
                int page = intCurrentArrayNo / ShohinGyo + 1;
                PageNumberTextBox.Text = page.ToString();
            }
        }

        /// <summary>
        /// Saves the screen first so edits to the current slip are kept, then shows the previous
        /// slip and recomputes the page number as MoveToNextButton_Click does.
        /// </summary>
        private void MoveToPrevButton_Click(object sender, EventArgs e)
        {
            if (setScreenDataToArray(intCurrentArrayNo))
            {
                readPrevArrayDataToScreen();
                int page = intCurrentArrayNo / ShohinGyo + 1;
                PageNumberTextBox.Text = page.ToString();
            }
        }

        /// <summary>
        /// Prints every stored slip and, only when printing succeeds, appends them to this month's
        /// archive in dataDir. It returns true only when both are done.
        /// </summary>
        private bool ZenPrintSub()
        {
            // Type 6 slips force printfunction to 1; for other types the field keeps the value
            // readIniFile set from the preview setting.
            if (denpyotype == 6)
            {
                printfunction = 1;
            }
            int outValue = 0;
            // RenzokushiRadioButton, not PrintRRadioButton, picks the slot here. The format file,
            // printer and paper size go into fields that printControl then receives.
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
            // WriteArrayDataToFile with PRINT writes the stored slips to this file, and a false
            // result returns before anything is printed. The file is deleted once printControl
            // returns.
            strDataFile = curDir + @"\伝票印刷.csv";


            //画面情報をファイルに出力
            if (WriteArrayDataToFile(strDataFile, "PRINT") == false)
            {
                return false;
            }
            else
            {
                pfn.openSesami("GOMA");
                outValue = pfn.printControl(printfunction, strFormatFile, strDataFile, "", "", "", 0, strPrintername, strPrintPapersize);
                File.Delete(strDataFile);

                // When pfn gives an empty message, a general print-environment error is shown
                // instead.
                if (outValue != 0)
                {
                    string errmsg = pfn.getErrorMessage();
                    if (errmsg.Trim().Length == 0)
                    {
                        MessageBox.Show("印刷環境が正しくありません確認ください。", "エラー");
                    }
                    else
                        MessageBox.Show(pfn.getErrorMessage());
                    return false;
                }
                else
                {
                    // The archive step needs dataDir to exist; if the folder is missing, false is
                    // returned even though printing has already happened.
                    if (!Directory.Exists(dataDir))
                    {
                        MessageBox.Show("データ保管フォルダーが存在しません。", "エラー");
                        return false;
                    }
                    else
                    {
                        // The month file name carries a yyyyMM stamp, so every run in the same
                        // calendar month targets the same 蓄積 file in dataDir.
                        string date = System.DateTime.Now.ToString("yyyyMM");
                        string masterfile = dataDir + @"\蓄積" + date + ".csv";
                        strDataFile = curDir + @"\蓄積.csv";
                        // SAVE writes the slips in the archive layout to a temporary file in
                        // curDir. masterchikuseki then gets the month file path and this temporary
                        // path, and the temporary file is deleted afterwards.
                        if (!WriteArrayDataToFile(strDataFile, "SAVE")) return false;


                        masterchikuseki(masterfile, strDataFile);
                        File.Delete(strDataFile);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Stores the slip now on screen into the array before printing so it is included; if that
        /// fails, nothing is printed.
        /// </summary>
        private void ZenPrintButton_Click(object sender, EventArgs e)
        {
            if (setScreenDataToArray(intCurrentArrayNo))
            {
                // The message appears only when ZenPrintSub printed and archived every slip.
                if (ZenPrintSub())
                    MessageBox.Show("印刷を完了しました。", "");
            }
            



        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Reloads the adjustment controls from the format file of whichever slot PrintRRadioButton
        /// selects, so the shown values follow the slot being adjusted.
        /// </summary>
        private void PrintTRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            string format = "";
            if (PrintRRadioButton.Checked)
            {
                format = curDir + "\\" + FormatFilenameRTextBox.Text;
            }
            else
            {
                format = curDir + "\\" + FormatFilenameTTextBox.Text;
            }
           readYoshiki(format);
        }

        /// <summary>
        /// Same as PrintTRadioButton_CheckedChanged: a change of either radio button rereads the
        /// format file for the checked slot.
        /// </summary>
        private void PrintRRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            string format = "";
            if (PrintRRadioButton.Checked)
            {
                format = curDir + "\\" + FormatFilenameRTextBox.Text;
            }
            else
            {
                format = curDir + "\\" + FormatFilenameTTextBox.Text;
            }

            readYoshiki(format);

        }

        /// <summary>
        /// For type 6 slips the full date with a four-digit year, as yyyy/MM/dd, goes into
        /// BunruiTextBox. Otherwise the actual delivery year, month and day boxes get two-digit
        /// parts, as in Calendar2Button_Click. Focus goes to the box that was filled.
        /// </summary>
        private void Calendar3Button_Click(object sender, EventArgs e)
        {
            W1209Calendar w1209 = new W1209Calendar();

            if (w1209.ShowDialog() == DialogResult.OK)
            {
                DateTime storedate = w1209.SelectionDate;
                if (denpyotype == 6)
                {
                    BunruiTextBox.Text = storedate.ToString("yyyy/MM/dd");
                }
                else
                {
                    JitsuNouhinNenTextBox.Text = storedate.ToString("yy");
                    JitsuNouhinTukiTextBox.Text = storedate.ToString("MM");
                    JitsuNouhinDayTextBox.Text = storedate.ToString("dd");
                }
            }
            w1209.Dispose();
            if (denpyotype == 6)
            {
                BunruiTextBox.Focus();
            }
            else
            {
                JitsuNouhinDayTextBox.Focus();
            }

        }
        /// <summary>
        /// True only when key2 equals kirikaeno exactly; no other check is made.
        /// </summary>
        private Boolean SeihinCheck2(string key2)
        {
            if (kirikaeno == key2)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Decides product status from the loaded key1 and key2. key1 must pass isNumeric, or a
        /// settings-inconsistency message is shown and false is returned. key2 must equal
        /// kirikaeno. readIniFile turns the result into the sample flag.
        /// </summary>
        private Boolean SeihinCheck()
        {
            if (!isNumeric(key1))
            {
                MessageBox.Show("設定ファイルが変更されて矛盾があります。", "");
                return false;
            }

            if (kirikaeno == key2)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the two entered keys and allows three wrong attempts per run through trycount.
        /// Both keys must be five characters long. key1 must equal the five characters of seihinno
        /// from index 3, and key2 must pass SeihinCheck2. On success the keys are saved with
        /// updateInifileForSeihinCheck. Each failure increments trycount and clears both boxes, and
        /// once it reaches 3 every click only asks for a restart.
        /// </summary>
        private void tourokuButton_Click(object sender, EventArgs e)
        {
            if(trycount==3)
            {
                MessageBox.Show("プログラムを再起動して入力ください。", "");
                return;
            }
            if(key1TextBox.Text.Length!=5||key2TextBox.Text.Length!=5)
            {
                if (trycount < 3)
                {
                    trycount++;
                    MessageBox.Show(trycount.ToString() + "回目のキー入力誤りです。再度入力してください。３回誤るとプログラムの再起動が必要です。", "");
                    key1TextBox.Text = "";
                    key2TextBox.Text = "";
                }
                else
                {
                    MessageBox.Show("プログラムを再起動して入力ください。", "");
                }
                return;
            }

            // The key1 and key2 fields are overwritten before the check, so they hold the entered
            // values even when the check fails.
            key1 = key1TextBox.Text;
            key2 = key2TextBox.Text;

            if (trycount < 3)
            {

                // Substring(3, 5) needs seihinno to have at least eight characters.
                if (key1 != seihinno.Substring(3, 5))
                {
                    trycount++;
                    MessageBox.Show(trycount.ToString() + "回目のキー入力誤りです。再度入力してください。３回誤るとプログラムの再起動が必要です。", "");
                    key1TextBox.Text = "";
                    key2TextBox.Text = "";
                }
                else
                {

                    if (SeihinCheck2(key2TextBox.Text))
                    {
                        MessageBox.Show("製品版として登録されました。プログラムを再起動してください。", "");
                        updateInifileForSeihinCheck();
                    }
                    else
                    {
                        trycount++;
                        MessageBox.Show(trycount.ToString() + "回目のキー入力誤りです。再度入力してください。３回誤るとプログラムの再起動が必要です。", "");
                        key1TextBox.Text = "";
                        key2TextBox.Text = "";
                    }
                }
            }
            else
            {
                MessageBox.Show("プログラムを再起動して入力ください。", "");
            }

        }

        /// <summary>
        /// Starts iexplore.exe with a fixed web address as its argument; the process object is not
        /// kept.
        /// </summary>
        private void STIHomeButton_Click(object sender, EventArgs e)
        {

            System.Diagnostics.Process cmd = new System.Diagnostics.Process();
            cmd.StartInfo.FileName = "iexplore.exe";
            cmd.StartInfo.Arguments = "http://www.vendor.example";
            cmd.Start();
        }

        /// <summary>
        /// Lets the user pick the data folder, starting at C:\Program Files\. Only OK copies the
        /// path into DataDirTextBox, and the path is written out when the settings are saved.
        /// </summary>
        private void ReferenceButton_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "フォルダを選択してください。";
            dialog.RootFolder = Environment.SpecialFolder.MyComputer;
            dialog.SelectedPath = @"C:\Program Files\";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                DataDirTextBox.Text = dialog.SelectedPath;
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Runs after focus leaves the box. An empty box is allowed; otherwise isNumeric must pass,
        /// or a message is shown and focus returns to the box.
        /// </summary>
        private void leftMarginTextBox_Validated(object sender, EventArgs e)
        {
            if (leftMarginTextBox.Text.Length == 0)
            {
                return;
            }
            if (!isNumeric(leftMarginTextBox.Text))
            {
                MessageBox.Show("横方向移動値は数字で入力してください。");
                leftMarginTextBox.Focus();
            }


        }

        /// <summary>
        /// Same rule as leftMarginTextBox_Validated, applied to the vertical offset.
        /// </summary>
        private void topMarginTextBox_Validated(object sender, EventArgs e)
        {
            if (topMarginTextBox.Text.Length == 0)
            {
                return;
            }
            if (!isNumeric(topMarginTextBox.Text))
            {
                MessageBox.Show("縦方向移動値は数字で入力してください。");
                topMarginTextBox.Focus();
            }


        }

        /// <summary>
        /// Each click rebuilds the list from the installed printers and clears the text, so the
        /// previous choice is removed and must be picked again.
        /// </summary>
        private void printerNameComboBox_Click(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.Items.Clear();
            cb.Text = "";
            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                string prName = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];
                cb.Items.Add(prName);
            }
        }

        /// <summary>
        /// Lists the paper names of the printer chosen in printerNameComboBox, or of the default
        /// printer that a new PrintDocument uses when no name is chosen. The text is cleared first,
        /// as in the printer lists.
        /// </summary>
        private void youshisizeComboBox_Click(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.Items.Clear();
            cb.Text = "";
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            if (printerNameComboBox.Text.Length != 0)
            {
                pd.PrinterSettings.PrinterName = printerNameComboBox.Text;
            }

            foreach (System.Drawing.Printing.PaperSize ps in pd.DefaultPageSettings.PrinterSettings.PaperSizes)
            {
                cb.Items.Add(ps.PaperName);
            }

        }

        /// <summary>
        /// Same as printerNameComboBox_Click, for the first slot's printer.
        /// </summary>
        private void printerName1ComboBox_Click(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.Items.Clear();
            cb.Text = "";
            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                string prName = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];
                cb.Items.Add(prName);
            }
        }

        /// <summary>
        /// Same as printerNameComboBox_Click, for the second slot's printer.
        /// </summary>
        private void printerName2ComboBox_Click(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.Items.Clear();
            cb.Text = "";
            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                string prName = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];
                cb.Items.Add(prName);
            }
        }

        /// <summary>
        /// Lists the paper names of the first slot's printer, or of the default printer when none
        /// is chosen, after clearing the current text.
        /// </summary>
        private void Youshisize1ComboBox_Click(object sender, EventArgs e)
        {


            ComboBox cb = (ComboBox)sender;
            cb.Items.Clear();
            cb.Text = "";
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            if (printerName1ComboBox.Text.Length != 0)
            {
                pd.PrinterSettings.PrinterName = printerName1ComboBox.Text;
            }

            foreach (System.Drawing.Printing.PaperSize ps in pd.DefaultPageSettings.PrinterSettings.PaperSizes)
            {
                cb.Items.Add(ps.PaperName);
            }
        }

        /// <summary>
        /// Lists the paper names of the second slot's printer, or of the default printer when none
        /// is chosen, after clearing the current text.
        /// </summary>
        private void Youshisize2ComboBox_Click(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.Items.Clear();
            cb.Text = "";
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            if (printerName2ComboBox.Text.Length != 0)
            {
                pd.PrinterSettings.PrinterName = printerName2ComboBox.Text;
            }

            foreach (System.Drawing.Printing.PaperSize ps in pd.DefaultPageSettings.PrinterSettings.PaperSizes)
            {
                cb.Items.Add(ps.PaperName);
            }
        }

        private void TenmeiTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the combo text to one of the three rounding choices that updateInifile maps to 1,
        /// 2 and 3; any other text, an empty box included, becomes 切捨て.
        /// </summary>
        private void roundComboBox_Validated(object sender, EventArgs e)
        {
            if (roundComboBox.Text == "切捨て")
            {
                roundComboBox.Text = "切捨て";
            }
            else if (roundComboBox.Text == "切上げ")
            {
                roundComboBox.Text = "切上げ";
            }
            else if (roundComboBox.Text == "四捨五入")
            {
                roundComboBox.Text = "四捨五入";
            }
            else
            {
                roundComboBox.Text = "切捨て";
            }
        }

        /// <summary>
        /// Closes the form on the first tick of timer1.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Returns false when a row matching dt is already in the list view, and true otherwise. dt
        /// is split on commas and needs at least 40 fields, or false is returned. For each row,
        /// fields startcol to endcol are compared with subitems from gamens on, and fields
        /// startcol2 to endcol2 with subitems from gamens2 on. A row that matches in both ranges is
        /// a duplicate. For example, startcol 2, endcol 4 and gamens 1 compare fields 2, 3 and 4
        /// with subitems 1, 2 and 3.
        /// </summary>
        private Boolean checkSamedataExist(ListView lV, string dt, int gamens, int startcol, int endcol, int gamens2, int startcol2, int endcol2)
        {
            //明細データチェック

            string[] data = dt.Split(',');
            if (data.Length < 40)
                return false;

            Boolean sameflag = false;

            if (lV.Items.Count == 0)
            {
                return true;
            }
            else
            {
                for (int i = 0; i < lV.Items.Count; ++i)
                {

                    int gamencol = gamens;
                    int gamencol2 = gamens2;
                    // sameflag is reset for each row and set when the row differs anywhere; the
                    // second range is compared only if the first matched.
                    sameflag = false;
                    for (int j = startcol; j <= endcol; ++j)
                    {
                        if (lV.Items[i].SubItems[gamencol++].Text != data[j])
                        {
                            sameflag = true;
                            break;
                        }
                    }
                    if (sameflag == false)
                    {
                        for (int j = startcol2; j <= endcol2; ++j)
                        {
                            if (lV.Items[i].SubItems[gamencol2++].Text != data[j])
                            {
                                sameflag = true;
                                break;
                            }
                        }
                    }
                    if (sameflag == false)
                    {
                        return false;
                    }
                }
            }
            return true;

        }
        /// <summary>
        /// Opens the header list window and, when a line is chosen, copies its fields 1 to 19 into
        /// the header boxes. Field 0 is not used, so the line needs at least 20 comma-separated
        /// fields.
        /// </summary>
        private void SentakuButton_Click(object sender, EventArgs e)
        {
            W1003Ichiran w1003 = new W1003Ichiran();
            // The list window receives "H," plus the header list file
            // path. On return it holds the chosen line, or null or empty when nothing was chosen.
            w1003.Tag = "H," + dataDir + "\\" + HEADER_ICHIRAN_FILE;
            string newhyoji = "";
            w1003.ShowDialog();
            newhyoji = (string)w1003.Tag;
            w1003.Dispose();
            if (newhyoji == null || newhyoji.Length == 0)
            {
                return;
            }
            {
                string[] ichirandata = newhyoji.Split(',');
                ShameiTextBox.Text = ichirandata[1];
                TenmeiTextBox.Text = ichirandata[2];
                ShaMiseCodeTextBox.Text = ichirandata[3];
                BunruiTextBox.Text = ichirandata[4];
                DenpyoKubunTextBox.Text = ichirandata[5];
                TorihikisakiCodeTextBox.Text = ichirandata[6];
                TorihikisakiMei1TextBox.Text = ichirandata[7];
                TorihikisakiMei2TextBox.Text = ichirandata[8];
                BinTextBox.Text = ichirandata[9];
                D1TextBox.Text = ichirandata[10];
                D2TextBox.Text = ichirandata[11];
                E1TextBox.Text = ichirandata[12];
                E2TextBox.Text = ichirandata[13];
                F1TextBox.Text = ichirandata[14];
                G1TextBox.Text = ichirandata[15];
                G2TextBox.Text = ichirandata[16];
                H1TextBox.Text = ichirandata[17];
                L1TextBox.Text = ichirandata[18];
                BikoTextBox.Text = ichirandata[19];

            }

        }

        /// <summary>
        /// Resets sV to details view with a single clickable SAVE column 500 pixels wide and single
        /// full-row selection. Clear removes existing items and columns, so earlier contents are
        /// lost.
        /// </summary>
        private void setsaveheader(ListView sV)
        {
            sV.Clear();
            //ヘッダーの設定を行います
            sV.Columns.Add("SAVE", 500, HorizontalAlignment.Left);

            sV.HeaderStyle = ColumnHeaderStyle.Clickable;
            //行全体を選択するようにします
            sV.View = View.Details;
            sV.LabelEdit = false;
            sV.CheckBoxes = false;
            sV.MultiSelect = false;
            sV.FullRowSelect = true;
            sV.GridLines = false;
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            HeaderClear();
        }
        /// <summary>
        /// Loads stislsinit.xml from the current directory, replaces the text of the known child
        /// elements of the root with values from the screen, and saves the file again. Elements
        /// missing from the file are not added, and other elements keep their text.
        /// </summary>
        public void updateInifile()
        {
            string iniFilename = @"stislsinit.xml";
            //ドキュメントオブジェクトの作成
            XmlDocument doc = new XmlDocument();
            // A null XmlResolver stops the loader from resolving external resources such as a DTD.
            doc.XmlResolver = null;
            //指定されたファイルのＸＭＬを読み込む
            doc.Load(iniFilename);
            //ファイル要素を取得
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.Name.Equals("printername"))
                {
                    node.InnerText = printerName1ComboBox.Text;
                }
                if (node.Name.Equals("youshi"))
                {
                    node.InnerText = Youshisize1ComboBox.Text;
                }
                if (node.Name.Equals("printername2"))
                {
                    node.InnerText = printerName2ComboBox.Text;
                }
                if (node.Name.Equals("youshi2"))
                {
                    node.InnerText = Youshisize2ComboBox.Text;
                }
                if (node.Name.Equals("datadir"))
                {
                    node.InnerText = DataDirTextBox.Text;
                }
                if (node.Name.Equals("denpyobangou"))
                {
                    if (PrintYesRadioButton.Checked)
                    {
                        node.InnerText = "PRINT";
                    }
                    else
                    {
                        node.InnerText = "NOPRINT";
                    }
                }
                if (node.Name.Equals("outfilename"))
                {
                    node.InnerText = HokanDataFileNameKeishikiTextBox.Text;
                }
                if (node.Name.Equals("defaultyoushi"))
                {
                    if (RRadioButton.Checked)
                    {
                        node.InnerText = "RENZOKU";
                    }
                    else
                    {
                        node.InnerText = "TANPYO";
                    }
                }
                // Only the three known combo texts change the node and the round field; any other
                // text leaves both unchanged.
                if (node.Name.Equals("round"))
                {
                    if (roundComboBox.Text == "切捨て")
                    {
                        node.InnerText = "1";
                        round = "1";
                    }
                    else if (roundComboBox.Text == "切上げ")
                    {
                        node.InnerText = "2";
                        round = "2";
                    }
                    else if (roundComboBox.Text == "四捨五入")
                    {
                        node.InnerText = "3";
                        round = "3";
                    }
                }
                if (node.Name.Equals("automasteryesno"))
                {
                    if (MasterYesRadioButton.Checked)
                    {
                        node.InnerText = "YES";
                    }
                    if (!MasterYesRadioButton.Checked)
                    {
                        node.InnerText = "NO";
                    }
                }
                if (node.Name.Equals("automasterkikan"))
                {

                    node.InnerText = MasterKikanTextBox.Text;
                }
            }

            // Code page 932 is Shift_JIS; false truncates the existing file before the document is
            // written.
            StreamWriter streamWriter
                = new StreamWriter("stislsinit.xml", false, Encoding.GetEncoding(932));
            //ＸＭＬ出力
            doc.Save(streamWriter);
            //ストリームを閉じる
            streamWriter.Close();

        }
        /// <summary>
        /// Loads stislsinit.xml and copies each known child element of the root into controls or
        /// fields. Most elements apply only when non-empty, so an empty element keeps the current
        /// value. At the end, sample is set to NO when SeihinCheck passes and to YES otherwise,
        /// using the key1 and key2 read here from format1 and format2.
        /// </summary>
        public void readIniFile()
        {
            string iniFilename = @"stislsinit.xml";
            //ドキュメントオブジェクトの作成
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            //指定されたファイルのＸＭＬを読み込む
            doc.Load(iniFilename);
            //ファイル要素を取得
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.Name.Equals("printername"))
                {
                    if (node.InnerText.Length != 0)
                    {
                        printerName1ComboBox.Text = node.InnerText;
                    }
                }
                if (node.Name.Equals("youshi"))
                {
                    if (node.InnerText.Length != 0)
                    {
                        Youshisize1ComboBox.Text = node.InnerText;
                    }
                }

                if (node.Name.Equals("printername2"))
                {
                    if (node.InnerText.Length != 0)
                    {
                        printerName2ComboBox.Text = node.InnerText;
                    }
                }
                if (node.Name.Equals("youshi2"))
                {
                    if (node.InnerText.Length != 0)
                    {
                        Youshisize2ComboBox.Text = node.InnerText;
                    }
                }
                if (node.Name.Equals("format1"))
                {
                    if (node.InnerText.Length != 0)
                    {
                        key1 = node.InnerText;
                    }
                }
                if (node.Name.Equals("format2"))
                {
                    if (node.InnerText.Length != 0)
                    {
                        key2 = node.InnerText;
                    }
                }
                // ($AppPath) is replaced by curDir only in the dataDir field. DataDirTextBox keeps
                // the marker, so saving writes the marker back.
                if (node.Name.Equals("datadir"))
                {
                    if (node.InnerText.Length != 0)
                    {
                        DataDirTextBox.Text = node.InnerText;
                        dataDir = node.InnerText;
                        dataDir = dataDir.Replace("($AppPath)", curDir);
                    }
                }
                if (node.Name.Equals("outfilename"))
                {
                    if (node.InnerText.Length != 0)
                    {
                        HokanDataFileNameKeishikiTextBox.Text = node.InnerText;
                    }
                }
                // Any value other than PRINT, an empty one included, selects the no-print radio
                // button; defaultyoushi likewise falls back to TRadioButton.
                if (node.Name.Equals("denpyobangou"))
                {
                    if (node.InnerText == "PRINT")
                    {
                        PrintYesRadioButton.Checked = true;
                    }
                    else
                    {
                        PrintNoRadioButton.Checked = true;
                    }
                }
                if (node.Name.Equals("formatfilename"))
                {
                    if (node.InnerText.Length != 0)
                    {
                        FormatFilenameRTextBox.Text = node.InnerText;
                    }

                }

                if (node.Name.Equals("formatfilename2"))
                {
                    if (node.InnerText.Length != 0)
                    {
                        FormatFilenameTTextBox.Text = node.InnerText;
                    }

                }
                if (node.Name.Equals("defaultyoushi"))
                {
                    if (node.InnerText == "RENZOKU")
                    {
                        RRadioButton.Checked = true;
                    }
                    else
                    {
                        TRadioButton.Checked = true;
                    }
                }
                // Unknown round values leave both the combo and the round field unchanged.
                if (node.Name.Equals("round"))
                {
                    if (node.InnerText == "1")
                    {
                        roundComboBox.Text = "切捨て";
                        round = "1";
                    }
                    else if (node.InnerText == "2")
                    {
                        roundComboBox.Text = "切上げ";
                        round = "2";
                    }
                    else if (node.InnerText == "3")
                    {
                        roundComboBox.Text = "四捨五入";
                        round = "3";
                    }
                }

                if (node.Name.Equals("headerichiran"))
                {
                    if (node.InnerText.Length != 0)
                    {
                        HEADER_ICHIRAN_FILE = node.InnerText;
                    }
                }
                if (node.Name.Equals("meisaiichiran2"))
                {
                    if (node.InnerText.Length != 0)
                    {
                        MEISAI_ICHIRAN_FILE = node.InnerText;
                    }
                }
                // Only YES and NO change the radio buttons; any other text leaves them as they
                // were.
                if (node.Name.Equals("automasteryesno"))
                {
                    if (node.InnerText == "YES")
                    {
                        MasterYesRadioButton.Checked = true;
                    }
                    if (node.InnerText == "NO")
                    {
                        MasterNoRadioButton.Checked = true;
                    }
                }
                // Applied even when empty, unlike most elements.
                if (node.Name.Equals("automasterkikan"))
                {
                    MasterKikanTextBox.Text = node.InnerText;
                    kikan = node.InnerText;
                }

                // printfunction is reset to 0 and becomes 1 only for YES. ZenPrintSub later passes
                // it to printControl, and sets it to 1 itself for type 6 slips.
                if (node.Name.Equals("preview"))
                {                
                    printfunction = 0;
                    if (node.InnerText == "YES")
                    {
                        printfunction = 1;
                    }
                }
            }
            //キー情報を元に、製品版かサンプル版かを判定する
            if (SeihinCheck())
            {
                sample = "NO";
            }
            else
            {
                sample = "YES";
            }
        }

        /// <summary>
        /// Switches DataDirTextBox between the userdata and sample folders under ($AppPath); any
        /// other text is replaced by the userdata path. The change takes effect when the settings
        /// are saved.
        /// </summary>
        private void KirikaeButton_Click(object sender, EventArgs e)
        {
            if (DataDirTextBox.Text == "($AppPath)\\userdata")
            {
                DataDirTextBox.Text = "($AppPath)\\sample";
            }
            else
            {
                DataDirTextBox.Text = "($AppPath)\\userdata";
            }
        }

        /// <summary>
        /// When the form first appears, shows the W6001Inform dialog if the data folder text
        /// contains sample and readIniFile set sample to YES.
        /// </summary>
        private void Main_Shown(object sender, EventArgs e)
        {
            if (DataDirTextBox.Text.Contains("sample") && sample == "YES")
            {
                W6001Inform w6001 = new W6001Inform();
                w6001.ShowDialog();
            }
        }

        /// <summary>
        /// Lets the user choose an archive file in dataDir whose name contains 蓄積, and shows it at
        /// once through ChikusekiHyojiButton_Click.
        /// </summary>
        private void ChikusekiSanshoButton_Click(object sender, EventArgs e)
        {
            // OpenFileDialog クラスのインスタンスを作成
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.InitialDirectory = dataDir;
            ofd.Filter = "CSVファイル|*蓄積*.csv";

            // ダイアログを表示する
            DialogResult result = ofd.ShowDialog();

            if (result == DialogResult.OK && ofd.FileName.Length > 0)
            {
                ChikusekiTextBox.Text = ofd.FileName;
                ChikusekiHyojiButton_Click(sender, e);
            }
            // The dialog can change the process's current directory and the settings file is
            // opened by a relative name, so curDir is restored whatever was chosen.
            System.IO.Directory.SetCurrentDirectory(curDir);
        }
    }
}
