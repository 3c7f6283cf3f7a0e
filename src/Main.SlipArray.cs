/*
 * Moves slip data between the form's text boxes, the shared screenrecords array and
 * comma-separated files. The array holds slips in fixed blocks of ShohinGyo rows. Each row copies
 * the whole slip header plus one detail line, and arraynumber marks the end of the blocks in use.
 * readFileDataToArray fills the array from a file and starts every slip at a block boundary, while
 * setScreenDataToArray and setArrayDataToScreen copy one block from the form into the array or
 * back. setFileDataToScreen loads a file's first lines straight into the form without using the
 * array. A calendar dialog fills the order date, and a settings XML file is rewritten from two key
 * text boxes.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace TouitsuProg
{
	/// <summary>
	/// Main の概要の説明です.
	/// Inherits句部分を"BaseForm"から変更しないで下さい。
	/// </summary>
	public partial class Main : BaseForm
	{
        /// <summary>
        /// 画面の入力データを指定した配列の所へセットする
        /// </summary>
        /// <param name="arrayNo">配列の何行目へ</param>
        /// <returns>falseだと入力文字数オーバー</returns>
        public bool setScreenDataToArray(int arrayNo)
        {
            // arraynumber grows only when the block written here reaches past the current end.
            // With ShohinGyo 6, arraynumber 12 and arrayNo 12, 12 < 18 and arraynumber becomes 18.
            // With arrayNo 6, 12 is not below 12, so an existing block is overwritten and
            // arraynumber stays the same.
            if (arraynumber < arrayNo + ShohinGyo)
            {
                // The step is a whole block added to the old value, not arrayNo + ShohinGyo. It
                // happens before any check, so a later false return still leaves arraynumber
                // grown.
                arraynumber += ShohinGyo;
            }
            // 管理Ｎｏは伝票を作成する度に１ずつ増える
            kanriNo++;
            // kanriNo has already been incremented at this point, so a false return from the
            // checks below still uses up one number. Each pass writes one row of the block,
            // pairing detail row i on the screen with array row arrayNo + i.
            for (int i = 0; i < ShohinGyo; i++)
            {
                // The header checks sit inside the loop, so they run again on every pass over the
                // same text boxes. The first field for which checkControlChar returns true ends
                // the method with false. Rows written by earlier passes stay in screenrecords.
                if (checkControlChar(ShameiTextBox.Text)) return false;
                if (checkControlChar(TenmeiTextBox.Text)) return false;
                if (checkControlChar(ShaMiseCodeTextBox.Text)) return false;
                if (checkControlChar(BunruiTextBox.Text)) return false;
                if (checkControlChar(DenpyoKubunTextBox.Text)) return false;
                if (checkControlChar(DenpyoNoTextBox.Text)) return false;
                if (checkControlChar(TorihikisakiCodeTextBox.Text)) return false;
                if (checkControlChar(TorihikisakiMei1TextBox.Text)) return false;
                if (checkControlChar(TorihikisakiMei2TextBox.Text)) return false;
                // 発注年
                if (checkControlChar(NenTextBox.Text)) return false;
                // 発注月
                if (checkControlChar(TukiTextBox.Text)) return false;
                // 発注日
                if (checkControlChar(DayTextBox.Text)) return false;
                // 納品年月日
                if (checkControlChar(NouhinNenTextBox.Text)) return false;
                if (checkControlChar(NouhinTukiTextBox.Text)) return false;
                if (checkControlChar(NouhinDayTextBox.Text)) return false;
                // ＢＩＮ
                if (checkControlChar(BinTextBox.Text)) return false;
                // These single-letter header boxes go through the same check as the named fields.
                if (checkControlChar(D1TextBox.Text)) return false;
                if (checkControlChar(E1TextBox.Text)) return false;
                if (checkControlChar(E2TextBox.Text)) return false;
                if (checkControlChar(F1TextBox.Text)) return false;
                if (checkControlChar(G1TextBox.Text)) return false;
                if (checkControlChar(G2TextBox.Text)) return false;
                if (checkControlChar(H1TextBox.Text)) return false;
                if (checkControlChar(L1TextBox.Text)) return false;
                // 数量合計
                if (checkControlChar(SuryoGoukeiTextBox.Text)) return false;
                // 訂正後数量合計
                if (checkControlChar(TeiseigoSuryoGoukeiTextBox.Text)) return false;
                // The cost and selling-price totals, before and after correction, are checked as
                // text only. No number is parsed here.
                if (checkControlChar(GenkakingakuGoukeiTextBox.Text)) return false;
                if (checkControlChar(BaikakingakuGoukeiTextBox.Text)) return false;
                if (checkControlChar(TeiseigoGenkakingakuGoukeiTextBox.Text)) return false;
                if (checkControlChar(TeiseigoBaikakingakuGoukeiTextBox.Text)) return false;
                // 備考
                if (checkControlChar(BikoTextBox.Text)) return false;
                // 訂正YES
                if (checkControlChar(TeiseiYesTextBox.Text)) return false;
                // 訂正NO
                if (checkControlChar(TeiseiNoTextBox.Text)) return false;
                // 実納品年
                if (checkControlChar(JitsuNouhinNenTextBox.Text)) return false;
                // 実納品月
                if (checkControlChar(JitsuNouhinTukiTextBox.Text)) return false;
                // 実納品日
                if (checkControlChar(JitsuNouhinDayTextBox.Text)) return false;

                // ここから明細
                // 商品名:
                if (checkControlChar(ChumonMeisais[i].ShohinNameTextBox.Text)) return false;
                // 商品ｺｰﾄﾞ:
                if (checkControlChar(ChumonMeisais[i].ShohinCodeTextBox.Text)) return false;
                // 入数:
                if (checkControlChar(ChumonMeisais[i].IrisuTextBox.Text)) return false;
                // ｹｰｽ数:
                if (checkControlChar(ChumonMeisais[i].CaseTextBox.Text)) return false;
                // 単位:
                if (checkControlChar(ChumonMeisais[i].TaniTextBox.Text)) return false;
                // 数量:
                if (checkControlChar(ChumonMeisais[i].SuryoTextBox.Text)) return false;
                // 訂正後数量:
                if (checkControlChar(ChumonMeisais[i].TeiseigoSuryoTextBox.Text)) return false;
                // Hikiai:
                if (checkControlChar(ChumonMeisais[i].HikiaiTextBox.Text)) return false;
                // Kubun:
                if (checkControlChar(ChumonMeisais[i].KubunTextBox.Text)) return false;
                // ;原価TXT
                if (checkControlChar(ChumonMeisais[i].GentankaTextBox.Text)) return false;
                // ;原価KINGAKU
                if (checkControlChar(ChumonMeisais[i].GenkakingakuTextBox.Text)) return false;
                // ;売価TXT
                if (checkControlChar(ChumonMeisais[i].UritankaTextBox.Text)) return false;
                // 備考/売価金額:
                if (checkControlChar(ChumonMeisais[i].BikoBaikakingakuTextBox.Text)) return false;

                // The mark is refused only as the whole content of the two fields, by exact string
                // comparison. This is the one check in the method that shows its own message
                // before returning false.
                if (ChumonMeisais[i].HikiaiTextBox.Text == "✔" || ChumonMeisais[i].KubunTextBox.Text == "✔")
                {
                    MessageBox.Show("✔文字は使用できません。", "エラー");
                    return false;
                }

                // The clock is read once per row inside the loop, so each row gets its own reading
                // of the input date.
                DateTime dt = DateTime.Now; 	//ｼｽﾃﾑ日付のStructure変数

                // Every row of the block gets the same slip management number, and GyoNo runs from
                // 1 to ShohinGyo. The writes use arrayNo + i directly, so the caller must keep
                // arrayNo + ShohinGyo within the array.
                screenrecords[arrayNo + i].DenpyoKanriNo = kanriNo.ToString();
                screenrecords[arrayNo + i].GyoNo = (i + 1).ToString();
                // The "/" in a .NET custom date format is replaced by the current culture's date
                // separator, so the stored text follows the machine's settings.
                screenrecords[arrayNo + i].NyuuryokuYMD = dt.ToString("yyyy/MM/dd");
                // The header is copied into every row of the block, not just the first.
                // setArrayDataToScreen reads the header back only from row arrayNo.
                screenrecords[arrayNo + i].Shamei = ShameiTextBox.Text;
                screenrecords[arrayNo + i].Tenmei = TenmeiTextBox.Text;
                screenrecords[arrayNo + i].ShaMiseCode = ShaMiseCodeTextBox.Text;
                screenrecords[arrayNo + i].BunruiCode = BunruiTextBox.Text;
                screenrecords[arrayNo + i].Denpyokubun = DenpyoKubunTextBox.Text;
                screenrecords[arrayNo + i].DenpyoNo = DenpyoNoTextBox.Text;
                screenrecords[arrayNo + i].TorihikisakiCode = TorihikisakiCodeTextBox.Text;
                screenrecords[arrayNo + i].TorihikisakiMei1 = TorihikisakiMei1TextBox.Text;
                screenrecords[arrayNo + i].TorihikisakiMei2 = TorihikisakiMei2TextBox.Text;
                // 発注年
                screenrecords[arrayNo + i].Nen = NenTextBox.Text;
                // 発注月
                screenrecords[arrayNo + i].Tuki = TukiTextBox.Text;
                // 発注日
                screenrecords[arrayNo + i].Day = DayTextBox.Text;
                // 納品年
                screenrecords[arrayNo + i].NouhinNen = NouhinNenTextBox.Text;
                // 納品月
                screenrecords[arrayNo + i].NouhinTuki = NouhinTukiTextBox.Text;
                // 納品日
                screenrecords[arrayNo + i].NouhinDay = NouhinDayTextBox.Text;
                // ＢＩＮ
                screenrecords[arrayNo + i].Bin = BinTextBox.Text;
                // D2 is copied into the row like the other single-letter boxes.
                screenrecords[arrayNo + i].D1 = D1TextBox.Text;
                screenrecords[arrayNo + i].D2 = D2TextBox.Text;
                screenrecords[arrayNo + i].E1 = E1TextBox.Text;
                screenrecords[arrayNo + i].E2 = E2TextBox.Text;
                screenrecords[arrayNo + i].F1 = F1TextBox.Text;
                screenrecords[arrayNo + i].G1 = G1TextBox.Text;
                screenrecords[arrayNo + i].G2 = G2TextBox.Text;
                screenrecords[arrayNo + i].H1 = H1TextBox.Text;
                screenrecords[arrayNo + i].L1 = L1TextBox.Text;
                // 数量計
                screenrecords[arrayNo + i].SuryoGoukei = SuryoGoukeiTextBox.Text;
                // The corrected totals are stored beside the original totals, using the same text
                // as the screen.
                screenrecords[arrayNo + i].TeiseigoSuryoGoukei = TeiseigoSuryoGoukeiTextBox.Text;
                screenrecords[arrayNo + i].GenkakingakuGoukei = GenkakingakuGoukeiTextBox.Text;
                screenrecords[arrayNo + i].BaikakingakuGoukei = BaikakingakuGoukeiTextBox.Text;
                screenrecords[arrayNo + i].TeiseigoGenkakingakuGoukei = TeiseigoGenkakingakuGoukeiTextBox.Text;
                screenrecords[arrayNo + i].TeiseigoBaikakingakuGoukei = TeiseigoBaikakingakuGoukeiTextBox.Text;
                // 備考
                screenrecords[arrayNo + i].Biko = BikoTextBox.Text;
                // 訂正YES  
                screenrecords[arrayNo + i].TeiseiYes = TeiseiYesTextBox.Text;
                // 訂正NO
                screenrecords[arrayNo + i].TeiseiNo = TeiseiNoTextBox.Text;
                // 実納品
                screenrecords[arrayNo + i].JitsuNouhinNen = JitsuNouhinNenTextBox.Text;
                screenrecords[arrayNo + i].JitsuNouhinTuki = JitsuNouhinTukiTextBox.Text;
                screenrecords[arrayNo + i].JitsuNouhinDay = JitsuNouhinDayTextBox.Text;
                // ここから明細
                // 商品名
                screenrecords[arrayNo + i].ShohinName = ChumonMeisais[i].ShohinNameTextBox.Text;
                // 商品ｺｰﾄﾞ
                screenrecords[arrayNo + i].ShohinCode = ChumonMeisais[i].ShohinCodeTextBox.Text;
                // 入数
                screenrecords[arrayNo + i].Irisu = ChumonMeisais[i].IrisuTextBox.Text;
                // ｹｰｽ
                screenrecords[arrayNo + i].Case = ChumonMeisais[i].CaseTextBox.Text;
                // 単位
                screenrecords[arrayNo + i].Tani = ChumonMeisais[i].TaniTextBox.Text;
                // 数量
                screenrecords[arrayNo + i].Suryo = ChumonMeisais[i].SuryoTextBox.Text;
                // 訂正後数量
                screenrecords[arrayNo + i].TeiseigoSuryo = ChumonMeisais[i].TeiseigoSuryoTextBox.Text;
                // Hikiai
                screenrecords[arrayNo + i].Hikiai = ChumonMeisais[i].HikiaiTextBox.Text;
                // 返品区分
                screenrecords[arrayNo + i].Kubun = ChumonMeisais[i].KubunTextBox.Text;
                //原価TXT
                screenrecords[arrayNo + i].Gentanka = ChumonMeisais[i].GentankaTextBox.Text;
                // ;原価KINGAKU
                screenrecords[arrayNo + i].Genkakingaku = ChumonMeisais[i].GenkakingakuTextBox.Text;
                // ;売価TXT
                screenrecords[arrayNo + i].Uritanka = ChumonMeisais[i].UritankaTextBox.Text;
                // This is the last field of the row, and the next pass writes the following array
                // row.
                screenrecords[arrayNo + i].BikoBaikakingaku = ChumonMeisais[i].BikoBaikakingakuTextBox.Text;
            }
            // true is reached only after all ShohinGyo rows have passed every check and been
            // written.
            return true;
        }

        /// <summary>
        /// 配列をクリアーする（空文字をセットする）
        /// </summary>
        public void arrayClear()
        {
            // Every row up to arraylines is blanked, whether or not it was used. arraynumber,
            // kanriNo and the screen are left unchanged, so callers reset those separately.
            for (int i = 0; i < arraylines; i++)
            {
                // Empty strings rather than null are used, so later code can compare and split
                // these fields without null checks.
                screenrecords[i].DenpyoKanriNo = "";
                screenrecords[i].GyoNo = "";
                screenrecords[i].NyuuryokuYMD = "";
                screenrecords[i].Shamei = "";
                screenrecords[i].Tenmei = "";
                screenrecords[i].ShaMiseCode = "";
                screenrecords[i].BunruiCode = "";
                screenrecords[i].Denpyokubun = "";
                screenrecords[i].DenpyoNo = "";
                screenrecords[i].TorihikisakiCode = "";
                screenrecords[i].TorihikisakiMei1 = "";
                screenrecords[i].TorihikisakiMei2 = "";
                // 発注年
                screenrecords[i].Nen = "";
                // 発注月
                screenrecords[i].Tuki = "";
                // 発注日
                screenrecords[i].Day = "";
                // 納品年
                screenrecords[i].NouhinNen = "";
                // 納品月
                screenrecords[i].NouhinTuki = "";
                // 納品日
                screenrecords[i].NouhinDay = "";
                // ＢＩＮ
                screenrecords[i].Bin = "";
                // The single-letter header fields are blanked in the same order as they are
                // written elsewhere.
                screenrecords[i].D1 = "";
                screenrecords[i].D2 = "";
                screenrecords[i].E1 = "";
                screenrecords[i].E2 = "";
                screenrecords[i].F1 = "";
                screenrecords[i].G1 = "";
                screenrecords[i].G2 = "";
                screenrecords[i].H1 = "";
                screenrecords[i].L1 = "";
                // 数量計
                screenrecords[i].SuryoGoukei = "";
                // The totals are blanked with the rest of the header copy held in each row.
                screenrecords[i].TeiseigoSuryoGoukei = "";
                screenrecords[i].GenkakingakuGoukei = "";
                screenrecords[i].BaikakingakuGoukei = "";
                screenrecords[i].TeiseigoGenkakingakuGoukei = "";
                screenrecords[i].TeiseigoBaikakingakuGoukei = "";
                // 備考
                screenrecords[i].Biko = "";
                // The correction YES/NO fields are blanked too, so a reloaded slip does not keep
                // an old correction mark.
                screenrecords[i].TeiseiYes = "";
                screenrecords[i].TeiseiNo = "";
                // 実納品
                screenrecords[i].JitsuNouhinNen = "";
                // The actual-delivery month and day are cleared with the year above.
                screenrecords[i].JitsuNouhinTuki = "";
                screenrecords[i].JitsuNouhinDay = "";
                // 商品名
                screenrecords[i].ShohinName = "";
                // 商品ｺｰﾄﾞ
                screenrecords[i].ShohinCode = "";
                // 入数
                screenrecords[i].Irisu = "";
                // ｹｰｽ
                screenrecords[i].Case = "";
                // 単位
                screenrecords[i].Tani = "";
                // 数量
                screenrecords[i].Suryo = "";
                // 訂正後数量
                screenrecords[i].TeiseigoSuryo = "";
                // Hikiai
                screenrecords[i].Hikiai = "";
                // 返品区分
                screenrecords[i].Kubun = "";
                //原価TXT
                screenrecords[i].Gentanka = "";
                // ;原価KINGAKU
                screenrecords[i].Genkakingaku = "";
                // ;売価TXT
                screenrecords[i].Uritanka = "";
                // After this last field the row is fully empty, the same as a row never written.
                screenrecords[i].BikoBaikakingaku = "";
            }
        }

        /// <summary>
        /// ﾌｧｲﾙ読込
        /// </summary>
        public void readFileDataToArray(string fn)
        {
            // The reader is declared outside the try so the finally block can close it on every
            // path, including the early return at the capacity limit.
            System.IO.StreamReader sr = null;
            try
            {
                string[] splitDatas;
                // The array is cleared before the file is opened. If opening or reading fails, the
                // array holds only whatever rows were read before the failure, or nothing.
                arrayClear();
                //Shift-JISで開く
                sr = new System.IO.StreamReader(fn,
                                System.Text.Encoding.Default);
                // The first line is read and dropped as a header row. Its contents are never
                // looked at.
                string line = sr.ReadLine();
                // currentNum counts the lines stored for the slip being read, and drives the
                // padding when the slip number changes.
                int currentNum = 0;
                // Loading always restarts at row 0, overwriting from the beginning of the cleared
                // array.
                arraynumber = 0;

                // This is the first data line. If the file has only the header, line is null, the
                // Split below throws, and the catch shows the read-error message.
                line = sr.ReadLine();

                // Fields come from a plain comma split with no quote handling, so each value is
                // picked by its CONST_ column index.
                splitDatas = line.Split(',');
                // The shared current-slip fields start at the first slip's number and array index
                // 0.
                strCurrentKanriNo = splitDatas[CONST_DENPYOKANRINO];
                intCurrentArrayNo = 0;
                // bef_kanriNo holds the slip number of the block being filled. Lines are grouped
                // into slips by comparing this column with it.
                string bef_kanriNo = splitDatas[CONST_DENPYOKANRINO];
                // Reading ends at end of file or at the first empty line. Any lines after a blank
                // line are not read.
                while (line != "" && line != null)
                {
                    // The capacity check runs before each line is stored, so screenrecords never
                    // receives an index at or past arraylines from this loop. Reading stops with a
                    // message, and the rows already loaded are kept.
                    if (arraynumber >= arraylines)
                    {
                        MessageBox.Show("扱える伝票枚数の限界です。", "");
                        return;
                    }

                    // The first line is split twice, here and above. A line with fewer columns
                    // than the largest CONST_ index throws IndexOutOfRangeException, which ends
                    // loading through the catch.
                    splitDatas = line.Split(',');
                    // A line with the same slip number is stored at the next free row. Rows of one
                    // slip therefore sit next to each other, and they must also be next to each
                    // other in the file.
                    if (bef_kanriNo == splitDatas[CONST_DENPYOKANRINO])
                    {
                        // Every column of the line is copied into one array row, header fields
                        // included, matching the layout written by setScreenDataToArray.
                        screenrecords[arraynumber].DenpyoKanriNo = splitDatas[CONST_DENPYOKANRINO];
                        screenrecords[arraynumber].GyoNo = splitDatas[CONST_GYONO];
                        screenrecords[arraynumber].NyuuryokuYMD = splitDatas[CONST_NYUURYOKUYMD];
                        screenrecords[arraynumber].Shamei = splitDatas[CONST_SHAMEI];
                        screenrecords[arraynumber].Tenmei = splitDatas[CONST_TENMEI];
                        screenrecords[arraynumber].ShaMiseCode = splitDatas[CONST_SHAMISECODE];
                        screenrecords[arraynumber].BunruiCode = splitDatas[CONST_BUNRUICODE];
                        screenrecords[arraynumber].Denpyokubun = splitDatas[CONST_DENPYOKUBUN];
                        screenrecords[arraynumber].DenpyoNo = splitDatas[CONST_DENPYONO];
                        screenrecords[arraynumber].TorihikisakiCode = splitDatas[CONST_TORIHIKISAKICODE];
                        screenrecords[arraynumber].TorihikisakiMei1 = splitDatas[CONST_TORIHIKISAKIMEI1];
                        screenrecords[arraynumber].TorihikisakiMei2 = splitDatas[CONST_TORIHIKISAKIMEI2];
                        // 発注年
                        screenrecords[arraynumber].Nen = splitDatas[CONST_NEN];
                        // 発注月
                        screenrecords[arraynumber].Tuki = splitDatas[CONST_TUKI];
                        // 発注日
                        screenrecords[arraynumber].Day = splitDatas[CONST_DAY];
                        // 納品年
                        screenrecords[arraynumber].NouhinNen = splitDatas[CONST_NOUHINNEN];
                        // 納品月
                        screenrecords[arraynumber].NouhinTuki = splitDatas[CONST_NOUHINTUKI];
                        // 納品日
                        screenrecords[arraynumber].NouhinDay = splitDatas[CONST_NOUHINDAY];
                        // ＢＩＮ
                        screenrecords[arraynumber].Bin = splitDatas[CONST_BIN];
                        // The single-letter columns are copied one to one into fields of the same
                        // name.
                        screenrecords[arraynumber].D1 = splitDatas[CONST_D1];
                        screenrecords[arraynumber].D2 = splitDatas[CONST_D2];
                        screenrecords[arraynumber].E1 = splitDatas[CONST_E1];
                        screenrecords[arraynumber].E2 = splitDatas[CONST_E2];
                        screenrecords[arraynumber].F1 = splitDatas[CONST_F1];
                        screenrecords[arraynumber].G1 = splitDatas[CONST_G1];
                        screenrecords[arraynumber].G2 = splitDatas[CONST_G2];
                        screenrecords[arraynumber].H1 = splitDatas[CONST_H1];
                        screenrecords[arraynumber].L1 = splitDatas[CONST_L1];
                        // 数量計
                        screenrecords[arraynumber].SuryoGoukei = splitDatas[CONST_SURYOGOUKEI];
                        // The corrected and cost/selling totals come from their own columns, taken
                        // as text.
                        screenrecords[arraynumber].TeiseigoSuryoGoukei = splitDatas[CONST_TEISEIGOSURYOGOUKEI];
                        screenrecords[arraynumber].GenkakingakuGoukei = splitDatas[CONST_GENKAKINGAKUGOUKEI];
                        screenrecords[arraynumber].BaikakingakuGoukei = splitDatas[CONST_BAIKAKINGAKUGOUKEI];
                        screenrecords[arraynumber].TeiseigoGenkakingakuGoukei = splitDatas[CONST_TEISEIGOGENKAKINGAKUGOUKEI];
                        screenrecords[arraynumber].TeiseigoBaikakingakuGoukei = splitDatas[CONST_TEISEIGOBAIKAKINGAKUGOUKEI];
                        // 備考
                        screenrecords[arraynumber].Biko = splitDatas[CONST_BIKO];
                        // The correction YES/NO columns are copied as they are.
                        screenrecords[arraynumber].TeiseiYes = splitDatas[CONST_TEISEIYES];
                        screenrecords[arraynumber].TeiseiNo = splitDatas[CONST_TEISEINO];
                        // 実納品
                        screenrecords[arraynumber].JitsuNouhinNen = splitDatas[CONST_JITSUNOUHINNEN];
                        // The actual-delivery month and day columns finish the header part of the
                        // row.
                        screenrecords[arraynumber].JitsuNouhinTuki = splitDatas[CONST_JITSUNOUHINTUKI];
                        screenrecords[arraynumber].JitsuNouhinDay = splitDatas[CONST_JITSUNOUHINDAY];
                        // 商品名
                        screenrecords[arraynumber].ShohinName = splitDatas[CONST_SHOHINNAME];
                        // 商品ｺｰﾄﾞ
                        screenrecords[arraynumber].ShohinCode = splitDatas[CONST_SHOHINCODE];
                        // 入数
                        screenrecords[arraynumber].Irisu = splitDatas[CONST_IRISU];
                        // ｹｰｽ
                        screenrecords[arraynumber].Case = splitDatas[CONST_CASE];
                        // 単位
                        screenrecords[arraynumber].Tani = splitDatas[CONST_TANI];
                        // 数量
                        screenrecords[arraynumber].Suryo = splitDatas[CONST_SURYO];
                        // 訂正後数量
                        screenrecords[arraynumber].TeiseigoSuryo = splitDatas[CONST_TEISEIGOSURYO];
                        // Hikiai
                        screenrecords[arraynumber].Hikiai = splitDatas[CONST_HIKIAI];
                        // 返品区分
                        screenrecords[arraynumber].Kubun = splitDatas[CONST_KUBUN];
                        //原価TXT
                        screenrecords[arraynumber].Gentanka = splitDatas[CONST_GENTANKA];
                        // ;原価KINGAKU
                        screenrecords[arraynumber].Genkakingaku = splitDatas[CONST_GENKAKINGAKU];
                        // ;売価TXT
                        screenrecords[arraynumber].Uritanka = splitDatas[CONST_URITANKA];
                        // This is the last detail column. The row is complete after this
                        // assignment.
                        screenrecords[arraynumber].BikoBaikakingaku = splitDatas[CONST_BIKOBAIKAKINGAKU];

                        // Both counters advance together. currentNum restarts per slip, while
                        // arraynumber keeps counting across the whole file.
                        currentNum++;
                        arraynumber++;

                        // Only this branch reads the next line.
                        line = sr.ReadLine();
                    }
                    else
                    {
                        // When the slip number changes, no line is read. The same line goes round
                        // the loop again, now matches bef_kanriNo, and is stored at the padded
                        // position. A slip that already fills whole blocks needs no padding.
                        if (currentNum % ShohinGyo == 0)
                        {
                            // Only the counter and the slip number are reset, because arraynumber
                            // already sits on a block boundary.
                            currentNum = 0;
                            bef_kanriNo = splitDatas[CONST_DENPYOKANRINO];
                        }
                        else
                        {
                            // The gap to the next block boundary is skipped. With ShohinGyo 6 and
                            // a slip of 4 lines, 6 - 4 = 2 rows are skipped and the next slip
                            // starts at row 6. A slip of 8 lines gives 8 % 6 = 2, so 4 rows are
                            // skipped and the next slip starts at 12.
                            for (int i = 0; i < ShohinGyo - (currentNum % ShohinGyo); i++)
                            {
                                // The skipped rows keep the empty strings set by arrayClear, so
                                // they read as blank detail lines.
                                arraynumber++;
                            }
                            // The counter is reset so the new slip's lines count from zero.
                            currentNum = 0;
                            bef_kanriNo = splitDatas[CONST_DENPYOKANRINO];
                        }
                    }
                }

                // After the last line, the final slip's block is padded to a whole multiple of
                // ShohinGyo, so arraynumber ends at the start of the next free block. As in the
                // else branch above, a slip that already fills whole blocks gets no padding. For
                // example, with ShohinGyo 6 and a last slip of 6 lines, arraynumber gains nothing.
                for (int i = 0; i < (ShohinGyo - (currentNum % ShohinGyo)) % ShohinGyo; i++)
                {
                    arraynumber++;
                }
                // The reader is closed here on success and again in finally. Closing a
                // StreamReader twice has no further effect.
                sr.Close();
            }
            catch (Exception)
            {
                // Any exception, such as a missing file, a header-only file or a short line, lands
                // here. Rows loaded before it stay in the array, arraynumber counts them, and the
                // last slip's block is not padded.
                MessageBox.Show("ファイルの読込に失敗しました。", "エラー");
            }
            finally
            {
                // sr is null only when the constructor itself failed, so the file is released on
                // every other path.
                if (sr != null) sr.Close();
            }
        }

        /// <summary>
        /// 配列の指定した行を画面にセットする
        /// </summary>
        /// <returns>falseだと入力文字数オーバー</returns>
        public bool setArrayDataToScreen(int arrayNo)
        {
            // Only the block's first index is compared with arraylines. The loop below reads rows
            // arrayNo to arrayNo + ShohinGyo - 1.
            if (arrayNo >= arraylines)
            {
                MessageBox.Show("扱える伝票枚数の限界です。", "");
                return false;
            }
            // Each pass checks one array row and then copies it straight onto detail row i. A
            // failure on a later row leaves the earlier detail rows already changed on the screen,
            // while the header boxes are left as they were.
            for (int i = 0; i < ShohinGyo; i++)
            {
                // 明細
                if (checkControlChar(screenrecords[arrayNo + i].ShohinName)) return false;
                if (checkControlChar(screenrecords[arrayNo + i].ShohinCode)) return false;

                // Pack quantity, case count and unit are checked as text only. No numeric check
                // happens here.
                if (checkControlChar(screenrecords[arrayNo + i].Irisu)) return false;
                if (checkControlChar(screenrecords[arrayNo + i].Case)) return false;
                if (checkControlChar(screenrecords[arrayNo + i].Tani)) return false;

                // The quantity and the corrected quantity are checked before either is shown.
                if (checkControlChar(screenrecords[arrayNo + i].Suryo)) return false;
                if (checkControlChar(screenrecords[arrayNo + i].TeiseigoSuryo)) return false;

                // Unlike setScreenDataToArray, this method does not reject the check-mark
                // character here.
                if (checkControlChar(screenrecords[arrayNo + i].Hikiai)) return false;
                if (checkControlChar(screenrecords[arrayNo + i].Kubun)) return false;
                if (checkControlChar(screenrecords[arrayNo + i].Gentanka)) return false;
                if (checkControlChar(screenrecords[arrayNo + i].Genkakingaku)) return false;
                if (checkControlChar(screenrecords[arrayNo + i].Uritanka)) return false;
                if (checkControlChar(screenrecords[arrayNo + i].BikoBaikakingaku)) return false;

                // The detail boxes are assigned only after all of this row's checks have passed.
                ChumonMeisais[i].ShohinNameTextBox.Text = screenrecords[arrayNo + i].ShohinName;
                ChumonMeisais[i].ShohinCodeTextBox.Text = screenrecords[arrayNo + i].ShohinCode;
                ChumonMeisais[i].IrisuTextBox.Text = screenrecords[arrayNo + i].Irisu;
                ChumonMeisais[i].CaseTextBox.Text = screenrecords[arrayNo + i].Case;
                ChumonMeisais[i].TaniTextBox.Text = screenrecords[arrayNo + i].Tani;
                ChumonMeisais[i].SuryoTextBox.Text = screenrecords[arrayNo + i].Suryo;
                ChumonMeisais[i].TeiseigoSuryoTextBox.Text = screenrecords[arrayNo + i].TeiseigoSuryo;
                ChumonMeisais[i].HikiaiTextBox.Text = screenrecords[arrayNo + i].Hikiai;
                ChumonMeisais[i].KubunTextBox.Text = screenrecords[arrayNo + i].Kubun;
                ChumonMeisais[i].GentankaTextBox.Text = screenrecords[arrayNo + i].Gentanka;
                ChumonMeisais[i].GenkakingakuTextBox.Text = screenrecords[arrayNo + i].Genkakingaku;
                ChumonMeisais[i].UritankaTextBox.Text = screenrecords[arrayNo + i].Uritanka;
                ChumonMeisais[i].BikoBaikakingakuTextBox.Text = screenrecords[arrayNo + i].BikoBaikakingaku;
            }
            // 伝票情報を画面にセット
            if (checkControlChar(screenrecords[arrayNo].Shamei)) return false;
            // The header is checked and shown only from the block's first row, arrayNo. Header
            // copies in the other rows are ignored here.
            if (checkControlChar(screenrecords[arrayNo].Tenmei)) return false;
            if (checkControlChar(screenrecords[arrayNo].ShaMiseCode)) return false;
            if (checkControlChar(screenrecords[arrayNo].BunruiCode)) return false;
            if (checkControlChar(screenrecords[arrayNo].Denpyokubun)) return false;
            if (checkControlChar(screenrecords[arrayNo].DenpyoNo)) return false;
            if (checkControlChar(screenrecords[arrayNo].TorihikisakiCode)) return false;
            if (checkControlChar(screenrecords[arrayNo].TorihikisakiMei1)) return false;
            if (checkControlChar(screenrecords[arrayNo].TorihikisakiMei2)) return false;
            // The order and delivery date parts are checked as separate text fields, not as a
            // date.
            if (checkControlChar(screenrecords[arrayNo].Nen)) return false;
            if (checkControlChar(screenrecords[arrayNo].Tuki)) return false;
            if (checkControlChar(screenrecords[arrayNo].Day)) return false;
            if (checkControlChar(screenrecords[arrayNo].NouhinNen)) return false;
            if (checkControlChar(screenrecords[arrayNo].NouhinTuki)) return false;
            if (checkControlChar(screenrecords[arrayNo].NouhinDay)) return false;
            if (checkControlChar(screenrecords[arrayNo].Bin)) return false;
            if (checkControlChar(screenrecords[arrayNo].D1)) return false;
            if (checkControlChar(screenrecords[arrayNo].D2)) return false;
            if (checkControlChar(screenrecords[arrayNo].E1)) return false;
            if (checkControlChar(screenrecords[arrayNo].E2)) return false;
            if (checkControlChar(screenrecords[arrayNo].F1)) return false;
            if (checkControlChar(screenrecords[arrayNo].G1)) return false;
            if (checkControlChar(screenrecords[arrayNo].H1)) return false;
            if (checkControlChar(screenrecords[arrayNo].L1)) return false;
            if (checkControlChar(screenrecords[arrayNo].SuryoGoukei)) return false;
            if (checkControlChar(screenrecords[arrayNo].TeiseigoSuryoGoukei)) return false;
            if (checkControlChar(screenrecords[arrayNo].GenkakingakuGoukei)) return false;
            if (checkControlChar(screenrecords[arrayNo].BaikakingakuGoukei)) return false;
            if (checkControlChar(screenrecords[arrayNo].TeiseigoGenkakingakuGoukei)) return false;
            if (checkControlChar(screenrecords[arrayNo].TeiseigoBaikakingakuGoukei)) return false;
            // G2 is checked here after the totals, apart from the other single-letter fields, but
            // before any header box is assigned.
            if (checkControlChar(screenrecords[arrayNo].G2)) return false;
            if (checkControlChar(screenrecords[arrayNo].Biko)) return false;
            if (checkControlChar(screenrecords[arrayNo].TeiseiYes)) return false;
            if (checkControlChar(screenrecords[arrayNo].TeiseiNo)) return false;
            if (checkControlChar(screenrecords[arrayNo].JitsuNouhinNen)) return false;
            if (checkControlChar(screenrecords[arrayNo].JitsuNouhinTuki)) return false;
            if (checkControlChar(screenrecords[arrayNo].JitsuNouhinDay)) return false;

            // The header boxes are filled only once every header check has passed, so a header
            // failure leaves the whole header as it was.
            ShameiTextBox.Text = screenrecords[arrayNo].Shamei;
            TenmeiTextBox.Text = screenrecords[arrayNo].Tenmei;
            ShaMiseCodeTextBox.Text = screenrecords[arrayNo].ShaMiseCode;
            BunruiTextBox.Text = screenrecords[arrayNo].BunruiCode;
            DenpyoKubunTextBox.Text = screenrecords[arrayNo].Denpyokubun;
            DenpyoNoTextBox.Text = screenrecords[arrayNo].DenpyoNo;
            TorihikisakiCodeTextBox.Text = screenrecords[arrayNo].TorihikisakiCode;
            TorihikisakiMei1TextBox.Text = screenrecords[arrayNo].TorihikisakiMei1;
            TorihikisakiMei2TextBox.Text = screenrecords[arrayNo].TorihikisakiMei2;
            // 発注年
            NenTextBox.Text = screenrecords[arrayNo].Nen;
            // 発注月
            TukiTextBox.Text = screenrecords[arrayNo].Tuki;
            // 発注日
            DayTextBox.Text = screenrecords[arrayNo].Day;
            // 納品年
            NouhinNenTextBox.Text = screenrecords[arrayNo].NouhinNen;
            // 納品月
            NouhinTukiTextBox.Text = screenrecords[arrayNo].NouhinTuki;
            // 納品日
            NouhinDayTextBox.Text = screenrecords[arrayNo].NouhinDay;
            // ＢＩＮ
            BinTextBox.Text = screenrecords[arrayNo].Bin;
            // D1 and D2 take the stored values first.
            D1TextBox.Text = screenrecords[arrayNo].D1;
            D2TextBox.Text = screenrecords[arrayNo].D2;
            // With sample set to "YES", the stored D2 value is replaced on screen by SAMPLEMOJI.
            // The array keeps the original D2 value.
            if (sample == "YES")
            {
                D2TextBox.Text = SAMPLEMOJI;
            }
            // The remaining single-letter boxes follow D2 and are not affected by the sample
            // setting.
            E1TextBox.Text = screenrecords[arrayNo].E1;
            E2TextBox.Text = screenrecords[arrayNo].E2;
            F1TextBox.Text = screenrecords[arrayNo].F1;
            G1TextBox.Text = screenrecords[arrayNo].G1;
            G2TextBox.Text = screenrecords[arrayNo].G2;
            H1TextBox.Text = screenrecords[arrayNo].H1;
            L1TextBox.Text = screenrecords[arrayNo].L1;
            // 数量計
            SuryoGoukeiTextBox.Text = screenrecords[arrayNo].SuryoGoukei;
            // The corrected and amount totals are shown as stored, with no recalculation.
            TeiseigoSuryoGoukeiTextBox.Text = screenrecords[arrayNo].TeiseigoSuryoGoukei;
            GenkakingakuGoukeiTextBox.Text = screenrecords[arrayNo].GenkakingakuGoukei;
            BaikakingakuGoukeiTextBox.Text = screenrecords[arrayNo].BaikakingakuGoukei;
            TeiseigoGenkakingakuGoukeiTextBox.Text = screenrecords[arrayNo].TeiseigoGenkakingakuGoukei;
            TeiseigoBaikakingakuGoukeiTextBox.Text = screenrecords[arrayNo].TeiseigoBaikakingakuGoukei;
            // 備考
            BikoTextBox.Text = screenrecords[arrayNo].Biko;
            // The correction and actual-delivery fields finish the header.
            TeiseiYesTextBox.Text = screenrecords[arrayNo].TeiseiYes;
            TeiseiNoTextBox.Text = screenrecords[arrayNo].TeiseiNo;
            JitsuNouhinNenTextBox.Text = screenrecords[arrayNo].JitsuNouhinNen;
            JitsuNouhinTukiTextBox.Text = screenrecords[arrayNo].JitsuNouhinTuki;
            JitsuNouhinDayTextBox.Text = screenrecords[arrayNo].JitsuNouhinDay;
            // Reaching true means the detail rows and the header all came from block arrayNo.
            return true;
        }

        /// <summary>
        /// ﾌｧｲﾙ読込
        /// </summary>
        public void setFileDataToScreen(string fn)
        {
            // The reader is declared outside the try for the same reason as in
            // readFileDataToArray.
            System.IO.StreamReader sr = null;
            try
            {
                // The fields go straight to the form. screenrecords, arraynumber and the slip
                // counters are not touched.
                string[] splitDatas;
                //Shift-JISで開く
                sr = new System.IO.StreamReader(fn,
                                System.Text.Encoding.Default);
                // The first line is skipped as a header, the same as in readFileDataToArray.
                string line = sr.ReadLine();
                // currentNum is both the count of lines read and the index of the next detail row
                // on the screen.
                int currentNum = 0;

                // If the file has only a header, line is null, the loop does not run, and the
                // screen stays as it was with no error.
                line = sr.ReadLine();

                // At most ShohinGyo lines are read, and slip numbers are not compared. If the
                // first slip is shorter than ShohinGyo, lines of the next slip fill the remaining
                // rows. Detail rows past the last line read keep their previous text.
                while (line != "" && line != null && currentNum < ShohinGyo)
                {
                    // A short line throws IndexOutOfRangeException here, and fields already set on
                    // the screen stay changed.
                    splitDatas = line.Split(',');

                    // The header boxes come only from the first data line. Header columns on later
                    // lines are ignored.
                    if (currentNum == 0)
                    {
                        // No control-character check is made on this path, and the text goes into
                        // the boxes as read.
                        ShameiTextBox.Text = splitDatas[CONST_SHAMEI];
                        TenmeiTextBox.Text = splitDatas[CONST_TENMEI];
                        ShaMiseCodeTextBox.Text = splitDatas[CONST_SHAMISECODE];
                        BunruiTextBox.Text = splitDatas[CONST_BUNRUICODE];
                        DenpyoKubunTextBox.Text = splitDatas[CONST_DENPYOKUBUN];
                        DenpyoNoTextBox.Text = splitDatas[CONST_DENPYONO];
                        TorihikisakiCodeTextBox.Text = splitDatas[CONST_TORIHIKISAKICODE];
                        TorihikisakiMei1TextBox.Text = splitDatas[CONST_TORIHIKISAKIMEI1];
                        TorihikisakiMei2TextBox.Text = splitDatas[CONST_TORIHIKISAKIMEI2];
                        // 発注年
                        NenTextBox.Text = splitDatas[CONST_NEN];
                        // 発注月
                        TukiTextBox.Text = splitDatas[CONST_TUKI];
                        // 発注日
                        DayTextBox.Text = splitDatas[CONST_DAY];
                        // 納品年
                        NouhinNenTextBox.Text = splitDatas[CONST_NOUHINNEN];
                        // 納品月
                        NouhinTukiTextBox.Text = splitDatas[CONST_NOUHINTUKI];
                        // 納品日
                        NouhinDayTextBox.Text = splitDatas[CONST_NOUHINDAY];
                        // ＢＩＮ
                        BinTextBox.Text = splitDatas[CONST_BIN];
                        // The single-letter boxes take their columns one to one.
                        D1TextBox.Text = splitDatas[CONST_D1];
                        D2TextBox.Text = splitDatas[CONST_D2];
                        E1TextBox.Text = splitDatas[CONST_E1];
                        E2TextBox.Text = splitDatas[CONST_E2];
                        F1TextBox.Text = splitDatas[CONST_F1];
                        G1TextBox.Text = splitDatas[CONST_G1];
                        G2TextBox.Text = splitDatas[CONST_G2];
                        H1TextBox.Text = splitDatas[CONST_H1];
                        L1TextBox.Text = splitDatas[CONST_L1];
                        // 数量計
                        SuryoGoukeiTextBox.Text = splitDatas[CONST_SURYOGOUKEI];
                        TeiseigoSuryoGoukeiTextBox.Text = splitDatas[CONST_TEISEIGOSURYOGOUKEI];
                        GenkakingakuGoukeiTextBox.Text = splitDatas[CONST_GENKAKINGAKUGOUKEI];
                        BaikakingakuGoukeiTextBox.Text = splitDatas[CONST_BAIKAKINGAKUGOUKEI];
                        TeiseigoGenkakingakuGoukeiTextBox.Text = splitDatas[CONST_TEISEIGOGENKAKINGAKUGOUKEI];
                        TeiseigoBaikakingakuGoukeiTextBox.Text = splitDatas[CONST_TEISEIGOBAIKAKINGAKUGOUKEI];
                        // 備考
                        BikoTextBox.Text = splitDatas[CONST_BIKO];
                        TeiseiYesTextBox.Text = splitDatas[CONST_TEISEIYES];
                        TeiseiNoTextBox.Text = splitDatas[CONST_TEISEINO];
                        // 実納品
                        JitsuNouhinNenTextBox.Text = splitDatas[CONST_JITSUNOUHINNEN];
                        JitsuNouhinTukiTextBox.Text = splitDatas[CONST_JITSUNOUHINTUKI];
                        JitsuNouhinDayTextBox.Text = splitDatas[CONST_JITSUNOUHINDAY];
                        // The sample override runs after D2 was set from the file, so in sample
                        // mode the file's D2 is never shown.
                        if (sample == "YES")
                        {
                            D2TextBox.Text = SAMPLEMOJI;
                        }
                    }
                    // 商品名
                    ChumonMeisais[currentNum].ShohinNameTextBox.Text = splitDatas[CONST_SHOHINNAME];
                    // 商品ｺｰﾄﾞ
                    ChumonMeisais[currentNum].ShohinCodeTextBox.Text = splitDatas[CONST_SHOHINCODE];
                    // 入数
                    ChumonMeisais[currentNum].IrisuTextBox.Text = splitDatas[CONST_IRISU];
                    // ｹｰｽ
                    ChumonMeisais[currentNum].CaseTextBox.Text = splitDatas[CONST_CASE];
                    // 単位
                    ChumonMeisais[currentNum].TaniTextBox.Text = splitDatas[CONST_TANI];
                    // 数量
                    ChumonMeisais[currentNum].SuryoTextBox.Text = splitDatas[CONST_SURYO];
                    // 訂正後数量
                    ChumonMeisais[currentNum].TeiseigoSuryoTextBox.Text = splitDatas[CONST_TEISEIGOSURYO];
                    // Hikiai
                    ChumonMeisais[currentNum].HikiaiTextBox.Text = splitDatas[CONST_HIKIAI];
                    // 返品区分
                    ChumonMeisais[currentNum].KubunTextBox.Text = splitDatas[CONST_KUBUN];
                    //原価TXT
                    ChumonMeisais[currentNum].GentankaTextBox.Text = splitDatas[CONST_GENTANKA];
                    // ;原価KINGAKU
                    ChumonMeisais[currentNum].GenkakingakuTextBox.Text = splitDatas[CONST_GENKAKINGAKU];
                    // ;売価TXT
                    ChumonMeisais[currentNum].UritankaTextBox.Text = splitDatas[CONST_URITANKA];
                    // This is the last detail box of the row, and currentNum then moves to the
                    // next screen row.
                    ChumonMeisais[currentNum].BikoBaikakingakuTextBox.Text = splitDatas[CONST_BIKOBAIKAKINGAKU];

                    // currentNum is checked against ShohinGyo in the loop condition, which keeps
                    // ChumonMeisais[currentNum] within the ShohinGyo rows.
                    currentNum++;
                    line = sr.ReadLine();
                }
                // The reader is closed here on success, and again in finally, which has no further
                // effect.
                sr.Close();
            }
            catch (Exception)
            {
                // Any read or parse failure shows this message. Boxes already filled keep their
                // new text.
                MessageBox.Show("ファイルの読込に失敗しました。", "エラー");
            }
            finally
            {
                // The file is released on every path where the reader was created.
                if (sr != null) sr.Close();
            }
        }

        /// <summary>
        /// カレンダーボタン（発注年月日）
        /// </summary>
        private void CalendarButton_Click(object sender, System.EventArgs e)
        {
            // The dialog is created fresh on each click and disposed below.
            W1209Calendar Form = new W1209Calendar();
            // The date boxes change only when the dialog returns OK. Cancel leaves them as they
            // are.
            if (Form.ShowDialog() == DialogResult.OK)
            {
                // Each part is two digits. A selected day in the ninth month gives "09" for the
                // month, and the year keeps only its last two digits.
                DateTime dt = Form.SelectionDate;
                // 発注年
                NenTextBox.Text = dt.ToString("yy");
                // 発注月
                TukiTextBox.Text = dt.ToString("MM");
                // 発注日
                DayTextBox.Text = dt.ToString("dd");
            }
            // The dialog is disposed and focus moves to the day box whatever the dialog result
            // was.
            Form.Dispose();
            DayTextBox.Focus();
        }

        /// <summary>
        /// iniファイル（設定ファイル）を更新する
        /// （最小化ボタンを押された時など、別プログラムに移る前に更新しておくこと）
        /// なりすまし防止対応
        /// </summary>
        private void updateInifileForSeihinCheck()
        {
            // The bare file name resolves against the process's current directory, not the
            // program's folder.
            string fn = ("stislsinit.xml");
            XmlDocument doc = new XmlDocument();
            // With XmlResolver set to null, no external DTDs or entities are fetched while the
            // file loads.
            doc.XmlResolver = null;
            // A missing or malformed file throws out of this method, because no exception is
            // caught here.
            doc.Load(fn);
            // Only direct children of the root element are examined. Nodes with these names deeper
            // in the file are left alone.
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                // format1 is always overwritten, even with an empty key1 box.
                if (node.Name.Equals("format1")) node.InnerText = key1TextBox.Text;
                if (node.Name.Equals("format2"))
                {
                    // format2 is replaced only when it already holds text. An empty format2 stays
                    // empty whatever key2 contains.
                    if (node.InnerText.Length != 0) node.InnerText = key2TextBox.Text;
                }
            }

            // The file is overwritten rather than appended to, and code page 932 is the Shift-JIS
            // code page.
            StreamWriter sw = new StreamWriter("stislsinit.xml", false, Encoding.GetEncoding(932));
            doc.Save(sw);
            // The file is only complete on disk after the writer is closed here.
            sw.Close();
        }
	}
}
