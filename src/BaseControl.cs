/*
 * Shared base for user controls that holds helpers for input checks, clearing and checking
 * controls, temporary folders and database parameters. The numeric, date and Shift_JIS width
 * checks work on raw strings. The tab-page helpers act only on a tab's direct child controls.
 * CreatePrintWorkArea and DeletePrintWorkArea share the windowstemp base path: the first empties
 * or creates three working folders under it, and the second removes the tree again through
 * DeleteFolder. The NullCheck family turns blank input into DBNull.Value, or else into a parsed
 * value, for database parameters.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace TouitsuProg
{
    public class BaseControl : System.Windows.Forms.UserControl
    {

        //エラー
        protected const String ALL_INPUT_ERROR_CHECK_MESSAGE = "入力エラーがあります。\r\n修正した上で実行してください。";

        public Boolean isNumeric(String moji)
        {
            string StrBin ="0123456789";
            int t = 0;
            if(moji=="")return false;
            // Accepts digits, a sign only at index 0 and at most one '.', tracked by t. For
            // example "-12.5" passes, while "1.2.3" fails because the second '.' is not in StrBin.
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

            // The format needs slash-separated parts: a four-digit year, then a month and a day of
            // one or two digits each. With a null provider, the current culture supplies the date
            // separator that '/' stands for.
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
            // "あい" gives 2 characters and 4 bytes, so true; "aあ" gives 2 characters and 3 bytes,
            // so false. An empty string gives 0 == 0, so true.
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
            // Half-width katakana takes one byte in Shift_JIS, so "ｱ1" gives 2 characters and 2
            // bytes and passes. An empty string also returns true.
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
            // Only direct children of the tab are visited, so controls inside a GroupBox or Panel
            // on the tab are left as they are.
            foreach (Control ctl in tab.Controls)
            {
                // The exact type name is compared, so a class derived from TextBox or another
                // listed control matches no branch and is skipped.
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
       
        /// <summary>
        /// Returns false at the first direct child whose full type name equals ctrlType (for
        /// example "System.Windows.Forms.TextBox") and whose ErrorProvider text is non-empty.
        /// Returns true if there is no such child.
        /// </summary>
        protected bool CheckAllError(ErrorProvider errorProvider, Control.ControlCollection ctrls, String ctrlType)
        {
            foreach (Control ctrl in ctrls)
            {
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
                    // Removing the handler before adding it means it is attached once, even when
                    // this method runs more than once on the same tab.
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
            // FileMode.Create replaces any existing file with the same name.
            FileStream fs = new FileStream(fn, System.IO.FileMode.Create);
            System.IO.BinaryWriter w = new System.IO.BinaryWriter(fs);
            w.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);

            //文字列を3バイトずつ処理して数値化、バイト型に変換

            int len = s.Length / 3;

            //出力
            for (var i = 0; i < len; i++)
            {
                var a = new char[3];

                s.CopyTo(i * 3, a, 0, 3);

                var intb = string.Concat(a[0].ToString(), a[1].ToString(), a[2].ToString());

                // Text that is not a number, or a value above 255, makes Convert.ToByte throw.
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


        /// <summary>
        /// Base path shared by CreatePrintWorkArea and DeletePrintWorkArea. The print work folders
        /// all sit under its sti subfolder.
        /// </summary>
        private String windowstemp = @"c:\windows\temp";
         public void CreateFolder(String tempDir)
        {
            // When the folder exists, it is emptied, deleted and then created again, so the caller
            // gets an empty directory either way. An empty path does nothing.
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

                    // Directory.Delete without the recursive flag needs an empty folder, and the
                    // loops above have just emptied it.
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

        /// <summary>
        /// Works depth-first. It deletes the files, recurses into each subfolder and then removes
        /// the now-empty folder. If any delete throws, the tree is left partly removed.
        /// </summary>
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

                    System.IO.Directory.Delete(tempDir);
                }
            }
        }


        public  void CreatePrintWorkArea()
        {
            // Directory.CreateDirectory also creates the missing sti parent for each of the three
            // subfolders below.
            if (System.IO.Directory.Exists(windowstemp) == false)
            {
                System.IO.Directory.CreateDirectory(windowstemp);
            }
            CreateFolder(windowstemp + @"\sti\pic");
            CreateFolder(windowstemp + @"\sti\fmt");
            CreateFolder(windowstemp + @"\sti\dat");
        }

        /// <summary>
        /// Marks the previous box gray and the new box lime. Either argument may be null. Refresh
        /// repaints each box at once instead of waiting for the next paint message.
        /// </summary>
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
            // A value counts as blank when it is null or when its ToString() is empty. Blank gives
            // a boxed int 0, and any other value is returned unchanged with its own type.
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
            // DBNull.Value is what ADO.NET parameters take for SQL NULL, so blank text is stored
            // as NULL instead of an empty string.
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
                // DateTime.Parse uses the current culture, and text it cannot read throws
                // FormatException.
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
                // int.Parse with default styles allows surrounding spaces and a sign but rejects
                // group separators such as "1,000" and throws on them.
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
                // float.Parse follows the current culture for the decimal separator.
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
                // decimal.Parse keeps exact decimal digits, unlike the float used in
                // RealNullCheck.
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
                // With buf "A=1, B=2" and target "B", the entry " B=2" loses its leading space and
                // becomes "B=2". Substring(2) then returns "2". The first matching entry wins, and
                // trailing spaces in the value are kept.
                String[] tmp = buf.Split(',');

                foreach (String t in tmp)
                {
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
