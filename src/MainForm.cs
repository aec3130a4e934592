/*
 * Runs the main window of a cash-book program. A loaded ElnoZoDatasetMgr holds the books,
 * transactions, account titles and company data; this form shows one book per tab and mirrors the
 * selected book's transactions into a string-only DataTable bound to the grid. DISP rebuilds that
 * table from scratch after every change, and setTabPages rebuilds the tabs whenever books are
 * added, removed or reordered. A kept-alive MainForm_C301 dialog, when present, supplies the
 * filter criteria, and dropping it returns the grid to the plain per-book view. Column widths and
 * the last opened file are restored on load and written back on close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using CompLib;

namespace ElnoZo
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every menu handler other than new, open and exit reads this without a null check, so it
        /// relies on STATUS_CHANGE disabling those menus while no book is open.
        /// </summary>
        private ElnoZoDatasetMgr dataset;                   // 開いている帳簿（無ければ null）
        /// <summary>
        /// Set by newBook and openBook, and used by save and as the auto-open path written on
        /// close; it stays "" until a book is open.
        /// </summary>
        private string filePath = "";                       // 帳簿ファイルのパス
        private OptionDataMgr optionData = new OptionDataMgr();
        /// <summary>
        /// The dialog is kept undisposed after OK so DISP can read its fields; any code that
        /// replaces or clears it must dispose the old instance first.
        /// </summary>
        private MainForm_C301 searchForm;                   // 絞込み条件（絞込み中でなければ null）

        /// <summary>
        /// Serves only as a display buffer for the grid; the books themselves live in dataset.
        /// </summary>
        private DataSet DGV_DATA = new DataSet();

        // 取引テーブルのｶﾗﾑ（表示順）
        private static readonly string[] COLUMNS = {
            TabCST.RN_DATE_INPUT, TabCST.RN_DATE, TabCST.RN_MONTH, TabCST.RN_DAY, TabCST.RN_TAB_KIND, TabCST.RN_TAB_NAME,
            TabCST.RN_ACCOUNT_TITLE, TabCST.RN_MEMO, TabCST.RN_FREE_MEMO, TabCST.RN_TAXING_DISTRICT,
            TabCST.RN_DEBTOR, TabCST.RN_CREDITOR, TabCST.RN_BALANCE, TabCST.RN_ID, TabCST.RN_ID_TAB };

        // 列の幅を保存するｶﾗﾑ（OptionDataMgr.setViewColWidth の引数順）
        private static readonly string[] WIDTH_COLUMNS = {
            TabCST.RN_DATE, TabCST.RN_DATE_INPUT, TabCST.RN_MONTH, TabCST.RN_DAY, TabCST.RN_TAB_KIND, TabCST.RN_TAB_NAME,
            TabCST.RN_ACCOUNT_TITLE, TabCST.RN_MEMO, TabCST.RN_FREE_MEMO, TabCST.RN_TAXING_DISTRICT,
            TabCST.RN_DEBTOR, TabCST.RN_CREDITOR, TabCST.RN_BALANCE };

        // 帳簿種類の名称と 借方・貸方 の表示（0:現金 1:小口現金 2:預金 3:売掛 4:ローン）
        private static readonly string[] KIND_NAME = { "現金", "小口現金", "預金", "売掛", "ローン" };
        /// <summary>
        /// Gives the debit and credit column headers for each book kind, indexed as [kind, 0] for
        /// the debit side and [kind, 1] for the credit side; a kind outside 0 to 4 would throw in
        /// DISP.
        /// </summary>
        private static readonly string[,] BP_NAME = {
            { TabCST.RN_PAYMENT_IN, TabCST.RN_PAYMENT_OUT }, { TabCST.RN_DEPOSITING, TabCST.RN_WITHDRAWAL },
            { TabCST.RN_DEPOSITING, TabCST.RN_WITHDRAWAL }, { TabCST.RN_SALES, TabCST.RN_DEPOSITING },
            { TabCST.RN_BORROWING, TabCST.RN_PAY } };

        public MainForm()
        {
            // The designer controls must exist before NewDataSet reaches DGV.
            InitializeComponent();

            NewDataSet();
            // No book is open yet, so this disables the book menus and shows the bare title.
            STATUS_CHANGE();
        }

        //--- テーブル作成
        private void NewDataSet()
        {
            // Columns.Add with only a name creates string columns, so every value, including
            // amounts and IDs, is stored as text, and menu_change_Click and menu_delete_Click
            // parse the IDs back with uint.Parse.
            DGV_DATA.Tables.Add("Main");
            foreach (string column in COLUMNS)
            {
                DGV_DATA.Tables["Main"].Columns.Add(column);
            }

            // Mono は DataGridView のハンドル作成時に自動生成の列を作り直すので、設定する前にハンドルを作っておく
            IntPtr handle = DGV.Handle;
            DGV.DataSource = DGV_DATA;
            DGV.DataMember = "Main";

            // 並びは格納順（日付順）のまま
            for (int i = 0; i < DGV.Columns.Count; i++)
            {
                // The running balance in DISP is built in row order, so letting the user sort by
                // column would leave the balance column out of step with the rows.
                DGV.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            DGV.Columns[TabCST.RN_DEBTOR].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV.Columns[TabCST.RN_CREDITOR].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV.Columns[TabCST.RN_BALANCE].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV.Columns[TabCST.RN_MONTH].Width = 40;
            DGV.Columns[TabCST.RN_DAY].Width = 40;
            // The IDs stay in the table but hidden, so a selected row can be traced back to its
            // transaction and its book.
            DGV.Columns[TabCST.RN_ID].Visible = false;
            DGV.Columns[TabCST.RN_ID_TAB].Visible = false;
        }

        //--- 帳簿の有無によるメニューとタイトルの切替
        private void STATUS_CHANGE()
        {
            // Every toggle below depends on whether a book is loaded, and setDataset calls this
            // again after assigning dataset.
            bool open = (dataset != null);

            menu_save.Enabled = open;
            menu_tab.Enabled = open;
            menu_data.Enabled = open;
            menu_setting.Enabled = open;
            menu_chart.Enabled = open;

            // The base title is set first so that, with no book open, the company name from an
            // earlier book is not left behind.
            this.Text = TabCST.TITLE;
            if (open)
            {
                string errMsg, logMsg;
                CompanyData cData;
                dataset.companyData.get(out errMsg, out logMsg, out cData);
                this.Text = TabCST.TITLE + " - " + cData.name;
                menu_freeItem.Checked = cData.useFreeItem;
            }
        }

        //--- 帳簿のタブを作り直して、指定IDの帳簿を選択
        private void setTabPages(uint selectId)
        {
            string errMsg, logMsg;
            TabData data;

            // The tab set is about to change, so any active filter is dropped before the pages are
            // rebuilt.
            searchForm?.Dispose();
            searchForm = null;
            tabCtrl.TabPages.Clear();
            // Pages are added in the books' stored order, and each Tag holds the book's uint id;
            // selectedTab and moveTab unbox that Tag as uint.
            for (uint i = 0; i < dataset.tab.count; i++)
            {
                dataset.tab.getByOrder(out errMsg, out logMsg, out data, i);
                TabPage page = new TabPage(data.name);
                page.Tag = data.id;
                tabCtrl.TabPages.Add(page);
                if (data.id == selectId)
                {
                    tabCtrl.SelectedTab = page;
                }
            }
            // The rows are refreshed explicitly once the selection is final.
            DISP();
        }

        //--- 選択中の帳簿
        private TabData selectedTab()
        {
            string errMsg, logMsg;
            TabData data;
            // The unboxing cast succeeds only because setTabPages stores a uint in Tag; any other
            // type put there would throw here.
            dataset.tab.getById(out errMsg, out logMsg, out data, (uint)tabCtrl.SelectedTab.Tag);
            return data;
        }

        //--- データ表示（絞込み中は絞込み結果、それ以外は選択中の帳簿と残高）
        public void DISP()
        {
            // Rows are cleared before the guard, so with no book or no tab the grid ends up empty
            // rather than stale.
            DGV_DATA.Tables["Main"].Rows.Clear();
            if (dataset == null || tabCtrl.SelectedTab == null)
            {
                return;
            }

            string errMsg, logMsg;
            TabData tab = selectedTab();
            CompanyData cData;
            dataset.companyData.get(out errMsg, out logMsg, out cData);

            // The debit and credit headers change with the selected book's kind, for example the
            // two names from BP_NAME row 3 for kind 3.
            DGV.Columns[TabCST.RN_DEBTOR].HeaderText = BP_NAME[tab.kind, 0];
            DGV.Columns[TabCST.RN_CREDITOR].HeaderText = BP_NAME[tab.kind, 1];
            DGV.Columns[TabCST.RN_FREE_MEMO].HeaderText = cData.nameFreeItem;
            DGV.Columns[TabCST.RN_FREE_MEMO].Visible = cData.useFreeItem;

            List<TransactionData> list;
            if (searchForm == null)
            {
                // Unfiltered mode asks for the selected book's transactions only; the false flags
                // switch off the other criteria, whose values are then placeholders.
                dataset.getSearchData(out errMsg, out logMsg, out list, false, tab.id, true, 0, false, "", false, "", false, 0, 0, false, 0, 0);
            }
            else
            {
                AccountTitleData atData;
                // The filter dialog holds the index of the chosen title in the order
                // menu_search_Click listed them, so it is turned back into an id with getByOrder
                // using the same arguments.
                dataset.accountTitle.getByOrder(out errMsg, out logMsg, out atData, 0, searchForm.selectAccountTitle);
                dataset.getSearchData(out errMsg, out logMsg, out list, searchForm.allTab, tab.id,
                    searchForm.allAccountTitle, atData.id, searchForm.searchMemo, searchForm.memo,
                    searchForm.searchFreeMemo, searchForm.freeMemo, searchForm.searchDate, searchForm.startDate, searchForm.endDate,
                    searchForm.searchInputDate, searchForm.startInputDate, searchForm.endInputDate);
            }

            // The running balance starts at the book's initial balance and adds debit minus credit
            // per row, so with 1000 initial, one row of 500 debit and 200 credit shows 1300.
            decimal balance = tab.initialBalance;
            foreach (TransactionData data in list)
            {
                TabData dataTab;
                AccountTitleData atData;
                TaxingDistrictData tdData;
                // Each row's own book is looked up, because a filter with allTab set can return
                // transactions from books other than the selected one.
                dataset.tab.getById(out errMsg, out logMsg, out dataTab, data.idTab);
                dataset.accountTitle.getById(out errMsg, out logMsg, out atData, data.idAccountTitle);
                dataset.taxingDistrict.getById(out errMsg, out logMsg, out tdData, data.idTaxingDistrict);

                DataRow row = DGV_DATA.Tables["Main"].NewRow();
                row[TabCST.RN_DATE_INPUT] = dateText(data.dateInput);
                row[TabCST.RN_DATE] = dateText(data.date);
                // Dates are yyyymmdd integers, so 12340506 gives month 5 and day 6.
                row[TabCST.RN_MONTH] = (data.date / 100 % 100).ToString();
                row[TabCST.RN_DAY] = (data.date % 100).ToString();
                row[TabCST.RN_TAB_KIND] = KIND_NAME[dataTab.kind];
                row[TabCST.RN_TAB_NAME] = dataTab.name;
                row[TabCST.RN_ACCOUNT_TITLE] = atData.name;
                row[TabCST.RN_MEMO] = data.memo;
                row[TabCST.RN_FREE_MEMO] = data.freeMemo;
                row[TabCST.RN_TAXING_DISTRICT] = tdData.name;
                row[TabCST.RN_DEBTOR] = StrConv.toCommaMoney(data.debtor.ToString());
                row[TabCST.RN_CREDITOR] = StrConv.toCommaMoney(data.creditor.ToString());
                // The balance column is filled only when no filter is active, because a filtered
                // list can skip rows or mix books and a running sum over it would not be the
                // balance.
                if (searchForm == null)
                {
                    balance += data.debtor - data.creditor;
                    row[TabCST.RN_BALANCE] = StrConv.toCommaMoney(balance.ToString());
                }
                row[TabCST.RN_ID] = data.id;
                row[TabCST.RN_ID_TAB] = data.idTab;
                DGV_DATA.Tables["Main"].Rows.Add(row);
            }
        }

        //--- yyyymmdd → yyyy/mm/dd
        private static string dateText(int date)
        {
            // Splits the yyyymmdd integer arithmetically and zero-pads month and day, so 12340506
            // becomes "1234/05/06".
            return (date / 10000).ToString() + "/" + (date / 100 % 100).ToString("00") + "/" + (date % 100).ToString("00");
        }

        #region 帳簿ファイル

        /// <summary>
        /// 新しい帳簿を作成して、すぐにファイルに保存する
        /// </summary>
        public void newBook(string company, int cutoffDate, decimal initialBalance, string password, string path)
        {
            string errMsg, logMsg;
            ElnoZoDatasetMgr work = new ElnoZoDatasetMgr();
            // The book is built in a separate object and handed over through setDataset only after
            // it has been written, so filePath always names a file that exists.
            work.create(out errMsg, out logMsg, company, cutoffDate, initialBalance, password);
            work.write(out errMsg, out logMsg, path);
            setDataset(work, path);
        }

        /// <summary>
        /// 帳簿ファイルを開く（パスワードがあれば尋ねる）。開けなければ今の帳簿のまま false
        /// </summary>
        public bool openBook(string path)
        {
            string errMsg, logMsg;
            // Reading goes into a fresh manager, so a failed read or a wrong password leaves the
            // current dataset and filePath as they were.
            ElnoZoDatasetMgr work = new ElnoZoDatasetMgr();
            if (work.read(out errMsg, out logMsg, path) != 0)
            {
                MessageBox.Show(errMsg, "確認");
                return false;
            }

            CompanyData cData;
            work.companyData.get(out errMsg, out logMsg, out cData);
            // askPassword is passed as a callback, which lets MainForm_C101 decide whether to show
            // the prompt for the stored password.
            if (MainForm_C101.checkPassword(cData.password, askPassword) == false)
            {
                MessageBox.Show("パスワードが正しくないため、ファイルを開けませんでした", "確認");
                return false;
            }

            setDataset(work, path);
            return true;
        }

        //--- パスワード入力画面（キャンセルは null）
        private string askPassword()
        {
            using (MainForm_C101 f = new MainForm_C101())
            {
                // Cancelling returns null rather than an empty string, so the caller can tell a
                // cancel apart from a blank entry.
                return (f.ShowDialog(this) == DialogResult.OK) ? f.Password : null;
            }
        }

        /// <summary>
        /// Installs a loaded book: dataset must be set before STATUS_CHANGE and setTabPages, which
        /// both read it, and the cash book is selected first.
        /// </summary>
        private void setDataset(ElnoZoDatasetMgr work, string path)
        {
            string errMsg, logMsg;
            TabData data;

            dataset = work;
            filePath = path;
            STATUS_CHANGE();
            dataset.tab.getCashData(out errMsg, out logMsg, out data);
            setTabPages(data.id);
        }

        private void save()
        {
            string errMsg, logMsg;
            // Writes the whole book back to the path it was created or opened with.
            dataset.write(out errMsg, out logMsg, filePath);
        }

        //--- 変更されていれば保存を尋ねる。キャンセルなら false
        private bool confirmSave()
        {
            // With no book, or with no changes, there is nothing to lose, so closing or replacing
            // goes ahead.
            if (dataset == null || dataset.isChanged == false)
            {
                return true;
            }

            DialogResult res = MessageBox.Show("データが変更されています。\n保存しますか？", "確認", MessageBoxButtons.YesNoCancel);
            if (res == DialogResult.Cancel)
            {
                return false;
            }
            // Yes saves first, No discards the changes, and both return true; only Cancel stops
            // the caller.
            if (res == DialogResult.Yes)
            {
                save();
            }
            return true;
        }

        private void menu_new_Click(object sender, EventArgs e)
        {
            if (confirmSave() == false)
            {
                return;
            }

            using (BasicInfoForm f = new BasicInfoForm())
            {
                f.ShowDialog(this);
                // The book is created only when the dialog reports OK, and newBook then saves it
                // at once to the chosen path.
                if (f.dialogIsOk)
                {
                    newBook(f.company, f.cutoffDate, f.initialBalance, f.password, f.filePath);
                }
            }
        }

        private void menu_open_Click(object sender, EventArgs e)
        {
            if (confirmSave() == false)
            {
                return;
            }

            using (OpenFileDialog f = new OpenFileDialog())
            {
                f.Filter = TabCST.TITLE + "（*.CKK1）|*.CKK1";
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // The bool result is not needed here, because openBook has already reported a
                    // failure and kept the old book.
                    openBook(f.FileName);
                }
            }
        }

        private void menu_save_Click(object sender, EventArgs e)
        {
            save();
        }

        private void menu_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region 取引

        //--- 取引データ入力・変更画面（mode 0:入力 1:変更）
        private void showTransactionForm(int mode, TabData tab, uint id)
        {
            // The form gets the live managers and edits them directly; mode 0 is input and 1 is
            // change, and id is 0 when a new transaction is being entered.
            using (TransactionDataForm f = new TransactionDataForm(dataset.transaction, dataset.tab, dataset.accountTitle, dataset.taxingDistrict, dataset.companyData,
                mode, tab.kind, tab.id, id))
            {
                f.ShowDialog(this);
            }
        }

        private void menu_input_Click(object sender, EventArgs e)
        {
            // Input uses the selected tab's book, with id 0 since no transaction exists yet.
            showTransactionForm(0, selectedTab(), 0);
        }

        private void menu_change_Click(object sender, EventArgs e)
        {
            if (DGV.CurrentRow == null)
            {
                return;
            }

            string errMsg, logMsg;
            TabData tab;
            // The book is taken from the row's hidden book id rather than from the selected tab,
            // because a filtered view may show another book's transactions.
            uint idTab = uint.Parse(DGV.CurrentRow.Cells[TabCST.RN_ID_TAB].Value.ToString());
            dataset.tab.getById(out errMsg, out logMsg, out tab, idTab);
            showTransactionForm(1, tab, uint.Parse(DGV.CurrentRow.Cells[TabCST.RN_ID].Value.ToString()));
        }

        private void menu_delete_Click(object sender, EventArgs e)
        {
            // Because || short-circuits, the confirmation appears only when a row is selected.
            if (DGV.CurrentRow == null
                || MessageBox.Show("データを削除します。\n宜しいですか？", "確認", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            string errMsg, logMsg;
            // Deletion is by the row's hidden transaction id, and DISP then redraws the view.
            dataset.transaction.delete(out errMsg, out logMsg, uint.Parse(DGV.CurrentRow.Cells[TabCST.RN_ID].Value.ToString()));
            DISP();
        }

        private void menu_search_Click(object sender, EventArgs e)
        {
            string errMsg, logMsg;
            AccountTitleData atData;
            CompanyData cData;
            string[] names = new string[dataset.accountTitle.count];
            // Titles are listed in stored order, so the dialog's selected index lines up with the
            // getByOrder call that DISP uses.
            for (uint i = 0; i < dataset.accountTitle.count; i++)
            {
                dataset.accountTitle.getByOrder(out errMsg, out logMsg, out atData, 0, i);
                names[i] = atData.name;
            }
            dataset.companyData.get(out errMsg, out logMsg, out cData);

            MainForm_C301 f = new MainForm_C301();
            f.init(names, cData.nameFreeItem);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // On OK the dialog is not disposed here, because search keeps it as the active
                // filter; on cancel nothing holds it, so it is disposed.
                search(f);
            }
            else
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// 絞込み条件の画面の内容で絞り込んで表示する
        /// </summary>
        public void search(MainForm_C301 f)
        {
            // The previous filter dialog is disposed before the new one takes its place, so only
            // one is ever held.
            searchForm?.Dispose();
            searchForm = f;
            DISP();
        }

        private void menu_searchClear_Click(object sender, EventArgs e)
        {
            searchForm?.Dispose();
            searchForm = null;
            DISP();
        }

        private void tabCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching books always returns to the unfiltered view of the newly selected book.
            searchForm?.Dispose();
            searchForm = null;
            DISP();
        }

        private void menu_chart_Click(object sender, EventArgs e)
        {
            // The chart dialog opens on the current calendar year.
            using (ChartForm f = new ChartForm(dataset, DateTime.Today.Year))
            {
                f.ShowDialog(this);
            }
        }

        #endregion

        #region 設定

        private void menu_accountTitle_Click(object sender, EventArgs e)
        {
            using (AccountTitleCfgForm f = new AccountTitleCfgForm(dataset.accountTitle, dataset.transaction))
            {
                f.ShowDialog(this);
            }
            // Titles and districts shown in the rows may have been renamed, so the grid is redrawn
            // after the dialog closes.
            DISP();
        }

        private void menu_taxingDistrict_Click(object sender, EventArgs e)
        {
            using (TaxingDistrictForm f = new TaxingDistrictForm(dataset.taxingDistrict, dataset.transaction))
            {
                f.ShowDialog(this);
            }
            DISP();
        }

        private void menu_cash_Click(object sender, EventArgs e)
        {
            string errMsg, logMsg;
            TabData data;
            // The cash book is fetched and passed to MainForm_C351 to show its current settings.
            dataset.tab.getCashData(out errMsg, out logMsg, out data);

            using (MainForm_C351 f = new MainForm_C351(data))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    changeCash(f);
                }
            }
        }

        /// <summary>
        /// 現金帳簿設定画面の初期残高を現金帳簿に設定する
        /// </summary>
        public void changeCash(MainForm_C351 f)
        {
            string errMsg, logMsg;
            TabData data;
            dataset.tab.getCashData(out errMsg, out logMsg, out data);
            // Only the initial balance comes from the dialog; the name, memo, cutoff and pay
            // fields are written back unchanged from the cash book.
            dataset.tab.change(out errMsg, out logMsg, data.id, data.name, f.InitialBalance, data.memo, data.cutoffDate, data.payMonth, data.payDate);
            DISP();
        }

        private void menu_freeItem_Click(object sender, EventArgs e)
        {
            string errMsg, logMsg;
            CompanyData cData;
            dataset.companyData.get(out errMsg, out logMsg, out cData);
            // The menu's current Checked state becomes the setting, and the free-item name is
            // reset to the default column name each time.
            cData.useFreeItem = menu_freeItem.Checked;
            cData.nameFreeItem = TabCST.RN_FREE_MEMO;
            dataset.companyData.set(out errMsg, out logMsg, cData);
            DISP();
        }

        #endregion

        #region 帳簿

        private void menu_addTab_Click(object sender, EventArgs e)
        {
            // A blank TabData with mode 0 opens the dialog for adding a book.
            using (MainForm_C352 f = new MainForm_C352(new TabData(), 0))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    addTab(f);
                }
            }
        }

        /// <summary>
        /// 帳簿の追加画面の内容で帳簿を追加し、そのタブを選択する
        /// </summary>
        public void addTab(MainForm_C352 f)
        {
            string errMsg, logMsg;
            TabData data;
            dataset.tab.add(out errMsg, out logMsg, f.TabKind, f.TabName, f.InitialBalance, f.Memo, f.CutoffDate, f.PayMonth, f.PayDate);
            // The new book is found as the last one by order, which assumes add appends it at the
            // end.
            dataset.tab.getByOrder(out errMsg, out logMsg, out data, dataset.tab.count - 1);
            setTabPages(data.id);
        }

        private void menu_changeTab_Click(object sender, EventArgs e)
        {
            TabData tab = selectedTab();
            // Kind 0 is the cash book, which is edited through the cash dialog, so only its
            // initial balance can be changed.
            if (tab.kind == 0)
            {
                menu_cash_Click(sender, e);
                return;
            }

            // Mode 1 opens the dialog on the existing book; the kind is not passed to change, so
            // it stays fixed.
            using (MainForm_C352 f = new MainForm_C352(tab, 1))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    string errMsg, logMsg;
                    dataset.tab.change(out errMsg, out logMsg, tab.id, f.TabName, f.InitialBalance, f.Memo, f.CutoffDate, f.PayMonth, f.PayDate);
                    setTabPages(tab.id);
                }
            }
        }

        /// <summary>
        /// 帳簿を削除できるか。できなければその理由、できれば ""
        /// </summary>
        public string tabDeleteCheck(TabData tab)
        {
            // The cash book is never deletable, so setDataset and menu_deleteTab_Click can always
            // fall back to it.
            if (tab.kind == 0)
            {
                return "現金帳簿は削除できません";
            }

            string errMsg, logMsg;
            TransactionData data;
            // Scans every transaction, and a book counts as used when it is a transaction's own
            // book or, with companionTab set, its companion book.
            for (uint i = 0; i < dataset.transaction.count; i++)
            {
                dataset.transaction.getByOrder(out errMsg, out logMsg, out data, i);
                if (data.idTab == tab.id || (data.companionTab && data.idCompanionTab == tab.id))
                {
                    return "この帳簿は使用中なので、削除できません";
                }
            }
            // "" is the signal that deletion is allowed, and menu_deleteTab_Click compares against
            // it.
            return "";
        }

        private void menu_deleteTab_Click(object sender, EventArgs e)
        {
            TabData tab = selectedTab();
            string reason = tabDeleteCheck(tab);
            if (reason != "")
            {
                MessageBox.Show(reason, "確認");
                return;
            }
            if (MessageBox.Show("帳簿「" + tab.name + "」を削除します。\n宜しいですか？", "確認", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            string errMsg, logMsg;
            TabData cash;
            dataset.tab.delete(out errMsg, out logMsg, tab.id);
            dataset.tab.getCashData(out errMsg, out logMsg, out cash);
            // The deleted book's page is gone, so selection moves to the cash book, which cannot
            // be deleted.
            setTabPages(cash.id);
        }

        //--- 選択中の帳簿を step（-1:左 1:右）だけ移動
        private void moveTab(int step)
        {
            // For example, with the first tab selected and step -1, other is -1 and nothing moves;
            // the same happens past the last tab.
            int other = tabCtrl.SelectedIndex + step;
            if (other < 0 || other >= tabCtrl.TabCount)
            {
                return;
            }

            string errMsg, logMsg;
            uint id = (uint)tabCtrl.SelectedTab.Tag;
            // The stored order of the two books is swapped by id, and the tabs are then rebuilt
            // with the moved book still selected.
            dataset.tab.changeOrder(out errMsg, out logMsg, id, (uint)tabCtrl.TabPages[other].Tag);
            setTabPages(id);
        }

        private void menu_tabLeft_Click(object sender, EventArgs e)
        {
            moveTab(-1);
        }

        private void menu_tabRight_Click(object sender, EventArgs e)
        {
            moveTab(1);
        }

        #endregion

        #region オプション

        private static string optionFilePath()
        {
            // The option path is appended directly to the roaming ApplicationData folder, so
            // OPTION_FILE_PATH must begin with its own separator.
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + TabCST.OPTION_FILE_PATH;
        }

        //--- 起動時：オプションを読み込み、列の幅を設定し、前回のファイルを開く
        private void MainForm_Load(object sender, EventArgs e)
        {
            string path = optionFilePath();
            // On the first run there is no option file, so the designer widths stay and nothing is
            // opened.
            if (File.Exists(path) == false)
            {
                return;
            }

            string errMsg, logMsg;
            using (BinaryReader readFile = new BinaryReader(File.OpenRead(path)))
            {
                optionData.read(out errMsg, out logMsg, readFile);
            }

            // This order must match WIDTH_COLUMNS and setViewColWidth, which is why DATE comes
            // before DATE_INPUT here even though COLUMNS lists them the other way round.
            int[] widths = { optionData.colWidthDate, optionData.colWidthDateInput, optionData.colWidthMonth, optionData.colWidthDay,
                optionData.colWidthTabKind, optionData.colWidthTabName, optionData.colWidthAccountTitle, optionData.colWidthMemo,
                optionData.colWidthFreeMemo, optionData.colWidthTaxingDistrict, optionData.colWidthDebtor, optionData.colWidthCreditor,
                optionData.colWidthBalance };
            for (int i = 0; i < widths.Length; i++)
            {
                // A saved width of 0 is treated as unset, and that column keeps its designer
                // width.
                if (widths[i] != 0)
                {
                    DGV.Columns[WIDTH_COLUMNS[i]].Width = widths[i];
                }
            }

            menu_autoOpen.Checked = optionData.autoOpenFile;
            // The file is opened only when auto-open is on and the remembered path still exists;
            // openBook reports any read or password failure itself.
            if (optionData.autoOpenFile && File.Exists(optionData.openFile))
            {
                openBook(optionData.openFile);
            }
        }

        //--- 終了時：保存を尋ね、オプションを書き込む
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (confirmSave() == false)
            {
                // Cancelling the save prompt keeps the window open and skips writing the options.
                e.Cancel = true;
                return;
            }

            string errMsg, logMsg;
            // w(i) reads the current width of WIDTH_COLUMNS[i], so the thirteen calls follow the
            // setViewColWidth argument order.
            Func<int, int> w = i => DGV.Columns[WIDTH_COLUMNS[i]].Width;
            optionData.setViewColWidth(out errMsg, out logMsg, w(0), w(1), w(2), w(3), w(4), w(5), w(6), w(7), w(8), w(9), w(10), w(11), w(12));
            // filePath is "" when no book was opened during the session.
            optionData.setAutoOpenFileSettings(out errMsg, out logMsg, menu_autoOpen.Checked, filePath);

            string path = optionFilePath();
            // The directory part is cut at the last backslash of the path, and it is created if
            // missing before File.Create, which would otherwise fail.
            Directory.CreateDirectory(path.Substring(0, path.LastIndexOf('\\')));
            using (BinaryWriter writeFile = new BinaryWriter(File.Create(path)))
            {
                optionData.write(out errMsg, out logMsg, writeFile);
            }
        }

        #endregion
    }
}
