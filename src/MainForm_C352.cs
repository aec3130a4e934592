/*
 * Dialog for adding or editing a deposit (kind 2) or loan (kind 4) ledger. The constructor fills
 * the controls, Btn_ok_Click checks the name and amount before closing with OK, and the caller
 * then reads the result properties. The amount box keeps its last text in strTempMoneyInput from
 * the key handlers, so TextChanged can roll back a rejected edit, and Enter and Leave strip and
 * restore the comma formatting.
 */
using System;
using System.Windows.Forms;
using CompLib;

namespace ElnoZo
{
    /// <summary>
    /// 帳簿の追加・変更（預金帳簿、ローン帳簿）
    /// </summary>
    public partial class MainForm_C352 : Form
    {
        //直前の金額入力内容を保持しておく
        private string strTempMoneyInput;

        /// <param name="d">変更する帳簿</param>
        /// <param name="mode">0:追加 1:変更（帳簿種類は変えられない）</param>
        public MainForm_C352(TabData d, int mode)
        {
            InitializeComponent();

            // Mode 0 keeps the designer defaults. Any other mode loads d and disables both kind
            // radios, so an existing ledger's kind cannot be switched here.
            if (mode == 0)
            {
                Btn_ok.Text = ControlCST.CR_ADD;
            }
            else
            {
                Btn_ok.Text = ControlCST.CR_CHANGE;
                radioBtn_payable.Checked = (d.kind == 4);
                radioBtn_credit.Enabled = false;
                radioBtn_payable.Enabled = false;
                NameTB.Text = d.name;
                textBox.Text = StrConv.toCommaMoney(d.initialBalance.ToString());
                MemoTB.Text = d.memo;
                // Only loan ledgers carry payment dates; for deposits the up-downs keep their
                // designer defaults of 31, 1 and 27.
                if (d.kind == 4)
                {
                    UpDown_cutoffDate.Value = d.cutoffDate;
                    UpDown_payMonth.Value = d.payMonth;
                    UpDown_payDate.Value = d.payDate;
                }
            }
            // Called directly because CheckedChanged does not fire when Checked is unchanged, as
            // in add mode with deposit selected. Without it the title would stay empty and the
            // group box would stay enabled.
            radioBtn_payable_CheckedChanged(this, EventArgs.Empty);
        }

        //--- 帳簿種類の切替
        private void radioBtn_payable_CheckedChanged(object sender, EventArgs e)
        {
            Text = radioBtn_payable.Checked ? ControlCST.CR_PAYABLE : ControlCST.CR_CREDIT;
            groupBox_pay.Enabled = radioBtn_payable.Checked;
        }

        //--- 追加/変更
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            if (NameTB.Text.Trim() == "")
            {
                MessageBox.Show("帳簿名を入力して下さい", "確認");
                NameTB.Focus();
                return;
            }

            // The name check runs first, so when both are wrong only the name message appears and
            // focus goes to NameTB.
            if (StrCheck.isMoney(textBox.Text) == false)
            {
                MessageBox.Show("金額の入力が正しくありません。", "確認");
                textBox.Focus();
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        //--- キャンセル
        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>帳簿種類 2:預金 4:ローン</summary>
        public int TabKind
        {
            get { return radioBtn_payable.Checked ? 4 : 2; }
        }

        public string TabName
        {
            get { return NameTB.Text; }
        }

        public decimal InitialBalance
        {
            get { return decimal.Parse(textBox.Text); }
        }

        public string Memo
        {
            get { return MemoTB.Text; }
        }

        /// <summary>締め日（預金帳簿は0）</summary>
        public int CutoffDate
        {
            // Goes through TabKind, so a deposit ledger reports 0 even if the up-downs still hold
            // values set before switching away from loan.
            get { return (TabKind == 4) ? (int)UpDown_cutoffDate.Value : 0; }
        }

        /// <summary>支払月（締め日の何か月後か。預金帳簿は0）</summary>
        public int PayMonth
        {
            get { return (TabKind == 4) ? (int)UpDown_payMonth.Value : 0; }
        }

        /// <summary>支払日（預金帳簿は0）</summary>
        public int PayDate
        {
            get { return (TabKind == 4) ? (int)UpDown_payDate.Value : 0; }
        }

        /// <summary>入力値制限イベント：キーダウン、キープレス</summary>
        private void KeyDown_MoneyInput(object sender, EventArgs e)
        {
            //直前の入力値を保持
            strTempMoneyInput = ((TextBox)sender).Text;
        }

        /// <summary>入力値制限イベント：値変更</summary>
        private void TextChanged_MoneyInput(object sender, EventArgs e)
        {
            //金額以外の文字は入ってきたら、直前の入力値に戻す
            string strInput = ((TextBox)sender).Text;
            // Empty text and a lone minus pass as intermediate states while typing. Anything else
            // that StrCheck.isMoney rejects is replaced by the text captured at the last key
            // event.
            if (strInput != "" && strInput != "-" && StrCheck.isMoney(strInput) == false)
            {
                ((TextBox)sender).Text = strTempMoneyInput;
            }
        }

        //--- テキストボックスがフォーカス時の処理（金額用）
        private void Enter_MoneyInput(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = ((TextBox)sender).Text.Replace(",", "");
        }

        //--- テキストボックスがﾌｫｰｶｽ外れた時の処理（金額用）
        private void Leave_MoneyInput(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = StrConv.toCommaMoney(((TextBox)sender).Text);
        }
    }
}
