/*
 * Drives the main window from start to finish: books, transaction entry, search, ledgers, charts
 * and saved options. Each test gets its own MainForm and a new book named 我が家 in a temp file, with
 * an opening cash balance of 10,000. Dispose removes both. The helpers reach the form's private
 * controls and dataset by name through Ui.Get. Enter fills and submits the transaction form
 * against the selected ledger tab, so a test picks the ledger with SelectLedger before it calls
 * Enter. Balances are checked as the grouped strings the grid shows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using CompLib;

namespace ElnoZo.Tests
{
    public class FormTests : IDisposable
    {
        string e, l;
        /// <summary>
        /// Temp file that newBook writes the book to; Dispose deletes it, and
        /// NewBookIsWrittenAndOpensAgain reopens it.
        /// </summary>
        readonly string path = Path.GetTempFileName();
        readonly MainForm main = new MainForm();

        public FormTests()
        {
            main.Show();
            main.newBook("我が家", 31, 10000, "", path);
        }

        public void Dispose()
        {
            main.Dispose();
            File.Delete(path);
        }

        ElnoZoDatasetMgr Book { get { return Ui.Get<ElnoZoDatasetMgr>(main, "dataset"); } }

        DataGridView Grid { get { return Ui.Get<DataGridView>(main, "DGV"); } }

        /// <summary>
        /// Throws if the cell holds no value, so every cell read here is expected to have been
        /// filled by the grid.
        /// </summary>
        string Cell(int row, string column) { return Grid.Rows[row].Cells[column].Value.ToString(); }

        /// <summary>
        /// Balance of the grid's bottom row, which after the entries below is the ledger's running
        /// balance.
        /// </summary>
        string LastBalance { get { return Cell(Grid.Rows.Count - 1, TabCST.RN_BALANCE); } }

        void SelectLedger(string name)
        {
            TabControl tabs = Ui.Get<TabControl>(main, "tabCtrl");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == name);
        }

        /// <summary>Enters one transaction through the entry form, in the selected ledger.</summary>
        void Enter(string title, string debtor, string creditor, string memo = "", string day = "1")
        {
            TabData tab;
            // The tab's Tag holds the ledger id used to look the ledger up; its kind and id then
            // go to the entry form.
            Book.tab.getById(out e, out l, out tab, (uint)Ui.Get<TabControl>(main, "tabCtrl").SelectedTab.Tag);
            TransactionDataForm form = new TransactionDataForm(Book.transaction, Book.tab, Book.accountTitle, Book.taxingDistrict,
                Book.companyData, 0, tab.kind, tab.id, 0);
            form.Owner = main;
            form.Show();
            ComboBox titles = Ui.Get<ComboBox>(form, "cmBox_AccountTitle");
            // Picking the item from code does not raise SelectionChangeCommitted, so the handler
            // is clicked by hand next.
            titles.SelectedIndex = titles.Items.IndexOf(title);
            Ui.Click(form, "cmBox_AccountTitle_SelectionChangeCommitted", "cmBox_AccountTitle");
            Ui.Get<TextBox>(form, "texBox_year").Text = "2024";
            Ui.Get<TextBox>(form, "texBox_month").Text = "5";
            // Every entry falls in 2024-05; only the day changes, which fixes the row order.
            Ui.Get<TextBox>(form, "texBox_day").Text = day;
            Ui.Get<ComboBox>(form, "cmBox_memo").Text = memo;
            Ui.Get<TextBox>(form, "texBox_debtor").Text = debtor;
            Ui.Get<TextBox>(form, "texBox_creditor").Text = creditor;
            Ui.Click(form, "Btn_input_Click", "btn_input");
            form.Close();
        }

        /// <summary>
        /// Fills and accepts the new-ledger dialog; the payable radio button marks a loan ledger
        /// rather than a bank one.
        /// </summary>
        MainForm_C352 LedgerDialog(bool loan, string name)
        {
            MainForm_C352 f = new MainForm_C352(new TabData(), 0);
            Ui.Get<RadioButton>(f, "radioBtn_payable").Checked = loan;
            Ui.Get<TextBox>(f, "NameTB").Text = name;
            Ui.Click(f, "Btn_ok_Click", "Btn_ok");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            return f;
        }

        [Fact]
        public void NewBookIsWrittenAndOpensAgain()
        {
            MainForm other = new MainForm();
            Assert.True(other.openBook(path));
            // A second window opening the same file proves newBook wrote the book name and the
            // cash ledger to disk.
            Assert.Equal(TabCST.TITLE + " - 我が家", other.Text);
            Assert.Equal("現金", Ui.Get<TabControl>(other, "tabCtrl").TabPages[0].Text);
            other.Dispose();
        }

        [Fact]
        public void EnteredTransactionShowsWithItsBalance()
        {
            // The amount can be typed with commas. Balance 10,000 − 1,200 = 8,800, then 8,800 +
            // 3,000 = 11,800.
            Enter("食費", "0", "1,200", "パン");
            Enter("給料", "3000", "0", "", "2");

            Assert.Equal(2, Grid.Rows.Count);
            Assert.Equal("パン", Cell(0, TabCST.RN_MEMO));
            Assert.Equal("1,200", Cell(0, TabCST.RN_CREDITOR));
            Assert.Equal("8,800", Cell(0, TabCST.RN_BALANCE));
            Assert.Equal("11,800", LastBalance);
            // On the cash ledger the debtor column is headed 収入, while a loan ledger uses 借入.
            Assert.Equal("収入", Grid.Columns[TabCST.RN_DEBTOR].HeaderText);
            Assert.True(Book.isChanged);
        }

        [Fact]
        public void SearchShowsTheMatchesWithoutBalance()
        {
            // Only 朝市 is both 食費 and contains 市: 駅前 has no 市, and 夜市 is 雑費.
            Enter("食費", "0", "100", "朝市");
            Enter("食費", "0", "200", "駅前");
            Enter("雑費", "0", "300", "夜市", "3");

            MainForm_C301 f = new MainForm_C301();
            // Title names in the order getByOrder gives them, so the combo box index matches the
            // names array.
            string[] names = Enumerable.Range(0, (int)Book.accountTitle.count).Select(i =>
            {
                AccountTitleData d;
                Book.accountTitle.getByOrder(out e, out l, out d, 0, (uint)i);
                return d.name;
            }).ToArray();
            f.init(names, TabCST.RN_FREE_MEMO);
            Ui.Get<ComboBox>(f, "cmBox_AccountTitle").SelectedIndex = Array.IndexOf(names, "食費");
            Ui.Get<CheckBox>(f, "chkBox_SearchMemo").Checked = true;
            Ui.Get<TextBox>(f, "texBox_Memo").Text = "市";
            Ui.Get<CheckBox>(f, "chkBox_SearchDate").Checked = false;
            main.search(f);

            Assert.Equal(1, Grid.Rows.Count);
            Assert.Equal("朝市", Cell(0, TabCST.RN_MEMO));
            // Search results show an empty balance, because a running balance over a filtered list
            // would be misleading.
            Assert.Equal("", Cell(0, TabCST.RN_BALANCE));

            // A matching entry made while the search is active joins the filtered view, giving 2
            // rows; clearing shows all 4.
            Enter("食費", "0", "50", "魚市", "4");
            Assert.Equal(2, Grid.Rows.Count);

            Ui.Click(main, "menu_searchClear_Click", "menu_searchClear");
            Assert.Equal(4, Grid.Rows.Count);
        }

        [Fact]
        public void CashInitialBalanceMovesEveryBalance()
        {
            Enter("食費", "0", "1000");
            Enter("食費", "0", "500", "", "2");

            TabData cash;
            Book.tab.getCashData(out e, out l, out cash);
            MainForm_C351 f = new MainForm_C351(cash);
            // New opening balance 20,000. Each balance is then 20,000 − 1,000 = 19,000 and 19,000
            // − 500 = 18,500.
            Ui.Get<TextBox>(f, "textBox").Text = "20,000";
            Ui.Click(f, "Btn_change_Click", "Btn_change");
            main.changeCash(f);

            Assert.Equal("19,000", Cell(0, TabCST.RN_BALANCE));
            Assert.Equal("18,500", LastBalance);
        }

        [Fact]
        public void TransfersReachNewBankAndLoanLedgers()
        {
            main.addTab(LedgerDialog(false, "銀行"));
            main.addTab(LedgerDialog(true, "カード"));
            // addTab selects the ledger it adds, so the next Enter goes to the card ledger.
            Assert.Equal("カード", Ui.Get<TabControl>(main, "tabCtrl").SelectedTab.Text);

            // a card purchase, then the card paid from cash
            Enter("食費", "3,000", "0");
            Assert.Equal("借入", Grid.Columns[TabCST.RN_DEBTOR].HeaderText);
            Assert.Equal("3,000", LastBalance);
            SelectLedger("現金");
            // Cash falls from 10,000 by 4,000 to the bank and by 3,000 to the card, ending at
            // 3,000.
            Enter("預金", "0", "4000", "", "2");
            Enter("ローン", "0", "3000", "", "3");
            Assert.Equal("3,000", LastBalance);

            SelectLedger("銀行");
            Assert.Equal("4,000", LastBalance);
            SelectLedger("カード");
            Assert.Equal("0", LastBalance);
            // The payment from cash shows on the card as a second, creditor row, which brings the
            // card back to 0.
            Assert.Equal("3,000", Cell(1, TabCST.RN_CREDITOR));

            TabData bank;
            // Order 0 is cash, 1 is 銀行 and 2 is カード, so the ledger added below comes at order 3.
            Book.tab.getByOrder(out e, out l, out bank, 1);
            // A non-empty message means the ledger can't be deleted: the bank holds transfers, and
            // cash is always refused.
            Assert.NotEqual("", main.tabDeleteCheck(bank));
            TabData cash;
            Book.tab.getCashData(out e, out l, out cash);
            Assert.NotEqual("", main.tabDeleteCheck(cash));

            main.addTab(LedgerDialog(false, "未使用"));
            TabData unused;
            Book.tab.getByOrder(out e, out l, out unused, 3);
            Assert.Equal("", main.tabDeleteCheck(unused));
        }

        [Fact]
        public void SpendingPieSumsEachTitleOfTheMonth()
        {
            Enter("食費", "0", "100");
            Enter("雑費", "0", "500", "", "2");
            Enter("食費", "0", "200", "", "3");

            ChartForm chart = new ChartForm(Book, 2024);
            chart.Show();
            Ui.Get<TabControl>(chart, "tabControl1").SelectedTab = Ui.Get<TabPage>(chart, "tabPage_CircularChart");
            PictureBox pie = Ui.Get<PictureBox>(chart, "pictureBox_CircularChart");
            ComboBox month = Ui.Get<ComboBox>(chart, "cmBox_CircularChart");
            Func<Label> noData = () => Ui.Get<Label>(chart, "label_NoData_CircularChart");
            Func<Button> print = () => Ui.Get<Button>(chart, "btn_print_CircularChart");
            using (Bitmap bmp = new Bitmap(pie.Width, pie.Height))
            {
                // Index 5 selects the month holding the entries and index 6 a month with none.
                // Drawing to a bitmap makes the chart paint, and that paint fills the slice list
                // read next.
                month.SelectedIndex = 5;
                pie.DrawToBitmap(bmp, pie.ClientRectangle);
                var slices = Ui.Get<List<CircularChartData>>(chart, "dataCircularChart");
                // 食費 is summed to 100 + 200 = 300; the larger 雑費 slice comes first.
                Assert.Equal(new[] { "雑費:500", "食費:300" }, slices.Select(d => d.label + ":" + d.num).ToArray());
                Assert.False(noData().Visible);
                Assert.True(print().Enabled);

                month.SelectedIndex = 6;
                pie.DrawToBitmap(bmp, pie.ClientRectangle);
                // A month with no spending shows the no-data label and disables printing.
                Assert.True(noData().Visible);
                Assert.False(print().Enabled);
            }
            chart.Close();
        }

        [Fact]
        public void OptionsAreKeptForTheNextStart()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // Points the config directory at a fresh temp folder, so the options saved on Close go
            // there and not into the user's real settings.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(dir, "config"));
            try
            {
                Grid.Columns[TabCST.RN_MEMO].Width = 123;
                Ui.Get<ToolStripMenuItem>(main, "menu_autoOpen").Checked = true;
                // Closing saves the column width, the auto-open flag and the last book; the next
                // MainForm reads them back.
                main.Close();

                using (MainForm next = new MainForm())
                {
                    next.Show();
                    // With auto-open on, the new window reopens 我が家 by itself.
                    Assert.Equal(TabCST.TITLE + " - 我が家", next.Text);
                    Assert.Equal(123, Ui.Get<DataGridView>(next, "DGV").Columns[TabCST.RN_MEMO].Width);
                    Assert.True(Ui.Get<ToolStripMenuItem>(next, "menu_autoOpen").Checked);
                }
            }
            finally
            {
                // Restored even when an assertion fails, so later tests see the original setting.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
                Directory.Delete(dir, true);
            }
        }
    }
}
