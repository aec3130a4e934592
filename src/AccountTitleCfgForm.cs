/*
 * Shows a fixed-size window that lists account titles from AccountTitleMgr in a grid, with one tab
 * per account type, and lets the user reorder, add, edit, delete, switch on or off and edit the
 * memo list of each title. The state field holds the account type of the selected tab. DISP reads
 * the titles in that type's order and fills the DataTable bound to the grid, and STATUS_CHANGE
 * relabels the two mark columns before calling DISP. Each button handler takes the hidden ID of
 * the current row, calls the manager (through a modal dialog for add, edit and memo), then calls
 * DISP and moves the current cell back by row index. InitializeComponent must run before
 * NewDataSet, and NewDataSet before the first STATUS_CHANGE, because each step uses controls or
 * columns the step before it creates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ElnoZo
{
    /// <summary>
    /// 費目設定画面
    /// </summary>
    public class AccountTitleCfgForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 状態
        /// </summary>
        private int state;

        /// <summary>
        /// 費目データ管理構造体
        /// </summary>
        private AccountTitleMgr accountTitleMgrRef;

        /// <summary>
        /// 口座データ管理構造体
        /// </summary>
        private TransactionDataMgr transactionDataMgrRef;

        /// <summary>
        /// コンポーネント
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// splitVertical holds the tab strip in its top panel and splitSide in its bottom panel;
        /// splitSide holds the grid on the left and the button column on the right.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitVertical;
        private System.Windows.Forms.SplitContainer splitSide;
        /// <summary>
        /// The grid is read-only, single-select and full-row-select, so SelectedRows[0] and
        /// CurrentRow refer to the same row in the handlers below.
        /// </summary>
        private System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.Button Btn_up;
        private System.Windows.Forms.Button Btn_use;
        private System.Windows.Forms.Button Btn_down;
        private System.Windows.Forms.Button Btn_delete;
        private System.Windows.Forms.Button Btn_edit;
        private System.Windows.Forms.Button Btn_abstractEdit;
        private System.Windows.Forms.Button Btn_close;
        private System.Windows.Forms.Button Btn_add;
        private System.Windows.Forms.TabControl tabCtrl_TabSelect;
        private System.Windows.Forms.TabPage tabPage_Money;
        private System.Windows.Forms.TabPage tabPage_Credit;
        private System.Windows.Forms.TabPage tabPage_Payable;

        /// <summary>
        /// データセット
        /// </summary>
        private DataSet DGV_DATA = new DataSet();



        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="accountTitleMgr">費目データ管理構造体</param>
        /// <param name="transactionDataMgr">口座データ管理構造体</param>
        public AccountTitleCfgForm(AccountTitleMgr accountTitleMgr, TransactionDataMgr transactionDataMgr)
        {
            // Runs first because NewDataSet and STATUS_CHANGE read DGV and its columns, which
            // exist only after this call.
            InitializeComponent();

            //　前回画面から受け取る
            accountTitleMgrRef = accountTitleMgr;
            // The form keeps references to both managers, so edits made here are made on the
            // caller's objects.
            transactionDataMgrRef = transactionDataMgr;

            //　データセットの作成
            NewDataSet();

            //　画面の状態
            state = 0;
            // State 0 matches tab index 0, which InitializeComponent selects; STATUS_CHANGE sets
            // the column headers and fills the grid for that tab.
            STATUS_CHANGE();

            //　表示
            DISP();
        }



        #region イベント：状態系イベント
        /// <summary>
        /// 閉じるボタン押した時
        /// </summary>
        private void Btn_close_Click(object sender, EventArgs e)
        {
            // Closing goes through the form's normal Dispose path, which frees the designer
            // components.
            Close();                //フォームの表示を消す
        }
        #endregion



        #region イベント：摘要編集イベント
        /// <summary>
        /// 摘要編集ボタン押した時
        /// </summary>
        private void Btn_abstractEdit_Click(object sender, EventArgs e)
        {
            DialogResult returnvalue;
            string errMsg;
            string logMsg;
            uint key;
            AccountTitleData data;
            // The row index is saved because DISP clears and rebuilds every row, which loses the
            // selection.
            uint cursorRow = (uint)DGV.CurrentRow.Index;
            // The ID comes from the hidden column filled in DISP, so it is the manager's id for
            // the title on this row whatever its display position.
            key = uint.Parse(DGV["費目データＩＤ", DGV.CurrentRow.Index].Value.ToString());
            // The error and log messages returned by the manager are not checked here or in the
            // other handlers.
            accountTitleMgrRef.getById(out errMsg, out logMsg, out data, key);

            //　摘要編集画面を開く
            AccountTitleCfgForm_C301 accountTitleCfgForm_C301 = new AccountTitleCfgForm_C301(data, data.name);
            // Any result other than OK discards the dialog's changes.
            returnvalue = accountTitleCfgForm_C301.ShowDialog(this);

            //　状態確認
            if (returnvalue == DialogResult.OK)
            {
                //　摘要の設定
                accountTitleMgrRef.setMemoList(out errMsg, out logMsg, key, accountTitleCfgForm_C301.AccountTitleMemoList);
                // Reloads the grid, then puts the cursor on the same index, which still holds the
                // same title because the memo change does not alter the order.
                DISP();
                DGV.CurrentCell = DGV["No", (int)cursorRow];
            }
            //　画面を閉じる
            accountTitleCfgForm_C301.Close();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly.
            accountTitleCfgForm_C301.Dispose();

        }
        #endregion



        #region イベント：費目追加イベント
        /// <summary>
        /// 費目追加ボタン押した時
        /// </summary>
        private void Btn_add_Click(object sender, EventArgs e)
        {
            DialogResult returnvalue;
            // Zero is passed as the id for a new title; the dialog also gets mode 0 to mark an
            // add, against mode 1 in Btn_edit_Click.
            uint id = 0;
            string errMsg;
            string logMsg;
            AccountTitleData data = new AccountTitleData();
            uint cursorRow = 0;
            // With no titles the grid has no current row, so reading CurrentRow.Index would throw;
            // the saved row stays 0 in that case.
            if (accountTitleMgrRef.count != 0)
            {
                cursorRow = (uint)DGV.CurrentRow.Index;
            }

            //　費目名追加画面を開く
            AccountTitleCfgForm_C351 accountTitleCfgForm_C351 = new AccountTitleCfgForm_C351(data, 0, state, accountTitleMgrRef, transactionDataMgrRef, id);
            // The dialog receives the current state and both managers, so it can check the input
            // against the existing titles and the selected account type.
            returnvalue = accountTitleCfgForm_C351.ShowDialog(this);

            //　状態確認
            if (returnvalue == DialogResult.OK)
                {
                //　費目名追加
                accountTitleMgrRef.add(out errMsg,
                                       out logMsg,
                                       accountTitleCfgForm_C351.AccountTitleName,
                                       accountTitleCfgForm_C351.AccountTitleKeyWord,
                                       accountTitleCfgForm_C351.AccountTitleCASHChecked,
                                       accountTitleCfgForm_C351.AccountTitlePETTY_CASHChecked,
                                       accountTitleCfgForm_C351.AccountTitleCREDITChecked,
                                       accountTitleCfgForm_C351.AccountTitleCREDIT_SALESChecked,
                                       accountTitleCfgForm_C351.AccountTitlePAYABLEChecked,
                                       accountTitleCfgForm_C351.AccountTitleBalanceState);
                // The new title is added through the manager and the grid is rebuilt in the
                // current tab's order.
                DISP();
                // A saved row of 0 covers both an empty list and a first-row selection; neither
                // moves the cursor, and DISP's fallback makes the first row current if none is.
                if (cursorRow != 0)
                {
                    DGV.CurrentCell = DGV["No", (int)cursorRow];
                }
            }
            //　画面を閉じる
            accountTitleCfgForm_C351.Close();
            accountTitleCfgForm_C351.Dispose();

        }
        #endregion



        #region イベント：費目変更イベント
        /// <summary>
        /// 費目変更ボタン押した時
        /// </summary>
        private void Btn_edit_Click(object sender, EventArgs e)
        {
            DialogResult returnvalue;
            string errMsg;
            string logMsg;
            AccountTitleData data;
            uint cursorRow = (uint)DGV.CurrentRow.Index;
            uint key;
            // SelectedRows[0] is the current row because MultiSelect is off and whole rows are
            // selected; the column holds strings, so the direct cast works.
            key = uint.Parse((string)DGV.SelectedRows[0].Cells["費目データＩＤ"].Value);
            accountTitleMgrRef.getById(out errMsg, out logMsg, out data, key);

            //　費目名変更画面を開く
            AccountTitleCfgForm_C351 accountTitleCfgForm_C351 = new AccountTitleCfgForm_C351(data, 1, state, accountTitleMgrRef, transactionDataMgrRef, key);
            // The dialog gets mode 1 and the title's key so it edits the existing entry rather
            // than creating one.
            returnvalue = accountTitleCfgForm_C351.ShowDialog(this);

            //　状態確認
            if (returnvalue == DialogResult.OK)
            {
                //　費目名変更
                accountTitleMgrRef.change(out errMsg,
                                          out logMsg, 
                                          key, 
                                          accountTitleCfgForm_C351.AccountTitleName, 
                                          accountTitleCfgForm_C351.AccountTitleKeyWord, 
                                          accountTitleCfgForm_C351.AccountTitleCASHChecked, 
                                          accountTitleCfgForm_C351.AccountTitlePETTY_CASHChecked,
                                          accountTitleCfgForm_C351.AccountTitleCREDITChecked,
                                          accountTitleCfgForm_C351.AccountTitleCREDIT_SALESChecked,
                                          accountTitleCfgForm_C351.AccountTitlePAYABLEChecked,
                                          accountTitleCfgForm_C351.AccountTitleBalanceState);
                // change gets every field from the dialog, so whatever the dialog returns replaces
                // the stored name, keyword, use flags and balance state.
                DISP();
                DGV.CurrentCell = DGV["No", (int)cursorRow];
            }
            //　画面を閉じる
            accountTitleCfgForm_C351.Close();
            accountTitleCfgForm_C351.Dispose();
        }
        #endregion



        #region イベント：タブ選択イベント
        /// <summary>
        /// タブ選択　
        /// </summary>
        private void tabCtrl_TabSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps tab position to account type: tab 0 gives state 0, tab 1 gives 2 and tab 2
            // gives 4, the same values set as TabIndex on the three pages. Any other index keeps
            // the previous state.
            switch (tabCtrl_TabSelect.SelectedIndex)
            {
                case 0:
                    state = 0;
                    break;
                case 1:
                    state = 2;
                    break;
                case 2:
                    state = 4;
                    break;
                default:
                    break;
            }
            // Relabels the columns and reloads the grid for the new account type.
            STATUS_CHANGE();
        }
        #endregion



        #region イベント：費目削除イベント
        /// <summary>
        /// 費目削除ボタン押した時
        /// </summary>
        private void Btn_delete_Click(object sender, EventArgs e)
        {
            DialogResult returnvalue;
            string errMsg;
            string logMsg;
            AccountTitleData accountTitleData;
            // The key is read before any checks so that both the built-in test and the usage scan
            // use the same title.
            uint key = uint.Parse((string)DGV["費目データＩＤ", DGV.CurrentRow.Index].Value);
            accountTitleMgrRef.getById(out errMsg, out logMsg, out accountTitleData, key);
            //　「現金」「預金」「ローン」は削除できない
            if (accountTitleData.intendTab)
            {
                // Titles flagged intendTab are refused before the transaction scan and before any
                // confirmation is shown.
                MessageBox.Show("費目「現金」「預金」「ローン」は削除できません", "確認");
                return;
            }
            //　使用中の費目を削除できないようにする
            TransactionData transactionData;
            // Scans every transaction in order and stops at the first one whose idAccountTitle
            // equals the key, so any single reference is enough to refuse the delete.
            for (uint i = 0; i < transactionDataMgrRef.count; i++)
            {
                transactionDataMgrRef.getByOrder(out errMsg, out logMsg, out transactionData, i);
                if (key == transactionData.idAccountTitle)
                {
                    MessageBox.Show("この費目は使用中なので、削除できません", "確認");
                    return;
                }
            }

            // Only Yes continues; No returns with nothing changed.
            returnvalue = MessageBox.Show("費目を削除します。\n宜しいですか？", "確認", MessageBoxButtons.YesNo);
            if (returnvalue == DialogResult.No)
            {
                return;
            }

            //　費目の削除
            accountTitleMgrRef.delete(out errMsg,
                                      out logMsg,
                                      key);
            // No cursor is restored after deleting; DISP makes the first row current when the grid
            // has none.
            DISP();
        }
        #endregion



        #region イベント：順序入替えイベント
        /// <summary>
        /// 上ボタン押した時
        /// </summary>
        private void Btn_up_Click(object sender, EventArgs e)
        {
            string errMsg;
            string logMsg;
            uint my_key = 0;
            uint ot_key = 0;
            uint ot_row = 0;
            // The row above is found by subtracting one: a current row of 3 gives 2.
            ot_row = (uint)DGV.CurrentRow.Index;
            // For row 0 this subtraction wraps the unsigned value to 4294967295, but that value is
            // not used because of the check below.
            ot_row -= 1;
            // The first row has nothing above it, so the click does nothing there.
            if (DGV.CurrentRow.Index != 0)
            {
                my_key = uint.Parse((string)DGV.SelectedRows[0].Cells["費目データＩＤ"].Value);
                ot_key = uint.Parse((string)DGV["費目データＩＤ", (int)ot_row].Value);
                // Swaps the two titles, passing state just as DISP passes it to getByOrder when it
                // lists the titles.
                accountTitleMgrRef.changeOrder(out errMsg, out logMsg, ot_key, my_key, state);
                DISP();
                // The cursor goes to the row above, which now holds the title that was moved, so
                // repeated clicks keep moving the same title.
                DGV.CurrentCell = DGV["No", (int)ot_row];
            }
        }

        /// <summary>
        /// 下ボタン押した時
        /// </summary>
        private void Btn_down_Click(object sender, EventArgs e)
        {
            string errMsg;
            string logMsg;
            uint my_key = 0;
            uint ot_key = 0;
            uint ot_row = 0;
            uint my_row = 0;
            // The current and next row indexes are both taken from the current row: row 2 gives
            // my_row 2 and ot_row 3.
            my_row = (uint)DGV.CurrentRow.Index;
            ot_row = (uint)DGV.CurrentRow.Index;
            ot_row += 1;
            // The grid has one row per title, so with 5 titles row 4 is the last and has no row
            // below it to swap with.
            if (my_row != accountTitleMgrRef.count - 1)
            {
                my_key = uint.Parse((string)DGV.SelectedRows[0].Cells["費目データＩＤ"].Value);
                ot_key = uint.Parse((string)DGV["費目データＩＤ", (int)ot_row].Value);
                // The arguments go in the same order as in Btn_up_Click: the other title first,
                // then the selected one.
                accountTitleMgrRef.changeOrder(out errMsg, out logMsg, ot_key, my_key, state);
                DISP();
                // The cursor follows the title to the row below.
                DGV.CurrentCell = DGV["No", (int)ot_row];
            }
        }
        #endregion



        #region イベント：選択/不選択切り替えイベント
        /// <summary>
        /// 選択/不選択ボタン押した時
        /// </summary>
        private void Btn_use_Click(object sender, EventArgs e)
        {
            string errMsg;
            string logMsg;
            AccountTitleData accountTitleData;
            uint key;
            string name;
            string keyWord;
            bool CASH;
            bool PETTY_CASH;
            bool CREDIT;
            bool CREDIT_SALES;
            bool PAYABLE;
            int BalanceState;
            uint cursorRow;
            cursorRow = (uint)DGV.CurrentRow.Index;
            // The title is fetched so that every field other than the toggled flag can be passed
            // back unchanged to change.
            key = uint.Parse((string)DGV.SelectedRows[0].Cells["費目データＩＤ"].Value);
            accountTitleMgrRef.getById(out errMsg, out logMsg, out accountTitleData, key);
            name = accountTitleData.name;
            keyWord = accountTitleData.keyword;
            CASH = accountTitleData.CfgCash.use;
            PETTY_CASH = accountTitleData.CfgPettyCash.use;
            CREDIT = accountTitleData.CfgCredit.use;
            CREDIT_SALES = accountTitleData.CfgCreditSales.use;
            PAYABLE = accountTitleData.CfgPayable.use;
            // The balance state is rebuilt from the marks DISP wrote rather than read from the
            // data: an empty 入金 column means the mark is only in 出金, which DISP writes for
            // dispBPArea 0.
            if (DGV.SelectedRows[0].Cells["入金"].Value.ToString() == "")
            {
                // Outside state 4 this gives 0; on the loan tab (state 4) the value is 1 instead.
                BalanceState = (state != 4) ? 0 : 1;
            }
            else if (DGV.SelectedRows[0].Cells["出金"].Value.ToString() == "")
            {
                // Mark only in 入金 gives 1 outside state 4 and 0 in state 4; marks in both columns
                // give 2 in every state.
                BalanceState = (state != 4) ? 1 : 0;
            }
            else
            {
                BalanceState = 2;
            }
            // Only the flag of the account type shown on the current tab is inverted; the other
            // four keep the values read above.
            switch (state)
            {
                case 0:
                    CASH = !accountTitleData.CfgCash.use;
                    break;
                case 1:
                    PETTY_CASH = !accountTitleData.CfgPettyCash.use;
                    break;
                case 2:
                    CREDIT = !accountTitleData.CfgCredit.use;
                    break;
                case 3:
                    CREDIT_SALES = !accountTitleData.CfgCreditSales.use;
                    break;
                case 4:
                    PAYABLE = !accountTitleData.CfgPayable.use;
                    break;
                default:
                    break;
            }
            // change rewrites the whole title, so name and keyword are passed back as they were
            // read.
            accountTitleMgrRef.change(out errMsg,
                                      out logMsg,
                                      key,
                                      name,
                                      keyWord,
                                      CASH,
                                      PETTY_CASH,
                                      CREDIT,
                                      CREDIT_SALES,
                                      PAYABLE,
                                      BalanceState);
            DISP();
            // The order is unchanged by a toggle, so the saved index still points at the same
            // title.
            DGV.CurrentCell = DGV["No", (int)cursorRow];
        }
        #endregion



        #region イベント：データグリッドの色付け
        /// <summary>
        /// データグリッドの色付け
        /// </summary>
        private void DGV_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The hidden column holds bool.ToString() from DISP, so the comparison is with
            // "False"; unused titles are shaded light gray on every cell of the row.
            if ((string)DGV["使用/不使用", e.RowIndex].Value == "False")
            {
                e.CellStyle.BackColor = Color.LightGray;
            }

        }
        #endregion



        #region 関数：Dispose
        /// <summary>
        /// 破棄処理に使用されているリソースをクリーンアップします
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。 </param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion



        #region 関数：画面初期化
        /// <summary>
        /// 画面初期化
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountTitleCfgForm));
            this.splitVertical = new System.Windows.Forms.SplitContainer();
            this.tabCtrl_TabSelect = new System.Windows.Forms.TabControl();
            this.tabPage_Money = new System.Windows.Forms.TabPage();
            this.tabPage_Credit = new System.Windows.Forms.TabPage();
            this.tabPage_Payable = new System.Windows.Forms.TabPage();
            this.splitSide = new System.Windows.Forms.SplitContainer();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.Btn_close = new System.Windows.Forms.Button();
            this.Btn_delete = new System.Windows.Forms.Button();
            this.Btn_add = new System.Windows.Forms.Button();
            this.Btn_edit = new System.Windows.Forms.Button();
            this.Btn_abstractEdit = new System.Windows.Forms.Button();
            this.Btn_use = new System.Windows.Forms.Button();
            this.Btn_down = new System.Windows.Forms.Button();
            this.Btn_up = new System.Windows.Forms.Button();
            this.splitVertical.Panel1.SuspendLayout();
            this.splitVertical.Panel2.SuspendLayout();
            this.splitVertical.SuspendLayout();
            this.tabCtrl_TabSelect.SuspendLayout();
            this.splitSide.Panel1.SuspendLayout();
            this.splitSide.Panel2.SuspendLayout();
            this.splitSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.SuspendLayout();
            // 
            // splitVertical
            // 
            this.splitVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitVertical.IsSplitterFixed = true;
            this.splitVertical.Location = new System.Drawing.Point(0, 0);
            this.splitVertical.Name = "splitVertical";
            this.splitVertical.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitVertical.Panel1
            // 
            this.splitVertical.Panel1.Controls.Add(this.tabCtrl_TabSelect);
            // 
            // splitVertical.Panel2
            // 
            this.splitVertical.Panel2.Controls.Add(this.splitSide);
            this.splitVertical.Size = new System.Drawing.Size(632, 626);
            this.splitVertical.SplitterDistance = 31;
            this.splitVertical.TabIndex = 0;
            // 
            // tabCtrl_TabSelect
            // 
            this.tabCtrl_TabSelect.Controls.Add(this.tabPage_Money);
            this.tabCtrl_TabSelect.Controls.Add(this.tabPage_Credit);
            this.tabCtrl_TabSelect.Controls.Add(this.tabPage_Payable);
            this.tabCtrl_TabSelect.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabCtrl_TabSelect.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.tabCtrl_TabSelect.Location = new System.Drawing.Point(0, 5);
            this.tabCtrl_TabSelect.Name = "tabCtrl_TabSelect";
            this.tabCtrl_TabSelect.SelectedIndex = 0;
            this.tabCtrl_TabSelect.Size = new System.Drawing.Size(632, 26);
            this.tabCtrl_TabSelect.TabIndex = 11;
            this.tabCtrl_TabSelect.SelectedIndexChanged += new System.EventHandler(this.tabCtrl_TabSelect_SelectedIndexChanged);
            // 
            // tabPage_Money
            // 
            this.tabPage_Money.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Money.Name = "tabPage_Money";
            this.tabPage_Money.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Money.Size = new System.Drawing.Size(624, 0);
            this.tabPage_Money.TabIndex = 0;
            this.tabPage_Money.Text = "  現 金  ";
            this.tabPage_Money.UseVisualStyleBackColor = true;
            // 
            // tabPage_Credit
            // 
            this.tabPage_Credit.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Credit.Name = "tabPage_Credit";
            this.tabPage_Credit.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Credit.Size = new System.Drawing.Size(624, 0);
            this.tabPage_Credit.TabIndex = 2;
            this.tabPage_Credit.Text = "  預 金  ";
            this.tabPage_Credit.UseVisualStyleBackColor = true;
            // 
            // tabPage_Payable
            // 
            this.tabPage_Payable.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Payable.Name = "tabPage_Payable";
            this.tabPage_Payable.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Payable.Size = new System.Drawing.Size(624, 0);
            this.tabPage_Payable.TabIndex = 4;
            this.tabPage_Payable.Text = " ロ ー ン ";
            this.tabPage_Payable.UseVisualStyleBackColor = true;
            // 
            // splitSide
            // 
            this.splitSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitSide.IsSplitterFixed = true;
            this.splitSide.Location = new System.Drawing.Point(0, 0);
            this.splitSide.Name = "splitSide";
            // 
            // splitSide.Panel1
            // 
            this.splitSide.Panel1.Controls.Add(this.DGV);
            // 
            // splitSide.Panel2
            // 
            this.splitSide.Panel2.Controls.Add(this.Btn_close);
            this.splitSide.Panel2.Controls.Add(this.Btn_delete);
            this.splitSide.Panel2.Controls.Add(this.Btn_add);
            this.splitSide.Panel2.Controls.Add(this.Btn_edit);
            this.splitSide.Panel2.Controls.Add(this.Btn_abstractEdit);
            this.splitSide.Panel2.Controls.Add(this.Btn_use);
            this.splitSide.Panel2.Controls.Add(this.Btn_down);
            this.splitSide.Panel2.Controls.Add(this.Btn_up);
            this.splitSide.Size = new System.Drawing.Size(632, 591);
            this.splitSide.SplitterDistance = 491;
            this.splitSide.TabIndex = 6;
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeColumns = false;
            this.DGV.AllowUserToResizeRows = false;
            this.DGV.BackgroundColor = System.Drawing.Color.White;
            this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGV.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.Location = new System.Drawing.Point(0, 0);
            this.DGV.MultiSelect = false;
            this.DGV.Name = "DGV";
            this.DGV.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV.RowHeadersVisible = false;
            this.DGV.RowTemplate.Height = 21;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV.Size = new System.Drawing.Size(491, 591);
            this.DGV.StandardTab = true;
            this.DGV.TabIndex = 1;
            // 
            // Btn_close
            // 
            this.Btn_close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_close.Location = new System.Drawing.Point(11, 517);
            this.Btn_close.Name = "Btn_close";
            this.Btn_close.Size = new System.Drawing.Size(112, 30);
            this.Btn_close.TabIndex = 8;
            this.Btn_close.Text = "閉じる";
            this.Btn_close.UseVisualStyleBackColor = true;
            this.Btn_close.Click += new System.EventHandler(this.Btn_close_Click);
            // 
            // Btn_delete
            // 
            this.Btn_delete.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_delete.Location = new System.Drawing.Point(11, 288);
            this.Btn_delete.Name = "Btn_delete";
            this.Btn_delete.Size = new System.Drawing.Size(112, 30);
            this.Btn_delete.TabIndex = 7;
            this.Btn_delete.Text = "削除";
            this.Btn_delete.UseVisualStyleBackColor = true;
            this.Btn_delete.Click += new System.EventHandler(this.Btn_delete_Click);
            // 
            // Btn_add
            // 
            this.Btn_add.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_add.Location = new System.Drawing.Point(11, 216);
            this.Btn_add.Name = "Btn_add";
            this.Btn_add.Size = new System.Drawing.Size(112, 30);
            this.Btn_add.TabIndex = 6;
            this.Btn_add.Text = "費目追加";
            this.Btn_add.UseVisualStyleBackColor = true;
            this.Btn_add.Click += new System.EventHandler(this.Btn_add_Click);
            // 
            // Btn_edit
            // 
            this.Btn_edit.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_edit.Location = new System.Drawing.Point(11, 252);
            this.Btn_edit.Name = "Btn_edit";
            this.Btn_edit.Size = new System.Drawing.Size(112, 30);
            this.Btn_edit.TabIndex = 6;
            this.Btn_edit.Text = "費目変更";
            this.Btn_edit.UseVisualStyleBackColor = true;
            this.Btn_edit.Click += new System.EventHandler(this.Btn_edit_Click);
            // 
            // Btn_abstractEdit
            // 
            this.Btn_abstractEdit.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_abstractEdit.Location = new System.Drawing.Point(11, 168);
            this.Btn_abstractEdit.Name = "Btn_abstractEdit";
            this.Btn_abstractEdit.Size = new System.Drawing.Size(112, 30);
            this.Btn_abstractEdit.TabIndex = 4;
            this.Btn_abstractEdit.Text = "摘要編集";
            this.Btn_abstractEdit.UseVisualStyleBackColor = true;
            this.Btn_abstractEdit.Click += new System.EventHandler(this.Btn_abstractEdit_Click);
            // 
            // Btn_use
            // 
            this.Btn_use.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_use.Location = new System.Drawing.Point(11, 132);
            this.Btn_use.Name = "Btn_use";
            this.Btn_use.Size = new System.Drawing.Size(112, 30);
            this.Btn_use.TabIndex = 3;
            this.Btn_use.Text = "使用/不使用";
            this.Btn_use.UseVisualStyleBackColor = true;
            this.Btn_use.Click += new System.EventHandler(this.Btn_use_Click);
            // 
            // Btn_down
            // 
            this.Btn_down.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_down.Location = new System.Drawing.Point(11, 85);
            this.Btn_down.Name = "Btn_down";
            this.Btn_down.Size = new System.Drawing.Size(112, 30);
            this.Btn_down.TabIndex = 2;
            this.Btn_down.Text = "↓";
            this.Btn_down.UseVisualStyleBackColor = true;
            this.Btn_down.Click += new System.EventHandler(this.Btn_down_Click);
            // 
            // Btn_up
            // 
            this.Btn_up.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_up.Location = new System.Drawing.Point(11, 49);
            this.Btn_up.Name = "Btn_up";
            this.Btn_up.Size = new System.Drawing.Size(112, 30);
            this.Btn_up.TabIndex = 1;
            this.Btn_up.Text = "↑";
            this.Btn_up.UseVisualStyleBackColor = true;
            this.Btn_up.Click += new System.EventHandler(this.Btn_up_Click);
            // 
            // AccountTitleCfgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 626);
            this.Controls.Add(this.splitVertical);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(640, 660);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 660);
            this.Name = "AccountTitleCfgForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "費目設定";
            this.splitVertical.Panel1.ResumeLayout(false);
            this.splitVertical.Panel2.ResumeLayout(false);
            this.splitVertical.ResumeLayout(false);
            this.tabCtrl_TabSelect.ResumeLayout(false);
            this.splitSide.Panel1.ResumeLayout(false);
            this.splitSide.Panel2.ResumeLayout(false);
            this.splitSide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 関数：データセット作成
        /// <summary>
        /// データセットの作成
        /// </summary>
        private void NewDataSet()
        {
            // Columns added by name only are string-typed, which is why the handlers can cast cell
            // values straight to string.
            DGV_DATA.Tables.Add("AccountTitleCfg");
            DGV_DATA.Tables["AccountTitleCfg"].Columns.Add("No");
            DGV_DATA.Tables["AccountTitleCfg"].Columns.Add("費目");
            DGV_DATA.Tables["AccountTitleCfg"].Columns.Add("短縮ID");
            DGV_DATA.Tables["AccountTitleCfg"].Columns.Add("出金");
            DGV_DATA.Tables["AccountTitleCfg"].Columns.Add("入金");
            DGV_DATA.Tables["AccountTitleCfg"].Columns.Add("費目データＩＤ");
            DGV_DATA.Tables["AccountTitleCfg"].Columns.Add("使用/不使用");

            // Mono は DataGridView のハンドル作成時に自動生成の列を作り直すので、設定する前にハンドルを作っておく
            IntPtr handle = DGV.Handle;
            DGV.DataSource = this.DGV_DATA;
            DGV.DataMember = "AccountTitleCfg";

            // Widths are set after binding because the grid creates its columns from the bound
            // table; 使用/不使用 gets none because it is hidden.
            DGV.Columns["No"].Width = 35;
            DGV.Columns["費目"].Width = 160;
            DGV.Columns["短縮ID"].Width = 140;
            DGV.Columns["出金"].Width = 60;
            DGV.Columns["入金"].Width = 60;
            DGV.Columns["費目データＩＤ"].Width = 30;

            //ソート禁止・ヘッダーセル改行禁止
            for (int i = 0 ; i < DGV.Columns.Count ; i++)
            {
                // Sorting is turned off because the up and down handlers treat the grid row index
                // as the title's position in the manager's order.
                DGV.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV.Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            }

            // The ID and use-flag columns stay in the table for the handlers and CellFormatting
            // but are hidden from the user.
            DGV.Columns["費目データＩＤ"].Visible = false;
            DGV.Columns["使用/不使用"].Visible = false;

            //　CellFormattingイベントでデータグリッドの色付けを行う
            DGV.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DGV_CellFormatting);

        }
        #endregion



        #region 関数：状態切り替え
        /// <summary>
        /// 状態切り替え
        /// </summary>
        private void STATUS_CHANGE()
        {
            // Only the header text changes; the handlers and DISP still find the columns by their
            // fixed names 出金 and 入金.
            switch (state)
            {
                case 0:
                    // Cash tab labels: the first mark column is shown as 収入 and the second as 支出.
                    DGV.Columns["出金"].HeaderText = "収入";
                    DGV.Columns["入金"].HeaderText = "支出";

                    state = 0;
                    break;
                case 1:
                    DGV.Columns["出金"].HeaderText = "収入";
                    DGV.Columns["入金"].HeaderText = "支出";

                    state = 1;
                    break;
                case 2:
                    // Deposit tab labels: 入金 and 出金.
                    DGV.Columns["出金"].HeaderText = "入金";
                    DGV.Columns["入金"].HeaderText = "出金";

                    state = 2;
                    break;
                case 3:
                    // State 3 labels: 売上 and 収入.
                    DGV.Columns["出金"].HeaderText = "売上";
                    DGV.Columns["入金"].HeaderText = "収入";

                    state = 3;
                    break;
                case 4:
                    // Loan tab labels: 借入 and 支払.
                    DGV.Columns["出金"].HeaderText = "借入";
                    DGV.Columns["入金"].HeaderText = "支払";

                    state = 4;
                    break;
            }
            // Runs after the headers are set; a state outside 0 to 4 leaves the headers unchanged
            // but still reloads the grid.
            DISP();
        }
        #endregion


        #region 関数：表示
        /// <summary>
        /// 表示
        /// </summary>
        private void DISP()
        {
            uint i;
            AccountTitleData accountTitleData;
            DataRow row;
            string errMsg;
            string logMsg;

            // These are declared outside the loop, so a state or dispBPArea value that matches no
            // case leaves the value from the previous row, or these defaults on the first row.
            int dispBPArea = 0;
            uint no;
            string debtorMark = "";
            string creditorMark = "";
            bool tabUse = true;

            //　データの削除
            DGV_DATA.Tables["AccountTitleCfg"].Rows.Clear();

            //　表示データ名称取得
            for (i = 0; i < accountTitleMgrRef.count; i++)
            {
                // Titles are requested by position within the current state, so the rows appear in
                // that account type's order.
                row = DGV_DATA.Tables["AccountTitleCfg"].NewRow();
                accountTitleMgrRef.getByOrder(out errMsg,
                                              out logMsg,
                                              out accountTitleData,
                                              state,
                                              i);

                // The shown number is 1-based: the first title fetched (i = 0) is shown as 1. The
                // handlers use this No column only to place the cursor, not to find titles.
                no = i + 1;

                //　該当口座の使用不使用チェック
                switch (state)
                {
                    // The use flag of the current tab's account type decides whether the row is
                    // shaded.
                    case 0:
                        tabUse = accountTitleData.CfgCash.use;
                        break;
                    case 1:
                        tabUse = accountTitleData.CfgPettyCash.use;
                        break;
                    case 2:
                        tabUse = accountTitleData.CfgCredit.use;
                        break;
                    case 3:
                        tabUse = accountTitleData.CfgCreditSales.use;
                        break;
                    case 4:
                        tabUse = accountTitleData.CfgPayable.use;
                        break;
                    default:
                        break;
                }

                //　該当口座の表示DR・CR取得
                switch (state)
                {
                    case 0:
                        dispBPArea = accountTitleData.CfgCash.dispBPArea;
                        break;
                    case 1:
                        dispBPArea = accountTitleData.CfgPettyCash.dispBPArea;
                        break;
                    case 2:
                        dispBPArea = accountTitleData.CfgCredit.dispBPArea;
                        break;
                    case 3:
                        dispBPArea = accountTitleData.CfgCreditSales.dispBPArea;
                        break;
                    case 4:
                        dispBPArea = accountTitleData.CfgPayable.dispBPArea;
                        break;
                    default:
                        break;
                }
                // dispBPArea 0 puts a mark only in the 出金 column, 1 only in 入金, and 2 in both;
                // Btn_use_Click reads these marks back.
                switch (dispBPArea)
                {
                    case 0:
                        debtorMark = "○";
                        creditorMark = "";
                        break;
                    case 1:
                        debtorMark = "";
                        creditorMark = "○";
                        break;
                    case 2:
                        debtorMark = "○";
                        creditorMark = "○";
                        break;
                    default:
                        break;
                }

                row["No"] = no.ToString();
                row["費目"] = accountTitleData.name;
                row["短縮ID"] = accountTitleData.keyword;
                row["出金"] = debtorMark;
                row["入金"] = creditorMark;
                // The id is stored as text so the handlers can parse it back with uint.Parse.
                row["費目データＩＤ"] = accountTitleData.id.ToString();
                // bool.ToString() gives "True" or "False", the exact text DGV_CellFormatting
                // compares with.
                row["使用/不使用"] = tabUse.ToString();

                // Each row is added only after all its fields are set.
                DGV_DATA.Tables["AccountTitleCfg"].Rows.Add(row);
            }
            // Mono では行を作り直すと現在行がなくなるので、先頭行を現在行にする
            if (DGV.CurrentRow == null && DGV.Rows.Count > 0) DGV.CurrentCell = DGV["No", 0];
        }
        #endregion
    }
}
