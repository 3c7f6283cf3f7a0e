/*
 * Lets the user build a list of rows picked from comma-separated accumulation files and save it as
 * a list file in dataDir. Rows are read into InputListView for display, with the raw lines kept in
 * ReadListView. Checked rows are copied into OutputListView, and SaveListView holds one
 * comma-separated line per output row, which TorokuButton_Click writes out after the head line.
 * The radio buttons choose between a header layout of 20 output cells and a detail layout of 14.
 * They also choose between picking rows from one chosen file and gathering them from recent files
 * automatically. Deleting and saving reach SaveListView by output row index, so the code relies on
 * the two lists holding rows in the same order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace TouitsuProg
{
    public partial class Main : BaseForm
    {
        #region コントロールのイベント

        /// <summary>
        /// Loads the chosen accumulation file into InputListView for picking and keeps each shown
        /// row's raw line at the same index in ReadListView, which GyoAddButton_Click reads back by
        /// that index. The file is opened only after both path checks pass, so a blank or missing
        /// path returns before any list changes.
        /// </summary>
        private void ChikusekiHyojiButton_Click(object sender, EventArgs e)
        {
            StreamReader sr;
            ListView lvi;
            ListView lvr;
            string sLine;
            string[] sData;
            // sWork holds the company and store names of the last row shown; it starts as nulls,
            // so the first data row always differs from it and is added.
            string[] sWork=new string[2];
            ListViewItem lvic;
            
            if (ChikusekiTextBox.Text.Equals(""))
            {
                MessageBox.Show("蓄積データを指定してください。");
                return;
            }

            if ( File.Exists(ChikusekiTextBox.Text) == false )
            {
                MessageBox.Show("蓄積データ名が誤っています。");
                return;
            }

            // Header mode shows one row per run of lines with the same company and store, while
            // detail mode shows every line.
            if (HeaderRadioButton.Checked)
            {
                sr = new StreamReader(ChikusekiTextBox.Text, System.Text.Encoding.Default);
                // 得意先データ行の場合の処理
                lvi = InputListView;
                lvr = ReadListView;
                setheadheaderS(lvi);
                setsaveheader(lvr);
                lvi.CheckBoxes = true;
                lvr.CheckBoxes = true;
                // Skip header
                sLine = sr.ReadLine();
                // The first ReadLine drops the column-title line; this one fetches the first data
                // row.
                sLine = sr.ReadLine();

                // Reading stops at end of file, where ReadLine gives null, and also at the first
                // blank line, so lines after a blank line are never shown.
                while (!String.IsNullOrEmpty(sLine))
                {
                    sData = sLine.Split(',');
                    // Only neighbouring duplicates are merged: for company/store pairs A,A,B,A the
                    // rows shown are A,B,A, since sWork remembers just the previous pair.
                    if ((sData[CONST_SHAMEI] != sWork[0]) || (sData[CONST_TENMEI] != sWork[1]))
                    {
                        sWork[0] = sData[CONST_SHAMEI];
                        sWork[1] = sData[CONST_TENMEI];

                        // The item text plus 18 sub-items make 19 cells, the count
                        // GyoAddButton_Click copies for each header row.
                        lvic = lvi.Items.Add(sData[CONST_SHAMEI]);
                        lvic.SubItems.Add(sData[CONST_TENMEI]);
                        lvic.SubItems.Add(sData[CONST_SHAMISECODE]);
                        lvic.SubItems.Add(sData[CONST_BUNRUICODE]);
                        lvic.SubItems.Add(sData[CONST_DENPYOKUBUN]);
                        lvic.SubItems.Add(sData[CONST_TORIHIKISAKICODE]);
                        lvic.SubItems.Add(sData[CONST_TORIHIKISAKIMEI1]);
                        lvic.SubItems.Add(sData[CONST_TORIHIKISAKIMEI2]);
                        lvic.SubItems.Add(sData[CONST_BIN]);
                        lvic.SubItems.Add(sData[CONST_D1]);
                        lvic.SubItems.Add(sData[CONST_D2]);
                        lvic.SubItems.Add(sData[CONST_E1]);
                        lvic.SubItems.Add(sData[CONST_E2]);
                        lvic.SubItems.Add(sData[CONST_F1]);
                        lvic.SubItems.Add(sData[CONST_G1]);
                        lvic.SubItems.Add(sData[CONST_G2]);
                        lvic.SubItems.Add(sData[CONST_H1]);
                        lvic.SubItems.Add(sData[CONST_L1]);
                        lvic.SubItems.Add(sData[CONST_BIKO]);
                        // The raw line goes into ReadListView in the same step as the display row,
                        // so both lists share the row's index.
                        lvr.Items.Add(sLine);
                    }
                    sLine = sr.ReadLine();
                }
                sr.Close();
            }
            else
            {
                sr = new StreamReader(ChikusekiTextBox.Text, System.Text.Encoding.Default);
                // 商品データ行の場合の処理
                lvi = InputListView;
                lvr = ReadListView;
                setmeisaiheaderS(lvi);
                setsaveheader(lvr);
                lvi.CheckBoxes = true;
                lvr.CheckBoxes = true;
                sLine = sr.ReadLine();
                sLine = sr.ReadLine();

                while (!String.IsNullOrEmpty(sLine))
                {
                    sData = sLine.Split(',');

                    // Each detail row gets 13 cells, the count GyoAddButton_Click copies in detail
                    // mode.
                    lvic = lvi.Items.Add(sData[CONST_SHOHINNAME]);
                    lvic.SubItems.Add(sData[CONST_SHOHINCODE]);
                    lvic.SubItems.Add(sData[CONST_IRISU]);
                    lvic.SubItems.Add(sData[CONST_CASE]);
                    lvic.SubItems.Add(sData[CONST_TANI]);
                    lvic.SubItems.Add(sData[CONST_SURYO]);
                    lvic.SubItems.Add(sData[CONST_TEISEIGOSURYO]);
                    lvic.SubItems.Add(sData[CONST_HIKIAI]);
                    lvic.SubItems.Add(sData[CONST_KUBUN]);
                    lvic.SubItems.Add(sData[CONST_GENTANKA]);
                    lvic.SubItems.Add(sData[CONST_GENKAKINGAKU]);
                    lvic.SubItems.Add(sData[CONST_URITANKA]);
                    lvic.SubItems.Add(sData[CONST_BIKOBAIKAKINGAKU]);
                    lvr.Items.Add(sLine);
                    sLine = sr.ReadLine();
                }
                sr.Close();
            }

        }

        /// <summary>
        /// Copies each checked InputListView row into OutputListView, either appended at the end or
        /// inserted after the first checked output row. Appended rows also get their raw file line
        /// in SaveListView, taken from ReadListView at the same index as the input row.
        /// </summary>
        private void GyoAddButton_Click(object sender, EventArgs e)
        {
            int i;
            ListView lvi;
            ListView lvo;
            ListView lvs;
            ListView lvr;
            ListViewItem lvic;
            int iadd = 0;
            int sindx;
            // The mode is chosen once, before the loop: any checked output row puts every picked
            // row into insert mode.
            bool sounyu=false;
            int j;
            int k;

            lvi = InputListView;
            lvo = OutputListView;
            lvs = SaveListView;
            lvr = ReadListView;

            if ( lvi.Items.Count == 0 )
            {
                MessageBox.Show("蓄積データを読み込んでください。");
                return;
            }

            if ( lvi.CheckedItems.Count == 0 )
            {
                MessageBox.Show("追加選択する行にチェックを入れてください。");
                return;
            }
            
            if (lvo.CheckedItems.Count == 0)
            {
                sounyu = false;
            }
            else
            {
                sounyu = true;
            }

            if (HeaderRadioButton.Checked)
            {
                for (j = 0; j < lvi.CheckedItems.Count; j++)
                {
                    // The columns are set up only while the output list is empty, which holds for
                    // the first picked row at most, since the list grows after it.
                    if (lvo.Items.Count == 0)
                    {
                        setheadheader(lvo);
                        setsaveheader(lvs);
                        lvo.CheckBoxes = true;
                        lvs.CheckBoxes = true;
                    }
                    if ( sounyu == false )
                    {
                        // The empty item text leaves output column 0 blank, so input cells 0..18
                        // land in output columns 1..19.
                        lvic = lvo.Items.Add("");
                        for (i = 0; i < 19; i++)
                        {
                            lvic.SubItems.Add(lvi.CheckedItems[j].SubItems[i].Text);
                        }
                        sindx = lvi.CheckedItems[j].Index;
                        // lvr.Items[sindx] gives the right line only while ReadListView is filled
                        // in step with InputListView, as ChikusekiHyojiButton_Click does.
                        lvs.Items.Add(lvr.Items[sindx].SubItems[0].Text);

                    }
                    else
                    {
                        // iadd is read from the checked row only on the first pass; every output
                        // row is unchecked at the end of each pass, so later passes use iadd+1 to
                        // follow the row just inserted.
                        if (j == 0) iadd = lvo.CheckedItems[0].Index;
                        else iadd++;
                        // A blank row of 20 cells is added at the end so the shift below has a
                        // slot to move the last row into.
                        lvic = lvo.Items.Add("");
                        for (i = 1; i < 19 + 1; i++)
                        {
                            lvic.SubItems.Add("");
                        }
                        // Rows from the end down to iadd+1 each take the row above. Example: rows
                        // A,B,C with B checked (iadd 1) and picks X,Y; the first pass gives
                        // A,B,B,C and then A,B,X,C, and the second pass uses iadd 2 and gives
                        // A,B,X,Y,C.
                        for (k = lvo.Items.Count - 1; k > iadd; k--)
                        {
                            for (i = 0; i < 19 + 1 ; i++)
                            {
                                lvo.Items[k].SubItems[i].Text = lvo.Items[k - 1].SubItems[i].Text;
                            }
                        }
                        // Column 0 of the new row is cleared because the shift copied the
                        // neighbouring row's value into it.
                        lvo.Items[iadd + 1].SubItems[0].Text = "";
                        for (i = 0; i < 19; i++)
                        {
                            lvo.Items[iadd + 1].SubItems[i + 1].Text = lvi.CheckedItems[j].SubItems[i].Text;
                        }
                        for (i = 0; i < lvo.Items.Count; i++)
                        {
                            lvo.Items[i].Checked = false;
                        }
                        // SaveListView is rebuilt from the output cells rather than given a raw
                        // line, so its order follows the shifted output rows.
                        MirrorsvItems();
                    }
                }
            }
            else
            {
                // Detail mode follows the same steps with 13 copied cells and 14-cell output rows.
                for (j = 0; j < lvi.CheckedItems.Count; j++)
                {
                    if (lvo.Items.Count == 0)
                    {
                        // ListView.Clear removes the old columns as well as the items, so
                        // setmeisaiheader starts from an empty column set.
                        lvo.Clear();
                        setmeisaiheader(lvo);
                        setsaveheader(lvs);
                        lvo.CheckBoxes = true;
                        lvs.CheckBoxes = true;
                    }
                    if (sounyu == false)
                    {
                        lvic = lvo.Items.Add("");
                        for (i = 0; i < 13; i++)
                        {
                            lvic.SubItems.Add(lvi.CheckedItems[j].SubItems[i].Text);
                        }
                        sindx = lvi.CheckedItems[j].Index;
                        lvs.Items.Add(lvr.Items[sindx].SubItems[0].Text);

                    }
                    else
                    {
                        if (j == 0) iadd = lvo.CheckedItems[0].Index;
                        else iadd++;
                        lvic = lvo.Items.Add("");
                        for (i = 1; i < 13 + 1; i++)
                        {
                            lvic.SubItems.Add("");
                        }
                        // The same shift as in header mode, over 14 cells.
                        for (k = lvo.Items.Count - 1; k > iadd; k--)
                        {
                            for (i = 0; i < 13 + 1; i++)
                            {
                                lvo.Items[k].SubItems[i].Text = lvo.Items[k - 1].SubItems[i].Text;
                            }
                        }
                        lvo.Items[iadd + 1].SubItems[0].Text = "";
                        for (i = 0; i < 13; i++)
                        {
                            lvo.Items[iadd + 1].SubItems[i + 1].Text = lvi.CheckedItems[j].SubItems[i].Text;
                        }
                        for (i = 0; i < lvo.Items.Count; i++)
                        {
                            lvo.Items[i].Checked = false;
                        }
                        // In insert mode MirrorsvItems writes only the detail fields it maps from
                        // the cells, while appended rows keep their full raw line.
                        MirrorsvItems();
                    }

                }
            }

            // The input checks are cleared only after the loop, because the loop reads
            // lvi.CheckedItems by j.
            for (i = 0; i < lvi.Items.Count; i++)
            {
                lvi.Items[i].Checked = false;
            }

            if (!sounyu)
            {
                MessageBox.Show("最終行に追加しました。");
            }
            else
            {
                MessageBox.Show("指定行の次に追加しました。");
            }
        }

        /// <summary>
        /// Deletes the checked output rows together with the SaveListView rows at the same indexes.
        /// </summary>
        private void GyoDeleteButton_Click(object sender, EventArgs e)
        {
            ListView lvo;
            ListView lvs;
            int sindx;

            lvo = OutputListView;
            lvs = SaveListView;

            if (lvo.CheckedItems.Count == 0)
            {
                MessageBox.Show("削除する行にチェックを入れてください。");
                return;
            }

            while (0 < lvo.CheckedItems.Count)
            {
                // Removal starts from the last checked row, so each remaining checked row keeps
                // its index when it is reached; each Remove also takes the row out of
                // CheckedItems, which ends the loop.
                sindx = lvo.CheckedItems[lvo.CheckedItems.Count-1].Index;
                lvo.CheckedItems[lvo.CheckedItems.Count - 1].Remove();
                // This relies on SaveListView row sindx belonging to output row sindx.
                lvs.Items[sindx].Remove();
            }
        }

        /// <summary>
        /// Overwrites the list file for the current mode with the head line followed by every
        /// SaveListView line in order. Cancelling the confirmation returns before anything is
        /// written or changed.
        /// </summary>
        private void TorokuButton_Click(object sender, EventArgs e)
        {
            StreamWriter sw = null;
            
            DialogResult result;

            if (OutputListView.Items.Count == 0)
            {
                MessageBox.Show("書き出すデータがありません。");
                return;
            }

            result = MessageBox.Show("選択データ一覧を登録します。よろしいですか？",
               "登録確認画面",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question);

            if (result == DialogResult.Cancel)
            {
                MessageBox.Show("登録をキャンセルしました");
                return;
            }

            // If MasterNoRadioButton is not checked, the user is told, and then it is set and
            // updateInifile is called before the file is written; the notice offers no way to back
            // out.
            if (!MasterNoRadioButton.Checked)
            {
                MessageBox.Show("一覧編集を有効にするために「設定」画面の「起動時自動マスター生成」を「しない」にします。よろしいですね。");
                MasterNoRadioButton.Checked = true;
                updateInifile();
            }

            // Both header modes write HEADER_ICHIRAN_FILE and both detail modes write
            // MEISAI_ICHIRAN_FILE; passing false to StreamWriter replaces any existing file.
            if (HeaderRadioButton.Checked || HeaderAutoRadioButton.Checked)
            {
                sw = new StreamWriter(dataDir + "\\" + HEADER_ICHIRAN_FILE, false, System.Text.Encoding.Default);
            }
            else
            {
                sw = new StreamWriter(dataDir + "\\" + MEISAI_ICHIRAN_FILE, false, System.Text.Encoding.Default);
            }

            // head comes first because the readers in this file drop the first line of a list file
            // before reading data rows.
            sw.WriteLine(head);
            for (int j = 0; j < SaveListView.Items.Count; j++)
            {
                sw.WriteLine(SaveListView.Items[j].SubItems[0].Text);
            }
            sw.Close();
                       
            MessageBox.Show("登録しました。プログラムを再起動してください。");

        }

        /// <summary>
        /// On entering header mode, the output view returns to its normal place under the visible
        /// InputPanel. If a saved header list exists, it is shown in OutputListView and its data
        /// lines are loaded into SaveListView. Nothing happens when the button is unchecked.
        /// </summary>
        private void HeaderRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ListView lvo;
            ListView lvs;
            StreamReader sr;
            string sLine;
            
            if (HeaderRadioButton.Checked)
            {
                OutputListView.Top = OutViewTopPosition;
                OutputListView.Height = OutViewHeight;
                InputPanel.Visible = true;

                if (!File.Exists(dataDir + "\\" + HEADER_ICHIRAN_FILE)) return;

                lvo = OutputListView;
                lvs = SaveListView;
                setsaveheader(lvs);
                lvs.CheckBoxes = true;
                // dispHeaderData fills the output view, while the raw lines are read separately
                // below, skipping the title line and stopping at end of file or at the first blank
                // line.
                dispHeaderData(lvo, dataDir + "\\" + HEADER_ICHIRAN_FILE, "");
                lvo.CheckBoxes = true;
                sr = new StreamReader(dataDir + "\\" + HEADER_ICHIRAN_FILE, System.Text.Encoding.Default);
                sLine = sr.ReadLine();
                sLine = sr.ReadLine();
                while (!String.IsNullOrEmpty(sLine))
                {
                    lvs.Items.Add(sLine);
                    sLine = sr.ReadLine();
                }
                sr.Close();
            }
        }

        /// <summary>
        /// Switches to detail mode and, when a saved detail list exists, loads it into
        /// OutputListView with its raw lines in SaveListView. In that case InputListView and the
        /// path box are also cleared, so a file must be read again before rows can be picked.
        /// </summary>
        private void MeisaiRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // BAITAI is the field index read into output column 0 of each loaded row.
            const int BAITAI = 8;
            StreamReader sr;
            ListView lvo;
            ListView lvs;
            string sLine;
            string[] sData;
            ListViewItem lvic;
            
            if (MeisaiRadioButton.Checked)
            {
                InputPanel.Visible = true;
                OutputListView.Top = OutViewTopPosition;
                OutputListView.Height = OutViewHeight;

                if (!File.Exists(dataDir + "\\" + MEISAI_ICHIRAN_FILE)) return;

                sr = new StreamReader(dataDir + "\\" + MEISAI_ICHIRAN_FILE, System.Text.Encoding.Default);
                // 商品データ行の場合の処理
                lvo = OutputListView;
                lvs = SaveListView;
                InputListView.Clear();
                ChikusekiTextBox.Text = "";
                setmeisaiheader(lvo);
                setsaveheader(lvs);
                lvo.CheckBoxes = true;
                lvs.CheckBoxes = true;
                // Skip header
                sLine = sr.ReadLine();
                sLine = sr.ReadLine();

                while (!String.IsNullOrEmpty(sLine))
                {
                    sData = sLine.Split(',');

                    // Each row gets 14 cells, the same layout GyoAddButton_Click builds in detail
                    // mode.
                    lvic = lvo.Items.Add(sData[BAITAI]);
                    lvic.SubItems.Add(sData[CONST_SHOHINNAME]);
                    lvic.SubItems.Add(sData[CONST_SHOHINCODE]);
                    lvic.SubItems.Add(sData[CONST_IRISU]);
                    lvic.SubItems.Add(sData[CONST_CASE]);
                    lvic.SubItems.Add(sData[CONST_TANI]);
                    lvic.SubItems.Add(sData[CONST_SURYO]);
                    lvic.SubItems.Add(sData[CONST_TEISEIGOSURYO]);
                    lvic.SubItems.Add(sData[CONST_HIKIAI]);
                    lvic.SubItems.Add(sData[CONST_KUBUN]);
                    lvic.SubItems.Add(sData[CONST_GENTANKA]);
                    lvic.SubItems.Add(sData[CONST_GENKAKINGAKU]);
                    lvic.SubItems.Add(sData[CONST_URITANKA]);
                    lvic.SubItems.Add(sData[CONST_BIKOBAIKAKINGAKU]);
                    lvs.Items.Add(sLine);
                    sLine = sr.ReadLine();
                }
                sr.Close();
            }
        }

        /// <summary>
        /// Entering the list edit tab clears any loaded input and selects header mode; if header
        /// mode was not already selected, this raises HeaderRadioButton_CheckedChanged, which
        /// reloads the saved header list.
        /// </summary>
        private void NyuryokuTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (NyuryokuTabControl.SelectedTab.Text.Equals("選択一覧編集"))
            {
                InputListView.Clear();
                ChikusekiTextBox.Text = "";
                HeaderRadioButton.Checked = true;
            }

            // DataPanel is shown only while the data input tab is selected.
            if (NyuryokuTabControl.SelectedTab.Text.Equals("データ入力"))
            {
                DataPanel.Visible = true;
            }
            else
            {
                DataPanel.Visible = false;
            }
        }

        /// <summary>
        /// Gathers header rows from every accumulation CSV in dataDir written within the last kikan
        /// months into OutputListView, with their raw lines in SaveListView. The input panel is
        /// hidden and the output view grows to cover its area, since no rows are picked by hand in
        /// this mode.
        /// </summary>
        private void HeaderAutoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ListView lvo;
            ListView lvs;
            string[] files;
            string filename;
            DateTime dlastrun;
            DateTime dnow;
            int imon;
            DateTime dMonBefore;
            StreamReader sr;
            string sLine;
            string[] sData;
            ListViewItem lvic;

            if (HeaderAutoRadioButton.Checked)
            {
                InputPanel.Visible = false;
                OutputListView.Top = InViewTopPosition;
                OutputListView.Height = OutViewHeight + InViewHeight;
                lvo = OutputListView;
                lvs = SaveListView;
                setheadheader(lvo);
                setsaveheader(lvs);
                lvo.CheckBoxes = true;
                lvs.CheckBoxes = true;
                // Directory.GetFiles returns the full paths of the files directly in dataDir,
                // without searching subfolders.
                files = Directory.GetFiles(dataDir);
                
                for (int i = 0; i < files.Length; i++)
                {
                    filename = files[i];
                    dlastrun = File.GetLastWriteTime(filename);
                    dnow = DateTime.Now;
                    // kikan is parsed again for every file, and a value that is not a whole number
                    // makes int.Parse throw.
                    imon = int.Parse( kikan );
                    // Example: with kikan "3", a file last written four months ago falls before
                    // the cutoff and is skipped, while one written last week is read.
                    dMonBefore = dnow.AddMonths(-imon);
                    if (dlastrun < dMonBefore)
                    {
                        continue;
                    }
                    // The name tests use Contains on the full path, so the word and either
                    // extension may appear anywhere in it, not only in the file name.
                    if ((filename.Contains("蓄積")) &&
                       ((filename.Contains(".CSV"))||(filename.Contains(".csv"))))
                    {
                        sr = new StreamReader(filename, System.Text.Encoding.Default);
                        sLine = sr.ReadLine();
                        sLine = sr.ReadLine();

                        while (!String.IsNullOrEmpty(sLine))
                        {
                            // The call receives lvo, which already holds the rows added from
                            // earlier lines and files; a line is added only when it returns true.
                            if (checkSamedataExist(lvo, sLine, 1, CONST_SHAMEI, CONST_TENMEI, 7,
                                                          CONST_TORIHIKISAKIMEI1, CONST_TORIHIKISAKIMEI2))
                            {
                                sData = sLine.Split(',');
                                // As in GyoAddButton_Click, the first cell is left empty, so the
                                // fields line up under the columns of setheadheader.
                                lvic = lvo.Items.Add("");
                                lvic.SubItems.Add(sData[CONST_SHAMEI]);
                                lvic.SubItems.Add(sData[CONST_TENMEI]);
                                lvic.SubItems.Add(sData[CONST_SHAMISECODE]);
                                lvic.SubItems.Add(sData[CONST_BUNRUICODE]);
                                lvic.SubItems.Add(sData[CONST_DENPYOKUBUN]);
                                lvic.SubItems.Add(sData[CONST_TORIHIKISAKICODE]);
                                lvic.SubItems.Add(sData[CONST_TORIHIKISAKIMEI1]);
                                lvic.SubItems.Add(sData[CONST_TORIHIKISAKIMEI2]);
                                lvic.SubItems.Add(sData[CONST_BIN]);
                                lvic.SubItems.Add(sData[CONST_D1]);
                                lvic.SubItems.Add(sData[CONST_D2]);
                                lvic.SubItems.Add(sData[CONST_E1]);
                                lvic.SubItems.Add(sData[CONST_E2]);
                                lvic.SubItems.Add(sData[CONST_F1]);
                                lvic.SubItems.Add(sData[CONST_G1]);
                                lvic.SubItems.Add(sData[CONST_G2]);
                                lvic.SubItems.Add(sData[CONST_H1]);
                                lvic.SubItems.Add(sData[CONST_L1]);
                                lvic.SubItems.Add(sData[CONST_BIKO]);

                                lvs.Items.Add(sLine);
                            }
                            sLine = sr.ReadLine();
                        }
                        sr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Gathers rows the same way as HeaderAutoRadioButton_CheckedChanged, but in the 14-cell
        /// detail layout and with checkSamedataExist given detail fields.
        /// </summary>
        private void MeisaiAutoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ListView lvo;
            ListView lvs;
            string[] files;
            string filename;
            DateTime dlastrun;
            DateTime dnow;
            int imon;
            DateTime dMonBefore;
            StreamReader sr;
            string sLine;
            string[] sData;
            ListViewItem lvic;

            if (MeisaiAutoRadioButton.Checked)
            {
                InputPanel.Visible = false;
                OutputListView.Top = InViewTopPosition;
                OutputListView.Height = OutViewHeight + InViewHeight;
                lvo = OutputListView;
                lvs = SaveListView;

                setmeisaiheader(lvo);
                setsaveheader(lvs);
                lvo.CheckBoxes = true;
                lvs.CheckBoxes = true;
                files = Directory.GetFiles(dataDir);

                for (int i = 0; i < files.Length; i++)
                {
                    filename = files[i];
                    dlastrun = File.GetLastWriteTime(filename);
                    dnow = DateTime.Now;
                    imon = int.Parse(kikan);
                    dMonBefore = dnow.AddMonths(-imon);
                    if (dlastrun < dMonBefore)
                    {
                        continue;
                    }
                    if ((filename.Contains("蓄積")) &&
                       ((filename.Contains(".CSV")) || (filename.Contains(".csv"))))
                    {
                        sr = new StreamReader(filename, System.Text.Encoding.Default);
                        sLine = sr.ReadLine();
                        sLine = sr.ReadLine();

                        while (!String.IsNullOrEmpty(sLine))
                        {
                            sData = sLine.Split(',');

                            // Lines with under 53 fields are skipped, since fields up to 52 are
                            // read below.
                            if (sData.Length < CHIKUSEKIDATAGYO)
                            {
                                // The next line is read before continue; otherwise the loop would
                                // test the same short line again without end.
                                sLine = sr.ReadLine();
                                continue;
                            }

                            if (checkSamedataExist(lvo, sLine, 1, CONST_SHOHINNAME, CONST_SHOHINCODE, 3,
                                                          CONST_IRISU, CONST_CASE))
                            {
                                lvic = lvo.Items.Add("");
                                lvic.SubItems.Add(sData[CONST_SHOHINNAME]);
                                lvic.SubItems.Add(sData[CONST_SHOHINCODE]);
                                lvic.SubItems.Add(sData[CONST_IRISU]);
                                lvic.SubItems.Add(sData[CONST_CASE]);
                                lvic.SubItems.Add(sData[CONST_TANI]);
                                lvic.SubItems.Add(sData[CONST_SURYO]);
                                lvic.SubItems.Add(sData[CONST_TEISEIGOSURYO]);
                                lvic.SubItems.Add(sData[CONST_HIKIAI]);
                                lvic.SubItems.Add(sData[CONST_KUBUN]);
                                lvic.SubItems.Add(sData[CONST_GENTANKA]);
                                lvic.SubItems.Add(sData[CONST_GENKAKINGAKU]);
                                lvic.SubItems.Add(sData[CONST_URITANKA]);
                                lvic.SubItems.Add(sData[CONST_BIKOBAIKAKINGAKU]);

                                lvs.Items.Add(sLine);
                            }
                            sLine = sr.ReadLine();
                        }
                        sr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, removes every output row together with the SaveListView row at the
        /// same index, working from the end so the indexes of the rows still to go do not move.
        /// </summary>
        private void ZenSakujoButton_Click(object sender, EventArgs e)
        {
            ListView lvo, lvs;
            DialogResult result;
            int sindx;

            result = MessageBox.Show("全行削除します。よろしいですか？",
               "削除確認画面",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question);

            if (result == DialogResult.Cancel)
            {
                MessageBox.Show("全行削除をキャンセルしました");
                return;
            }

            lvs = SaveListView;
            lvo = OutputListView;
            while (0 < lvo.Items.Count)
            {
                sindx = lvo.Items[lvo.Items.Count - 1].Index;
                lvo.Items[lvo.Items.Count - 1].Remove();
                lvs.Items[sindx].Remove();
            }

        }

        /// <summary>
        /// Rebuilds SaveListView from OutputListView, turning each output row into one
        /// comma-separated line of CHIKUSEKIDATAGYO fields at the same index. It is called after
        /// inserts and edits that change output rows.
        /// </summary>
        public void MirrorsvItems()
        {
            ListView lvo;
            ListView lvs;
            string[] ssline;
            string sLine = "";
            string comma = "";

            lvo = OutputListView;
            lvs = SaveListView;
            
            // ListView.Clear drops the columns set by setsaveheader as well as the items; the
            // rebuilt lines are later read back through SubItems[0] only.
            lvs.Clear();

            for (int i = 0; i < lvo.Items.Count; i++)
            {
                // A fresh array for each row makes every unset field null for that row rather than
                // left over from the previous row.
                ssline = new string[CHIKUSEKIDATAGYO];
                sLine = "";
                comma = "";

                // The header layout serves both header modes, as in the row edit handlers.
                if ( HeaderRadioButton.Checked || HeaderAutoRadioButton.Checked )
                {
                    ssline[CONST_DENPYONO] = lvo.Items[i].SubItems[0].Text;
                    ssline[CONST_SHAMEI] = lvo.Items[i].SubItems[1].Text;
                    ssline[CONST_TENMEI] = lvo.Items[i].SubItems[2].Text;
                    ssline[CONST_SHAMISECODE] = lvo.Items[i].SubItems[3].Text;
                    ssline[CONST_BUNRUICODE] = lvo.Items[i].SubItems[4].Text;
                    ssline[CONST_DENPYOKUBUN] = lvo.Items[i].SubItems[5].Text;
                    ssline[CONST_TORIHIKISAKICODE] = lvo.Items[i].SubItems[6].Text;
                    ssline[CONST_TORIHIKISAKIMEI1] = lvo.Items[i].SubItems[7].Text;
                    ssline[CONST_TORIHIKISAKIMEI2] = lvo.Items[i].SubItems[8].Text;
                    ssline[CONST_BIN] = lvo.Items[i].SubItems[9].Text;
                    ssline[CONST_D1] = lvo.Items[i].SubItems[10].Text;
                    ssline[CONST_D2] = lvo.Items[i].SubItems[11].Text;
                    ssline[CONST_E1] = lvo.Items[i].SubItems[12].Text;
                    ssline[CONST_E2] = lvo.Items[i].SubItems[13].Text;
                    ssline[CONST_F1] = lvo.Items[i].SubItems[14].Text;
                    ssline[CONST_G1] = lvo.Items[i].SubItems[15].Text;
                    ssline[CONST_G2] = lvo.Items[i].SubItems[16].Text;
                    ssline[CONST_H1] = lvo.Items[i].SubItems[17].Text;
                    ssline[CONST_L1] = lvo.Items[i].SubItems[18].Text;
                    ssline[CONST_BIKO] = lvo.Items[i].SubItems[19].Text;
                }
                else
                {
                    // The detail layout maps only output columns 0-5, 10 and 12; the other cells
                    // of the row are not written into the line.
                    ssline[CONST_DENPYONO] = lvo.Items[i].SubItems[0].Text;
                    ssline[CONST_SHOHINNAME] = lvo.Items[i].SubItems[1].Text;
                    ssline[CONST_SHOHINCODE] = lvo.Items[i].SubItems[2].Text;
                    ssline[CONST_IRISU] = lvo.Items[i].SubItems[3].Text;
                    ssline[CONST_CASE] = lvo.Items[i].SubItems[4].Text;
                    ssline[CONST_TANI] = lvo.Items[i].SubItems[5].Text;
                    ssline[CONST_GENTANKA] = lvo.Items[i].SubItems[10].Text;
                    ssline[CONST_URITANKA] = lvo.Items[i].SubItems[12].Text;
                }

                comma = "";
                
                // With CHIKUSEKIDATAGYO fields the line holds CHIKUSEKIDATAGYO-1 commas. Unset
                // fields are null and join as empty text, so a row of 53 fields with only field 8
                // set reads ",,,,,,,,X,,,...".
                for (int j = 0; j < CHIKUSEKIDATAGYO; j++)
                {
                    sLine += comma + ssline[j];
                    comma = ",";
                }

                // Lines are added in output order, so SaveListView row i stays paired with
                // OutputListView row i.
                lvs.Items.Add(sLine);

            }
        }

        /// <summary>
        /// Opens an edit dialog for the first checked output row. On OK it writes the dialog's
        /// values back, clears the cells the dialog does not cover, unchecks all rows and rebuilds
        /// SaveListView. Only the first checked row is edited, even when several are checked.
        /// </summary>
        private void GyoHenshuButton_Click(object sender, EventArgs e)
        {
            W6001Tokuisaki tokuform;
            W6002Shohin shoform;

            ListView lvo;
            int i;
            
            if (HeaderRadioButton.Checked || HeaderAutoRadioButton.Checked)
            {
                // The dialog is created before the checked-row test, so it is built even when the
                // method then returns.
                tokuform = new W6001Tokuisaki();

                lvo = OutputListView;

                if (lvo.CheckedItems.Count == 0)
                {
                    MessageBox.Show("編集する行にチェックを入れてください。");
                    return;
                }

                // Output columns 0-9 fill the dialog's text boxes in order.
                tokuform.GroupKubunTextBox.Text = lvo.CheckedItems[0].SubItems[0].Text;
                tokuform.ShameiTextBox.Text = lvo.CheckedItems[0].SubItems[1].Text;
                tokuform.TenmeiTextBox.Text = lvo.CheckedItems[0].SubItems[2].Text;
                tokuform.ShaMiseCodeTextBox.Text = lvo.CheckedItems[0].SubItems[3].Text;
                tokuform.BunruiTextBox.Text = lvo.CheckedItems[0].SubItems[4].Text;
                tokuform.DenpyoKubunTextBox.Text = lvo.CheckedItems[0].SubItems[5].Text;
                tokuform.TorihikisakiCodeTextBox.Text = lvo.CheckedItems[0].SubItems[6].Text;
                tokuform.TorihikisakiMei1TextBox.Text = lvo.CheckedItems[0].SubItems[7].Text;
                tokuform.TorihikisakiMei2TextBox.Text = lvo.CheckedItems[0].SubItems[8].Text;
                tokuform.BinTextBox.Text = lvo.CheckedItems[0].SubItems[9].Text;

                if (tokuform.ShowDialog() == DialogResult.OK)
                {
                    lvo.CheckedItems[0].SubItems[0].Text = tokuform.GroupKubunTextBox.Text;
                    lvo.CheckedItems[0].SubItems[1].Text = tokuform.ShameiTextBox.Text;
                    lvo.CheckedItems[0].SubItems[2].Text = tokuform.TenmeiTextBox.Text;
                    lvo.CheckedItems[0].SubItems[3].Text = tokuform.ShaMiseCodeTextBox.Text;
                    lvo.CheckedItems[0].SubItems[4].Text = tokuform.BunruiTextBox.Text;
                    lvo.CheckedItems[0].SubItems[5].Text = tokuform.DenpyoKubunTextBox.Text;
                    lvo.CheckedItems[0].SubItems[6].Text = tokuform.TorihikisakiCodeTextBox.Text;
                    lvo.CheckedItems[0].SubItems[7].Text = tokuform.TorihikisakiMei1TextBox.Text;
                    lvo.CheckedItems[0].SubItems[8].Text = tokuform.TorihikisakiMei2TextBox.Text;
                    lvo.CheckedItems[0].SubItems[9].Text = tokuform.BinTextBox.Text;
                    // Columns 10-19 are blanked after an edit, so any values read from the file
                    // into those cells are dropped from the row and from the rebuilt line.
                    for (i = 0; i < 10; i++)
                    {
                        lvo.CheckedItems[0].SubItems[10+i].Text = "";
                    }

                    // Unchecking comes after the write-back because lvo.CheckedItems[0] is the row
                    // being written.
                    for (i = 0; i < lvo.Items.Count; i++)
                    {
                        lvo.Items[i].Checked = false;
                    }

                    MirrorsvItems();

                    MessageBox.Show("更新しました。");
                }
                
            }
            else
            {
                // The detail branch follows the same steps with the product dialog.
                shoform = new W6002Shohin();

                lvo = OutputListView;

                if (lvo.CheckedItems.Count == 0)
                {
                    MessageBox.Show("編集する行にチェックを入れてください。");
                    return;
                }

                shoform.GroupKubunTextBox.Text = lvo.CheckedItems[0].SubItems[0].Text;
                shoform.ShohinNameTextBox.Text = lvo.CheckedItems[0].SubItems[1].Text;
                shoform.ShohinCodeTextBox.Text = lvo.CheckedItems[0].SubItems[2].Text;
                shoform.IrisuTextBox.Text = lvo.CheckedItems[0].SubItems[3].Text;
                shoform.CaseTextBox.Text = lvo.CheckedItems[0].SubItems[4].Text;
                shoform.TaniTextBox.Text = lvo.CheckedItems[0].SubItems[5].Text;
                // Columns 6, 7, 11 and 13 have no text box in this dialog and are skipped here.
                shoform.HikiaiTextBox.Text = lvo.CheckedItems[0].SubItems[8].Text;
                shoform.KubunTextBox.Text = lvo.CheckedItems[0].SubItems[9].Text;
                shoform.GentankaTextBox.Text = lvo.CheckedItems[0].SubItems[10].Text;
                shoform.UritankaTextBox.Text = lvo.CheckedItems[0].SubItems[12].Text;

                if (shoform.ShowDialog() == DialogResult.OK)
                {
                    lvo.CheckedItems[0].SubItems[0].Text = shoform.GroupKubunTextBox.Text;
                    lvo.CheckedItems[0].SubItems[1].Text = shoform.ShohinNameTextBox.Text;
                    lvo.CheckedItems[0].SubItems[2].Text = shoform.ShohinCodeTextBox.Text;
                    lvo.CheckedItems[0].SubItems[3].Text = shoform.IrisuTextBox.Text;
                    lvo.CheckedItems[0].SubItems[4].Text = shoform.CaseTextBox.Text;
                    lvo.CheckedItems[0].SubItems[5].Text = shoform.TaniTextBox.Text;
                    lvo.CheckedItems[0].SubItems[8].Text = shoform.HikiaiTextBox.Text;
                    lvo.CheckedItems[0].SubItems[9].Text = shoform.KubunTextBox.Text;
                    lvo.CheckedItems[0].SubItems[10].Text = shoform.GentankaTextBox.Text;
                    lvo.CheckedItems[0].SubItems[12].Text = shoform.UritankaTextBox.Text;
                    // Those four cells are blanked after the edit; in detail mode MirrorsvItems
                    // does not read them.
                    lvo.CheckedItems[0].SubItems[6].Text = "";
                    lvo.CheckedItems[0].SubItems[7].Text = "";
                    lvo.CheckedItems[0].SubItems[11].Text = "";
                    lvo.CheckedItems[0].SubItems[13].Text = "";

                    for (i = 0; i < lvo.Items.Count; i++)
                    {
                        lvo.Items[i].Checked = false;
                    }

                    MirrorsvItems();

                    MessageBox.Show("更新しました。");
                }

            }
        }

        #endregion
    }
}
