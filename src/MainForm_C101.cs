/*
 * Modal password prompt: OK closes with DialogResult.OK, and Password exposes the typed text. The
 * static checkPassword runs the retry loop through a caller-supplied delegate, so the counting
 * stays separate from the form.
 */
using System;
using System.Windows.Forms;

namespace ElnoZo
{
    /// <summary>
    /// パスワード入力
    /// </summary>
    public partial class MainForm_C101 : Form
    {
        public MainForm_C101()
        {
            InitializeComponent();
        }

        //--- OK
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a ShowDialog caller tell OK apart from the
            // cancel path.
            DialogResult = DialogResult.OK;
            Close();
        }

        //--- キャンセル
        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        public string Password
        {
            get { return textBox.Text; }
        }

        /// <summary>
        /// パスワードを TabCST.PASSWORD_TRY_NUM 回まで尋ねる。空のパスワードは尋ねずに通す
        /// </summary>
        /// <param name="password">帳簿のパスワード</param>
        /// <param name="ask">入力されたパスワードを返す。キャンセルは null</param>
        /// <returns>正しいパスワードが入力されたら true</returns>
        public static bool checkPassword(string password, Func<string> ask)
        {
            if (password == "")
            {
                return true;
            }

            // Each pass asks once. A null reply ends at once as a cancel, and running out of tries
            // returns false; with a limit of 3, wrong, wrong, right returns true on the third
            // call.
            for (int i = 0; i < TabCST.PASSWORD_TRY_NUM; i++)
            {
                string input = ask();
                if (input == null)
                {
                    return false;
                }
                if (input == password)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
