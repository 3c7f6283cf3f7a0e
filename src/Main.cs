/*
 * Runs the slip-entry form: a header area, a fixed number of product rows and a footer, with a
 * record array behind the rows for paging, saving and printing. The constructor reads settings,
 * creates the extra rows and wires their handlers, then either waits for input or, given three
 * command-line arguments, loads a data file and may start printing minimized. Typing a quantity or
 * unit price in a row recomputes that row's cost and sale amounts under per-slip-type limits and
 * the configured rounding mode. Saving, loading and the row picker all work through CSV files
 * under dataDir, which must be resolved before InitScreen runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;
using GdiPrt;

namespace TouitsuProg
{
	public partial class Main : BaseForm
	{
		private System.ComponentModel.IContainer components = null;

		 /// <summary>
		 /// Rows per page; sizes ChumonMeisais and the page arithmetic, where record index 10 gives
		 /// page 10 / 5 + 1 = 3.
		 /// </summary>
		 int ShohinGyo = 5;//商品行数

		 /// <summary>
		 /// Vertical pixel step between rows: row i sits i * 26 below the designer-placed first
		 /// row, so row 3 is 78 pixels lower.
		 /// </summary>
		 int ShohinGyoShift = 26;//明細入力画面の商品行間隔
		 /// <summary>
		 /// Picks the limit table in checkValueLimit and, when 6, the CONST_HEAD2 header line
		 /// instead of CONST_HEAD.
		 /// </summary>
		 int denpyotype = 5;//5標準　6栄養太郎
		string seihinno = "STI04206";
		string kirikaeno = "764A9";
		GdiPrt.StiGdiPrt pfn = new GdiPrt.StiGdiPrt();
		/// <summary>
		/// When "YES", D2TextBox gets SAMPLEMOJI at startup and after every AllClear; otherwise the
		/// SeihinCheckTabPage is removed.
		/// </summary>
		string sample = "YES";//伝票見本文字「YES」の場合は表示
		string key1 = "";
		string key2 = "";
		string RunMode = "SCREEN";
		/// <summary>
		/// Reset to 0 in the constructor and set to 1 only for command-line mode "3".
		/// </summary>
		int printfunction = 0;//コマンドライン引数で一括印刷指示が来た場合
		int arraypages = 100;
		int arraylines = 0;
		int arraynumber = 0;
		string strCurrentKanriNo = "";
		/// <summary>
		/// Record index shown on the first row; the page box shows intCurrentArrayNo / ShohinGyo +
		/// 1.
		/// </summary>
		int intCurrentArrayNo = 0;
		int trycount = 0;

		public Main(string[] args) : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// With 5 rows and 100 pages this gives 5 * 101 = 505 records.
			arraylines = ShohinGyo * (arraypages + 1);// 配列の行数。 default で商品行の全ページ分+ 1頁 の２次元。印刷用に一頁多く

			PageNumberTextBox.Text = "1";
			MoveToPrevButton.Visible = false;
			System.DateTime m = DateTime.Now;
			// The + 1 appends the digit as text, so 09:30:15 gives "0930151" and the value 930151;
			// kanriNo is set to 0 again further down.
			kanriNo = Convert.ToInt32(m.ToString("hhmmss") + 1);

            screenrecords = new screenrecord[arraylines];
			curDir = System.IO.Directory.GetCurrentDirectory();
			//ini file を読む
			readIniFile();
			// The state RRadioButton has after readIniFile decides the initial paper type: checked
			// selects continuous paper, otherwise single-sheet.
			if (RRadioButton.Checked)
			{
				RenzokushiRadioButton.Checked = true;

			}
			else
			{
				TanpyoRadioButton.Checked = true;

			}
			//イメージファイル名を取得

			readYoshiki(FormatFilenameRTextBox.Text);

			//見本の文字を準備

			if (sample == "YES")
			{
				D2TextBox.Text = SAMPLEMOJI;
			}
			else
			{
				// Disposing the page also removes it from NyuryokuTabControl.
				NyuryokuTabControl.TabPages["SeihinCheckTabPage"].Dispose();
			}
			//CSVファイルのディレクトリを決める。

			dataDir = dataDir.Replace("($AppPath)", curDir);

			//主キーの準備

			m = DateTime.Now;
			time = m.ToString("yyyyMMddHHmmss");
			date = m.ToString("yyyy/MM/dd");
			kanriNo = 0;
			// head is the first line written to the list files and to new accumulation files, so
			// it must be chosen before InitScreen.
			if (denpyotype == 6)
			{
				//6:栄養太郎
				head = CONST_HEAD2;
			}
			else
			{
				head = CONST_HEAD; 
			}
			printfunction = 0;
			RunMode = "SCREEN";
			// InitScreen may write list files into dataDir headed by head, so it runs only after
			// both are set.
			InitScreen();
			//コマンドライン引数の処理
			if (args.Length == 3)
			{
				// Expected arguments are mode, paper type and data file path, in that order.
				RunMode = "BATCH";
				string s = args[2];
				if (!System.IO.File.Exists(s))
				{
					System.Windows.Forms.MessageBox.Show("データファイルが存在しません。。データ：" + s);
					// Returning here leaves the form on its initial screen with RunMode already
					// "BATCH".
					return;
				}
				// Same load sequence as DataReadingButton_Click: clear, fill the array from the
				// file, then show the current page.
				AllClear();
				this.Cursor = Cursors.WaitCursor;
				MoveToPrevButton.Visible = false;
				readFileDataToArray(s);
				setArrayDataToScreen(intCurrentArrayNo);
				int p = intCurrentArrayNo / ShohinGyo + 1;
				PageNumberTextBox.Text = p.ToString();
				this.Cursor = Cursors.Default;

				// Mode "1" only selects paper, "2" prints minimized and starts timer1, "3" does
				// the same with printfunction 1, and any other value shows the form normally.
				// Paper "1" is single-sheet, "2" continuous; any other paper value skips printing,
				// yet modes "2" and "3" still enable the timer.
				if (args[0] == "1")
				{
					if (args[1] == "1")
					{
						TanpyoRadioButton.Checked = true;
					}
					else if (args[1] == "2")
					{
						RenzokushiRadioButton.Checked = true;
					}
				}
				else if (args[0] == "2")
				{
					if (args[1] == "1")
					{
						//単票
						TanpyoRadioButton.Checked = true;
						WindowState = FormWindowState.Minimized;
						ZenPrintSub();
					}
					else if (args[1] == "2")
					{
						//連続紙
						RenzokushiRadioButton.Checked = true;
						WindowState = FormWindowState.Minimized;
						ZenPrintSub();

					}

					// timer1_Tick was attached in InitScreen, so it starts firing from here.
					timer1.Enabled = true;
				}
				else if (args[0] == "3")
				{
					printfunction = 1;

					if (args[1] == "1")
					{
						//単票
						TanpyoRadioButton.Checked = true;
						WindowState = FormWindowState.Minimized;
						ZenPrintSub();
					}
					else if (args[1] == "2")
					{
						//連続紙
						RenzokushiRadioButton.Checked = true;
						WindowState = FormWindowState.Minimized;
						ZenPrintSub();

					}

					timer1.Enabled = true;
				}
				else
				{
					WindowState = FormWindowState.Normal;
					tabPage1.Focus();
					ShameiTextBox.Focus();
				}
			}
			else
			{

				WindowState = FormWindowState.Normal;
				tabPage1.Focus();
				ShameiTextBox.Focus();
			}

		}

		private void Main_Load(object sender, System.EventArgs e)
		{
			// Runs when the form loads, after the constructor's own readIniFile call, so settings
			// are read twice.
			readIniFile();
		}

		/// <summary>
		/// Makes Enter act like Tab; attached to each tab-stop control directly inside the header
		/// panel, the rows and the footer panel.
		/// </summary>
		private void EnterKeyDown(object sender, PreviewKeyDownEventArgs e)
		{

			if (e.KeyCode == Keys.Return)
			{
				SendKeys.Send("{TAB}");
			}
		}

		/// <summary>
		/// Fills F1TextBox with the sum of the slip number, store code, category and slip-kind
		/// fields, e.g. 123 + 45 + 6 + 1 = 175. Blank fields count as 0; any non-integer field
		/// shows a message and leaves F1TextBox unchanged.
		/// </summary>
		private void F1TextBox_DoubleClick(object sender, System.EventArgs e)
		{
			int denpyono = 0;
			int shamisecode = 0;
			int bunrui = 0;
			int denpyokubun = 0;
			if (DenpyoNoTextBox.Text.Trim().Length != 0)
			{
				if (!int.TryParse(DenpyoNoTextBox.Text, out denpyono))
				{
					MessageBox.Show("伝票番号が正しくありません");
					return;
				}
			}
			if (ShaMiseCodeTextBox.Text.Trim().Length != 0)
			{
				if (!int.TryParse(ShaMiseCodeTextBox.Text, out shamisecode))
				{
					MessageBox.Show("社店コードが正しくありません");
					return;
				}
			}
			if (BunruiTextBox.Text.Trim().Length != 0)
			{
				if (!int.TryParse(BunruiTextBox.Text, out bunrui))
				{
					MessageBox.Show("分類コードが正しくありません");
					return;
				}
			}
			if (DenpyoKubunTextBox.Text.Trim().Length != 0)
			{
				if (!int.TryParse(DenpyoKubunTextBox.Text, out denpyokubun))
				{
					MessageBox.Show("伝票区分が正しくありません");
					return;
				}
			}
			F1TextBox.Text = (denpyono + shamisecode + bunrui + denpyokubun).ToString();
		}

		/// <summary>
		/// Row 0 is the designer's ChumonMeisai; rows 1 to ShohinGyo - 1 are created here with the
		/// same handlers, so all rows behave alike.
		/// </summary>
		private void InitScreen()
		{
			this.timer1.Tick += timer1_Tick;
			ChumonMeisais = new W5101ChumonMeisai[ShohinGyo];
			ChumonMeisais[0] = ChumonMeisai;
			ChumonMeisais[0].setchumon(this);
            this.ChumonMeisais[0].SuryoTextBox.TextChanged += new System.EventHandler(this.SuryoChanged);
            this.ChumonMeisais[0].TeiseigoSuryoTextBox.TextChanged += new System.EventHandler(this.SuryoChanged);
            this.ChumonMeisais[0].GentankaTextBox.TextChanged += new System.EventHandler(this.GentankaChanged);
            this.ChumonMeisais[0].UritankaTextBox.TextChanged += new System.EventHandler(this.UritankaChanged);
            this.ChumonMeisais[0].GenkakingakuTextBox.TextChanged += new System.EventHandler(this.AutomaticCalculation);
            this.ChumonMeisais[0].BikoBaikakingakuTextBox.TextChanged += new System.EventHandler(this.AutomaticCalculation);
            ChumonMeisais[0].ClearButton.Click +=new EventHandler(this.ClearButtonClicked);
			ChumonMeisais[0].SentakuButton.Click +=new EventHandler(this.sentaku);
			// NextY grows by GyoShift per row, giving offsets 26, 52, 78 and 104 for rows 1 to 4.
			int GyoShift = ShohinGyoShift;
			int NextY = GyoShift;

			//商品明細の作成
			for (int i = 1; i <= ShohinGyo - 1; i++)
			{
				ChumonMeisais[i] = new W5101ChumonMeisai(i);
				ChumonMeisais[i].Location = new Point(ChumonMeisai.Location.X, ChumonMeisai.Location.Y + NextY);
				this.tabPage1.Controls.Add(ChumonMeisais[i]);
				ChumonMeisais[i].setchumon(this);
				// Consecutive tab indexes keep Tab and Enter moving from one row to the next.
				ChumonMeisais[i].TabIndex = ChumonMeisais[0].TabIndex + i;
                this.ChumonMeisais[i].SuryoTextBox.TextChanged += new System.EventHandler(SuryoChanged);
                this.ChumonMeisais[i].TeiseigoSuryoTextBox.TextChanged += new System.EventHandler(SuryoChanged);
                this.ChumonMeisais[i].GentankaTextBox.TextChanged += new System.EventHandler(GentankaChanged);
                this.ChumonMeisais[i].UritankaTextBox.TextChanged += new System.EventHandler(UritankaChanged);
                this.ChumonMeisais[i].GenkakingakuTextBox.TextChanged += new System.EventHandler(AutomaticCalculation);
                this.ChumonMeisais[i].BikoBaikakingakuTextBox.TextChanged += new System.EventHandler(AutomaticCalculation);
                ChumonMeisais[i].ClearButton.Click +=new EventHandler(this.ClearButtonClicked);
				ChumonMeisais[i].SentakuButton.Click +=new EventHandler(this.sentaku);
				NextY += GyoShift;
			}
			//イベントハンドラ取り付け作業

			for (int i = 0; i <= HeaderPanel.Controls.Count - 1; i++)
			{
				if (HeaderPanel.Controls[i].TabStop)
				{
					HeaderPanel.Controls[i].PreviewKeyDown +=new PreviewKeyDownEventHandler(this.EnterKeyDown);
				}
			}

			for (int i = 0; i <= ShohinGyo - 1; i++)
			{
				for (int j = 0; j <= ChumonMeisais[i].Controls.Count - 1; j++)
				{
					if (ChumonMeisais[i].Controls[j].TabStop)
					{
						ChumonMeisais[i].Controls[j].PreviewKeyDown +=new PreviewKeyDownEventHandler(this.EnterKeyDown);
					}
				}
			}

			for (int i = 0; i <= FooterPanel.Controls.Count - 1; i++)
			{
				if (FooterPanel.Controls[i].TabStop)
				{
					FooterPanel.Controls[i].PreviewKeyDown +=new PreviewKeyDownEventHandler(this.EnterKeyDown);
				}
			}

			InViewTopPosition = InputListView.Top;
			InViewHeight = InputListView.Height;

			OutViewTopPosition = OutputListView.Top;
			OutViewHeight = OutputListView.Height;
			//蓄積使用ありのフラグ管理
			if (MasterYesRadioButton.Checked)
			{
				HeaderAutoRadioButton.Checked = true;
				System.IO.StreamWriter f;
				f = null;
                f = new StreamWriter(dataDir + "\\" + HEADER_ICHIRAN_FILE, false, Encoding.Default);
                f.WriteLine(head);
				for (int i = 0; i <= SaveListView.Items.Count - 1; i++)
				{
					f.WriteLine(SaveListView.Items[i].SubItems[0].Text);
                }
				f.Close();


				MeisaiAutoRadioButton.Checked = true;
				f = new StreamWriter(dataDir + "\\" + MEISAI_ICHIRAN_FILE, false, Encoding.Default);
				f.WriteLine(head);
				for (int i = 0; i <= SaveListView.Items.Count - 1; i++)
				{
					f.WriteLine(SaveListView.Items[i].SubItems[0].Text);
				}
				f.Close();

				
			}
			else
			{
				HeaderAutoRadioButton.Checked = true;
			}
		}

		/// <summary>
		/// Opens the list window with Tag "M,&lt;list file path&gt;" and reads its Tag back
		/// afterwards; null or empty means nothing was chosen. Otherwise the comma-split reply
		/// fills the clicked row from fields 1 to 13, so at least 14 fields are needed.
		/// </summary>
		public void sentaku(object sender, System.EventArgs e)
		{

			W1003Ichiran f = new W1003Ichiran();
			f.Tag = "M," + dataDir + "\\" + MEISAI_ICHIRAN_FILE;
			string retstr = "";
			f.ShowDialog();
			retstr = (string)f.Tag;
			f.Dispose();
			if (retstr == null)
			{
			}
			else if (retstr.Length == 0)
			{ }
			else
			{
				// Setting quantity and unit prices raises KingakuCalculation, but each amount
				// field is assigned after the price it depends on, so the chosen line's own
				// amounts remain.
				string[] data = retstr.Split(',');
				((Button)sender).Parent.Controls["ShohinNameTextBox"].Text = data[1];
				((Button)sender).Parent.Controls["ShohinCodeTextBox"].Text = data[2];
				((Button)sender).Parent.Controls["IrisuTextBox"].Text = data[3];
				((Button)sender).Parent.Controls["CaseTextBox"].Text = data[4];
				((Button)sender).Parent.Controls["TaniTextBox"].Text = data[5];
				((Button)sender).Parent.Controls["SuryoTextBox"].Text = data[6];
				((Button)sender).Parent.Controls["TeiseigoSuryoTextBox"].Text = data[7];
				((Button)sender).Parent.Controls["HikiaiTextBox"].Text = data[8];
				((Button)sender).Parent.Controls["KubunTextBox"].Text = data[9];
				((Button)sender).Parent.Controls["GentankaTextBox"].Text = data[10];
				((Button)sender).Parent.Controls["GenkakingakuTextBox"].Text = data[11];
				((Button)sender).Parent.Controls["UritankaTextBox"].Text = data[12];
				((Button)sender).Parent.Controls["BikoBaikakingakuTextBox"].Text = data[13];
				((Button)sender).Parent.Controls["SuryoTextBox"].Focus();
			}

		}

		/// <summary>
		/// Blanks each field of the row that owns the clicked button; with both quantities blank,
		/// KingakuCalculation also blanks the amounts.
		/// </summary>
		private void ClearButtonClicked(object sender, System.EventArgs e)
		{

			((Button)sender).Parent.Controls["ShohinNameTextBox"].Text = "";
			((Button)sender).Parent.Controls["ShohinCodeTextBox"].Text = "";
			((Button)sender).Parent.Controls["IrisuTextBox"].Text = "";
			((Button)sender).Parent.Controls["CaseTextBox"].Text = "";
			((Button)sender).Parent.Controls["TaniTextBox"].Text = "";
			((Button)sender).Parent.Controls["SuryoTextBox"].Text = "";
			((Button)sender).Parent.Controls["TeiseigoSuryoTextBox"].Text = "";
			((Button)sender).Parent.Controls["HikiaiTextBox"].Text = "";
			((Button)sender).Parent.Controls["KubunTextBox"].Text = "";
			((Button)sender).Parent.Controls["GentankaTextBox"].Text = "";
			((Button)sender).Parent.Controls["GenkakingakuTextBox"].Text = "";
			((Button)sender).Parent.Controls["UritankaTextBox"].Text = "";
			((Button)sender).Parent.Controls["BikoBaikakingakuTextBox"].Text = "";

		}

		/// <summary>
		/// Returns false when value is above the upper limit or at or below the negative limit, so
		/// for type 5 "単価" 10,000,000 passes and -10,000,000 fails. Slip types and items not listed
		/// here return true.
		/// </summary>
		private bool checkValueLimit(int typ, string koumoku, double value)
		{
			if (typ == 6)
			{
				switch (koumoku)
				{
					case "単価":
						if (value > 100000000 | value <= -100000000)
							return false;
						break;
					case "数量":
						if (value > 1000000 | value <= -1000000)
							return false;
						break;
					case "金額":
						if (value > 1000000000 | value <= -1000000000)
							return false;
						break;
					case "合計":
						if (value > 1000000000 | value <= -1000000000)
							return false;
						break;
				}
			}
			if (typ == 0 || typ == 2 || typ == 3)
			{
				switch (koumoku)
				{
					case "単価":
						if (value > 1000000 | value <= -1000000)
							return false;
						break;
					case "数量":
						if (value > 100000 | value <= -100000)
							return false;
						break;
					case "金額":
						if (value > 1000000000 | value <= -1000000000)
							return false;
						break;
					case "合計":
						if (value > 1000000000 | value <= -1000000000)
							return false;
						break;
				}
			}
			if (typ == 4)
			{
				switch (koumoku)
				{
					case "単価":
						// This type's lower bound is -1,000,000, not the negative of its upper
						// bound.
						if (value > 10000000 | value <= -1000000)
							return false;
						break;
					case "数量":
						if (value > 100000 | value <= -100000)
							return false;
						break;
					case "金額":
						if (value > 1000000000 | value <= -1000000000)
							return false;
						break;
					case "合計":
						if (value > 1000000000 | value <= -1000000000)
							return false;
						break;
				}
			}
			//5:標準
			if (typ == 5)
			{
				switch (koumoku)
				{
					case "単価":
						if (value > 10000000 | value <= -10000000)
							return false;
						break;
					case "数量":
						if (value > 100000 | value <= -100000)
							return false;
						break;
					case "金額":
						if (value > 10000000 | value <= -10000000)
							return false;
						break;
					case "合計":
						if (value > 100000000 | value <= -100000000)
							return false;
						break;
				}
			}
			return true;
		}

		/// <summary>
		/// Shared by the quantity and price boxes of every row; sender's Parent is the row, so only
		/// that row's fields are read and written.
		/// </summary>
		private void KingakuCalculation(object sender, System.EventArgs e)
		{
			//数量・単価の変更時に金額を計算する

			string suryo = "";

			// A lone sign or dot means a number is still being typed, so calculation waits.
			if (((TextBox)sender).Parent.Controls["TeiseigoSuryoTextBox"].Text == "-" | ((TextBox)sender).Parent.Controls["TeiseigoSuryoTextBox"].Text == "+" | ((TextBox)sender).Parent.Controls["TeiseigoSuryoTextBox"].Text == ".")
			{
				return ;
			}

			if (((TextBox)sender).Parent.Controls["SuryoTextBox"].Text == "-" | ((TextBox)sender).Parent.Controls["SuryoTextBox"].Text == "+" | ((TextBox)sender).Parent.Controls["SuryoTextBox"].Text == ".")
			{
				return ;
			}

			if (((TextBox)sender).Parent.Controls["GentankaTextBox"].Text == "-" | ((TextBox)sender).Parent.Controls["GentankaTextBox"].Text == "+" | ((TextBox)sender).Parent.Controls["GentankaTextBox"].Text == ".")
			{
				return ;
			}

			if (((TextBox)sender).Parent.Controls["UritankaTextBox"].Text == "-" | ((TextBox)sender).Parent.Controls["UritankaTextBox"].Text == "+" | ((TextBox)sender).Parent.Controls["UritankaTextBox"].Text == ".")
			{
				return ;
			}


			// The corrected quantity wins when present, e.g. corrected "3" with quantity "5" uses
			// 3.
			if (((TextBox)sender).Parent.Controls["TeiseigoSuryoTextBox"].Text != "")
			{
				suryo = ((TextBox)sender).Parent.Controls["TeiseigoSuryoTextBox"].Text;
			}
			else
			{
				if (((TextBox)sender).Parent.Controls["SuryoTextBox"].Text == "")
				{
					((TextBox)sender).Parent.Controls["BikoBaikakingakuTextBox"].Text = "";
					((TextBox)sender).Parent.Controls["GenkakingakuTextBox"].Text = "";
					return;
				}
				suryo = ((TextBox)sender).Parent.Controls["SuryoTextBox"].Text;
			}
			// isNumeric guards the double.Parse calls that follow.
			if (!isNumeric(suryo))
			{
				MessageBox.Show("数量が数字でありません。");
			}
			else if (!checkValueLimit(denpyotype, "数量", double.Parse(suryo)))
			{
				MessageBox.Show("数量の値が許容範囲外です。自動計算を中止します。");
			}
			else
			{

				string tanka = "";

				double kingaku = 0;


				// Cost amount: a bad cost price returns at once, so the sale amount is not
				// recomputed either.
				if (((TextBox)sender).Parent.Controls["GentankaTextBox"].Text == "")
				{
					((TextBox)sender).Parent.Controls["GenkakingakuTextBox"].Text = "";
				}
				else
				{
					tanka = ((TextBox)sender).Parent.Controls["GentankaTextBox"].Text;
					if (!isNumeric(tanka))
					{
						MessageBox.Show("単価が数字でありません。");
						return;
					}
					if (!checkValueLimit(denpyotype, "単価", double.Parse(tanka)))
					{
						MessageBox.Show("単価の値が許容範囲外です。自動計算を中止します。");
						return;
					}
					// Example: cost price 120.5 times quantity 3 gives 361.5.
					kingaku = double.Parse(tanka) * double.Parse(suryo);

					if (!checkValueLimit(denpyotype, "金額", kingaku))
					{
						MessageBox.Show("金額の値が許容範囲外です。自動計算を中止します。");
						return;
					}

					double marumeKingaku = 0;

					// Rounding to 8 places first removes binary noise such as 0.30000000000000004
					// before the whole-number step.
					kingaku = System.Math.Round(kingaku, 8, MidpointRounding.AwayFromZero);
					// For 361.5, mode "1" gives 361, "2" gives 362 and "3" gives 362; any other
					// mode leaves 0, which is written out.
					switch (round)
					{
						case "1":
							//切捨て
							marumeKingaku = System.Math.Floor(kingaku);
							break;
						case "2":
							//切上げ
							marumeKingaku = System.Math.Ceiling(kingaku);
							break;
						case "3":
							//四捨五入
							marumeKingaku = System.Math.Round(kingaku, 0, MidpointRounding.AwayFromZero);
							break;
					}
					((TextBox)sender).Parent.Controls["GenkakingakuTextBox"].Text = marumeKingaku.ToString();

				}


				// Sale amount follows the same steps, but a failed check only shows a message.
				if (((TextBox)sender).Parent.Controls["UritankaTextBox"].Text == "")
				{
					((TextBox)sender).Parent.Controls["BikoBaikakingakuTextBox"].Text = "";
				}
				else
				{
					tanka = ((TextBox)sender).Parent.Controls["UritankaTextBox"].Text;
					if (!isNumeric(tanka))
					{
						MessageBox.Show("単価が数字でありません。");
					}
					else if (!checkValueLimit(denpyotype, "単価", double.Parse(tanka)))
					{
						MessageBox.Show("単価の値が許容範囲外です。自動計算を中止します。");
					}
					else
					{
						kingaku = double.Parse(tanka) * double.Parse(suryo);

						if (!checkValueLimit(denpyotype, "金額", kingaku))
						{
							MessageBox.Show("金額の値が許容範囲外です。自動計算を中止します。");
						}
						else
						{
							double marumeKingaku = 0;

							kingaku = System.Math.Round(kingaku, 8, MidpointRounding.AwayFromZero);
							switch (round)
							{
								case "1":
									//切捨て
									marumeKingaku = System.Math.Floor(kingaku);
									break;
								case "2":
									//切上げ
									marumeKingaku = System.Math.Ceiling(kingaku);
									break;
								case "3":
									//四捨五入
									marumeKingaku = System.Math.Round(kingaku, 0, MidpointRounding.AwayFromZero);
									break;
							}
							((TextBox)sender).Parent.Controls["BikoBaikakingakuTextBox"].Text = marumeKingaku.ToString();
						}
					}

				}

			}


		}

		private void UritankaChanged(object sender, System.EventArgs e)
		{
			KingakuCalculation(sender, e);
		}

		private void GentankaChanged(object sender, System.EventArgs e)
		{
			KingakuCalculation(sender, e);
		}

		private void SuryoChanged(object sender, System.EventArgs e)
		{
			KingakuCalculation(sender, e);
		}

		/// <summary>
		/// Proposes dataDir\ + company name + store name + timestamp + .csv, refuses names that
		/// contain a list file name or "蓄積", and writes the file only after the screen data is
		/// copied into the array.
		/// </summary>
		private void DataSaveButton_Click(object sender, System.EventArgs e)
		{
			//保管エリアの指定のない場合
			if (!System.IO.Directory.Exists(dataDir))
			{
				MessageBox.Show("データ保管フォルダーが存在しません。", "エラー");
				//ファイル決めに行かない
			}
			else
			{

				//ファイル名を決める作戦。
				SaveFileDialog s = new SaveFileDialog();

				//フィルタの設定
				s.Filter = "CSV (カンマ区切り) (*.csv)|*.csv";

				//ダイアログのタイトルを設定する
				s.Title = "ファイルを保存";

				//日時取得
				string dte = System.DateTime.Now.ToString("yyyyMMddhhmmss");

				string fname;
				fname = dataDir + "\\" + ShameiTextBox.Text + TenmeiTextBox.Text + dte + ".csv";
				s.FileName = fname;
				if (s.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					//OK ボタンがクリックされた
					//ファイルに保存する
					if (s.FileName != "")
					{
						//制御ファイルが指定された場合
						if (s.FileName.Contains(HEADER_ICHIRAN_FILE) || s.FileName.Contains(MEISAI_ICHIRAN_FILE) || s.FileName.Contains("蓄積"))
						{
							MessageBox.Show("制御用データ名なので指定できません。", "エラー");
						}
						else
						{
							if (setScreenDataToArray(intCurrentArrayNo))
							{
								if (WriteArrayDataToFile(s.FileName, "DATA"))
								{
									MessageBox.Show("保存しました。", "完了");
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Clears only header and footer text boxes; the product rows are cleared by AllClear.
		/// </summary>
		private void HeaderClear()
		{

			ShameiTextBox.Text = "";
			TenmeiTextBox.Text = "";
			ShaMiseCodeTextBox.Text = "";
			BunruiTextBox.Text = "";
			DenpyoKubunTextBox.Text = "";
			DenpyoNoTextBox.Text = "";
			TorihikisakiCodeTextBox.Text = "";
			TorihikisakiMei1TextBox.Text = "";
			TorihikisakiMei2TextBox.Text = "";
			NenTextBox.Text = "";
			TukiTextBox.Text = "";
			DayTextBox.Text = "";
			NouhinNenTextBox.Text = "";
			NouhinTukiTextBox.Text = "";
			NouhinDayTextBox.Text = "";
			BinTextBox.Text = "";
			D1TextBox.Text = "";
			D2TextBox.Text = "";
			E1TextBox.Text = "";
			E2TextBox.Text = "";
			F1TextBox.Text = "";
			G2TextBox.Text = "";
			G1TextBox.Text = "";
			H1TextBox.Text = "";
			L1TextBox.Text = "";
			SuryoGoukeiTextBox.Text = "";
			TeiseigoSuryoGoukeiTextBox.Text = "";
			GenkakingakuGoukeiTextBox.Text = "";
			BaikakingakuGoukeiTextBox.Text = "";
			TeiseigoGenkakingakuGoukeiTextBox.Text = "";
			TeiseigoBaikakingakuGoukeiTextBox.Text = "";
			BikoTextBox.Text = "";
			TeiseiYesTextBox.Text = "";
			TeiseiNoTextBox.Text = "";
			JitsuNouhinNenTextBox.Text = "";
			JitsuNouhinTukiTextBox.Text = "";
			JitsuNouhinDayTextBox.Text = "";
		}

		/// <summary>
		/// Clearing rows fires their TextChanged handlers. D2TextBox gets the sample text again
		/// after HeaderClear wipes it.
		/// </summary>
		private void AllClear()
		{

			for (int i = 0; i <= ShohinGyo - 1; i++)
			{
				ChumonMeisais[i].ShohinNameTextBox.Text = "";
				ChumonMeisais[i].ShohinCodeTextBox.Text = "";
				ChumonMeisais[i].IrisuTextBox.Text = "";
				ChumonMeisais[i].CaseTextBox.Text = "";
				ChumonMeisais[i].TaniTextBox.Text = "";
				ChumonMeisais[i].SuryoTextBox.Text = "";
				ChumonMeisais[i].TeiseigoSuryoTextBox.Text = "";
				ChumonMeisais[i].HikiaiTextBox.Text = "";
				ChumonMeisais[i].KubunTextBox.Text = "";
				ChumonMeisais[i].GentankaTextBox.Text = "";
				ChumonMeisais[i].GenkakingakuTextBox.Text = "";
				ChumonMeisais[i].UritankaTextBox.Text = "";
				ChumonMeisais[i].BikoBaikakingakuTextBox.Text = "";
			}
			HeaderClear();
			//header
			if (sample == "YES")
			{
				D2TextBox.Text = SAMPLEMOJI;
			}

		}

		/// <summary>
		/// Loads a chosen CSV into the record array and shows the current page; list and
		/// accumulation files are refused.
		/// </summary>
		private void DataReadingButton_Click(object sender, System.EventArgs e)
		{
			//ファイル決めに行く作戦。

			if (!System.IO.Directory.Exists(dataDir))
			{
				MessageBox.Show("データ保管フォルダーが存在しません。", "エラー");
				//ファイル決めに行かない
			}
			else
			{

				//ファイル名を決める作戦。
				OpenFileDialog oFD = new OpenFileDialog();

				//初期フォルダ設定
				oFD.InitialDirectory = dataDir;

				//フィルタの設定
				oFD.Filter = "CSVファイル|*.csv";

				string sFileName;
				DialogResult result = oFD.ShowDialog();

				if (result == DialogResult.OK && oFD.FileName.Length > 0)
				{
					//制御ファイルが指定された場合
					if (oFD.FileName.Contains(HEADER_ICHIRAN_FILE) || oFD.FileName.Contains(MEISAI_ICHIRAN_FILE) || oFD.FileName.Contains("蓄積"))
					{
						MessageBox.Show("制御用データ名なので指定できません。", "エラー");
						return;
					}
					AllClear();
					this.Cursor = Cursors.WaitCursor;

					//ファイル名取得
					sFileName = oFD.FileName;


					MoveToPrevButton.Visible = false;
					readFileDataToArray(sFileName);
					setArrayDataToScreen(intCurrentArrayNo);
					int p = intCurrentArrayNo / ShohinGyo + 1;
					PageNumberTextBox.Text = p.ToString();
					this.Cursor = Cursors.Default;
				}
				else if (oFD.FileName == "")
				{
					MessageBox.Show("ファイルが指定されませんでした。");
				}

				// The file dialog may change the process working directory, so the startup
				// directory is put back.
				System.IO.Directory.SetCurrentDirectory(curDir);
			}

		}

		/// <summary>
		/// Appends each line of adddata to chikuseki, stopping at the first empty line or end of
		/// file. A missing chikuseki is first created with head as its first line.
		/// </summary>
		private void masterchikuseki(string chikuseki, string adddata)
		{
			using (StreamReader r = new StreamReader(adddata, Encoding.Default))
			{
				string item = "";
				if (!System.IO.File.Exists(chikuseki))
				{
					System.IO.File.AppendAllText(chikuseki, head + "\r\n", Encoding.Default);
				}
				item = r.ReadLine();
				while (!(item == "" | item == null))
				{
					System.IO.File.AppendAllText(chikuseki, item + "\r\n", Encoding.Default);
					item = r.ReadLine();
				}
				r.Close();
			}
		}

	}
}
