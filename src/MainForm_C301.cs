/*
 * Collects search filter settings in a dialog: the caller fills the account-title list through
 * init, shows the form, and then reads the public properties. Each property reads its control
 * live, so it returns whatever the control holds when it is called. The check-box handlers keep
 * each input control enabled only while its filter is on. Period filtering starts checked with its
 * pickers enabled, while memo, free-memo and input-date filtering start off. A property can still
 * be read while its control is disabled, so callers should check the matching flag first.
 */
using System;
using System.Windows.Forms;

namespace ElnoZo
{
    public partial class MainForm_C301 : Form
    {
        #region プロパティ
        // 全ての帳簿から絞込むか
        public bool allTab
        {
            get { return chkBox_AllTab.Checked; }
        }

        // 全ての費目から絞込むか
        public bool allAccountTitle
        {
            get { return chkBox_AllAccountTitle.Checked; }
        }

        // 絞込費目
        public uint selectAccountTitle
        {
            // init selects index 0, so this is normally zero or more; with no selection,
            // SelectedIndex is -1 and the unchecked cast wraps it to uint.MaxValue.
            get { return (uint)cmBox_AccountTitle.SelectedIndex; }
        }

        // 摘要欄で絞込むか
        public bool searchMemo
        {
            get { return chkBox_SearchMemo.Checked; }
        }

        // memo
        public string memo
        {
            get { return texBox_Memo.Text; }
        }

        // 自由入力欄で絞込むか
        public bool searchFreeMemo
        {
            get { return chkBox_SearchFreeMemo.Checked; }
        }

        // 自由入力
        public string freeMemo
        {
            get { return texBox_FreeMemo.Text; }
        }

        // 期間で絞込むか
        public bool searchDate
        {
            get { return chkBox_SearchDate.Checked; }
        }

        // 開始日
        public int startDate
        {
            // Returned as a yyyymmdd integer, so plain integer comparison matches calendar order.
            get { return dateTimeToInt(dtPicker_Date1.Value); }
        }

        // 終了日
        public int endDate
        {
            get { return dateTimeToInt(dtPicker_Date2.Value); }
        }

        // データの入力日で絞込むか
        public bool searchInputDate
        {
            get { return chkBox_SearchInputDate.Checked; }
        }

        // 開始日
        public int startInputDate
        {
            get { return dateTimeToInt(dtPicker_InputDate1.Value); }
        }

        // 終了日
        public int endInputDate
        {
            get { return dateTimeToInt(dtPicker_InputDate2.Value); }
        }

        #endregion

        #region コンストラクタ

        public MainForm_C301()
        {
            InitializeComponent();
        }
        #endregion

        #region メンバ関数

        /// <summary>
        /// Packs the date as Year*10000 + Month*100 + Day; year 2010, month 7, day 4 gives
        /// 2010*10000 + 7*100 + 4 = 20100704. The time of day is dropped.
        /// </summary>
        private int dateTimeToInt(DateTime data)
        {
            return data.Year * 10000 + data.Month * 100 + data.Day;
        }

        /// <summary>
        /// Must run before the dialog is shown, and it rebuilds the list on each call. With an
        /// empty list, selecting index 0 throws ArgumentOutOfRangeException.
        /// </summary>
        public void init(string[] accountTitleList, string freeMemoName)
        {
            // 費目コンボボックスに追加
            cmBox_AccountTitle.Items.Clear();

            foreach (string accountTitle in accountTitleList)
            {
                cmBox_AccountTitle.Items.Add(accountTitle);
            }

            // 先頭の費目を指定
            cmBox_AccountTitle.SelectedIndex = 0;

        }
        #endregion

        /// <summary>
        /// The button's DialogResult is Cancel, so a modal caller sees Cancel.
        /// </summary>
        private void Search_Btn_can_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Nothing happens here; the button's DialogResult of OK closes a modal dialog and reports
        /// OK to the caller.
        /// </summary>
        private void Search_Btn_Ok_Click(object sender, EventArgs e)
        {

        }

        private void chkBox_SearchMemo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBox_SearchMemo.Checked == true)
            {
                texBox_Memo.Enabled = true;
            }
            else
            {
                texBox_Memo.Enabled = false;
            }
        }

        private void chkBox_SearchFreeMemo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBox_SearchFreeMemo.Checked == true)
            {
                texBox_FreeMemo.Enabled = true;
            }
            else
            {
                texBox_FreeMemo.Enabled = false;
            }
        }

        /// <summary>
        /// Toggles both pickers together so start and end are always enabled or disabled as a pair.
        /// </summary>
        private void chkBox_SearchDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBox_SearchDate.Checked == true)
            {
                dtPicker_Date1.Enabled = true;
                dtPicker_Date2.Enabled = true;
            }
            else
            {
                dtPicker_Date1.Enabled = false;
                dtPicker_Date2.Enabled = false;
            }
        }

        private void chkBox_SearchInputDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBox_SearchInputDate.Checked == true)
            {
                dtPicker_InputDate1.Enabled = true;
                dtPicker_InputDate2.Enabled = true;
            }
            else
            {
                dtPicker_InputDate1.Enabled = false;
                dtPicker_InputDate2.Enabled = false;
            }
        }

        /// <summary>
        /// Inverted on purpose: when every title is searched, the single-title choice is disabled.
        /// </summary>
        private void chkBox_AllAccountTitle_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBox_AllAccountTitle.Checked == true)
            {
                cmBox_AccountTitle.Enabled = false;
            }
            else
            {
                cmBox_AccountTitle.Enabled = true;
            }
        }
    }
}
