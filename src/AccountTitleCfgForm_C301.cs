/*
 * Dialog for editing one account title's memo candidates, one per line: the constructor spreads
 * the '\n'-separated memoList over the text box lines, and AccountTitleMemoList joins the edited
 * lines back with '\n', so "a\nb" shows as two lines and reads back as "a\nb".
 */
using System;
using System.Windows.Forms;

namespace ElnoZo
{
    /// <summary>
    /// 摘要編集フォーム（1行に1つの摘要候補）
    /// </summary>
    public partial class AccountTitleCfgForm_C301 : Form
    {
        public AccountTitleCfgForm_C301(AccountTitleData data, string name)
        {
            InitializeComponent();

            this.Text = name + "の" + TabCST.RN_MEMO + "を登録・編集";
            textBox.Lines = data.memoList.Split('\n');
        }

        //--- OK
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            // Only this button sets DialogResult.OK; Cancel, Escape and the close box all leave a
            // non-OK result, which tells a confirmed edit apart from a discarded one.
            DialogResult = DialogResult.OK;
            Close();
        }

        //--- キャンセル
        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 摘要の候補（'\n'区切り）
        /// </summary>
        public string AccountTitleMemoList
        {
            get { return string.Join("\n", textBox.Lines); }
        }
    }
}
