// GdiPrt の印刷エンジンの代用品（スタンドイン）です。本物のエンジンは入手できないため、
// 渡された書式ファイル・データファイルを GdiPrt.spool に書き留めるだけで、描画もプリンタへの出力も行いません。
using System;
using System.IO;
using System.Text;

namespace GdiPrt
{
    public class StiGdiPrt
    {
        private bool opened = false;
        private string errorMessage = "";

        /// <summary>
        /// 以降の printControl 呼出しのためにエンジンを開きます。
        /// </summary>
        public void openSesami(string key)
        {
            opened = true;
            errorMessage = "";
        }

        /// <summary>
        /// 印刷要求をカレントフォルダの GdiPrt.spool に追記します。成功で 0、失敗で 0 以外を返し、
        /// 理由は getErrorMessage で取り出せます。
        /// </summary>
        public int printControl(int mode, string formatFile, string dataFile, string option1, string option2, string option3, int option4, string printerName, string paperSize)
        {
            if (!opened)
            {
                errorMessage = "印刷エンジンが開かれていません。";
                return 1;
            }
            if (!File.Exists(formatFile))
            {
                errorMessage = "書式ファイルが存在しません。：" + formatFile;
                return 2;
            }
            if (!File.Exists(dataFile))
            {
                errorMessage = "データファイルが存在しません。：" + dataFile;
                return 3;
            }
            StringBuilder spool = new StringBuilder();
            spool.AppendLine(mode + "," + formatFile + "," + printerName + "," + paperSize);
            foreach (string line in File.ReadAllLines(dataFile, Encoding.Default))
            {
                spool.AppendLine(line);
            }
            File.AppendAllText("GdiPrt.spool", spool.ToString(), Encoding.Default);
            errorMessage = "";
            return 0;
        }

        /// <summary>
        /// 直前の失敗の理由を返します。なければ空文字です。
        /// </summary>
        public string getErrorMessage()
        {
            return errorMessage;
        }
    }
}
