namespace TouitsuProg
{
    public partial class Main : BaseForm
    {
        private const string SAMPLEMOJI = "***SAMPLE<<< 見本 >>>SAMPLE***";
        private const int CHIKUSEKIDATAGYO = 53;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.Windows.Forms.TabControl NyuryokuTabControl;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button ChoseichiTorokuButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button KakidashiButton;
        private System.Windows.Forms.Button YomikomiButton;
        private System.Windows.Forms.Button TameshiInsatsuButton;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.RadioButton PrintTRadioButton;
        private System.Windows.Forms.RadioButton PrintRRadioButton;
        private System.Windows.Forms.TextBox FormatFilenameTTextBox;
        private System.Windows.Forms.TextBox FormatFilenameRTextBox;
        private System.Windows.Forms.ComboBox printerNameComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox youshisizeComboBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox topMarginTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox leftMarginTextBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox Youshisize2ComboBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox printerName2ComboBox;
        private System.Windows.Forms.GroupBox 連続用紙;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox Youshisize1ComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox printerName1ComboBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton TRadioButton;
        private System.Windows.Forms.RadioButton RRadioButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton PrintNoRadioButton;
        private System.Windows.Forms.RadioButton PrintYesRadioButton;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox HokanDataFileNameKeishikiTextBox;
        private System.Windows.Forms.Button ReferenceButton;
        private System.Windows.Forms.TextBox DataDirTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton TanpyoRadioButton;
        private System.Windows.Forms.RadioButton RenzokushiRadioButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox PageNumberTextBox;
        private System.Windows.Forms.Button MoveToPrevButton;
        private System.Windows.Forms.Button MoveToNextButton;
        private System.Windows.Forms.Button ZenPrintButton;
        private System.Windows.Forms.Button GamenClearButton;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.Button DataSaveButton;
        private System.Windows.Forms.Button DataReadingButton;
        private System.Windows.Forms.TabPage SeihinCheckTabPage;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button tourokuButton;
        private System.Windows.Forms.TextBox key2TextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox key1TextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button STIHomeButton;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox roundComboBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button GyoAddButton;
        private System.Windows.Forms.Button ChikusekiSanshoButton;
        private System.Windows.Forms.ListView OutputListView;
        private System.Windows.Forms.ListView InputListView;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox ChikusekiTextBox;
        private System.Windows.Forms.Button ChikusekiHyojiButton;
        private System.Windows.Forms.Button GyoDeleteButton;
        private System.Windows.Forms.Button TorokuButton;
        private System.Windows.Forms.RadioButton MeisaiRadioButton;
        private System.Windows.Forms.RadioButton HeaderRadioButton;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel InputPanel;
        private System.Windows.Forms.RadioButton MeisaiAutoRadioButton;
        private System.Windows.Forms.RadioButton HeaderAutoRadioButton;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ListView SaveListView;
        private System.Windows.Forms.ListView ReadListView;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton MasterNoRadioButton;
        private System.Windows.Forms.RadioButton MasterYesRadioButton;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox MasterKikanTextBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button KirikaeButton;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel DataPanel;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.Button SentakuButton;
        public System.Windows.Forms.Button ClearButton;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox TeiseigoSuryoGoukeiTextBox;
        private W5101ChumonMeisai ChumonMeisai;
        private System.Windows.Forms.TextBox TeiseigoSuryoTextBox;
        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.TextBox D1TextBox;
        private System.Windows.Forms.TextBox ShameiTextBox;
        private System.Windows.Forms.TextBox DenpyoKubunTextBox;
        private System.Windows.Forms.TextBox TenmeiTextBox;
        private System.Windows.Forms.TextBox G2TextBox;
        private System.Windows.Forms.TextBox BinTextBox;
        private System.Windows.Forms.TextBox JitsuNouhinNenTextBox;
        private System.Windows.Forms.TextBox ShaMiseCodeTextBox;
        private System.Windows.Forms.TextBox BunruiTextBox;
        private System.Windows.Forms.TextBox DenpyoNoTextBox;
        private System.Windows.Forms.TextBox TorihikisakiCodeTextBox;
        private System.Windows.Forms.TextBox TorihikisakiMei1TextBox;
        private System.Windows.Forms.TextBox TorihikisakiMei2TextBox;
        private System.Windows.Forms.TextBox JitsuNouhinDayTextBox;
        private System.Windows.Forms.Panel FooterPanel;
        private System.Windows.Forms.Button Calendar3Button;
        private System.Windows.Forms.Button Calendar2Button;
        private System.Windows.Forms.TextBox D2TextBox;
        private System.Windows.Forms.TextBox L1TextBox;
        private System.Windows.Forms.TextBox F1TextBox;
        private System.Windows.Forms.TextBox BikoTextBox;
        private System.Windows.Forms.TextBox E1TextBox;
        private System.Windows.Forms.TextBox NenTextBox;
        private System.Windows.Forms.TextBox TeiseiNoTextBox;
        private System.Windows.Forms.TextBox TeiseiYesTextBox;
        private System.Windows.Forms.TextBox G1TextBox;
        private System.Windows.Forms.TextBox TukiTextBox;
        private System.Windows.Forms.TextBox SuryoGoukeiTextBox;
        private System.Windows.Forms.TextBox DayTextBox;
        private System.Windows.Forms.Button CalendarButton;
        private System.Windows.Forms.TextBox E2TextBox;
        private System.Windows.Forms.TextBox BaikakingakuGoukeiTextBox;
        private System.Windows.Forms.TextBox TeiseigoBaikakingakuGoukeiTextBox;
        private System.Windows.Forms.TextBox GenkakingakuGoukeiTextBox;
        private System.Windows.Forms.TextBox NouhinNenTextBox;
        private System.Windows.Forms.TextBox TeiseigoGenkakingakuGoukeiTextBox;
        private System.Windows.Forms.TextBox NouhinTukiTextBox;
        private System.Windows.Forms.TextBox NouhinDayTextBox;
        private System.Windows.Forms.TextBox H1TextBox;
        private System.Windows.Forms.TextBox JitsuNouhinTukiTextBox;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button ZenSakujoButton;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button GyoTsuikaButton;
        private System.Windows.Forms.Button GyoCopyHenshuButton;
        private System.Windows.Forms.Button GyoHenshuButton;
        private W5101ChumonMeisai[] ChumonMeisais;
        private string time;
        private string date;
        private int kanriNo;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NyuryokuTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.ShameiTextBox = new System.Windows.Forms.TextBox();
            this.TenmeiTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ShaMiseCodeTextBox = new System.Windows.Forms.TextBox();
            this.BunruiTextBox = new System.Windows.Forms.TextBox();
            this.DenpyoKubunTextBox = new System.Windows.Forms.TextBox();
            this.DenpyoNoTextBox = new System.Windows.Forms.TextBox();
            this.SentakuButton = new System.Windows.Forms.Button();
            this.ClearButton = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.TorihikisakiCodeTextBox = new System.Windows.Forms.TextBox();
            this.TorihikisakiMei1TextBox = new System.Windows.Forms.TextBox();
            this.TorihikisakiMei2TextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.NenTextBox = new System.Windows.Forms.TextBox();
            this.TukiTextBox = new System.Windows.Forms.TextBox();
            this.DayTextBox = new System.Windows.Forms.TextBox();
            this.CalendarButton = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.NouhinNenTextBox = new System.Windows.Forms.TextBox();
            this.NouhinTukiTextBox = new System.Windows.Forms.TextBox();
            this.NouhinDayTextBox = new System.Windows.Forms.TextBox();
            this.Calendar2Button = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.BinTextBox = new System.Windows.Forms.TextBox();
            this.D1TextBox = new System.Windows.Forms.TextBox();
            this.D2TextBox = new System.Windows.Forms.TextBox();
            this.E1TextBox = new System.Windows.Forms.TextBox();
            this.E2TextBox = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.F1TextBox = new System.Windows.Forms.TextBox();
            this.G1TextBox = new System.Windows.Forms.TextBox();
            this.G2TextBox = new System.Windows.Forms.TextBox();
            this.H1TextBox = new System.Windows.Forms.TextBox();
            this.L1TextBox = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.ChumonMeisai = new TouitsuProg.W5101ChumonMeisai();
            this.FooterPanel = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.BikoTextBox = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.TeiseiYesTextBox = new System.Windows.Forms.TextBox();
            this.TeiseiNoTextBox = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.JitsuNouhinNenTextBox = new System.Windows.Forms.TextBox();
            this.JitsuNouhinTukiTextBox = new System.Windows.Forms.TextBox();
            this.JitsuNouhinDayTextBox = new System.Windows.Forms.TextBox();
            this.Calendar3Button = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.SuryoGoukeiTextBox = new System.Windows.Forms.TextBox();
            this.TeiseigoSuryoGoukeiTextBox = new System.Windows.Forms.TextBox();
            this.GenkakingakuGoukeiTextBox = new System.Windows.Forms.TextBox();
            this.BaikakingakuGoukeiTextBox = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.TeiseigoGenkakingakuGoukeiTextBox = new System.Windows.Forms.TextBox();
            this.TeiseigoBaikakingakuGoukeiTextBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.HeaderRadioButton = new System.Windows.Forms.RadioButton();
            this.MeisaiRadioButton = new System.Windows.Forms.RadioButton();
            this.HeaderAutoRadioButton = new System.Windows.Forms.RadioButton();
            this.MeisaiAutoRadioButton = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.InputPanel = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.ChikusekiTextBox = new System.Windows.Forms.TextBox();
            this.ChikusekiSanshoButton = new System.Windows.Forms.Button();
            this.ChikusekiHyojiButton = new System.Windows.Forms.Button();
            this.GyoAddButton = new System.Windows.Forms.Button();
            this.OutputListView = new System.Windows.Forms.ListView();
            this.InputListView = new System.Windows.Forms.ListView();
            this.GyoTsuikaButton = new System.Windows.Forms.Button();
            this.GyoHenshuButton = new System.Windows.Forms.Button();
            this.GyoCopyHenshuButton = new System.Windows.Forms.Button();
            this.GyoDeleteButton = new System.Windows.Forms.Button();
            this.ZenSakujoButton = new System.Windows.Forms.Button();
            this.TorokuButton = new System.Windows.Forms.Button();
            this.SaveListView = new System.Windows.Forms.ListView();
            this.ReadListView = new System.Windows.Forms.ListView();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.連続用紙 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.printerName1ComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Youshisize1ComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.printerName2ComboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Youshisize2ComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.RRadioButton = new System.Windows.Forms.RadioButton();
            this.TRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PrintYesRadioButton = new System.Windows.Forms.RadioButton();
            this.PrintNoRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.MasterYesRadioButton = new System.Windows.Forms.RadioButton();
            this.MasterNoRadioButton = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.MasterKikanTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DataDirTextBox = new System.Windows.Forms.TextBox();
            this.ReferenceButton = new System.Windows.Forms.Button();
            this.KirikaeButton = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.HokanDataFileNameKeishikiTextBox = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.roundComboBox = new System.Windows.Forms.ComboBox();
            this.KakidashiButton = new System.Windows.Forms.Button();
            this.YomikomiButton = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.PrintRRadioButton = new System.Windows.Forms.RadioButton();
            this.FormatFilenameRTextBox = new System.Windows.Forms.TextBox();
            this.PrintTRadioButton = new System.Windows.Forms.RadioButton();
            this.FormatFilenameTTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.printerNameComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.youshisizeComboBox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.leftMarginTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.topMarginTextBox = new System.Windows.Forms.TextBox();
            this.TameshiInsatsuButton = new System.Windows.Forms.Button();
            this.ChoseichiTorokuButton = new System.Windows.Forms.Button();
            this.SeihinCheckTabPage = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.key1TextBox = new System.Windows.Forms.TextBox();
            this.key2TextBox = new System.Windows.Forms.TextBox();
            this.tourokuButton = new System.Windows.Forms.Button();
            this.STIHomeButton = new System.Windows.Forms.Button();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataReadingButton = new System.Windows.Forms.Button();
            this.DataSaveButton = new System.Windows.Forms.Button();
            this.PrintButton = new System.Windows.Forms.Button();
            this.ZenPrintButton = new System.Windows.Forms.Button();
            this.GamenClearButton = new System.Windows.Forms.Button();
            this.MoveToPrevButton = new System.Windows.Forms.Button();
            this.PageNumberTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.MoveToNextButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TanpyoRadioButton = new System.Windows.Forms.RadioButton();
            this.RenzokushiRadioButton = new System.Windows.Forms.RadioButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.NyuryokuTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.HeaderPanel.SuspendLayout();
            this.FooterPanel.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.InputPanel.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.連続用紙.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SeihinCheckTabPage.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // NyuryokuTabControl
            // 
            this.NyuryokuTabControl.Controls.Add(this.tabPage1);
            this.NyuryokuTabControl.Controls.Add(this.tabPage2);
            this.NyuryokuTabControl.Controls.Add(this.tabPage6);
            this.NyuryokuTabControl.Controls.Add(this.tabPage5);
            this.NyuryokuTabControl.Controls.Add(this.SeihinCheckTabPage);
            this.NyuryokuTabControl.Location = new System.Drawing.Point(0, 0);
            this.NyuryokuTabControl.Name = "NyuryokuTabControl";
            this.NyuryokuTabControl.SelectedIndex = 0;
            this.NyuryokuTabControl.Size = new System.Drawing.Size(1100, 640);
            this.NyuryokuTabControl.TabIndex = 0;
            this.NyuryokuTabControl.SelectedIndexChanged += new System.EventHandler(this.NyuryokuTabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.FooterPanel);
            this.tabPage1.Controls.Add(this.ChumonMeisai);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.label35);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.HeaderPanel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1092, 614);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "データ入力";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeaderPanel.Controls.Add(this.L1TextBox);
            this.HeaderPanel.Controls.Add(this.H1TextBox);
            this.HeaderPanel.Controls.Add(this.G2TextBox);
            this.HeaderPanel.Controls.Add(this.G1TextBox);
            this.HeaderPanel.Controls.Add(this.F1TextBox);
            this.HeaderPanel.Controls.Add(this.label22);
            this.HeaderPanel.Controls.Add(this.E2TextBox);
            this.HeaderPanel.Controls.Add(this.E1TextBox);
            this.HeaderPanel.Controls.Add(this.D2TextBox);
            this.HeaderPanel.Controls.Add(this.D1TextBox);
            this.HeaderPanel.Controls.Add(this.BinTextBox);
            this.HeaderPanel.Controls.Add(this.label19);
            this.HeaderPanel.Controls.Add(this.Calendar2Button);
            this.HeaderPanel.Controls.Add(this.NouhinDayTextBox);
            this.HeaderPanel.Controls.Add(this.NouhinTukiTextBox);
            this.HeaderPanel.Controls.Add(this.NouhinNenTextBox);
            this.HeaderPanel.Controls.Add(this.label18);
            this.HeaderPanel.Controls.Add(this.CalendarButton);
            this.HeaderPanel.Controls.Add(this.DayTextBox);
            this.HeaderPanel.Controls.Add(this.TukiTextBox);
            this.HeaderPanel.Controls.Add(this.NenTextBox);
            this.HeaderPanel.Controls.Add(this.label17);
            this.HeaderPanel.Controls.Add(this.TorihikisakiMei2TextBox);
            this.HeaderPanel.Controls.Add(this.TorihikisakiMei1TextBox);
            this.HeaderPanel.Controls.Add(this.TorihikisakiCodeTextBox);
            this.HeaderPanel.Controls.Add(this.label14);
            this.HeaderPanel.Controls.Add(this.ClearButton);
            this.HeaderPanel.Controls.Add(this.SentakuButton);
            this.HeaderPanel.Controls.Add(this.DenpyoNoTextBox);
            this.HeaderPanel.Controls.Add(this.DenpyoKubunTextBox);
            this.HeaderPanel.Controls.Add(this.BunruiTextBox);
            this.HeaderPanel.Controls.Add(this.ShaMiseCodeTextBox);
            this.HeaderPanel.Controls.Add(this.label7);
            this.HeaderPanel.Controls.Add(this.TenmeiTextBox);
            this.HeaderPanel.Controls.Add(this.ShameiTextBox);
            this.HeaderPanel.Controls.Add(this.label6);
            this.HeaderPanel.Location = new System.Drawing.Point(6, 6);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(1080, 146);
            this.HeaderPanel.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 12);
            this.label6.TabIndex = 29;
            this.label6.Text = "社名・店名";
            // 
            // ShameiTextBox
            // 
            this.ShameiTextBox.Location = new System.Drawing.Point(8, 22);
            this.ShameiTextBox.Name = "ShameiTextBox";
            this.ShameiTextBox.Size = new System.Drawing.Size(220, 19);
            this.ShameiTextBox.TabIndex = 0;
            // 
            // TenmeiTextBox
            // 
            this.TenmeiTextBox.Location = new System.Drawing.Point(232, 22);
            this.TenmeiTextBox.Name = "TenmeiTextBox";
            this.TenmeiTextBox.Size = new System.Drawing.Size(220, 19);
            this.TenmeiTextBox.TabIndex = 1;
            this.TenmeiTextBox.TextChanged += new System.EventHandler(this.TenmeiTextBox_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(470, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(241, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "社・店コード・分類コード・伝票区分・伝票番号";
            // 
            // ShaMiseCodeTextBox
            // 
            this.ShaMiseCodeTextBox.Location = new System.Drawing.Point(470, 22);
            this.ShaMiseCodeTextBox.Name = "ShaMiseCodeTextBox";
            this.ShaMiseCodeTextBox.Size = new System.Drawing.Size(90, 19);
            this.ShaMiseCodeTextBox.TabIndex = 2;
            // 
            // BunruiTextBox
            // 
            this.BunruiTextBox.Location = new System.Drawing.Point(564, 22);
            this.BunruiTextBox.Name = "BunruiTextBox";
            this.BunruiTextBox.Size = new System.Drawing.Size(80, 19);
            this.BunruiTextBox.TabIndex = 3;
            // 
            // DenpyoKubunTextBox
            // 
            this.DenpyoKubunTextBox.Location = new System.Drawing.Point(648, 22);
            this.DenpyoKubunTextBox.Name = "DenpyoKubunTextBox";
            this.DenpyoKubunTextBox.Size = new System.Drawing.Size(50, 19);
            this.DenpyoKubunTextBox.TabIndex = 4;
            // 
            // DenpyoNoTextBox
            // 
            this.DenpyoNoTextBox.Location = new System.Drawing.Point(702, 22);
            this.DenpyoNoTextBox.Name = "DenpyoNoTextBox";
            this.DenpyoNoTextBox.Size = new System.Drawing.Size(110, 19);
            this.DenpyoNoTextBox.TabIndex = 5;
            // 
            // SentakuButton
            // 
            this.SentakuButton.Location = new System.Drawing.Point(900, 20);
            this.SentakuButton.Name = "SentakuButton";
            this.SentakuButton.Size = new System.Drawing.Size(80, 26);
            this.SentakuButton.TabIndex = 27;
            this.SentakuButton.Text = "選択";
            this.SentakuButton.UseVisualStyleBackColor = true;
            this.SentakuButton.Click += new System.EventHandler(this.SentakuButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(986, 20);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(80, 26);
            this.ClearButton.TabIndex = 28;
            this.ClearButton.Text = "クリア";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 52);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 12);
            this.label14.TabIndex = 31;
            this.label14.Text = "取引先コード・取引先名";
            // 
            // TorihikisakiCodeTextBox
            // 
            this.TorihikisakiCodeTextBox.Location = new System.Drawing.Point(8, 68);
            this.TorihikisakiCodeTextBox.Name = "TorihikisakiCodeTextBox";
            this.TorihikisakiCodeTextBox.Size = new System.Drawing.Size(110, 19);
            this.TorihikisakiCodeTextBox.TabIndex = 6;
            // 
            // TorihikisakiMei1TextBox
            // 
            this.TorihikisakiMei1TextBox.Location = new System.Drawing.Point(122, 68);
            this.TorihikisakiMei1TextBox.Name = "TorihikisakiMei1TextBox";
            this.TorihikisakiMei1TextBox.Size = new System.Drawing.Size(220, 19);
            this.TorihikisakiMei1TextBox.TabIndex = 7;
            // 
            // TorihikisakiMei2TextBox
            // 
            this.TorihikisakiMei2TextBox.Location = new System.Drawing.Point(346, 68);
            this.TorihikisakiMei2TextBox.Name = "TorihikisakiMei2TextBox";
            this.TorihikisakiMei2TextBox.Size = new System.Drawing.Size(220, 19);
            this.TorihikisakiMei2TextBox.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(600, 52);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 12);
            this.label17.TabIndex = 32;
            this.label17.Text = "発注年月日";
            // 
            // NenTextBox
            // 
            this.NenTextBox.Location = new System.Drawing.Point(600, 68);
            this.NenTextBox.Name = "NenTextBox";
            this.NenTextBox.Size = new System.Drawing.Size(30, 19);
            this.NenTextBox.TabIndex = 9;
            this.NenTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TukiTextBox
            // 
            this.TukiTextBox.Location = new System.Drawing.Point(634, 68);
            this.TukiTextBox.Name = "TukiTextBox";
            this.TukiTextBox.Size = new System.Drawing.Size(30, 19);
            this.TukiTextBox.TabIndex = 10;
            this.TukiTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DayTextBox
            // 
            this.DayTextBox.Location = new System.Drawing.Point(668, 68);
            this.DayTextBox.Name = "DayTextBox";
            this.DayTextBox.Size = new System.Drawing.Size(30, 19);
            this.DayTextBox.TabIndex = 11;
            this.DayTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CalendarButton
            // 
            this.CalendarButton.Location = new System.Drawing.Point(702, 66);
            this.CalendarButton.Name = "CalendarButton";
            this.CalendarButton.Size = new System.Drawing.Size(76, 26);
            this.CalendarButton.TabIndex = 12;
            this.CalendarButton.Text = "カレンダー";
            this.CalendarButton.UseVisualStyleBackColor = true;
            this.CalendarButton.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(800, 52);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 12);
            this.label18.TabIndex = 33;
            this.label18.Text = "納品年月日";
            // 
            // NouhinNenTextBox
            // 
            this.NouhinNenTextBox.Location = new System.Drawing.Point(800, 68);
            this.NouhinNenTextBox.Name = "NouhinNenTextBox";
            this.NouhinNenTextBox.Size = new System.Drawing.Size(30, 19);
            this.NouhinNenTextBox.TabIndex = 13;
            this.NouhinNenTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // NouhinTukiTextBox
            // 
            this.NouhinTukiTextBox.Location = new System.Drawing.Point(834, 68);
            this.NouhinTukiTextBox.Name = "NouhinTukiTextBox";
            this.NouhinTukiTextBox.Size = new System.Drawing.Size(30, 19);
            this.NouhinTukiTextBox.TabIndex = 14;
            this.NouhinTukiTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // NouhinDayTextBox
            // 
            this.NouhinDayTextBox.Location = new System.Drawing.Point(868, 68);
            this.NouhinDayTextBox.Name = "NouhinDayTextBox";
            this.NouhinDayTextBox.Size = new System.Drawing.Size(30, 19);
            this.NouhinDayTextBox.TabIndex = 15;
            this.NouhinDayTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Calendar2Button
            // 
            this.Calendar2Button.Location = new System.Drawing.Point(902, 66);
            this.Calendar2Button.Name = "Calendar2Button";
            this.Calendar2Button.Size = new System.Drawing.Size(76, 26);
            this.Calendar2Button.TabIndex = 16;
            this.Calendar2Button.Text = "カレンダー";
            this.Calendar2Button.UseVisualStyleBackColor = true;
            this.Calendar2Button.Click += new System.EventHandler(this.Calendar2Button_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 98);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(102, 12);
            this.label19.TabIndex = 34;
            this.label19.Text = "便・D1・D2・E1・E2";
            // 
            // BinTextBox
            // 
            this.BinTextBox.Location = new System.Drawing.Point(8, 114);
            this.BinTextBox.Name = "BinTextBox";
            this.BinTextBox.Size = new System.Drawing.Size(40, 19);
            this.BinTextBox.TabIndex = 17;
            // 
            // D1TextBox
            // 
            this.D1TextBox.Location = new System.Drawing.Point(52, 114);
            this.D1TextBox.Name = "D1TextBox";
            this.D1TextBox.Size = new System.Drawing.Size(70, 19);
            this.D1TextBox.TabIndex = 18;
            // 
            // D2TextBox
            // 
            this.D2TextBox.Location = new System.Drawing.Point(126, 114);
            this.D2TextBox.Name = "D2TextBox";
            this.D2TextBox.Size = new System.Drawing.Size(260, 19);
            this.D2TextBox.TabIndex = 19;
            // 
            // E1TextBox
            // 
            this.E1TextBox.Location = new System.Drawing.Point(390, 114);
            this.E1TextBox.Name = "E1TextBox";
            this.E1TextBox.Size = new System.Drawing.Size(80, 19);
            this.E1TextBox.TabIndex = 20;
            // 
            // E2TextBox
            // 
            this.E2TextBox.Location = new System.Drawing.Point(474, 114);
            this.E2TextBox.Name = "E2TextBox";
            this.E2TextBox.Size = new System.Drawing.Size(80, 19);
            this.E2TextBox.TabIndex = 21;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(600, 98);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(103, 12);
            this.label22.TabIndex = 35;
            this.label22.Text = "F1・G1・G2・H1・L1";
            // 
            // F1TextBox
            // 
            this.F1TextBox.Location = new System.Drawing.Point(600, 114);
            this.F1TextBox.Name = "F1TextBox";
            this.F1TextBox.Size = new System.Drawing.Size(80, 19);
            this.F1TextBox.TabIndex = 22;
            this.F1TextBox.DoubleClick += new System.EventHandler(this.F1TextBox_DoubleClick);
            // 
            // G1TextBox
            // 
            this.G1TextBox.Location = new System.Drawing.Point(684, 114);
            this.G1TextBox.Name = "G1TextBox";
            this.G1TextBox.Size = new System.Drawing.Size(80, 19);
            this.G1TextBox.TabIndex = 23;
            // 
            // G2TextBox
            // 
            this.G2TextBox.Location = new System.Drawing.Point(768, 114);
            this.G2TextBox.Name = "G2TextBox";
            this.G2TextBox.Size = new System.Drawing.Size(80, 19);
            this.G2TextBox.TabIndex = 24;
            // 
            // H1TextBox
            // 
            this.H1TextBox.Location = new System.Drawing.Point(852, 114);
            this.H1TextBox.Name = "H1TextBox";
            this.H1TextBox.Size = new System.Drawing.Size(80, 19);
            this.H1TextBox.TabIndex = 25;
            // 
            // L1TextBox
            // 
            this.L1TextBox.Location = new System.Drawing.Point(936, 114);
            this.L1TextBox.Name = "L1TextBox";
            this.L1TextBox.Size = new System.Drawing.Size(80, 19);
            this.L1TextBox.TabIndex = 26;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(56, 158);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 12);
            this.label29.TabIndex = 7;
            this.label29.Text = "品名・規格";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(258, 158);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(54, 12);
            this.label30.TabIndex = 8;
            this.label30.Text = "商品コード";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(370, 158);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(98, 12);
            this.label31.TabIndex = 9;
            this.label31.Text = "入数・ケース・単位";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(496, 158);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(21, 12);
            this.label32.TabIndex = 10;
            this.label32.Text = "数量";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(558, 158);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(54, 12);
            this.label33.TabIndex = 11;
            this.label33.Text = "訂正後数量";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(620, 158);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(54, 12);
            this.label34.TabIndex = 12;
            this.label34.Text = "引合・区分";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(696, 158);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(32, 12);
            this.label35.TabIndex = 13;
            this.label35.Text = "原単価";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(768, 158);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(43, 12);
            this.label36.TabIndex = 14;
            this.label36.Text = "原価金額";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(850, 158);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(32, 12);
            this.label37.TabIndex = 15;
            this.label37.Text = "売単価";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(922, 158);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(87, 12);
            this.label38.TabIndex = 16;
            this.label38.Text = "備考（売価金額）";
            // 
            // ChumonMeisai
            // 
            this.ChumonMeisai.Location = new System.Drawing.Point(10, 174);
            this.ChumonMeisai.Name = "ChumonMeisai";
            this.ChumonMeisai.Size = new System.Drawing.Size(1056, 26);
            this.ChumonMeisai.TabIndex = 1;
            // 
            // FooterPanel
            // 
            this.FooterPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FooterPanel.Controls.Add(this.TeiseigoBaikakingakuGoukeiTextBox);
            this.FooterPanel.Controls.Add(this.TeiseigoGenkakingakuGoukeiTextBox);
            this.FooterPanel.Controls.Add(this.label24);
            this.FooterPanel.Controls.Add(this.BaikakingakuGoukeiTextBox);
            this.FooterPanel.Controls.Add(this.GenkakingakuGoukeiTextBox);
            this.FooterPanel.Controls.Add(this.TeiseigoSuryoGoukeiTextBox);
            this.FooterPanel.Controls.Add(this.SuryoGoukeiTextBox);
            this.FooterPanel.Controls.Add(this.label23);
            this.FooterPanel.Controls.Add(this.Calendar3Button);
            this.FooterPanel.Controls.Add(this.JitsuNouhinDayTextBox);
            this.FooterPanel.Controls.Add(this.JitsuNouhinTukiTextBox);
            this.FooterPanel.Controls.Add(this.JitsuNouhinNenTextBox);
            this.FooterPanel.Controls.Add(this.label27);
            this.FooterPanel.Controls.Add(this.TeiseiNoTextBox);
            this.FooterPanel.Controls.Add(this.TeiseiYesTextBox);
            this.FooterPanel.Controls.Add(this.label26);
            this.FooterPanel.Controls.Add(this.BikoTextBox);
            this.FooterPanel.Controls.Add(this.label25);
            this.FooterPanel.Location = new System.Drawing.Point(6, 312);
            this.FooterPanel.Name = "FooterPanel";
            this.FooterPanel.Size = new System.Drawing.Size(1080, 100);
            this.FooterPanel.TabIndex = 6;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 11);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(21, 12);
            this.label25.TabIndex = 13;
            this.label25.Text = "備考";
            // 
            // BikoTextBox
            // 
            this.BikoTextBox.Location = new System.Drawing.Point(110, 8);
            this.BikoTextBox.Name = "BikoTextBox";
            this.BikoTextBox.Size = new System.Drawing.Size(300, 19);
            this.BikoTextBox.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 39);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 12);
            this.label26.TabIndex = 14;
            this.label26.Text = "訂正（有・無）";
            // 
            // TeiseiYesTextBox
            // 
            this.TeiseiYesTextBox.Location = new System.Drawing.Point(110, 36);
            this.TeiseiYesTextBox.Name = "TeiseiYesTextBox";
            this.TeiseiYesTextBox.Size = new System.Drawing.Size(30, 19);
            this.TeiseiYesTextBox.TabIndex = 1;
            this.TeiseiYesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TeiseiNoTextBox
            // 
            this.TeiseiNoTextBox.Location = new System.Drawing.Point(144, 36);
            this.TeiseiNoTextBox.Name = "TeiseiNoTextBox";
            this.TeiseiNoTextBox.Size = new System.Drawing.Size(30, 19);
            this.TeiseiNoTextBox.TabIndex = 2;
            this.TeiseiNoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 67);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 15;
            this.label27.Text = "実納品年月日";
            // 
            // JitsuNouhinNenTextBox
            // 
            this.JitsuNouhinNenTextBox.Location = new System.Drawing.Point(110, 64);
            this.JitsuNouhinNenTextBox.Name = "JitsuNouhinNenTextBox";
            this.JitsuNouhinNenTextBox.Size = new System.Drawing.Size(30, 19);
            this.JitsuNouhinNenTextBox.TabIndex = 3;
            this.JitsuNouhinNenTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // JitsuNouhinTukiTextBox
            // 
            this.JitsuNouhinTukiTextBox.Location = new System.Drawing.Point(144, 64);
            this.JitsuNouhinTukiTextBox.Name = "JitsuNouhinTukiTextBox";
            this.JitsuNouhinTukiTextBox.Size = new System.Drawing.Size(30, 19);
            this.JitsuNouhinTukiTextBox.TabIndex = 4;
            this.JitsuNouhinTukiTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // JitsuNouhinDayTextBox
            // 
            this.JitsuNouhinDayTextBox.Location = new System.Drawing.Point(178, 64);
            this.JitsuNouhinDayTextBox.Name = "JitsuNouhinDayTextBox";
            this.JitsuNouhinDayTextBox.Size = new System.Drawing.Size(30, 19);
            this.JitsuNouhinDayTextBox.TabIndex = 5;
            this.JitsuNouhinDayTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Calendar3Button
            // 
            this.Calendar3Button.Location = new System.Drawing.Point(212, 62);
            this.Calendar3Button.Name = "Calendar3Button";
            this.Calendar3Button.Size = new System.Drawing.Size(76, 26);
            this.Calendar3Button.TabIndex = 6;
            this.Calendar3Button.Text = "カレンダー";
            this.Calendar3Button.UseVisualStyleBackColor = true;
            this.Calendar3Button.Click += new System.EventHandler(this.Calendar3Button_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(460, 11);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 12);
            this.label23.TabIndex = 16;
            this.label23.Text = "合計";
            // 
            // SuryoGoukeiTextBox
            // 
            this.SuryoGoukeiTextBox.Location = new System.Drawing.Point(489, 8);
            this.SuryoGoukeiTextBox.Name = "SuryoGoukeiTextBox";
            this.SuryoGoukeiTextBox.Size = new System.Drawing.Size(60, 19);
            this.SuryoGoukeiTextBox.TabIndex = 7;
            this.SuryoGoukeiTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TeiseigoSuryoGoukeiTextBox
            // 
            this.TeiseigoSuryoGoukeiTextBox.Location = new System.Drawing.Point(551, 8);
            this.TeiseigoSuryoGoukeiTextBox.Name = "TeiseigoSuryoGoukeiTextBox";
            this.TeiseigoSuryoGoukeiTextBox.Size = new System.Drawing.Size(60, 19);
            this.TeiseigoSuryoGoukeiTextBox.TabIndex = 8;
            this.TeiseigoSuryoGoukeiTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GenkakingakuGoukeiTextBox
            // 
            this.GenkakingakuGoukeiTextBox.Location = new System.Drawing.Point(761, 8);
            this.GenkakingakuGoukeiTextBox.Name = "GenkakingakuGoukeiTextBox";
            this.GenkakingakuGoukeiTextBox.Size = new System.Drawing.Size(80, 19);
            this.GenkakingakuGoukeiTextBox.TabIndex = 9;
            this.GenkakingakuGoukeiTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BaikakingakuGoukeiTextBox
            // 
            this.BaikakingakuGoukeiTextBox.Location = new System.Drawing.Point(915, 8);
            this.BaikakingakuGoukeiTextBox.Name = "BaikakingakuGoukeiTextBox";
            this.BaikakingakuGoukeiTextBox.Size = new System.Drawing.Size(90, 19);
            this.BaikakingakuGoukeiTextBox.TabIndex = 10;
            this.BaikakingakuGoukeiTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(703, 39);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(54, 12);
            this.label24.TabIndex = 17;
            this.label24.Text = "訂正後合計";
            // 
            // TeiseigoGenkakingakuGoukeiTextBox
            // 
            this.TeiseigoGenkakingakuGoukeiTextBox.Location = new System.Drawing.Point(761, 36);
            this.TeiseigoGenkakingakuGoukeiTextBox.Name = "TeiseigoGenkakingakuGoukeiTextBox";
            this.TeiseigoGenkakingakuGoukeiTextBox.Size = new System.Drawing.Size(80, 19);
            this.TeiseigoGenkakingakuGoukeiTextBox.TabIndex = 11;
            this.TeiseigoGenkakingakuGoukeiTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TeiseigoBaikakingakuGoukeiTextBox
            // 
            this.TeiseigoBaikakingakuGoukeiTextBox.Location = new System.Drawing.Point(915, 36);
            this.TeiseigoBaikakingakuGoukeiTextBox.Name = "TeiseigoBaikakingakuGoukeiTextBox";
            this.TeiseigoBaikakingakuGoukeiTextBox.Size = new System.Drawing.Size(90, 19);
            this.TeiseigoBaikakingakuGoukeiTextBox.TabIndex = 12;
            this.TeiseigoBaikakingakuGoukeiTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.InputPanel);
            this.tabPage2.Controls.Add(this.OutputListView);
            this.tabPage2.Controls.Add(this.InputListView);
            this.tabPage2.Controls.Add(this.GyoTsuikaButton);
            this.tabPage2.Controls.Add(this.GyoHenshuButton);
            this.tabPage2.Controls.Add(this.GyoCopyHenshuButton);
            this.tabPage2.Controls.Add(this.GyoDeleteButton);
            this.tabPage2.Controls.Add(this.ZenSakujoButton);
            this.tabPage2.Controls.Add(this.TorokuButton);
            this.tabPage2.Controls.Add(this.SaveListView);
            this.tabPage2.Controls.Add(this.ReadListView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1092, 614);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "選択一覧編集";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.MeisaiAutoRadioButton);
            this.groupBox5.Controls.Add(this.HeaderAutoRadioButton);
            this.groupBox5.Controls.Add(this.MeisaiRadioButton);
            this.groupBox5.Controls.Add(this.HeaderRadioButton);
            this.groupBox5.Location = new System.Drawing.Point(8, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(640, 48);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "一覧の種類";
            // 
            // HeaderRadioButton
            // 
            this.HeaderRadioButton.AutoSize = true;
            this.HeaderRadioButton.Location = new System.Drawing.Point(12, 20);
            this.HeaderRadioButton.Name = "HeaderRadioButton";
            this.HeaderRadioButton.Size = new System.Drawing.Size(84, 16);
            this.HeaderRadioButton.TabIndex = 0;
            this.HeaderRadioButton.TabStop = true;
            this.HeaderRadioButton.Text = "ヘッダー一覧";
            this.HeaderRadioButton.UseVisualStyleBackColor = true;
            this.HeaderRadioButton.CheckedChanged += new System.EventHandler(this.HeaderRadioButton_CheckedChanged);
            // 
            // MeisaiRadioButton
            // 
            this.MeisaiRadioButton.AutoSize = true;
            this.MeisaiRadioButton.Location = new System.Drawing.Point(150, 20);
            this.MeisaiRadioButton.Name = "MeisaiRadioButton";
            this.MeisaiRadioButton.Size = new System.Drawing.Size(62, 16);
            this.MeisaiRadioButton.TabIndex = 1;
            this.MeisaiRadioButton.TabStop = true;
            this.MeisaiRadioButton.Text = "明細一覧";
            this.MeisaiRadioButton.UseVisualStyleBackColor = true;
            this.MeisaiRadioButton.CheckedChanged += new System.EventHandler(this.MeisaiRadioButton_CheckedChanged);
            // 
            // HeaderAutoRadioButton
            // 
            this.HeaderAutoRadioButton.AutoSize = true;
            this.HeaderAutoRadioButton.Location = new System.Drawing.Point(280, 20);
            this.HeaderAutoRadioButton.Name = "HeaderAutoRadioButton";
            this.HeaderAutoRadioButton.Size = new System.Drawing.Size(106, 16);
            this.HeaderAutoRadioButton.TabIndex = 2;
            this.HeaderAutoRadioButton.TabStop = true;
            this.HeaderAutoRadioButton.Text = "ヘッダー自動生成";
            this.HeaderAutoRadioButton.UseVisualStyleBackColor = true;
            this.HeaderAutoRadioButton.CheckedChanged += new System.EventHandler(this.HeaderAutoRadioButton_CheckedChanged);
            // 
            // MeisaiAutoRadioButton
            // 
            this.MeisaiAutoRadioButton.AutoSize = true;
            this.MeisaiAutoRadioButton.Location = new System.Drawing.Point(450, 20);
            this.MeisaiAutoRadioButton.Name = "MeisaiAutoRadioButton";
            this.MeisaiAutoRadioButton.Size = new System.Drawing.Size(84, 16);
            this.MeisaiAutoRadioButton.TabIndex = 3;
            this.MeisaiAutoRadioButton.TabStop = true;
            this.MeisaiAutoRadioButton.Text = "明細自動生成";
            this.MeisaiAutoRadioButton.UseVisualStyleBackColor = true;
            this.MeisaiAutoRadioButton.CheckedChanged += new System.EventHandler(this.MeisaiAutoRadioButton_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Location = new System.Drawing.Point(656, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(428, 48);
            this.panel1.TabIndex = 1;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(0, 0);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(428, 48);
            this.textBox2.TabIndex = 0;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "蓄積データを表示して行をチェックし「追加」で一覧へ加えます。編集が済んだら「登録」で選択一覧を保存します。";
            // 
            // InputPanel
            // 
            this.InputPanel.Controls.Add(this.GyoAddButton);
            this.InputPanel.Controls.Add(this.ChikusekiHyojiButton);
            this.InputPanel.Controls.Add(this.ChikusekiSanshoButton);
            this.InputPanel.Controls.Add(this.ChikusekiTextBox);
            this.InputPanel.Controls.Add(this.label21);
            this.InputPanel.Location = new System.Drawing.Point(8, 58);
            this.InputPanel.Name = "InputPanel";
            this.InputPanel.Size = new System.Drawing.Size(1076, 32);
            this.InputPanel.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(54, 12);
            this.label21.TabIndex = 4;
            this.label21.Text = "蓄積データ";
            // 
            // ChikusekiTextBox
            // 
            this.ChikusekiTextBox.Location = new System.Drawing.Point(80, 6);
            this.ChikusekiTextBox.Name = "ChikusekiTextBox";
            this.ChikusekiTextBox.Size = new System.Drawing.Size(700, 19);
            this.ChikusekiTextBox.TabIndex = 0;
            // 
            // ChikusekiSanshoButton
            // 
            this.ChikusekiSanshoButton.Location = new System.Drawing.Point(790, 4);
            this.ChikusekiSanshoButton.Name = "ChikusekiSanshoButton";
            this.ChikusekiSanshoButton.Size = new System.Drawing.Size(80, 26);
            this.ChikusekiSanshoButton.TabIndex = 1;
            this.ChikusekiSanshoButton.Text = "参照";
            this.ChikusekiSanshoButton.UseVisualStyleBackColor = true;
            this.ChikusekiSanshoButton.Click += new System.EventHandler(this.ChikusekiSanshoButton_Click);
            // 
            // ChikusekiHyojiButton
            // 
            this.ChikusekiHyojiButton.Location = new System.Drawing.Point(876, 4);
            this.ChikusekiHyojiButton.Name = "ChikusekiHyojiButton";
            this.ChikusekiHyojiButton.Size = new System.Drawing.Size(80, 26);
            this.ChikusekiHyojiButton.TabIndex = 2;
            this.ChikusekiHyojiButton.Text = "表示";
            this.ChikusekiHyojiButton.UseVisualStyleBackColor = true;
            this.ChikusekiHyojiButton.Click += new System.EventHandler(this.ChikusekiHyojiButton_Click);
            // 
            // GyoAddButton
            // 
            this.GyoAddButton.Location = new System.Drawing.Point(962, 4);
            this.GyoAddButton.Name = "GyoAddButton";
            this.GyoAddButton.Size = new System.Drawing.Size(100, 26);
            this.GyoAddButton.TabIndex = 3;
            this.GyoAddButton.Text = "追加";
            this.GyoAddButton.UseVisualStyleBackColor = true;
            this.GyoAddButton.Click += new System.EventHandler(this.GyoAddButton_Click);
            // 
            // OutputListView
            // 
            this.OutputListView.HideSelection = false;
            this.OutputListView.Location = new System.Drawing.Point(8, 300);
            this.OutputListView.Name = "OutputListView";
            this.OutputListView.Size = new System.Drawing.Size(1076, 260);
            this.OutputListView.TabIndex = 4;
            this.OutputListView.UseCompatibleStateImageBehavior = false;
            this.OutputListView.View = System.Windows.Forms.View.Details;
            // 
            // InputListView
            // 
            this.InputListView.HideSelection = false;
            this.InputListView.Location = new System.Drawing.Point(8, 94);
            this.InputListView.Name = "InputListView";
            this.InputListView.Size = new System.Drawing.Size(1076, 200);
            this.InputListView.TabIndex = 3;
            this.InputListView.UseCompatibleStateImageBehavior = false;
            this.InputListView.View = System.Windows.Forms.View.Details;
            // 
            // GyoTsuikaButton
            // 
            this.GyoTsuikaButton.Location = new System.Drawing.Point(8, 568);
            this.GyoTsuikaButton.Name = "GyoTsuikaButton";
            this.GyoTsuikaButton.Size = new System.Drawing.Size(100, 30);
            this.GyoTsuikaButton.TabIndex = 5;
            this.GyoTsuikaButton.Text = "行追加";
            this.GyoTsuikaButton.UseVisualStyleBackColor = true;
            this.GyoTsuikaButton.Click += new System.EventHandler(this.GyoTsuikaButton_Click);
            // 
            // GyoHenshuButton
            // 
            this.GyoHenshuButton.Location = new System.Drawing.Point(114, 568);
            this.GyoHenshuButton.Name = "GyoHenshuButton";
            this.GyoHenshuButton.Size = new System.Drawing.Size(100, 30);
            this.GyoHenshuButton.TabIndex = 6;
            this.GyoHenshuButton.Text = "行編集";
            this.GyoHenshuButton.UseVisualStyleBackColor = true;
            this.GyoHenshuButton.Click += new System.EventHandler(this.GyoHenshuButton_Click);
            // 
            // GyoCopyHenshuButton
            // 
            this.GyoCopyHenshuButton.Location = new System.Drawing.Point(220, 568);
            this.GyoCopyHenshuButton.Name = "GyoCopyHenshuButton";
            this.GyoCopyHenshuButton.Size = new System.Drawing.Size(100, 30);
            this.GyoCopyHenshuButton.TabIndex = 7;
            this.GyoCopyHenshuButton.Text = "複写編集";
            this.GyoCopyHenshuButton.UseVisualStyleBackColor = true;
            this.GyoCopyHenshuButton.Click += new System.EventHandler(this.GyoCopyHenshuButton_Click);
            // 
            // GyoDeleteButton
            // 
            this.GyoDeleteButton.Location = new System.Drawing.Point(326, 568);
            this.GyoDeleteButton.Name = "GyoDeleteButton";
            this.GyoDeleteButton.Size = new System.Drawing.Size(100, 30);
            this.GyoDeleteButton.TabIndex = 8;
            this.GyoDeleteButton.Text = "行削除";
            this.GyoDeleteButton.UseVisualStyleBackColor = true;
            this.GyoDeleteButton.Click += new System.EventHandler(this.GyoDeleteButton_Click);
            // 
            // ZenSakujoButton
            // 
            this.ZenSakujoButton.Location = new System.Drawing.Point(432, 568);
            this.ZenSakujoButton.Name = "ZenSakujoButton";
            this.ZenSakujoButton.Size = new System.Drawing.Size(100, 30);
            this.ZenSakujoButton.TabIndex = 9;
            this.ZenSakujoButton.Text = "全行削除";
            this.ZenSakujoButton.UseVisualStyleBackColor = true;
            this.ZenSakujoButton.Click += new System.EventHandler(this.ZenSakujoButton_Click);
            // 
            // TorokuButton
            // 
            this.TorokuButton.Location = new System.Drawing.Point(984, 568);
            this.TorokuButton.Name = "TorokuButton";
            this.TorokuButton.Size = new System.Drawing.Size(100, 30);
            this.TorokuButton.TabIndex = 10;
            this.TorokuButton.Text = "登録";
            this.TorokuButton.UseVisualStyleBackColor = true;
            this.TorokuButton.Click += new System.EventHandler(this.TorokuButton_Click);
            // 
            // SaveListView
            // 
            this.SaveListView.HideSelection = false;
            this.SaveListView.Location = new System.Drawing.Point(600, 572);
            this.SaveListView.Name = "SaveListView";
            this.SaveListView.Size = new System.Drawing.Size(60, 20);
            this.SaveListView.TabIndex = 11;
            this.SaveListView.UseCompatibleStateImageBehavior = false;
            this.SaveListView.View = System.Windows.Forms.View.Details;
            this.SaveListView.Visible = false;
            // 
            // ReadListView
            // 
            this.ReadListView.HideSelection = false;
            this.ReadListView.Location = new System.Drawing.Point(670, 572);
            this.ReadListView.Name = "ReadListView";
            this.ReadListView.Size = new System.Drawing.Size(60, 20);
            this.ReadListView.TabIndex = 12;
            this.ReadListView.UseCompatibleStateImageBehavior = false;
            this.ReadListView.View = System.Windows.Forms.View.Details;
            this.ReadListView.Visible = false;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.panel4);
            this.tabPage6.Controls.Add(this.panel2);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1092, 614);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "設定";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.YomikomiButton);
            this.panel2.Controls.Add(this.KakidashiButton);
            this.panel2.Controls.Add(this.roundComboBox);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.HokanDataFileNameKeishikiTextBox);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.KirikaeButton);
            this.panel2.Controls.Add(this.ReferenceButton);
            this.panel2.Controls.Add(this.DataDirTextBox);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.MasterKikanTextBox);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.groupBox6);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.連続用紙);
            this.panel2.Location = new System.Drawing.Point(8, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1076, 324);
            this.panel2.TabIndex = 0;
            // 
            // 連続用紙
            // 
            this.連続用紙.Controls.Add(this.Youshisize1ComboBox);
            this.連続用紙.Controls.Add(this.label5);
            this.連続用紙.Controls.Add(this.printerName1ComboBox);
            this.連続用紙.Controls.Add(this.label3);
            this.連続用紙.Location = new System.Drawing.Point(8, 8);
            this.連続用紙.Name = "連続用紙";
            this.連続用紙.Size = new System.Drawing.Size(520, 88);
            this.連続用紙.TabIndex = 0;
            this.連続用紙.TabStop = false;
            this.連続用紙.Text = "連続用紙";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "プリンター";
            // 
            // printerName1ComboBox
            // 
            this.printerName1ComboBox.FormattingEnabled = true;
            this.printerName1ComboBox.Location = new System.Drawing.Point(100, 24);
            this.printerName1ComboBox.Name = "printerName1ComboBox";
            this.printerName1ComboBox.Size = new System.Drawing.Size(400, 20);
            this.printerName1ComboBox.TabIndex = 0;
            this.printerName1ComboBox.Click += new System.EventHandler(this.printerName1ComboBox_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "用紙サイズ";
            // 
            // Youshisize1ComboBox
            // 
            this.Youshisize1ComboBox.FormattingEnabled = true;
            this.Youshisize1ComboBox.Location = new System.Drawing.Point(100, 54);
            this.Youshisize1ComboBox.Name = "Youshisize1ComboBox";
            this.Youshisize1ComboBox.Size = new System.Drawing.Size(200, 20);
            this.Youshisize1ComboBox.TabIndex = 1;
            this.Youshisize1ComboBox.Click += new System.EventHandler(this.Youshisize1ComboBox_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Youshisize2ComboBox);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.printerName2ComboBox);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Location = new System.Drawing.Point(540, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(520, 88);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "単票";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "プリンター";
            // 
            // printerName2ComboBox
            // 
            this.printerName2ComboBox.FormattingEnabled = true;
            this.printerName2ComboBox.Location = new System.Drawing.Point(100, 24);
            this.printerName2ComboBox.Name = "printerName2ComboBox";
            this.printerName2ComboBox.Size = new System.Drawing.Size(400, 20);
            this.printerName2ComboBox.TabIndex = 0;
            this.printerName2ComboBox.Click += new System.EventHandler(this.printerName2ComboBox_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "用紙サイズ";
            // 
            // Youshisize2ComboBox
            // 
            this.Youshisize2ComboBox.FormattingEnabled = true;
            this.Youshisize2ComboBox.Location = new System.Drawing.Point(100, 54);
            this.Youshisize2ComboBox.Name = "Youshisize2ComboBox";
            this.Youshisize2ComboBox.Size = new System.Drawing.Size(200, 20);
            this.Youshisize2ComboBox.TabIndex = 1;
            this.Youshisize2ComboBox.Click += new System.EventHandler(this.Youshisize2ComboBox_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.TRadioButton);
            this.groupBox3.Controls.Add(this.RRadioButton);
            this.groupBox3.Location = new System.Drawing.Point(8, 106);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(250, 52);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "既定の用紙";
            // 
            // RRadioButton
            // 
            this.RRadioButton.AutoSize = true;
            this.RRadioButton.Checked = true;
            this.RRadioButton.Location = new System.Drawing.Point(16, 22);
            this.RRadioButton.Name = "RRadioButton";
            this.RRadioButton.Size = new System.Drawing.Size(62, 16);
            this.RRadioButton.TabIndex = 0;
            this.RRadioButton.TabStop = true;
            this.RRadioButton.Text = "連続用紙";
            this.RRadioButton.UseVisualStyleBackColor = true;
            // 
            // TRadioButton
            // 
            this.TRadioButton.AutoSize = true;
            this.TRadioButton.Location = new System.Drawing.Point(130, 22);
            this.TRadioButton.Name = "TRadioButton";
            this.TRadioButton.Size = new System.Drawing.Size(40, 16);
            this.TRadioButton.TabIndex = 1;
            this.TRadioButton.TabStop = true;
            this.TRadioButton.Text = "単票";
            this.TRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PrintNoRadioButton);
            this.groupBox1.Controls.Add(this.PrintYesRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(270, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 52);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "伝票番号印刷";
            // 
            // PrintYesRadioButton
            // 
            this.PrintYesRadioButton.AutoSize = true;
            this.PrintYesRadioButton.Checked = true;
            this.PrintYesRadioButton.Location = new System.Drawing.Point(16, 22);
            this.PrintYesRadioButton.Name = "PrintYesRadioButton";
            this.PrintYesRadioButton.Size = new System.Drawing.Size(40, 16);
            this.PrintYesRadioButton.TabIndex = 0;
            this.PrintYesRadioButton.TabStop = true;
            this.PrintYesRadioButton.Text = "する";
            this.PrintYesRadioButton.UseVisualStyleBackColor = true;
            // 
            // PrintNoRadioButton
            // 
            this.PrintNoRadioButton.AutoSize = true;
            this.PrintNoRadioButton.Location = new System.Drawing.Point(130, 22);
            this.PrintNoRadioButton.Name = "PrintNoRadioButton";
            this.PrintNoRadioButton.Size = new System.Drawing.Size(51, 16);
            this.PrintNoRadioButton.TabIndex = 1;
            this.PrintNoRadioButton.TabStop = true;
            this.PrintNoRadioButton.Text = "しない";
            this.PrintNoRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.MasterNoRadioButton);
            this.groupBox6.Controls.Add(this.MasterYesRadioButton);
            this.groupBox6.Location = new System.Drawing.Point(540, 106);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(250, 52);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "起動時自動マスター生成";
            // 
            // MasterYesRadioButton
            // 
            this.MasterYesRadioButton.AutoSize = true;
            this.MasterYesRadioButton.Location = new System.Drawing.Point(16, 22);
            this.MasterYesRadioButton.Name = "MasterYesRadioButton";
            this.MasterYesRadioButton.Size = new System.Drawing.Size(40, 16);
            this.MasterYesRadioButton.TabIndex = 0;
            this.MasterYesRadioButton.TabStop = true;
            this.MasterYesRadioButton.Text = "する";
            this.MasterYesRadioButton.UseVisualStyleBackColor = true;
            // 
            // MasterNoRadioButton
            // 
            this.MasterNoRadioButton.AutoSize = true;
            this.MasterNoRadioButton.Checked = true;
            this.MasterNoRadioButton.Location = new System.Drawing.Point(130, 22);
            this.MasterNoRadioButton.Name = "MasterNoRadioButton";
            this.MasterNoRadioButton.Size = new System.Drawing.Size(51, 16);
            this.MasterNoRadioButton.TabIndex = 1;
            this.MasterNoRadioButton.TabStop = true;
            this.MasterNoRadioButton.Text = "しない";
            this.MasterNoRadioButton.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(810, 112);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(142, 12);
            this.label28.TabIndex = 13;
            this.label28.Text = "自動マスター生成期間（月）";
            // 
            // MasterKikanTextBox
            // 
            this.MasterKikanTextBox.Location = new System.Drawing.Point(810, 128);
            this.MasterKikanTextBox.Name = "MasterKikanTextBox";
            this.MasterKikanTextBox.Size = new System.Drawing.Size(60, 19);
            this.MasterKikanTextBox.TabIndex = 5;
            this.MasterKikanTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 175);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "データ保管フォルダ";
            // 
            // DataDirTextBox
            // 
            this.DataDirTextBox.Location = new System.Drawing.Point(170, 172);
            this.DataDirTextBox.Name = "DataDirTextBox";
            this.DataDirTextBox.Size = new System.Drawing.Size(580, 19);
            this.DataDirTextBox.TabIndex = 6;
            // 
            // ReferenceButton
            // 
            this.ReferenceButton.Location = new System.Drawing.Point(760, 170);
            this.ReferenceButton.Name = "ReferenceButton";
            this.ReferenceButton.Size = new System.Drawing.Size(80, 26);
            this.ReferenceButton.TabIndex = 7;
            this.ReferenceButton.Text = "参照";
            this.ReferenceButton.UseVisualStyleBackColor = true;
            this.ReferenceButton.Click += new System.EventHandler(this.ReferenceButton_Click);
            // 
            // KirikaeButton
            // 
            this.KirikaeButton.Location = new System.Drawing.Point(846, 170);
            this.KirikaeButton.Name = "KirikaeButton";
            this.KirikaeButton.Size = new System.Drawing.Size(150, 26);
            this.KirikaeButton.TabIndex = 8;
            this.KirikaeButton.Text = "サンプル・実データ切替";
            this.KirikaeButton.UseVisualStyleBackColor = true;
            this.KirikaeButton.Click += new System.EventHandler(this.KirikaeButton_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 207);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(131, 12);
            this.label12.TabIndex = 15;
            this.label12.Text = "保管データファイル名形式";
            // 
            // HokanDataFileNameKeishikiTextBox
            // 
            this.HokanDataFileNameKeishikiTextBox.Location = new System.Drawing.Point(170, 204);
            this.HokanDataFileNameKeishikiTextBox.Name = "HokanDataFileNameKeishikiTextBox";
            this.HokanDataFileNameKeishikiTextBox.Size = new System.Drawing.Size(300, 19);
            this.HokanDataFileNameKeishikiTextBox.TabIndex = 9;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 239);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 16;
            this.label20.Text = "金額端数処理";
            // 
            // roundComboBox
            // 
            this.roundComboBox.FormattingEnabled = true;
            this.roundComboBox.Items.AddRange(new object[] {
            "切捨て",
            "切上げ",
            "四捨五入"});
            this.roundComboBox.Location = new System.Drawing.Point(170, 236);
            this.roundComboBox.Name = "roundComboBox";
            this.roundComboBox.Size = new System.Drawing.Size(120, 20);
            this.roundComboBox.TabIndex = 10;
            this.roundComboBox.Validated += new System.EventHandler(this.roundComboBox_Validated);
            // 
            // KakidashiButton
            // 
            this.KakidashiButton.Location = new System.Drawing.Point(8, 280);
            this.KakidashiButton.Name = "KakidashiButton";
            this.KakidashiButton.Size = new System.Drawing.Size(100, 30);
            this.KakidashiButton.TabIndex = 11;
            this.KakidashiButton.Text = "書出し";
            this.KakidashiButton.UseVisualStyleBackColor = true;
            this.KakidashiButton.Click += new System.EventHandler(this.KakidashiButton_Click);
            // 
            // YomikomiButton
            // 
            this.YomikomiButton.Location = new System.Drawing.Point(114, 280);
            this.YomikomiButton.Name = "YomikomiButton";
            this.YomikomiButton.Size = new System.Drawing.Size(100, 30);
            this.YomikomiButton.TabIndex = 12;
            this.YomikomiButton.Text = "読込み";
            this.YomikomiButton.UseVisualStyleBackColor = true;
            this.YomikomiButton.Click += new System.EventHandler(this.YomikomiButton_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.textBox3);
            this.panel4.Location = new System.Drawing.Point(8, 340);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1076, 48);
            this.panel4.TabIndex = 1;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(0, 0);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(1076, 48);
            this.textBox3.TabIndex = 0;
            this.textBox3.TabStop = false;
            this.textBox3.Text = "設定を変更したら「書出し」で保存し、プログラムを再起動してください。「読込み」で保存済みの設定を画面に戻します。";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel3);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1092, 614);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "印刷調整";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.ChoseichiTorokuButton);
            this.panel3.Controls.Add(this.TameshiInsatsuButton);
            this.panel3.Controls.Add(this.topMarginTextBox);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.leftMarginTextBox);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.youshisizeComboBox);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.printerNameComboBox);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.FormatFilenameTTextBox);
            this.panel3.Controls.Add(this.PrintTRadioButton);
            this.panel3.Controls.Add(this.FormatFilenameRTextBox);
            this.panel3.Controls.Add(this.PrintRRadioButton);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Location = new System.Drawing.Point(8, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(620, 256);
            this.panel3.TabIndex = 0;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(110, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(153, 12);
            this.label16.TabIndex = 10;
            this.label16.Text = "書式ファイル（連続紙・単票）";
            // 
            // PrintRRadioButton
            // 
            this.PrintRRadioButton.AutoSize = true;
            this.PrintRRadioButton.Checked = true;
            this.PrintRRadioButton.Location = new System.Drawing.Point(12, 26);
            this.PrintRRadioButton.Name = "PrintRRadioButton";
            this.PrintRRadioButton.Size = new System.Drawing.Size(51, 16);
            this.PrintRRadioButton.TabIndex = 0;
            this.PrintRRadioButton.TabStop = true;
            this.PrintRRadioButton.Text = "連続紙";
            this.PrintRRadioButton.UseVisualStyleBackColor = true;
            this.PrintRRadioButton.CheckedChanged += new System.EventHandler(this.PrintRRadioButton_CheckedChanged);
            // 
            // FormatFilenameRTextBox
            // 
            this.FormatFilenameRTextBox.Location = new System.Drawing.Point(110, 24);
            this.FormatFilenameRTextBox.Name = "FormatFilenameRTextBox";
            this.FormatFilenameRTextBox.Size = new System.Drawing.Size(300, 19);
            this.FormatFilenameRTextBox.TabIndex = 1;
            // 
            // PrintTRadioButton
            // 
            this.PrintTRadioButton.AutoSize = true;
            this.PrintTRadioButton.Location = new System.Drawing.Point(12, 54);
            this.PrintTRadioButton.Name = "PrintTRadioButton";
            this.PrintTRadioButton.Size = new System.Drawing.Size(40, 16);
            this.PrintTRadioButton.TabIndex = 2;
            this.PrintTRadioButton.TabStop = true;
            this.PrintTRadioButton.Text = "単票";
            this.PrintTRadioButton.UseVisualStyleBackColor = true;
            this.PrintTRadioButton.CheckedChanged += new System.EventHandler(this.PrintTRadioButton_CheckedChanged);
            // 
            // FormatFilenameTTextBox
            // 
            this.FormatFilenameTTextBox.Location = new System.Drawing.Point(110, 52);
            this.FormatFilenameTTextBox.Name = "FormatFilenameTTextBox";
            this.FormatFilenameTTextBox.Size = new System.Drawing.Size(300, 19);
            this.FormatFilenameTTextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "プリンター";
            // 
            // printerNameComboBox
            // 
            this.printerNameComboBox.FormattingEnabled = true;
            this.printerNameComboBox.Location = new System.Drawing.Point(110, 88);
            this.printerNameComboBox.Name = "printerNameComboBox";
            this.printerNameComboBox.Size = new System.Drawing.Size(400, 20);
            this.printerNameComboBox.TabIndex = 4;
            this.printerNameComboBox.Click += new System.EventHandler(this.printerNameComboBox_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "用紙サイズ";
            // 
            // youshisizeComboBox
            // 
            this.youshisizeComboBox.FormattingEnabled = true;
            this.youshisizeComboBox.Location = new System.Drawing.Point(110, 118);
            this.youshisizeComboBox.Name = "youshisizeComboBox";
            this.youshisizeComboBox.Size = new System.Drawing.Size(200, 20);
            this.youshisizeComboBox.TabIndex = 5;
            this.youshisizeComboBox.Click += new System.EventHandler(this.youshisizeComboBox_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 151);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 13;
            this.label11.Text = "横方向移動値";
            // 
            // leftMarginTextBox
            // 
            this.leftMarginTextBox.Location = new System.Drawing.Point(110, 148);
            this.leftMarginTextBox.Name = "leftMarginTextBox";
            this.leftMarginTextBox.Size = new System.Drawing.Size(80, 19);
            this.leftMarginTextBox.TabIndex = 6;
            this.leftMarginTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.leftMarginTextBox.Validated += new System.EventHandler(this.leftMarginTextBox_Validated);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 181);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 14;
            this.label10.Text = "縦方向移動値";
            // 
            // topMarginTextBox
            // 
            this.topMarginTextBox.Location = new System.Drawing.Point(110, 178);
            this.topMarginTextBox.Name = "topMarginTextBox";
            this.topMarginTextBox.Size = new System.Drawing.Size(80, 19);
            this.topMarginTextBox.TabIndex = 7;
            this.topMarginTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.topMarginTextBox.Validated += new System.EventHandler(this.topMarginTextBox_Validated);
            // 
            // TameshiInsatsuButton
            // 
            this.TameshiInsatsuButton.Location = new System.Drawing.Point(110, 214);
            this.TameshiInsatsuButton.Name = "TameshiInsatsuButton";
            this.TameshiInsatsuButton.Size = new System.Drawing.Size(110, 30);
            this.TameshiInsatsuButton.TabIndex = 8;
            this.TameshiInsatsuButton.Text = "試し印刷";
            this.TameshiInsatsuButton.UseVisualStyleBackColor = true;
            this.TameshiInsatsuButton.Click += new System.EventHandler(this.TameshiInsatsuButton_Click);
            // 
            // ChoseichiTorokuButton
            // 
            this.ChoseichiTorokuButton.Location = new System.Drawing.Point(226, 214);
            this.ChoseichiTorokuButton.Name = "ChoseichiTorokuButton";
            this.ChoseichiTorokuButton.Size = new System.Drawing.Size(110, 30);
            this.ChoseichiTorokuButton.TabIndex = 9;
            this.ChoseichiTorokuButton.Text = "調整値登録";
            this.ChoseichiTorokuButton.UseVisualStyleBackColor = true;
            this.ChoseichiTorokuButton.Click += new System.EventHandler(this.ChoseichiTorokuButton_Click);
            // 
            // SeihinCheckTabPage
            // 
            this.SeihinCheckTabPage.Controls.Add(this.STIHomeButton);
            this.SeihinCheckTabPage.Controls.Add(this.tourokuButton);
            this.SeihinCheckTabPage.Controls.Add(this.key2TextBox);
            this.SeihinCheckTabPage.Controls.Add(this.key1TextBox);
            this.SeihinCheckTabPage.Controls.Add(this.label8);
            this.SeihinCheckTabPage.Controls.Add(this.textBox1);
            this.SeihinCheckTabPage.Location = new System.Drawing.Point(4, 22);
            this.SeihinCheckTabPage.Name = "SeihinCheckTabPage";
            this.SeihinCheckTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SeihinCheckTabPage.Size = new System.Drawing.Size(1092, 614);
            this.SeihinCheckTabPage.TabIndex = 4;
            this.SeihinCheckTabPage.Text = "製品チェック";
            this.SeihinCheckTabPage.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(16, 16);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(600, 48);
            this.textBox1.TabIndex = 5;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "現在は試用版です（伝票に見本の文字が印字されます）。製品キーを入力して「登録」すると製品版になります。";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(132, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "製品キー（キー1・キー2）";
            // 
            // key1TextBox
            // 
            this.key1TextBox.Location = new System.Drawing.Point(16, 96);
            this.key1TextBox.MaxLength = 5;
            this.key1TextBox.Name = "key1TextBox";
            this.key1TextBox.Size = new System.Drawing.Size(80, 19);
            this.key1TextBox.TabIndex = 0;
            // 
            // key2TextBox
            // 
            this.key2TextBox.Location = new System.Drawing.Point(104, 96);
            this.key2TextBox.MaxLength = 5;
            this.key2TextBox.Name = "key2TextBox";
            this.key2TextBox.Size = new System.Drawing.Size(80, 19);
            this.key2TextBox.TabIndex = 1;
            // 
            // tourokuButton
            // 
            this.tourokuButton.Location = new System.Drawing.Point(196, 94);
            this.tourokuButton.Name = "tourokuButton";
            this.tourokuButton.Size = new System.Drawing.Size(80, 26);
            this.tourokuButton.TabIndex = 2;
            this.tourokuButton.Text = "登録";
            this.tourokuButton.UseVisualStyleBackColor = true;
            this.tourokuButton.Click += new System.EventHandler(this.tourokuButton_Click);
            // 
            // STIHomeButton
            // 
            this.STIHomeButton.Location = new System.Drawing.Point(16, 136);
            this.STIHomeButton.Name = "STIHomeButton";
            this.STIHomeButton.Size = new System.Drawing.Size(120, 30);
            this.STIHomeButton.TabIndex = 3;
            this.STIHomeButton.Text = "ホームページ";
            this.STIHomeButton.UseVisualStyleBackColor = true;
            this.STIHomeButton.Click += new System.EventHandler(this.STIHomeButton_Click);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.groupBox2);
            this.DataPanel.Controls.Add(this.MoveToNextButton);
            this.DataPanel.Controls.Add(this.label13);
            this.DataPanel.Controls.Add(this.PageNumberTextBox);
            this.DataPanel.Controls.Add(this.MoveToPrevButton);
            this.DataPanel.Controls.Add(this.GamenClearButton);
            this.DataPanel.Controls.Add(this.ZenPrintButton);
            this.DataPanel.Controls.Add(this.PrintButton);
            this.DataPanel.Controls.Add(this.DataSaveButton);
            this.DataPanel.Controls.Add(this.DataReadingButton);
            this.DataPanel.Location = new System.Drawing.Point(0, 640);
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Size = new System.Drawing.Size(1100, 80);
            this.DataPanel.TabIndex = 1;
            // 
            // DataReadingButton
            // 
            this.DataReadingButton.Location = new System.Drawing.Point(10, 22);
            this.DataReadingButton.Name = "DataReadingButton";
            this.DataReadingButton.Size = new System.Drawing.Size(100, 36);
            this.DataReadingButton.TabIndex = 0;
            this.DataReadingButton.Text = "データ読込";
            this.DataReadingButton.UseVisualStyleBackColor = true;
            this.DataReadingButton.Click += new System.EventHandler(this.DataReadingButton_Click);
            // 
            // DataSaveButton
            // 
            this.DataSaveButton.Location = new System.Drawing.Point(116, 22);
            this.DataSaveButton.Name = "DataSaveButton";
            this.DataSaveButton.Size = new System.Drawing.Size(100, 36);
            this.DataSaveButton.TabIndex = 1;
            this.DataSaveButton.Text = "データ保存";
            this.DataSaveButton.UseVisualStyleBackColor = true;
            this.DataSaveButton.Click += new System.EventHandler(this.DataSaveButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(232, 22);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(100, 36);
            this.PrintButton.TabIndex = 2;
            this.PrintButton.Text = "印刷";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // ZenPrintButton
            // 
            this.ZenPrintButton.Location = new System.Drawing.Point(338, 22);
            this.ZenPrintButton.Name = "ZenPrintButton";
            this.ZenPrintButton.Size = new System.Drawing.Size(100, 36);
            this.ZenPrintButton.TabIndex = 3;
            this.ZenPrintButton.Text = "全印刷";
            this.ZenPrintButton.UseVisualStyleBackColor = true;
            this.ZenPrintButton.Click += new System.EventHandler(this.ZenPrintButton_Click);
            // 
            // GamenClearButton
            // 
            this.GamenClearButton.Location = new System.Drawing.Point(454, 22);
            this.GamenClearButton.Name = "GamenClearButton";
            this.GamenClearButton.Size = new System.Drawing.Size(100, 36);
            this.GamenClearButton.TabIndex = 4;
            this.GamenClearButton.Text = "画面クリア";
            this.GamenClearButton.UseVisualStyleBackColor = true;
            this.GamenClearButton.Click += new System.EventHandler(this.GamenClearButton_Click);
            // 
            // MoveToPrevButton
            // 
            this.MoveToPrevButton.Location = new System.Drawing.Point(580, 22);
            this.MoveToPrevButton.Name = "MoveToPrevButton";
            this.MoveToPrevButton.Size = new System.Drawing.Size(70, 36);
            this.MoveToPrevButton.TabIndex = 5;
            this.MoveToPrevButton.Text = "前頁";
            this.MoveToPrevButton.UseVisualStyleBackColor = true;
            this.MoveToPrevButton.Click += new System.EventHandler(this.MoveToPrevButton_Click);
            // 
            // PageNumberTextBox
            // 
            this.PageNumberTextBox.Location = new System.Drawing.Point(656, 30);
            this.PageNumberTextBox.Name = "PageNumberTextBox";
            this.PageNumberTextBox.ReadOnly = true;
            this.PageNumberTextBox.Size = new System.Drawing.Size(40, 19);
            this.PageNumberTextBox.TabIndex = 6;
            this.PageNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(700, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(10, 12);
            this.label13.TabIndex = 9;
            this.label13.Text = "頁";
            // 
            // MoveToNextButton
            // 
            this.MoveToNextButton.Location = new System.Drawing.Point(722, 22);
            this.MoveToNextButton.Name = "MoveToNextButton";
            this.MoveToNextButton.Size = new System.Drawing.Size(70, 36);
            this.MoveToNextButton.TabIndex = 7;
            this.MoveToNextButton.Text = "次頁";
            this.MoveToNextButton.UseVisualStyleBackColor = true;
            this.MoveToNextButton.Click += new System.EventHandler(this.MoveToNextButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RenzokushiRadioButton);
            this.groupBox2.Controls.Add(this.TanpyoRadioButton);
            this.groupBox2.Location = new System.Drawing.Point(820, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 62);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "用紙";
            // 
            // TanpyoRadioButton
            // 
            this.TanpyoRadioButton.AutoSize = true;
            this.TanpyoRadioButton.Location = new System.Drawing.Point(16, 28);
            this.TanpyoRadioButton.Name = "TanpyoRadioButton";
            this.TanpyoRadioButton.Size = new System.Drawing.Size(40, 16);
            this.TanpyoRadioButton.TabIndex = 0;
            this.TanpyoRadioButton.TabStop = true;
            this.TanpyoRadioButton.Text = "単票";
            this.TanpyoRadioButton.UseVisualStyleBackColor = true;
            // 
            // RenzokushiRadioButton
            // 
            this.RenzokushiRadioButton.AutoSize = true;
            this.RenzokushiRadioButton.Location = new System.Drawing.Point(110, 28);
            this.RenzokushiRadioButton.Name = "RenzokushiRadioButton";
            this.RenzokushiRadioButton.Size = new System.Drawing.Size(51, 16);
            this.RenzokushiRadioButton.TabIndex = 1;
            this.RenzokushiRadioButton.TabStop = true;
            this.RenzokushiRadioButton.Text = "連続紙";
            this.RenzokushiRadioButton.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            // 
            // Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.DataPanel);
            this.Controls.Add(this.NyuryokuTabControl);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "統一伝票発行";
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.NyuryokuTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.FooterPanel.ResumeLayout(false);
            this.FooterPanel.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.InputPanel.ResumeLayout(false);
            this.InputPanel.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.連続用紙.ResumeLayout(false);
            this.連続用紙.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.SeihinCheckTabPage.ResumeLayout(false);
            this.SeihinCheckTabPage.PerformLayout();
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
