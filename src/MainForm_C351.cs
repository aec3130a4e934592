/*
 * Dialog that edits one money amount, loaded from the TabData's initialBalance when it opens. The
 * text box keeps only text that StrCheck.isMoney accepts, or the in-between states of empty text
 * and a lone minus sign; it does this by saving the text before each key and restoring it on a bad
 * change. Commas are removed while editing and added back on leaving. The change button returns OK
 * only after validating, and the caller then reads InitialBalance.
 */
using System;
using System.Windows.Forms;
using CompLib;

namespace ElnoZo
{
    public partial class MainForm_C351 : Form
    {
        /// <summary>
        /// Source of the starting value; this form only reads it.
        /// </summary>
        private TabData Data;

        //直前の金額入力内容を保持しておく
        private string strTempMoneyInput;


        public MainForm_C351(TabData d)
        {
            InitializeComponent();
            Data = d;
            DISP();
        }
        
        
        //--- 変更
        private void Btn_change_Click(object sender, EventArgs e)
        {
            //金額
            if (this.textBox.Text == "")
            {
                MessageBox.Show("金額が入力されていません。", "確認");
                textBox.Focus();
                return;
            }

            if (StrCheck.isMoney(textBox.Text) == false)
            {
                MessageBox.Show("金額の入力が正しくありません。", "確認");
                textBox.Focus();
                return;
            }

            // Setting DialogResult to OK makes ShowDialog return OK; the cancel button returns
            // Cancel because the designer gives it DialogResult.Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        //--- キャンセル
        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        public decimal InitialBalance
        {
            get
            {
                // Meant to be read after OK, when the text has passed isMoney; decimal.Parse's
                // default style accepts the current culture's group separators, so comma-formatted
                // text parses.
                return decimal.Parse(textBox.Text);
            }
        }
        public void DISP()
        {
            textBox.Text = Data.initialBalance.ToString();
        }

        /// <summary>入力値制限イベント：キーダウン</summary>
        private void KeyDown_MoneyInput(object sender, KeyEventArgs e)
        {
            //直前の入力値を保持
            strTempMoneyInput = ((TextBox)sender).Text;
        }

        /// <summary>入力値制限イベント：キープレス</summary>
        private void KeyPress_MoneyInput(object sender, KeyPressEventArgs e)
        {
            //直前の入力値を保持
            strTempMoneyInput = ((TextBox)sender).Text;
        }

        /// <summary>入力値制限イベント：値変更</summary>
        private void TextChanged_MoneyInput(object sender, EventArgs e)
        {
            // Empty text and a lone "-" are let through so the user can clear the box or start
            // typing a negative amount.
            string strInput = ((TextBox)sender).Text;

            //金額以外の文字は入ってきたら、直前の入力値に戻す
            if (strInput != "" && strInput != "-" && StrCheck.isMoney(strInput) == false)
            {
                ((TextBox)sender).Text = strTempMoneyInput;
            }
        }

        //--- テキストボックスがフォーカス時の処理（金額用）
        private void Enter_MoneyInput(object sender, EventArgs e)
        {
            //金額にコンマがあればコンマを削除する
            ((TextBox)sender).Text = ((TextBox)sender).Text.Replace(",", "");
        }
        //--- テキストボックスがﾌｫｰｶｽ外れた時の処理（金額用）
        private void Leave_MoneyInput(object sender, EventArgs e)
        {
            //金額の３桁ごとにカンマを入れる
            ((TextBox)sender).Text = StrConv.toCommaMoney(((TextBox)sender).Text);
        }
    }
}
