/*
 * Shows a list dialog whose rows come from a header or detail file picked by the incoming Tag, and
 * redraws the list whenever the group box text changes. On OK, it writes the selected row back
 * into Tag as comma-joined cells. Load must run before any redraw, because it sets the two fields
 * that every redraw reads.
 */
using System;
using System.Windows.Forms;

namespace TouitsuProg
{
    /// <summary>
    /// 一覧選択。Tag に "H,ファイル名" または "M,ファイル名" を受け取り、選択した行を
    /// カンマ区切りで Tag に返す（選択なしは ""）。
    /// </summary>
    public partial class W1003Ichiran : BaseForm
    {
        /// <summary>
        /// Any value other than "H" takes the detail path in dispIchiran.
        /// </summary>
        private string kubun = "";
        private string ichiranFile = "";

        public W1003Ichiran()
        {
            InitializeComponent();
        }

        private void dispIchiran(string selval)
        {
            if (kubun == "H")
            {
                dispHeaderData(IchiranListView, ichiranFile, selval);
            }
            else
            {
                dispMeisaiData(IchiranListView, ichiranFile, selval);
            }
        }

        private void W1003Ichiran_Load(object sender, EventArgs e)
        {
            string tag = (string)this.Tag;
            // Tag must contain a comma, and only the first comma splits it, so "H,a,b.csv" gives
            // kubun "H" and file "a,b.csv".
            int pos = tag.IndexOf(',');
            kubun = tag.Substring(0, pos);
            ichiranFile = tag.Substring(pos + 1);
            dispIchiran("");
        }

        private void GroupKubunTextBox_TextChanged(object sender, EventArgs e)
        {
            dispIchiran(GroupKubunTextBox.Text);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (IchiranListView.SelectedItems.Count == 0)
            {
                MessageBox.Show("行を選択してください。");
                // Resetting to None keeps the modal dialog open after the message is dismissed.
                this.DialogResult = DialogResult.None;
                return;
            }
            ListViewItem lvi = IchiranListView.SelectedItems[0];
            string s = "";
            string com = "";
            // SubItems[0] is the item's own text, so a row with cells "A" and "B" becomes "A,B".
            for (int i = 0; i < lvi.SubItems.Count; i++)
            {
                s += com + lvi.SubItems[i].Text;
                com = ",";
            }
            this.Tag = s;
        }

        private void IchiranListView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the same empty-selection check as the button.
            OKButton.PerformClick();
        }

        private void W1003Ichiran_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                // Without this, Tag would still hold the incoming "H,file" string when the caller
                // reads it.
                this.Tag = "";
            }
            else if (IchiranListView.SelectedItems.Count == 0)
            {
                // Mono raises FormClosing as soon as the OK button sets DialogResult, before
                // OKButton_Click runs, so the close is held here until a row is chosen.
                e.Cancel = true;
            }
        }
    }
}
