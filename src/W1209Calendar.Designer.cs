namespace TouitsuProg
{
    partial class W1209Calendar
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
            this.MonthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.OKButton = new System.Windows.Forms.Button();
            this.TorikeshiButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MonthCalendar1
            // 
            this.MonthCalendar1.Location = new System.Drawing.Point(18, 18);
            this.MonthCalendar1.MaxSelectionCount = 1;
            this.MonthCalendar1.Name = "MonthCalendar1";
            this.MonthCalendar1.TabIndex = 0;
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(46, 200);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // TorikeshiButton
            // 
            this.TorikeshiButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.TorikeshiButton.Location = new System.Drawing.Point(136, 200);
            this.TorikeshiButton.Name = "TorikeshiButton";
            this.TorikeshiButton.Size = new System.Drawing.Size(75, 23);
            this.TorikeshiButton.TabIndex = 2;
            this.TorikeshiButton.Text = "キャンセル";
            this.TorikeshiButton.UseVisualStyleBackColor = true;
            // 
            // W1209Calendar
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.TorikeshiButton;
            this.ClientSize = new System.Drawing.Size(258, 240);
            this.Controls.Add(this.TorikeshiButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MonthCalendar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "W1209Calendar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "カレンダー";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MonthCalendar MonthCalendar1;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button TorikeshiButton;
    }
}
