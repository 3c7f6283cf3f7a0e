namespace TouitsuProg
{
    partial class W5101ChumonMeisai
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SentakuButton = new System.Windows.Forms.Button();
            this.ShohinNameTextBox = new System.Windows.Forms.TextBox();
            this.ShohinCodeTextBox = new System.Windows.Forms.TextBox();
            this.IrisuTextBox = new System.Windows.Forms.TextBox();
            this.CaseTextBox = new System.Windows.Forms.TextBox();
            this.TaniTextBox = new System.Windows.Forms.TextBox();
            this.SuryoTextBox = new System.Windows.Forms.TextBox();
            this.TeiseigoSuryoTextBox = new System.Windows.Forms.TextBox();
            this.HikiaiTextBox = new System.Windows.Forms.TextBox();
            this.KubunTextBox = new System.Windows.Forms.TextBox();
            this.GentankaTextBox = new System.Windows.Forms.TextBox();
            this.GenkakingakuTextBox = new System.Windows.Forms.TextBox();
            this.UritankaTextBox = new System.Windows.Forms.TextBox();
            this.BikoBaikakingakuTextBox = new System.Windows.Forms.TextBox();
            this.ClearButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SentakuButton
            // 
            this.SentakuButton.Location = new System.Drawing.Point(0, 0);
            this.SentakuButton.Name = "SentakuButton";
            this.SentakuButton.Size = new System.Drawing.Size(44, 26);
            this.SentakuButton.TabIndex = 13;
            this.SentakuButton.Text = "選択";
            this.SentakuButton.UseVisualStyleBackColor = true;
            // 
            // ShohinNameTextBox
            // 
            this.ShohinNameTextBox.Location = new System.Drawing.Point(46, 3);
            this.ShohinNameTextBox.Name = "ShohinNameTextBox";
            this.ShohinNameTextBox.Size = new System.Drawing.Size(200, 20);
            this.ShohinNameTextBox.TabIndex = 0;
            // 
            // ShohinCodeTextBox
            // 
            this.ShohinCodeTextBox.Location = new System.Drawing.Point(248, 3);
            this.ShohinCodeTextBox.Name = "ShohinCodeTextBox";
            this.ShohinCodeTextBox.Size = new System.Drawing.Size(110, 20);
            this.ShohinCodeTextBox.TabIndex = 1;
            // 
            // IrisuTextBox
            // 
            this.IrisuTextBox.Location = new System.Drawing.Point(360, 3);
            this.IrisuTextBox.Name = "IrisuTextBox";
            this.IrisuTextBox.Size = new System.Drawing.Size(40, 20);
            this.IrisuTextBox.TabIndex = 2;
            this.IrisuTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CaseTextBox
            // 
            this.CaseTextBox.Location = new System.Drawing.Point(402, 3);
            this.CaseTextBox.Name = "CaseTextBox";
            this.CaseTextBox.Size = new System.Drawing.Size(40, 20);
            this.CaseTextBox.TabIndex = 3;
            // 
            // TaniTextBox
            // 
            this.TaniTextBox.Location = new System.Drawing.Point(444, 3);
            this.TaniTextBox.Name = "TaniTextBox";
            this.TaniTextBox.Size = new System.Drawing.Size(40, 20);
            this.TaniTextBox.TabIndex = 4;
            // 
            // SuryoTextBox
            // 
            this.SuryoTextBox.Location = new System.Drawing.Point(486, 3);
            this.SuryoTextBox.Name = "SuryoTextBox";
            this.SuryoTextBox.Size = new System.Drawing.Size(60, 20);
            this.SuryoTextBox.TabIndex = 5;
            this.SuryoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TeiseigoSuryoTextBox
            // 
            this.TeiseigoSuryoTextBox.Location = new System.Drawing.Point(548, 3);
            this.TeiseigoSuryoTextBox.Name = "TeiseigoSuryoTextBox";
            this.TeiseigoSuryoTextBox.Size = new System.Drawing.Size(60, 20);
            this.TeiseigoSuryoTextBox.TabIndex = 6;
            this.TeiseigoSuryoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // HikiaiTextBox
            // 
            this.HikiaiTextBox.Location = new System.Drawing.Point(610, 3);
            this.HikiaiTextBox.Name = "HikiaiTextBox";
            this.HikiaiTextBox.Size = new System.Drawing.Size(36, 20);
            this.HikiaiTextBox.TabIndex = 7;
            // 
            // KubunTextBox
            // 
            this.KubunTextBox.Location = new System.Drawing.Point(648, 3);
            this.KubunTextBox.Name = "KubunTextBox";
            this.KubunTextBox.Size = new System.Drawing.Size(36, 20);
            this.KubunTextBox.TabIndex = 8;
            // 
            // GentankaTextBox
            // 
            this.GentankaTextBox.Location = new System.Drawing.Point(686, 3);
            this.GentankaTextBox.Name = "GentankaTextBox";
            this.GentankaTextBox.Size = new System.Drawing.Size(70, 20);
            this.GentankaTextBox.TabIndex = 9;
            this.GentankaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GenkakingakuTextBox
            // 
            this.GenkakingakuTextBox.Location = new System.Drawing.Point(758, 3);
            this.GenkakingakuTextBox.Name = "GenkakingakuTextBox";
            this.GenkakingakuTextBox.Size = new System.Drawing.Size(80, 20);
            this.GenkakingakuTextBox.TabIndex = 10;
            this.GenkakingakuTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // UritankaTextBox
            // 
            this.UritankaTextBox.Location = new System.Drawing.Point(840, 3);
            this.UritankaTextBox.Name = "UritankaTextBox";
            this.UritankaTextBox.Size = new System.Drawing.Size(70, 20);
            this.UritankaTextBox.TabIndex = 11;
            this.UritankaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BikoBaikakingakuTextBox
            // 
            this.BikoBaikakingakuTextBox.Location = new System.Drawing.Point(912, 3);
            this.BikoBaikakingakuTextBox.Name = "BikoBaikakingakuTextBox";
            this.BikoBaikakingakuTextBox.Size = new System.Drawing.Size(90, 20);
            this.BikoBaikakingakuTextBox.TabIndex = 12;
            this.BikoBaikakingakuTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(1004, 0);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(50, 26);
            this.ClearButton.TabIndex = 14;
            this.ClearButton.Text = "クリア";
            this.ClearButton.UseVisualStyleBackColor = true;
            // 
            // W5101ChumonMeisai
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.BikoBaikakingakuTextBox);
            this.Controls.Add(this.UritankaTextBox);
            this.Controls.Add(this.GenkakingakuTextBox);
            this.Controls.Add(this.GentankaTextBox);
            this.Controls.Add(this.KubunTextBox);
            this.Controls.Add(this.HikiaiTextBox);
            this.Controls.Add(this.TeiseigoSuryoTextBox);
            this.Controls.Add(this.SuryoTextBox);
            this.Controls.Add(this.TaniTextBox);
            this.Controls.Add(this.CaseTextBox);
            this.Controls.Add(this.IrisuTextBox);
            this.Controls.Add(this.ShohinCodeTextBox);
            this.Controls.Add(this.ShohinNameTextBox);
            this.Controls.Add(this.SentakuButton);
            this.Name = "W5101ChumonMeisai";
            this.Size = new System.Drawing.Size(1056, 26);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button SentakuButton;
        public System.Windows.Forms.TextBox ShohinNameTextBox;
        public System.Windows.Forms.TextBox ShohinCodeTextBox;
        public System.Windows.Forms.TextBox IrisuTextBox;
        public System.Windows.Forms.TextBox CaseTextBox;
        public System.Windows.Forms.TextBox TaniTextBox;
        public System.Windows.Forms.TextBox SuryoTextBox;
        public System.Windows.Forms.TextBox TeiseigoSuryoTextBox;
        public System.Windows.Forms.TextBox HikiaiTextBox;
        public System.Windows.Forms.TextBox KubunTextBox;
        public System.Windows.Forms.TextBox GentankaTextBox;
        public System.Windows.Forms.TextBox GenkakingakuTextBox;
        public System.Windows.Forms.TextBox UritankaTextBox;
        public System.Windows.Forms.TextBox BikoBaikakingakuTextBox;
        public System.Windows.Forms.Button ClearButton;
    }
}
