namespace TouitsuProg
{
    partial class W6001Tokuisaki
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.GroupKubunTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ShameiTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TenmeiTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ShaMiseCodeTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.BunruiTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DenpyoKubunTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TorihikisakiCodeTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TorihikisakiMei1TextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TorihikisakiMei2TextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.BinTextBox = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.TorikeshiButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "グループ区分";
            // 
            // GroupKubunTextBox
            // 
            this.GroupKubunTextBox.Location = new System.Drawing.Point(110, 12);
            this.GroupKubunTextBox.Name = "GroupKubunTextBox";
            this.GroupKubunTextBox.Size = new System.Drawing.Size(150, 19);
            this.GroupKubunTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "社名";
            // 
            // ShameiTextBox
            // 
            this.ShameiTextBox.Location = new System.Drawing.Point(110, 40);
            this.ShameiTextBox.Name = "ShameiTextBox";
            this.ShameiTextBox.Size = new System.Drawing.Size(300, 19);
            this.ShameiTextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "店名";
            // 
            // TenmeiTextBox
            // 
            this.TenmeiTextBox.Location = new System.Drawing.Point(110, 68);
            this.TenmeiTextBox.Name = "TenmeiTextBox";
            this.TenmeiTextBox.Size = new System.Drawing.Size(300, 19);
            this.TenmeiTextBox.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "社・店コード";
            // 
            // ShaMiseCodeTextBox
            // 
            this.ShaMiseCodeTextBox.Location = new System.Drawing.Point(110, 96);
            this.ShaMiseCodeTextBox.Name = "ShaMiseCodeTextBox";
            this.ShaMiseCodeTextBox.Size = new System.Drawing.Size(150, 19);
            this.ShaMiseCodeTextBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "分類コード";
            // 
            // BunruiTextBox
            // 
            this.BunruiTextBox.Location = new System.Drawing.Point(110, 124);
            this.BunruiTextBox.Name = "BunruiTextBox";
            this.BunruiTextBox.Size = new System.Drawing.Size(100, 19);
            this.BunruiTextBox.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 155);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "伝票区分";
            // 
            // DenpyoKubunTextBox
            // 
            this.DenpyoKubunTextBox.Location = new System.Drawing.Point(110, 152);
            this.DenpyoKubunTextBox.Name = "DenpyoKubunTextBox";
            this.DenpyoKubunTextBox.Size = new System.Drawing.Size(100, 19);
            this.DenpyoKubunTextBox.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 183);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "取引先コード";
            // 
            // TorihikisakiCodeTextBox
            // 
            this.TorihikisakiCodeTextBox.Location = new System.Drawing.Point(110, 180);
            this.TorihikisakiCodeTextBox.Name = "TorihikisakiCodeTextBox";
            this.TorihikisakiCodeTextBox.Size = new System.Drawing.Size(150, 19);
            this.TorihikisakiCodeTextBox.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 211);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "取引先名１";
            // 
            // TorihikisakiMei1TextBox
            // 
            this.TorihikisakiMei1TextBox.Location = new System.Drawing.Point(110, 208);
            this.TorihikisakiMei1TextBox.Name = "TorihikisakiMei1TextBox";
            this.TorihikisakiMei1TextBox.Size = new System.Drawing.Size(300, 19);
            this.TorihikisakiMei1TextBox.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 239);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "取引先名２";
            // 
            // TorihikisakiMei2TextBox
            // 
            this.TorihikisakiMei2TextBox.Location = new System.Drawing.Point(110, 236);
            this.TorihikisakiMei2TextBox.Name = "TorihikisakiMei2TextBox";
            this.TorihikisakiMei2TextBox.Size = new System.Drawing.Size(300, 19);
            this.TorihikisakiMei2TextBox.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 267);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(12, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "便";
            // 
            // BinTextBox
            // 
            this.BinTextBox.Location = new System.Drawing.Point(110, 264);
            this.BinTextBox.Name = "BinTextBox";
            this.BinTextBox.Size = new System.Drawing.Size(100, 19);
            this.BinTextBox.TabIndex = 19;
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(234, 298);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(85, 25);
            this.OKButton.TabIndex = 20;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // TorikeshiButton
            // 
            this.TorikeshiButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.TorikeshiButton.Location = new System.Drawing.Point(325, 298);
            this.TorikeshiButton.Name = "TorikeshiButton";
            this.TorikeshiButton.Size = new System.Drawing.Size(85, 25);
            this.TorikeshiButton.TabIndex = 21;
            this.TorikeshiButton.Text = "キャンセル";
            this.TorikeshiButton.UseVisualStyleBackColor = true;
            // 
            // W6001Tokuisaki
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.TorikeshiButton;
            this.ClientSize = new System.Drawing.Size(422, 335);
            this.Controls.Add(this.TorikeshiButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.BinTextBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.TorihikisakiMei2TextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TorihikisakiMei1TextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TorihikisakiCodeTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.DenpyoKubunTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.BunruiTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ShaMiseCodeTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TenmeiTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ShameiTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.GroupKubunTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "W6001Tokuisaki";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "得意先編集";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox GroupKubunTextBox;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox ShameiTextBox;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox TenmeiTextBox;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox ShaMiseCodeTextBox;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox BunruiTextBox;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox DenpyoKubunTextBox;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox TorihikisakiCodeTextBox;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox TorihikisakiMei1TextBox;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox TorihikisakiMei2TextBox;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox BinTextBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button TorikeshiButton;
    }
}
