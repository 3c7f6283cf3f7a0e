/*
 * Adds rows to OutputListView and checks slip totals in screenrecords. The two button handlers
 * each insert one row, either a copy of the first checked row edited in a dialog or a new row
 * typed into a blank dialog. Both choose the 20-subitem customer layout or the 14-subitem product
 * layout from the header radio buttons. Both then open a gap by copying each lower row's text down
 * one place, write the dialog values into the gap, uncheck every row and call MirrorsvItems.
 * CheckGoukeiSub scans the static screenrecords array up to arraynumber and returns the ordinals
 * of slips whose summed detail lines differ from their stated totals.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using GdiPrt;

namespace TouitsuProg
{
    public partial class Main : TouitsuProg.BaseForm
    {
        private static int InViewTopPosition = 0;
        private static int InViewHeight = 0;
        private static int OutViewTopPosition = 0;
        private static int OutViewHeight = 0;

        /// <summary>
        /// Static, so every Main instance shares it. CheckGoukeiSub reads it from index 0 up to
        /// arraynumber, so it must hold at least one record, and at least arraynumber records,
        /// before that method runs.
        /// </summary>
        private static BaseForm.screenrecord[] screenrecords = null;

        private static string strDataFile = "";
        private static string strFormatFile = "";
        private static string strPictureDirectory = "";
        private static string strPrintername = "";
        private static string strPrintPapersize = "";

        private static string[] youshikiteigi = new String[2000];
     
        /// <summary>
        /// Copy-edit: opens a dialog prefilled from the first checked row. On OK, it inserts the
        /// edited values as a new row directly below that row and leaves the source row unchanged.
        /// </summary>
        private void GyoCopyHenshuButton_Click(object sender, EventArgs e)
        {
            W6001Tokuisaki tokui;
            ListView retlistview;
            int selitm;
            ListViewItem newlvi;
            int i;
            int j;
            // Either header radio button selects the customer layout and the W6001Tokuisaki
            // dialog; any other mode uses the product layout and W6002Shohin.
            if (HeaderRadioButton.Checked == true||HeaderAutoRadioButton.Checked==true)
            {
                tokui = new W6001Tokuisaki();
                retlistview= OutputListView;
                // With no row checked, the handler only shows the prompt; no dialog opens and the
                // list is not touched.
                if (retlistview.CheckedItems.Count == 0)
                {
                    MessageBox.Show("編集元の行にチェックを入れてください。");
                }
                else
                {

                    // Only the first entry of CheckedItems is used, so other checked rows are
                    // ignored; subitems 0 to 9 fill the dialog's ten fields.
                    tokui.GroupKubunTextBox.Text = retlistview.CheckedItems[0].SubItems[0].Text;
                    tokui.ShameiTextBox.Text = retlistview.CheckedItems[0].SubItems[1].Text;
                    tokui.TenmeiTextBox.Text = retlistview.CheckedItems[0].SubItems[2].Text;
                    tokui.ShaMiseCodeTextBox.Text = retlistview.CheckedItems[0].SubItems[3].Text;
                    tokui.BunruiTextBox.Text = retlistview.CheckedItems[0].SubItems[4].Text;
                    tokui.DenpyoKubunTextBox.Text = retlistview.CheckedItems[0].SubItems[5].Text;
                    tokui.TorihikisakiCodeTextBox.Text = retlistview.CheckedItems[0].SubItems[6].Text;
                    tokui.TorihikisakiMei1TextBox.Text = retlistview.CheckedItems[0].SubItems[7].Text;
                    tokui.TorihikisakiMei2TextBox.Text = retlistview.CheckedItems[0].SubItems[8].Text;
                    tokui.BinTextBox.Text = retlistview.CheckedItems[0].SubItems[9].Text;


                    // Any result other than OK discards the edits and leaves the list unchanged.
                    if (tokui.ShowDialog() == DialogResult.OK)
                    {
                        // Index is read after the dialog closes, from the first checked item, and
                        // the new row is inserted directly below it.
                        selitm = retlistview.CheckedItems[0].Index;

                        //新規行を作成する。
                        newlvi = retlistview.Items.Add("");
                        // Items.Add("") already creates subitem 0 for the item text, so adding 19
                        // more brings the new row to 20.
                        for (i = 1; i < 20; i++)
                        {
                            newlvi.SubItems.Add("");
                        }

                        //下から1行ずつ行をコピーしていく。
                        for (i = retlistview.Items.Count - 1; selitm < i; i--)
                        {
                            // Customer rows carry 20 subitems; the new row was padded to 20 above
                            // so this copy and the writes at selitm + 1 stay in range.
                            for (j = 0; j < 20; j++)
                            {
                                // For example, with rows 0 to 3 and row 1 checked, Add makes index
                                // 4, and the loop copies row 3 to 4, row 2 to 3 and row 1 to 2.
                                // Rows 1 and 2 then hold the same text until row 2 is overwritten
                                // below.
                                retlistview.Items[i].SubItems[j].Text = retlistview.Items[i - 1].SubItems[j].Text;
                            }
                        }
                        // After the shift, row selitm + 1 holds a copy of the source row, so only
                        // the dialog-edited columns are overwritten here.
                        retlistview.Items[selitm + 1].SubItems[0].Text = tokui.GroupKubunTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[1].Text = tokui.ShameiTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[2].Text = tokui.TenmeiTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[3].Text = tokui.ShaMiseCodeTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[4].Text = tokui.BunruiTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[5].Text = tokui.DenpyoKubunTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[6].Text = tokui.TorihikisakiCodeTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[7].Text = tokui.TorihikisakiMei1TextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[8].Text = tokui.TorihikisakiMei2TextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[9].Text = tokui.BinTextBox.Text;
                        // Subitems 10 to 19 are not edited by the dialog and are cleared so the
                        // copy does not inherit them from the source row.
                        for (i = 0; i < 10; i++)
                        {
                            retlistview.Items[selitm + 1].SubItems[10 + i].Text = "";
                        }
                                        
                        //変更内容を消す
                        for (i = 0; i < retlistview.Items.Count; i++)
                        {
                            // The shift moves only text, so check marks stay at their positions;
                            // clearing them all stops a mark from sitting on a row whose content
                            // moved.
                            retlistview.Items[i].Checked=false;
                        }
                        // Runs after all text writes and unchecking are done, so it sees the final
                        // list state.
                        MirrorsvItems();
                        MessageBox.Show("複写編集しました。");
                    }
                }
            }
            else
            {
                // Product layout: the same insert-below-source steps as the customer branch, with
                // a different dialog and subitem mapping.
                W6002Shohin shohin = new W6002Shohin();
                retlistview = OutputListView;
                if (retlistview.CheckedItems.Count == 0)
                {
                    MessageBox.Show("編集元の行にチェックを入れてください。");
                }
                else
                {

                    // The product dialog covers ten of the fourteen subitems; subitems 6, 7, 11
                    // and 13 are not shown to the user.
                    shohin.GroupKubunTextBox.Text = retlistview.CheckedItems[0].SubItems[0].Text;
                    shohin.ShohinNameTextBox.Text = retlistview.CheckedItems[0].SubItems[1].Text;
                    shohin.ShohinCodeTextBox.Text = retlistview.CheckedItems[0].SubItems[2].Text;
                    shohin.IrisuTextBox.Text = retlistview.CheckedItems[0].SubItems[3].Text;
                    shohin.CaseTextBox.Text = retlistview.CheckedItems[0].SubItems[4].Text;
                    shohin.TaniTextBox.Text = retlistview.CheckedItems[0].SubItems[5].Text;
                    shohin.HikiaiTextBox.Text = retlistview.CheckedItems[0].SubItems[8].Text;
                    shohin.KubunTextBox.Text = retlistview.CheckedItems[0].SubItems[9].Text;
                    shohin.GentankaTextBox.Text = retlistview.CheckedItems[0].SubItems[10].Text;
                    shohin.UritankaTextBox.Text = retlistview.CheckedItems[0].SubItems[12].Text;

                    if (shohin.ShowDialog() == DialogResult.OK)
                    {
                        selitm = retlistview.CheckedItems[0].Index;

                        //新規行を作成する。
                        newlvi = retlistview.Items.Add("");
                        // Product rows carry 14 subitems, one fewer than the 20 used for customer
                        // rows; the shift below copies exactly 14.
                        for (i = 1; i < 14 ; i++)
                        {
                            newlvi.SubItems.Add("");
                        }

                        //下から1行ずつ行をコピーしていく。
                        for (i = retlistview.Items.Count - 1; selitm < i; i--)
                        {
                            // Each row from selitm downward must have at least 14 subitems;
                            // otherwise the SubItems indexer throws partway through the shift.
                            for (j = 0; j < 14; j++)
                            {
                                retlistview.Items[i].SubItems[j].Text = retlistview.Items[i - 1].SubItems[j].Text;
                            }
                        }
                        // Only the mapped columns come from the dialog; the rest of the copied
                        // source row is cleared below.
                        retlistview.Items[selitm + 1].SubItems[0].Text = shohin.GroupKubunTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[1].Text = shohin.ShohinNameTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[2].Text = shohin.ShohinCodeTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[3].Text = shohin.IrisuTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[4].Text = shohin.CaseTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[5].Text = shohin.TaniTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[8].Text = shohin.HikiaiTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[9].Text = shohin.KubunTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[10].Text = shohin.GentankaTextBox.Text;
                        retlistview.Items[selitm + 1].SubItems[12].Text = shohin.UritankaTextBox.Text;

                        // Subitems 6, 7, 11 and 13 are not edited by the product dialog and are
                        // blanked on the new row.
                        retlistview.Items[selitm + 1].SubItems[6].Text = ""; 
                        retlistview.Items[selitm + 1].SubItems[7].Text = ""; 
                        retlistview.Items[selitm + 1].SubItems[11].Text = ""; 
                        retlistview.Items[selitm + 1].SubItems[13].Text = ""; 
           
                        //変更内容を消す
                        for (i = 0; i < retlistview.Items.Count; i++)
                        {
                            retlistview.Items[i].Checked = false;
                        }
                        MirrorsvItems();
                        MessageBox.Show("複写編集しました。");
                    }
                }
            }
        }

        /// <summary>
        /// Add: opens a blank dialog and, on OK, inserts the entered values below the first checked
        /// row, or at the end when nothing is checked.
        /// </summary>
        private void GyoTsuikaButton_Click(object sender, EventArgs e)
        {
            W6001Tokuisaki tokui ;
            ListView retlistview ;
            int selitm;
            ListViewItem newlvi ;
            int i;
            int j;
            if (HeaderRadioButton.Checked == true||HeaderAutoRadioButton.Checked ==true)
            {
                tokui = new W6001Tokuisaki();
                retlistview = OutputListView;
                // Fields are cleared explicitly so the dialog opens empty.
                tokui.GroupKubunTextBox.Text = "";
                tokui.ShameiTextBox.Text = "";
                tokui.TenmeiTextBox.Text = "";
                tokui.ShaMiseCodeTextBox.Text = "";
                tokui.BunruiTextBox.Text = "";
                tokui.DenpyoKubunTextBox.Text = "";
                tokui.TorihikisakiCodeTextBox.Text = "";
                tokui.TorihikisakiMei1TextBox.Text = "";
                tokui.TorihikisakiMei2TextBox.Text = "";
                tokui.BinTextBox.Text = "";


                if (tokui.ShowDialog() == DialogResult.OK)
                {
                    // With nothing checked, selitm is the last index so the new row goes at the
                    // end. With an empty list it is -1, the shift is skipped and the row is
                    // written at index 0.
                    selitm = retlistview.Items.Count - 1; ;
                    // A checked row overrides the append default; only the first checked row
                    // counts.
                    if (retlistview.CheckedItems.Count != 0)
                    {
                        selitm = retlistview.CheckedItems[0].Index;
                    }

                    //新規行を作成する。
                    newlvi = retlistview.Items.Add("");
                    for (i = 1; i < 20; i++)
                    {
                        newlvi.SubItems.Add("");
                    }

                    //下から1行ずつ行をコピーしていく。
                    if (selitm >= 0)
                    {
                        for (i = retlistview.Items.Count - 1; selitm < i; i--)
                        {
                            for (j = 0; j < 20; j++)
                            {
                                retlistview.Items[i].SubItems[j].Text = retlistview.Items[i - 1].SubItems[j].Text;
                            }
                        }
                    }
                    // In the append case the shift has copied the old last row into the new one,
                    // so these writes and the clearing below replace all of its content.
                    retlistview.Items[selitm + 1].SubItems[0].Text = tokui.GroupKubunTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[1].Text = tokui.ShameiTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[2].Text = tokui.TenmeiTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[3].Text = tokui.ShaMiseCodeTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[4].Text = tokui.BunruiTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[5].Text = tokui.DenpyoKubunTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[6].Text = tokui.TorihikisakiCodeTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[7].Text = tokui.TorihikisakiMei1TextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[8].Text = tokui.TorihikisakiMei2TextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[9].Text = tokui.BinTextBox.Text;
                    // Without this, subitems 10 to 19 would keep the copied neighbour's values.
                    for(i=0;i< 10;i++){
                        retlistview.Items[selitm + 1].SubItems[10+i].Text ="";
                    }
           
                    //変更内容を消す
                    for (i = 0; i < retlistview.Items.Count; i++)
                    {
                        retlistview.Items[i].Checked = false;
                    }
                    MirrorsvItems();
                    MessageBox.Show("追加しました。");
                }
            }
            else
            {
                W6002Shohin shohin = new W6002Shohin();
                retlistview = OutputListView;
                shohin.GroupKubunTextBox.Text = "";
                shohin.ShohinNameTextBox.Text = "";
                shohin.ShohinCodeTextBox.Text = "";
                shohin.IrisuTextBox.Text = "";
                shohin.CaseTextBox.Text = "";
                shohin.TaniTextBox.Text = "";
                shohin.HikiaiTextBox.Text = "";
                shohin.KubunTextBox.Text = "";
                shohin.GentankaTextBox.Text = "";
                shohin.UritankaTextBox.Text = "";


                if (shohin.ShowDialog() == DialogResult.OK)
                {
                    // Same placement rule as the customer branch: the end of the list unless a row
                    // is checked.
                    selitm = retlistview.Items.Count - 1; ;
                    if (retlistview.CheckedItems.Count != 0)
                    {
                        selitm = retlistview.CheckedItems[0].Index;
                    }

                    //新規行を作成する。
                    newlvi = retlistview.Items.Add("");
                    for (i = 1; i < 14 ; i++)
                    {
                        newlvi.SubItems.Add("");
                    }

                    //下から1行ずつ行をコピーしていく。
                    if (selitm >= 0)
                    {
                        for (i = retlistview.Items.Count - 1; selitm < i; i--)
                        {
                            for (j = 0; j < 14 ; j++)
                            {
                                retlistview.Items[i].SubItems[j].Text = retlistview.Items[i - 1].SubItems[j].Text;
                            }
                        }
                    }
                    retlistview.Items[selitm + 1].SubItems[0].Text = shohin.GroupKubunTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[1].Text = shohin.ShohinNameTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[2].Text = shohin.ShohinCodeTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[3].Text = shohin.IrisuTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[4].Text = shohin.CaseTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[5].Text = shohin.TaniTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[8].Text = shohin.HikiaiTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[9].Text = shohin.KubunTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[10].Text = shohin.GentankaTextBox.Text;
                    retlistview.Items[selitm + 1].SubItems[12].Text = shohin.UritankaTextBox.Text;
                    // These columns would otherwise keep values copied from the neighbouring row
                    // during the shift.
                    retlistview.Items[selitm + 1].SubItems[6].Text = "";
                    retlistview.Items[selitm + 1].SubItems[7].Text = "";
                    retlistview.Items[selitm + 1].SubItems[11].Text = "";
                    retlistview.Items[selitm + 1].SubItems[13].Text = "";

                    //変更内容を消す
                    for (i = 0; i < retlistview.Items.Count; i++)
                    {
                        retlistview.Items[i].Checked = false;
                    }
                    MirrorsvItems();
                    MessageBox.Show("追加しました。");
                }
            }
        }

        /// <summary>
        /// Walks screenrecords from index 0 to arraynumber and returns a space-separated list of
        /// slip ordinals whose summed detail lines differ from their stated totals, or an empty
        /// string. It requires at least one record, since index 0 is read before the loop.
        /// </summary>
        private String CheckGoukeiSub()
        {
            //伝票番号が変わったため、前の伝票の集計を行う。
           
            int gyo=1;
            
            // gyo1 counts detail lines added since the last cut, for the ShohinGyo comparison; it
            // is zeroed at each cut before record i is counted.
            int gyo1 =0;
            String retmsg="";

            // Running sums of the current slip's detail lines, rebuilt from zero at each cut.
            int genkakingaku=0;
            int bikou_baikakingaku=0;
            double suryo=0;
            double teiseigo_suryo = 0;

            // Stated totals of the current slip, taken from the record that opened it.
            int goukeigenkakingaku=0;
            int goukeibaikakingaku=0;
            double goukeisuryo=0;

            // Stated corrected totals, used instead of the plain totals when corrected quantities
            // were summed.
            int teiseigo_genkakingaku = 0;
            int teiseigo_baikakingaku = 0;
            double teiseigo_suryogoukei = 0;

            // Totals for the first slip are loaded up front because the loop only reloads totals
            // when it crosses a boundary.
            if (screenrecords[0].GenkakingakuGoukei.Trim().Length != 0) goukeigenkakingaku = int.Parse(screenrecords[0].GenkakingakuGoukei);
            if (screenrecords[0].BaikakingakuGoukei.Trim().Length != 0) goukeibaikakingaku = int.Parse(screenrecords[0].BaikakingakuGoukei);
            if (screenrecords[0].SuryoGoukei.Trim().Length != 0) goukeisuryo = double.Parse(screenrecords[0].SuryoGoukei);
            
            if (screenrecords[0].TeiseigoGenkakingakuGoukei.Trim().Length != 0) teiseigo_genkakingaku = int.Parse(screenrecords[0].TeiseigoGenkakingakuGoukei);
            if (screenrecords[0].TeiseigoBaikakingakuGoukei.Trim().Length != 0) teiseigo_baikakingaku = int.Parse(screenrecords[0].TeiseigoBaikakingakuGoukei);
            if (screenrecords[0].TeiseigoSuryoGoukei.Trim().Length != 0) teiseigo_suryogoukei = double.Parse(screenrecords[0].TeiseigoSuryoGoukei);

            //一件目の伝票番号を初期値とする
            String denp0 = screenrecords[0].DenpyoKanriNo;
            // denp1 is the slip number being accumulated and denp0 the current record's number;
            // starting both at record 0 stops index 0 from counting as a boundary.
            String denp1 = screenrecords[0].DenpyoKanriNo;

            // Slips are cut when the slip number changes or when the detail-line count reaches
            // ShohinGyo, so a slip longer than ShohinGyo lines is checked in pieces against the
            // same header totals. Sums of lines seen before the cut belong to the previous slip
            // and are compared before being reset.
            for (int i = 0; i < arraynumber; i++)
            {
                denp0 = screenrecords[i].DenpyoKanriNo;
                // Comparison uses != on strings, which is value equality in C#, so two records
                // with equal slip numbers stay in one slip. On the first pass denp0 equals denp1,
                // so the first slip starts without a check unless ShohinGyo is zero.
                if (denp0 != denp1 || ShohinGyo == gyo1)
                {
                    denp1 = denp0;
                    //明細単位でチェック
                    if (teiseigo_suryo == 0)
                    {
                        // Quantities are doubles compared with exact equality, so a summed value
                        // such as 0.1 + 0.2 differs from a stated 0.3 and is reported.
                        if (genkakingaku != goukeigenkakingaku || bikou_baikakingaku != goukeibaikakingaku || suryo != goukeisuryo)
                        {
                            // gyo is the 1-based slip ordinal, not a row index. For example, if
                            // the second and fourth slips mismatch, the result is " 2 4".
                            retmsg+=" " + gyo;
                        }
                    }
                    else
                    {
                        // When corrected quantities were summed, amounts are compared with the
                        // corrected amount totals, using the same line-amount sums as the plain
                        // branch. Corrected quantities that sum to zero, such as +1 and -1, fall
                        // back to the plain check.
                        if (genkakingaku != teiseigo_genkakingaku || bikou_baikakingaku != teiseigo_baikakingaku || teiseigo_suryo != teiseigo_suryogoukei)
                        {
                            retmsg+=" " + gyo;
                        }
                    }
                    // Zeroed here and then incremented for record i at the end of this pass, so
                    // the new slip starts with a count of 1.
                    gyo1 = 0;

                    genkakingaku = 0;
                    bikou_baikakingaku = 0;
                    suryo = 0;
                    teiseigo_suryo = 0;

                    // Totals are zeroed before the reload, so a slip whose opening record has
                    // blank total fields is compared against zero.
                    goukeigenkakingaku = 0;
                    goukeibaikakingaku = 0;
                    goukeisuryo = 0;

                    teiseigo_genkakingaku = 0;
                    teiseigo_baikakingaku = 0;
                    teiseigo_suryogoukei = 0;

                    // Header totals are taken from the first record of each new slip; totals on
                    // later records of the same slip are ignored.
                    if (screenrecords[i].GenkakingakuGoukei.Trim().Length != 0) goukeigenkakingaku = int.Parse(screenrecords[i].GenkakingakuGoukei);
                    if (screenrecords[i].BaikakingakuGoukei.Trim().Length != 0) goukeibaikakingaku = int.Parse(screenrecords[i].BaikakingakuGoukei);
                    if (screenrecords[i].SuryoGoukei.Trim().Length != 0) goukeisuryo = double.Parse(screenrecords[i].SuryoGoukei);

                    if (screenrecords[i].TeiseigoGenkakingakuGoukei.Trim().Length != 0) teiseigo_genkakingaku = int.Parse(screenrecords[i].TeiseigoGenkakingakuGoukei);
                    if (screenrecords[i].TeiseigoBaikakingakuGoukei.Trim().Length != 0) teiseigo_baikakingaku = int.Parse(screenrecords[i].TeiseigoBaikakingakuGoukei);
                    if (screenrecords[i].TeiseigoSuryoGoukei.Trim().Length != 0) teiseigo_suryogoukei = double.Parse(screenrecords[i].TeiseigoSuryoGoukei);

                    // Incremented after the check, so the check above reports the ordinal of the
                    // slip just closed.
                    gyo += 1;
                }
                // Line values are added after the boundary check, so record i counts toward the
                // slip it opens. Blank fields count as zero; a non-numeric or out-of-range value
                // throws from int.Parse or double.Parse.
                if (screenrecords[i].Genkakingaku.Trim().Length != 0) genkakingaku += int.Parse(screenrecords[i].Genkakingaku);
                if (screenrecords[i].BikoBaikakingaku.Trim().Length != 0) bikou_baikakingaku += int.Parse(screenrecords[i].BikoBaikakingaku);
                if (screenrecords[i].Suryo.Trim().Length != 0) suryo += double.Parse(screenrecords[i].Suryo);
                if (screenrecords[i].TeiseigoSuryo.Trim().Length != 0) teiseigo_suryo += double.Parse(screenrecords[i].TeiseigoSuryo);

                // Counted for every record, including the one that opened a slip.
                gyo1 += 1;
            }
            //明細単位でチェック
            if (teiseigo_suryo == 0)
            {
                if (genkakingaku != goukeigenkakingaku || bikou_baikakingaku != goukeibaikakingaku || suryo != goukeisuryo)
                {
                    retmsg+=" " + gyo;
                }
            }
            else
            {
                if (genkakingaku != teiseigo_genkakingaku || bikou_baikakingaku != teiseigo_baikakingaku || teiseigo_suryo != teiseigo_suryogoukei)
                {
                    retmsg+=" " + gyo;
                }
            }
            // An empty string means every slip matched. Otherwise each ordinal carries a leading
            // space, as in " 2 4".
            return retmsg;
        }
    }
}
