/*
 * Starts the program by opening the Main form and passing it the command-line arguments unchanged.
 */
using System;
using System.Windows.Forms;

namespace TouitsuProg
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// 引数なし：画面モード、引数３つ（処理区分、用紙区分、データファイル）：一括モード
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Run blocks until this form closes, and then the process exits.
            Application.Run(new Main(args));
        }
    }
}
