/*
 * Runs a dialog that adds or edits one account-title entry: its name, keyword, the ledgers that
 * use it and whether it sits on the debit side, the credit side or both. The constructor stores
 * the caller's entry, mode, ledger index and manager references, then STATUS_CHANGE fills the
 * controls. In change mode, CHG_State copies the entry into the controls and picks a radio button
 * from the dispBPArea of the ledger chosen by state. Btn_edit_Click rejects an empty name, asks
 * before renaming an entry that transactions already use, and rejects a duplicate name; only then
 * does it close with DialogResult.OK. The caller reads the results back through the read-only
 * properties, and the form itself only reads from the two managers, through getByOrder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElnoZo
{
    /// <summary>
    /// 費目情報変更フォーム
    /// </summary>
    public class AccountTitleCfgForm_C351 : System.Windows.Forms.Form
    {

        #region メンバー変数定義

        /// <summary>
        /// Used only by the duplicate-name scan in Btn_edit_Click, which walks the parent's entries
        /// for the current ledger.
        /// </summary>
        private AccountTitleMgr accountTitleMgrRef;                 //! 親フォームのアカウントタイトル登録データ管理クラスのアドレス
        /// <summary>
        /// Used only in change mode, to find out whether any stored transaction already refers to
        /// the entry being renamed.
        /// </summary>
        private TransactionDataMgr transactionDataMgrRef;           //! 親フォームの取引データ管理クラスのアドレス

        /// <summary>
        /// The entry being edited. Its name, keyword, per-ledger use flags and dispBPArea values
        /// seed the controls in CHG_State, and its id is matched against transactions on rename. In
        /// add mode no shown path reads it.
        /// </summary>
        private AccountTitleData Data;                              //! 費目データ
        /// <summary>
        /// Ledger index 0 to 4. It selects which Cfg block sets the radio button, which labels the
        /// radio buttons get, and which ledger list the duplicate check reads.
        /// </summary>
        private int state;                                          //! 参照した帳簿の状態

        /// <summary>
        /// STATUS_CHANGE treats 0 as add and every other value as change, but Btn_edit_Click runs
        /// its rename and self-exclusion logic only when the value is exactly 1.
        /// </summary>
        private int MODE;                                           //! フォームのモード(0:追加  1:変更)
        /// <summary>
        /// Excludes the edited entry from the duplicate-name check in change mode. It is compared
        /// with accountTitleData.id, while transactions are matched against Data.id.
        /// </summary>
        private uint id;
        #endregion

        #region コントロール定義
        /// <summary>
        /// Holds designer components so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;        //! デザイナにより使用
        public System.Windows.Forms.GroupBox groupBox1;             //! 名前
        public System.Windows.Forms.GroupBox groupBox2;             //! キーワード
        public System.Windows.Forms.GroupBox groupBox3;             //! 使用帳簿
        public System.Windows.Forms.GroupBox groupBox4;             //! 入金・出金区分
        private System.Windows.Forms.TextBox NameTB;                //! 費目名称テキスト
        private System.Windows.Forms.CheckBox PAYABLECB;            //! 借入金帳
        private System.Windows.Forms.CheckBox CREDITSALESCB;        //! 売掛帳
        private System.Windows.Forms.CheckBox CREDITCB;             //! 当座預金出納帳
        private System.Windows.Forms.CheckBox PETTY_CASHCB;         //! 小口現金出納帳
        private System.Windows.Forms.CheckBox CASHCB;               //! 現金出納帳
        private System.Windows.Forms.TextBox KeyTB;                 //! キーワードテキスト
        private System.Windows.Forms.Button Btn_edit;               //! 追加/変更ボタン
        private System.Windows.Forms.Button Btn_cancel;             //! キャンセルボタン
        private System.Windows.Forms.RadioButton radioBtn_Debtor;   //! 入金ラジオボタン
        private System.Windows.Forms.RadioButton radioBtn_Creditor; //! 出金ラジオボタン
        private System.Windows.Forms.RadioButton radioBtn_Both;     //! 入金・出金両方ラジオボタン
        #endregion

        #region メンバー関数
        /// <summary>
        /// 追加/変更ボタンを"追加"に表示する
        /// </summary>
        private void ADD_State()
        {
            // Only the button caption changes here. Every other control keeps its designer
            // default: all ledger check boxes checked and the first radio button selected.
            Btn_edit.Text = "追加";
        }


        /// <summary>
        /// データの内容を表示する(変更時)
        /// </summary>
        private void CHG_State()
        {
            Btn_edit.Text = "変更";
            NameTB.Text = Data.name;
            KeyTB.Text = Data.keyword;
            CASHCB.Checked = Data.CfgCash.use;
            PETTY_CASHCB.Checked = Data.CfgPettyCash.use;
            CREDITCB.Checked = Data.CfgCredit.use;
            CREDITSALESCB.Checked = Data.CfgCreditSales.use;
            PAYABLECB.Checked = Data.CfgPayable.use;

            // The name box and all three radio buttons are locked, but the keyword box and the
            // ledger check boxes stay editable.
            if (Data.intendTab)             // 中身のない帳簿からの表示の場合何も変更できない
            {
                NameTB.Enabled = false;
                radioBtn_Creditor.Enabled = false;
                radioBtn_Debtor.Enabled = false;
                radioBtn_Both.Enabled = false;
            }

            // A dispBPArea value outside 0 to 2, or a state outside 0 to 4, selects nothing, so
            // the designer default (radioBtn_Debtor) stays checked.
            switch (state)
            {
                case 0:                                 // 現金出納帳
                    switch (Data.CfgCash.dispBPArea)
                    {
                        case 0:                         // 借方
                            STATE_DEBTOR();
                            break;
                        case 1:                         // 貸方
                            STATE_CREDITOR();
                            break;
                        case 2:                         // 両方ともアリ
                            STATE_BOTH();
                            break;
                        default:
                            break;
                    }
                    break;
                case 1:                                 // 小口現金出納帳
                    switch (Data.CfgPettyCash.dispBPArea)
                    {
                        case 0:                         // 借方
                            STATE_DEBTOR();
                            break;
                        case 1:                         // 貸方
                            STATE_CREDITOR();
                            break;
                        case 2:                         // 両方ともアリ
                            STATE_BOTH();
                            break;
                        default:
                            break;
                    }
                    break;

                case 2:                                 // 当座預金出納帳
                    switch (Data.CfgCredit.dispBPArea)
                    {
                        case 0:                         // 借方
                            STATE_DEBTOR();
                            break;
                        case 1:                         // 貸方
                            STATE_CREDITOR();
                            break;
                        case 2:                         // 両方ともアリ
                            STATE_BOTH();
                            break;
                        default:
                            break;
                    }
                    break;

                case 3:                                 // 売掛帳
                    switch (Data.CfgCreditSales.dispBPArea)
                    {
                        case 0:                         // 借方
                            STATE_DEBTOR();
                            break;
                        case 1:                         // 貸方
                            STATE_CREDITOR();
                            break;
                        case 2:                         // 両方ともアリ
                            STATE_BOTH();
                            break;
                        default:
                            break;
                    }
                    break;

                // For this ledger the mapping is reversed. A dispBPArea of 0 checks
                // radioBtn_Creditor and 1 checks radioBtn_Debtor, so a stored 0 comes back from
                // AccountTitleBalanceState as 1 if the user leaves it alone.
                case 4:                                 // 借入金帳
                    switch (Data.CfgPayable.dispBPArea)
                    {
                        case 0:                         // 借方
                            STATE_CREDITOR();
                            break;
                        case 1:                         // 貸方
                            STATE_DEBTOR();
                            break;
                        case 2:                         // 両方ともアリ
                            STATE_BOTH();
                            break;
                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }
        }


        /// <summary>
        /// 追加/変更、設定に応じた表示を行う
        /// </summary>
        private void STATUS_CHANGE()
        {
            // This must run before the label switch below, but the two steps are independent: one
            // sets values and the other sets only radio captions.
            if (MODE == 0)
            {
                ADD_State();            // 追加フォーム時
            }
            else
            {
                CHG_State();            // 変更フォーム時
            }

            // The same two radio buttons get different captions per ledger. A state outside 0 to 4
            // keeps the designer captions.
            switch (state)              // 入金，出金表示を切り替える
            {
                case 0:
                    radioBtn_Debtor.Text = "収入";
                    radioBtn_Creditor.Text = "支出";
                    break;
                case 1:
                case 2:
                    radioBtn_Debtor.Text = "入金";
                    radioBtn_Creditor.Text = "出金";
                    break;
                case 3:
                    radioBtn_Debtor.Text = "売上";
                    radioBtn_Creditor.Text = "入金";
                    break;
                case 4:
                    radioBtn_Debtor.Text = "支払";
                    radioBtn_Creditor.Text = "借入";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 入金状態に設定
        /// </summary>
        private void STATE_DEBTOR()
        {
            // These radio buttons share one group box, so checking one unchecks the other two.
            // That is why each helper sets only a single control.
            radioBtn_Debtor.Checked = true;
        }
        /// <summary>
        /// 出金状態に設定
        /// </summary>
        private void STATE_CREDITOR()
        {
            radioBtn_Creditor.Checked = true;
        }
        /// <summary>
        /// 入金&出金状態に設定
        /// </summary>
        private void STATE_BOTH()
        {
            radioBtn_Both.Checked = true;
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="data">入力する対象のアカウントタイトル</param>
        /// <param name="mode">フォームのモード(0:追加　1:変更)</param>
        /// <param name="state">状態(0:現金出納帳  1:小口現金出納帳　2:当座預金出納帳　3:売掛帳　4:借入金帳) </param>
        /// <param name="accountTitleMgr">親が保有するアカウントタイトル登録データ管理クラスのアドレス</param>
        /// <param name="transactionDataMgr">親が保有する取引データ管理クラスのアドレス</param>
        /// <param name="id">アカウントタイトルのID(費目データの番号ではない)</param>
        public AccountTitleCfgForm_C351(AccountTitleData data, int mode, int state, AccountTitleMgr accountTitleMgr, TransactionDataMgr transactionDataMgr, uint id)
        {
            // The controls must exist before STATUS_CHANGE writes into them.
            InitializeComponent();

            Data = data;
            this.state = state;
            accountTitleMgrRef = accountTitleMgr;
            MODE = mode;
            transactionDataMgrRef = transactionDataMgr;
            this.id = id;
            // This runs last because it reads Data, state and MODE, which the lines above assign.
            STATUS_CHANGE();
        }
        #endregion

        #region メンバー関数
        /// <summary>
        /// 追加/変更ボタンが押された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_edit_Click(object sender, System.EventArgs e)
        {
            // 未入力チェック
            if (NameTB.Text == "")
            {
                // An empty name stops here and returns focus to the name box. The dialog stays
                // open because DialogResult is not set.
                MessageBox.Show("費目名を入力して下さい", "確認");
                NameTB.Focus();
                return;
            }

            //! 名前がかわっている時
            if (MODE == 1 && Data.name != AccountTitleName)
            {
                //! すでに使われていないか確認する
                for (uint count = 0; count < transactionDataMgrRef.count; count++)
                {
                    string errMsg;
                    string logMsg;
                    TransactionData transactionData;
                    // Scans every stored transaction in list order. Any transaction whose
                    // idAccountTitle equals Data.id counts as a use of this entry.
                    transactionDataMgrRef.getByOrder(out errMsg, out logMsg, out transactionData, count);

                    //! 使われていた場合警告を出す
                    if (Data.id == transactionData.idAccountTitle)
                    {
                        // Any answer other than No ends the scan and moves on to the duplicate
                        // check. No returns at once and leaves the dialog open, so only one prompt
                        // appears even if many transactions match.
                        if (MessageBox.Show("既に使用されている費目名を変更しようとしています。\n費目名を変更すると入力済みのデータの費目名も変わります。\n\n変更して宜しいですか？", "確認", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.No)
                            break;
                        else
                            return;
                    }
                }
            }


            // 重複チェック
            for (uint i = 0; i < accountTitleMgrRef.count; i++)
            {
                string errMsg;
                string logMsg;
                AccountTitleData accountTitleData;
                // The current ledger index is passed along, so the names are drawn from this
                // ledger's entries. The loop runs up to the manager's count.
                accountTitleMgrRef.getByOrder(out errMsg, out logMsg, out accountTitleData, state, i);

                if (MODE == 1)
                {
                    // A match that carries this form's own id is the edited entry itself, so
                    // keeping the same name passes. For example, when editing id 7 named A, entry
                    // 7 is skipped, while an entry with id 3 named B blocks a rename to B.
                    if (AccountTitleName == accountTitleData.name && id != accountTitleData.id)
                    {
                        MessageBox.Show("同じ名前の費目が存在します。\n別の費目名で登録して下さい", "確認");
                        // Puts the original name back before focus returns, so the rejected text
                        // is discarded.
                        NameTB.Text = Data.name;
                        NameTB.Focus();
                        return;
                    }
                }
                else
                {
                    // In add mode every entry with an equal name blocks the add. The comparison is
                    // an exact, case-sensitive string match.
                    if (AccountTitleName == accountTitleData.name)
                    {
                        MessageBox.Show("同じ名前の費目が存在します。\n別の費目名で登録して下さい", "確認");
                        NameTB.Focus();
                        return;
                    }
                }
            }

            // This is the only path that yields OK, so a caller checking for OK knows all the
            // checks above passed.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// キャンセルボタンが押された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_cancel_Click(object sender, System.EventArgs e)
        {

            // Btn_cancel is set in the designer to return DialogResult.Cancel, so closing here
            // ends the dialog as Cancel.
            Close();
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 費目名称出力
        /// </summary>
        public string AccountTitleName
        {
            get
            {
                // Returns the raw box text without trimming. This is the same value the duplicate
                // and rename checks compared.
                return NameTB.Text;
            }
        }
        /// <summary>
        /// キーワード出力
        /// </summary>
        public string AccountTitleKeyWord
        {
            get
            {
                // Returns the keyword text exactly as typed. No check in Btn_edit_Click looks at
                // it.
                return KeyTB.Text;
            }
        }
        /// <summary>
        /// 現金出納帳 有効フラグ出力
        /// </summary>
        public bool AccountTitleCASHChecked
        {
            get
            {
                return CASHCB.Checked;
            }
        }
        /// <summary>
        /// 小口現金出納帳 有効フラグ出力
        /// </summary>
        public bool AccountTitlePETTY_CASHChecked
        {
            get
            {
                // This check box is hidden in the designer. The value is Data's flag in change
                // mode and the designer default of true in add mode.
                return PETTY_CASHCB.Checked;
            }
        }
        /// <summary>
        /// 当座預金出納帳 有効フラグ出力
        /// </summary>
        public bool AccountTitleCREDITChecked
        {
            get
            {
                return CREDITCB.Checked;
            }
        }
        /// <summary>
        /// 売掛帳 有効フラグ出力
        /// </summary>
        public bool AccountTitleCREDIT_SALESChecked
        {
            get
            {
                // This check box is also hidden, so its value comes from Data in change mode or
                // from the checked default in add mode.
                return CREDITSALESCB.Checked;
            }
        }
        /// <summary>
        /// 借入金帳 有効フラグ出力
        /// </summary>
        public bool AccountTitlePAYABLEChecked
        {
            get
            {
                return PAYABLECB.Checked;
            }
        }
        /// <summary>
        /// 借方貸方有効フラグ出力(0:借方  1:貸方  2:両方)
        /// </summary>
        public int AccountTitleBalanceState
        {
            get
            {
                // Debtor is tested first, then Creditor, and anything else reports 2.
                // radioBtn_Both is hidden in the designer, so 2 can appear only when CHG_State
                // checked it.
                if (radioBtn_Debtor.Checked)
                {
                    return 0;
                }
                else if (radioBtn_Creditor.Checked)
                {
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
        }
        #endregion

        #region 自動生成コード
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, only the designer container is released here. The base class
            // releases the controls themselves.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		
        # region デザイナにより自動生成されたコード
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountTitleCfgForm_C351));
            this.NameTB = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.KeyTB = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.PAYABLECB = new System.Windows.Forms.CheckBox();
            this.CREDITCB = new System.Windows.Forms.CheckBox();
            this.CASHCB = new System.Windows.Forms.CheckBox();
            this.PETTY_CASHCB = new System.Windows.Forms.CheckBox();
            this.CREDITSALESCB = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioBtn_Both = new System.Windows.Forms.RadioButton();
            this.radioBtn_Creditor = new System.Windows.Forms.RadioButton();
            this.radioBtn_Debtor = new System.Windows.Forms.RadioButton();
            this.Btn_edit = new System.Windows.Forms.Button();
            this.Btn_cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameTB
            // 
            this.NameTB.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NameTB.Location = new System.Drawing.Point(18, 22);
            this.NameTB.Name = "NameTB";
            this.NameTB.Size = new System.Drawing.Size(100, 23);
            this.NameTB.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NameTB);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(135, 60);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "費目";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.KeyTB);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(12, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(135, 59);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "短縮ID";
            // 
            // KeyTB
            // 
            this.KeyTB.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyTB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KeyTB.Location = new System.Drawing.Point(18, 20);
            this.KeyTB.Name = "KeyTB";
            this.KeyTB.ShortcutsEnabled = false;
            this.KeyTB.Size = new System.Drawing.Size(100, 23);
            this.KeyTB.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.PAYABLECB);
            this.groupBox3.Controls.Add(this.CREDITCB);
            this.groupBox3.Controls.Add(this.CASHCB);
            this.groupBox3.Controls.Add(this.PETTY_CASHCB);
            this.groupBox3.Controls.Add(this.CREDITSALESCB);
            this.groupBox3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(153, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(170, 125);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "使用帳簿";
            // 
            // PAYABLECB
            // 
            this.PAYABLECB.AutoSize = true;
            this.PAYABLECB.Checked = true;
            this.PAYABLECB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PAYABLECB.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PAYABLECB.Location = new System.Drawing.Point(20, 81);
            this.PAYABLECB.Name = "PAYABLECB";
            this.PAYABLECB.Size = new System.Drawing.Size(64, 20);
            this.PAYABLECB.TabIndex = 5;
            this.PAYABLECB.Text = "ローン";
            this.PAYABLECB.UseVisualStyleBackColor = true;
            // 
            // CREDITCB
            // 
            this.CREDITCB.AutoSize = true;
            this.CREDITCB.Checked = true;
            this.CREDITCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CREDITCB.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CREDITCB.Location = new System.Drawing.Point(20, 55);
            this.CREDITCB.Name = "CREDITCB";
            this.CREDITCB.Size = new System.Drawing.Size(59, 20);
            this.CREDITCB.TabIndex = 3;
            this.CREDITCB.Text = "預金";
            this.CREDITCB.UseVisualStyleBackColor = true;
            // 
            // CASHCB
            // 
            this.CASHCB.AutoSize = true;
            this.CASHCB.Checked = true;
            this.CASHCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CASHCB.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CASHCB.Location = new System.Drawing.Point(20, 29);
            this.CASHCB.Name = "CASHCB";
            this.CASHCB.Size = new System.Drawing.Size(59, 20);
            this.CASHCB.TabIndex = 1;
            this.CASHCB.Text = "現金";
            this.CASHCB.UseVisualStyleBackColor = true;
            // 
            // PETTY_CASHCB
            // 
            this.PETTY_CASHCB.AutoSize = true;
            this.PETTY_CASHCB.Checked = true;
            this.PETTY_CASHCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PETTY_CASHCB.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PETTY_CASHCB.Location = new System.Drawing.Point(0, 105);
            this.PETTY_CASHCB.Name = "PETTY_CASHCB";
            this.PETTY_CASHCB.Size = new System.Drawing.Size(139, 20);
            this.PETTY_CASHCB.TabIndex = 2;
            this.PETTY_CASHCB.Text = "小口現金出納帳";
            this.PETTY_CASHCB.UseVisualStyleBackColor = true;
            this.PETTY_CASHCB.Visible = false;
            // 
            // CREDITSALESCB
            // 
            this.CREDITSALESCB.AutoSize = true;
            this.CREDITSALESCB.Checked = true;
            this.CREDITSALESCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CREDITSALESCB.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CREDITSALESCB.Location = new System.Drawing.Point(0, 105);
            this.CREDITSALESCB.Name = "CREDITSALESCB";
            this.CREDITSALESCB.Size = new System.Drawing.Size(75, 20);
            this.CREDITSALESCB.TabIndex = 4;
            this.CREDITSALESCB.Text = "売掛帳";
            this.CREDITSALESCB.UseVisualStyleBackColor = true;
            this.CREDITSALESCB.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioBtn_Both);
            this.groupBox4.Controls.Add(this.radioBtn_Creditor);
            this.groupBox4.Controls.Add(this.radioBtn_Debtor);
            this.groupBox4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(329, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(120, 125);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "入金・出金";
            // 
            // radioBtn_Both
            // 
            this.radioBtn_Both.AutoSize = true;
            this.radioBtn_Both.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.radioBtn_Both.Location = new System.Drawing.Point(18, 81);
            this.radioBtn_Both.Name = "radioBtn_Both";
            this.radioBtn_Both.Size = new System.Drawing.Size(58, 20);
            this.radioBtn_Both.TabIndex = 6;
            this.radioBtn_Both.Text = "両方";
            this.radioBtn_Both.UseVisualStyleBackColor = true;
            this.radioBtn_Both.Visible = false;
            // 
            // radioBtn_Creditor
            // 
            this.radioBtn_Creditor.AutoSize = true;
            this.radioBtn_Creditor.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.radioBtn_Creditor.Location = new System.Drawing.Point(18, 55);
            this.radioBtn_Creditor.Name = "radioBtn_Creditor";
            this.radioBtn_Creditor.Size = new System.Drawing.Size(58, 20);
            this.radioBtn_Creditor.TabIndex = 5;
            this.radioBtn_Creditor.Text = "出金";
            this.radioBtn_Creditor.UseVisualStyleBackColor = true;
            // 
            // radioBtn_Debtor
            // 
            this.radioBtn_Debtor.AutoSize = true;
            this.radioBtn_Debtor.Checked = true;
            this.radioBtn_Debtor.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.radioBtn_Debtor.Location = new System.Drawing.Point(18, 27);
            this.radioBtn_Debtor.Name = "radioBtn_Debtor";
            this.radioBtn_Debtor.Size = new System.Drawing.Size(58, 20);
            this.radioBtn_Debtor.TabIndex = 4;
            this.radioBtn_Debtor.TabStop = true;
            this.radioBtn_Debtor.Text = "入金";
            this.radioBtn_Debtor.UseVisualStyleBackColor = true;
            // 
            // Btn_edit
            // 
            this.Btn_edit.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_edit.Location = new System.Drawing.Point(212, 152);
            this.Btn_edit.Name = "Btn_edit";
            this.Btn_edit.Size = new System.Drawing.Size(115, 32);
            this.Btn_edit.TabIndex = 5;
            this.Btn_edit.Text = "追加/変更";
            this.Btn_edit.UseVisualStyleBackColor = true;
            this.Btn_edit.Click += new System.EventHandler(this.Btn_edit_Click);
            // 
            // Btn_cancel
            // 
            this.Btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_cancel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_cancel.Location = new System.Drawing.Point(333, 152);
            this.Btn_cancel.Name = "Btn_cancel";
            this.Btn_cancel.Size = new System.Drawing.Size(115, 32);
            this.Btn_cancel.TabIndex = 6;
            this.Btn_cancel.Text = "キャンセル";
            this.Btn_cancel.UseVisualStyleBackColor = true;
            this.Btn_cancel.Click += new System.EventHandler(this.Btn_cancel_Click);
            // 
            // AccountTitleCfgForm_C351
            // 
            this.AcceptButton = this.Btn_edit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 203);
            this.Controls.Add(this.Btn_cancel);
            this.Controls.Add(this.Btn_edit);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(470, 230);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(470, 230);
            this.Name = "AccountTitleCfgForm_C351";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "費目変更・追加";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        
		#endregion        
    }
}
