namespace TouitsuProg
{
    partial class W1003Ichiran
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
            this.IchiranListView = new System.Windows.Forms.ListView();
            this.OKButton = new System.Windows.Forms.Button();
            this.TorikeshiButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "グループ区分";
            // 
            // GroupKubunTextBox
            // 
            this.GroupKubunTextBox.Location = new System.Drawing.Point(90, 12);
            this.GroupKubunTextBox.Name = "GroupKubunTextBox";
            this.GroupKubunTextBox.Size = new System.Drawing.Size(150, 19);
            this.GroupKubunTextBox.TabIndex = 1;
            this.GroupKubunTextBox.TextChanged += new System.EventHandler(this.GroupKubunTextBox_TextChanged);
            // 
            // IchiranListView
            // 
            this.IchiranListView.FullRowSelect = true;
            this.IchiranListView.GridLines = true;
            this.IchiranListView.HideSelection = false;
            this.IchiranListView.Location = new System.Drawing.Point(10, 40);
            this.IchiranListView.MultiSelect = false;
            this.IchiranListView.Name = "IchiranListView";
            this.IchiranListView.Size = new System.Drawing.Size(880, 400);
            this.IchiranListView.TabIndex = 2;
            this.IchiranListView.UseCompatibleStateImageBehavior = false;
            this.IchiranListView.View = System.Windows.Forms.View.Details;
            this.IchiranListView.DoubleClick += new System.EventHandler(this.IchiranListView_DoubleClick);
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(704, 448);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(90, 25);
            this.OKButton.TabIndex = 3;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // TorikeshiButton
            // 
            this.TorikeshiButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.TorikeshiButton.Location = new System.Drawing.Point(800, 448);
            this.TorikeshiButton.Name = "TorikeshiButton";
            this.TorikeshiButton.Size = new System.Drawing.Size(90, 25);
            this.TorikeshiButton.TabIndex = 4;
            this.TorikeshiButton.Text = "キャンセル";
            this.TorikeshiButton.UseVisualStyleBackColor = true;
            // 
            // W1003Ichiran
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.TorikeshiButton;
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.TorikeshiButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.IchiranListView);
            this.Controls.Add(this.GroupKubunTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "W1003Ichiran";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "一覧選択";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.W1003Ichiran_FormClosing);
            this.Load += new System.EventHandler(this.W1003Ichiran_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox GroupKubunTextBox;
        private System.Windows.Forms.ListView IchiranListView;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button TorikeshiButton;
    }
}
