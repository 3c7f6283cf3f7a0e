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

        private static BaseForm.screenrecord[] screenrecords = null;

        private static string strDataFile = "";
        private static string strFormatFile = "";
        private static string strPictureDirectory = "";
        private static string strPrintername = "";
        private static string strPrintPapersize = "";

        private static string[] youshikiteigi = new String[2000];
     
        private void GyoCopyHenshuButton_Click(object sender, EventArgs e)
        {
            W6001Tokuisaki tokui;
            ListView retlistview;
            ListView tmtlistview;
            int selitm;
            ListViewItem newlvi;
            int i;
            int j;
            if (HeaderRadioButton.Checked == true||HeaderAutoRadioButton.Checked==true)
            {
                tokui = new W6001Tokuisaki();
                retlistview= OutputListView;
                tmtlistview = SaveListView;
                if (retlistview.CheckedItems.Count == 0)
                {
                    MessageBox.Show("編集元の行にチェックを入れてください。");
                }
                else
                {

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


                    if (tokui.ShowDialog() == DialogResult.OK)
                    {
                        // Index is read after the dialog closes, from the first checked item, and
                        // the new row is inserted directly below it.
                        selitm = retlistview.CheckedItems[0].Index;

                        //新規行を作成する。
                        newlvi = retlistview.Items.Add("");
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
                                retlistview.Items[i].SubItems[j].Text = retlistview.Items[i - 1].SubItems[j].Text;
                            }
                        }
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
                            retlistview.Items[i].Checked=false;
                        }
                        MirrorsvItems();
                        MessageBox.Show("複写編集しました。");
                    }
                }
            }
            else
            {
                W6002Shohin shohin = new W6002Shohin();
                retlistview = OutputListView;
                tmtlistview = SaveListView;
                if (retlistview.CheckedItems.Count == 0)
                {
                    MessageBox.Show("編集元の行にチェックを入れてください。");
                }
                else
                {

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
                            for (j = 0; j < 14; j++)
                            {
                                retlistview.Items[i].SubItems[j].Text = retlistview.Items[i - 1].SubItems[j].Text;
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

        private void GyoTsuikaButton_Click(object sender, EventArgs e)
        {
            W6001Tokuisaki tokui ;
            ListView retlistview ;
            ListView tmtlistview ;
            int selitm;
            ListViewItem newlvi ;
            int i;
            int j;
            if (HeaderRadioButton.Checked == true||HeaderAutoRadioButton.Checked ==true)
            {
                tokui = new W6001Tokuisaki();
                retlistview = OutputListView;
                tmtlistview = SaveListView;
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
                tmtlistview = SaveListView;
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
            
            int gyo1 =0;
            String retmsg="";

            int genkakingaku=0;
            int bikou_baikakingaku=0;
            double suryo=0;
            double teiseigo_suryo = 0;

            int goukeigenkakingaku=0;
            int goukeibaikakingaku=0;
            double goukeisuryo=0;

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

            //一币EGの伝票番号を初期値とする
            String denp0 = screenrecords[0].DenpyoKanriNo;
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
                    if (teiseigo_suryo == (double)0)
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
                        if (genkakingaku != teiseigo_genkakingaku || bikou_baikakingaku != teiseigo_baikakingaku || teiseigo_suryo != teiseigo_suryogoukei)
                        {
                            retmsg+=" " + gyo;
                        }
                    }
                    gyo1 = 0;

                    genkakingaku = (int)0;
                    bikou_baikakingaku = (int)0;
                    suryo = (double)0;
                    teiseigo_suryo = (double)0;

                    goukeigenkakingaku = (int)0;
                    goukeibaikakingaku = (int)0;
                    goukeisuryo = (double)0;

                    teiseigo_genkakingaku = (int)0;
                    teiseigo_baikakingaku = (int)0;
                    teiseigo_suryogoukei = (double)0;

                    // Header totals are taken from the first record of each new slip; totals on
                    // later records of the same slip are ignored.
                    if (screenrecords[i].GenkakingakuGoukei.Trim().Length != 0) goukeigenkakingaku = int.Parse(screenrecords[i].GenkakingakuGoukei);
                    if (screenrecords[i].BaikakingakuGoukei.Trim().Length != 0) goukeibaikakingaku = int.Parse(screenrecords[i].BaikakingakuGoukei);
                    if (screenrecords[i].SuryoGoukei.Trim().Length != 0) goukeisuryo = double.Parse(screenrecords[i].SuryoGoukei);

                    if (screenrecords[i].TeiseigoGenkakingakuGoukei.Trim().Length != 0) teiseigo_genkakingaku = int.Parse(screenrecords[i].TeiseigoGenkakingakuGoukei);
                    if (screenrecords[i].TeiseigoBaikakingakuGoukei.Trim().Length != 0) teiseigo_baikakingaku = int.Parse(screenrecords[i].TeiseigoBaikakingakuGoukei);
                    if (screenrecords[i].TeiseigoSuryoGoukei.Trim().Length != 0) teiseigo_suryogoukei = double.Parse(screenrecords[i].TeiseigoSuryoGoukei);

                    gyo += 1;
                }
                // Line values are added after the boundary check, so record i counts toward the
                // slip it opens. Blank fields count as zero; a non-numeric or out-of-range value
                // throws from int.Parse or double.Parse.
                if (screenrecords[i].Genkakingaku.Trim().Length != 0) genkakingaku += int.Parse(screenrecords[i].Genkakingaku);
                if (screenrecords[i].BikoBaikakingaku.Trim().Length != 0) bikou_baikakingaku += int.Parse(screenrecords[i].BikoBaikakingaku);
                if (screenrecords[i].Suryo.Trim().Length != 0) suryo += double.Parse(screenrecords[i].Suryo);
                if (screenrecords[i].TeiseigoSuryo.Trim().Length != 0) teiseigo_suryo += double.Parse(screenrecords[i].TeiseigoSuryo);

                gyo1 += 1;
            }
            //明細単位でチェック
            if (teiseigo_suryo == (double)0)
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
            return retmsg;
        }
    }
    public class BaseControl : System.Windows.Forms.UserControl
    {

        //エラー
        protected const String ALL_INPUT_ERROR_CHECK_MESSAGE = "入力エラーがあります。\r\n修正した上で実行してください。";

        /// <summary>
        /// Accepts an optional leading sign, digits and at most one decimal point. Strings such as
        /// "-", "." or "+." also pass, so a later Parse can still throw; the empty string returns
        /// false.
        /// </summary>
        public Boolean isNumeric(String moji)
        {
            string StrBin ="0123456789";
            int t = 0;
            if(moji=="")return false;
            for(int i=0;i< moji.Length ;i++){
                if(i==0 && moji[i]=='-'){
                }else if(i==0 && moji[i]=='+'){
                }else if(t==0 && moji[i]=='.'){
                    t=1;
                }else if (StrBin.IndexOf(moji[i]) == -1){
                    return false;
                }
            }
            return true;
        }
      
        public Boolean isDateTime(String moji)
        {
            DateTime retdatetime;
            Boolean retflag = true;

            // Requires the exact "yyyy/M/d" pattern with the current culture, so "2020/1/5" and
            // "2020/01/05" both pass but a time part does not.
            retflag=DateTime.TryParseExact(moji, "yyyy/M/d",null,System.Globalization.DateTimeStyles.None,out retdatetime);

            return retflag;
        }
       
        public void setCalendar(object sender, System.EventArgs e)
        {
        }
     
        /// <summary>
        /// True only when every character takes two bytes in Shift_JIS. Line breaks are left out
        /// of both the byte count and the character count.
        /// </summary>
        public Boolean ZenkakuAll(String hankaku)
        {
            int mojisuu = hankaku.Replace("\r\n","").Length;
            int bytecount = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(hankaku.Replace("\r\n",""));
            if (mojisuu * 2 == bytecount)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
     
        /// <summary>
        /// True when the Shift_JIS byte count equals the character count, meaning each character is
        /// single-byte. Line breaks are left out of both counts.
        /// </summary>
        public Boolean HankakuAll(String hankaku)
        {
            //Shift-JISで文字列のバイト数を取得する
            //ここには半角分解をするので半角数がバイト数になる
            int mojisuu = hankaku.Replace("\r\n","").Length;
            int bytecount = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(hankaku.Replace("\r\n",""));
            if (mojisuu == bytecount)
            {
                return true;
            }
            else
            {

                return false;
            }
        }
 
        protected void ClearAll(TabPage tab)
        {
            foreach (Control ctl in tab.Controls)
            {
                // Compares the exact type name, so controls derived from these types are not
                // cleared. Only direct children of the tab are visited.
                if (ctl.GetType().FullName == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)ctl).Clear();
                }
                else if (ctl.GetType().FullName == "System.Windows.Forms.ComboBox")
                {
                    ((ComboBox)ctl).SelectedIndex = -1;
                }
                else if (ctl.GetType().FullName == "System.Windows.Forms.CheckBox")
                {
                    ((CheckBox)ctl).Checked = false;

                }
                else if (ctl.GetType().FullName == "System.Windows.Forms.RadioButton")
                {
                    ((RadioButton)ctl).Checked = false;
                }
            }
        }
       
        protected bool CheckAllError(ErrorProvider errorProvider, Control.ControlCollection ctrls, String ctrlType)
        {
            foreach (Control ctrl in ctrls)
            {
                // Returns false as soon as one control of the given exact type has an error text.
                // Other control types and nested controls are not checked.
                if (ctrl.GetType().FullName .Equals(ctrlType) && errorProvider.GetError(ctrl).Length != 0)
                {
                    return false;
                }
            }
            return true;

        }
     
        protected void SetReturnKeyEventToTextBox(TabPage tab)
        {
            foreach (Control ctl in tab.Controls)
            {
                if (ctl.GetType().FullName == "System.Windows.Forms.TextBox")
                {
                    // Removing before adding keeps repeated calls from attaching the handler more
                    // than once.
                    ctl.PreviewKeyDown -= new PreviewKeyDownEventHandler(this.textBox_PreviewKeyDown);
                    ctl.PreviewKeyDown += new PreviewKeyDownEventHandler(this.textBox_PreviewKeyDown);
                }
            }
        }

        /// <summary>
        /// バイナリデータをファイルへ書き込む
        /// </summary>
        /// <param name="fn">作成するファイル名</param>
        /// <param name="s">バイナリデータを文字列にしたもの</param>
        public void writeBinaryToFile(string fn, string s)
        {
            // FileMode.Create truncates an existing file.
            FileStream fs = new FileStream(fn, System.IO.FileMode.Create);
            System.IO.BinaryWriter w = new System.IO.BinaryWriter(fs);
            w.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);

            //文字列を3バイトずつ処理して数値化、バイト型に変換

            int len = (int)s.Length / 3;

            //出力
            for (var i = 0; i < len; i++)
            {
                var a = new char[3];

                s.CopyTo(i * 3, a, 0, 3);

                var intb = string.Concat(a[0].ToString(), a[1].ToString(), a[2].ToString());

                var b = System.Convert.ToByte(intb);

                w.Write(b);
            }

            w.Close();
            fs.Close();
        }

        public Boolean prepareFormat(String fm,String fmfile,String picdic)
        {
            return true;
        }


        private String windowstemp = @"c:\windows\temp";
         public void CreateFolder(String tempDir)
        {
            if (tempDir != "")
            {
                //フォルダが存在するか
                if (System.IO.Directory.Exists(tempDir))
                {
                    String fileName, dirName;
                    // 残っているファイルを削除
                    String[] files = System.IO.Directory.GetFiles(tempDir);
                    // Contents are deleted first because Directory.Delete without the recursive
                    // flag fails on a non-empty folder.
                    foreach (String file in files)
                    {
                        fileName = file;
                        System.IO.File.Delete(fileName);
                    }

                    //残っているディレクトリを削除
                    String[] dirs = System.IO.Directory.GetDirectories(tempDir);
                    foreach (String dir in dirs)
                    {
                        dirName = dir;
                        // GetDirectories returns full paths, so these names never match "." or
                        // "..".
                        if (dirName != "." && dirName != "..")
                        {
                            // 再帰を使用して、ディレクトリを削除する
                            DeleteFolder(dirName);
                        }
                    }

                    // The folder itself is removed and recreated, so it ends up empty. An empty
                    // path is ignored.
                    DeleteFolder(tempDir);
                    //ディレクトリの作成
                    System.IO.Directory.CreateDirectory(tempDir);
                }
                else
                {
                    //ディレクトリの作成
                    System.IO.Directory.CreateDirectory(tempDir);
                }
            }
        }

        public void DeleteFolder(String tempDir)
        {
            if (tempDir != "")
            {
                //フォルダが存在するか
                if (System.IO.Directory.Exists(tempDir))
                {
                    String fileName, dirName;
                    // 残っているファイルを削除
                    String[] files = System.IO.Directory.GetFiles(tempDir);
                    foreach (String file in files)
                    {
                        fileName = file;
                        System.IO.File.Delete(fileName);
                    }

                    //残っているディレクトリを削除
                    String[] dirs = System.IO.Directory.GetDirectories(tempDir);
                    foreach (String dir in dirs)
                    {
                        dirName = dir;
                        if (dirName != "." && dirName != "..")
                        {
                            // 再帰を使用して、ディレクトリを削除する
                            DeleteFolder(dirName);
                        }
                    }

                    // Runs only after files and subfolders are removed; a read-only or locked file
                    // makes File.Delete throw before this point.
                    System.IO.Directory.Delete(tempDir);
                }
            }
        }


        public  void CreatePrintWorkArea()
        {
            if (System.IO.Directory.Exists(windowstemp) == false)
            {
                System.IO.Directory.CreateDirectory(windowstemp);
            }
            // Each print work folder is wiped and recreated, so whatever an earlier run left there
            // is lost.
            CreateFolder(windowstemp + @"\sti\pic");
            CreateFolder(windowstemp + @"\sti\fmt");
            CreateFolder(windowstemp + @"\sti\dat");
        }

        public void changeStatusDisplay(TextBox oldtx, TextBox newtx)
        {
            if (oldtx != null)
            {
                oldtx.BackColor = System.Drawing.Color.LightGray;
                oldtx.Refresh();
            }
            if (newtx != null)
            {
                newtx.BackColor = System.Drawing.Color.Lime;
                newtx.Refresh();
            }
        }
        public void DeletePrintWorkArea()
        {
            DeleteFolder(windowstemp + @"\sti");
        }
        
        protected void Juchunyuryoku_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (sender.GetType().FullName == "System.Windows.Forms.TextBox")
            {
            }
            else if (sender.GetType().FullName == "System.Windows.Forms.Button")
            {
            }
            return;
        }
      

        protected void Button_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (sender.GetType().FullName == "System.Windows.Forms.TextBox")
            {
            }
            else if (sender.GetType().FullName == "System.Windows.Forms.Button")
            {
            }
            return;
        }

        protected void textBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (sender.GetType().FullName == "System.Windows.Forms.TextBox")
            {
            }
            else if (sender.GetType().FullName == "System.Windows.Forms.Button")
            {
            }
            return;
        }

        /// <summary>
        /// nullであれば0を返す
        /// </summary>
        protected Object NullZero(Object param)
        {
            // An empty string also maps to 0, and the result is boxed as an int regardless of the
            // input type.
            if (param == null || param.ToString().Length == 0)
            {
                return 0;
            }
            else
            {
                return param;
            }
        }

        /// <summary>
        /// nullであればDBNull.Valueへ変更する
        /// </summary>
        protected Object NullCheck(Object param)
        {
            if (param == null || param.ToString().Length == 0)
            {
                return System.DBNull.Value;
            }
            else
            {
                return param;
            }
        }
        protected Object DateTimeNullCheck(Object param)
        {
            if (param == null || param.ToString().Length == 0)
            {
                return System.DBNull.Value;
            }
            else
            {
                // Parsing uses the current culture and throws on text it cannot read; only null or
                // empty text maps to DBNull.
                return DateTime.Parse(param.ToString());
            }
        }
        protected Object IntNullCheck(Object param)
        {
            if (param == null || param.ToString().Length == 0)
            {
                return System.DBNull.Value;
            }
            else
            {
                return int.Parse(param.ToString());
            }
        }
        protected Object RealNullCheck(Object param)
        {
            if (param == null || param.ToString().Length == 0)
            {
                return System.DBNull.Value;
            }
            else
            {
                // Converts to float, so values with more than about seven significant digits lose
                // precision.
                return float.Parse(param.ToString());
            }
        }
        protected Object MoneyNullCheck(Object param)
        {
            if (param == null || param.ToString().Length == 0)
            {
                return System.DBNull.Value;
            }
            else
            {
                return decimal.Parse(param.ToString());
            }
        }
        /// <summary>
        /// Reads a "name=value" entry from a comma-separated list. The entry, leading spaces
        /// aside, must start with the name, so searching "A" does not match "XA=1". Values
        /// containing commas are split apart.
        /// </summary>
        public String getParamValue(String buf, String target)
        {
            if (buf.Length == 0)
            {
                return "";
            }
            else
            {
                String[] tmp = buf.Split(',');

                foreach (String t in tmp)
                {
                    // The first matching entry wins; with no match the result is an empty string.
                    if (t.TrimStart().StartsWith(target + "="))
                    {
                        String sstmp = t.TrimStart().Substring(target.Length + 1);
                        return sstmp;
                    }
                }
            }
            return "";
        }
    }
}
