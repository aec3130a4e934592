/*
 * Tests the account-title, memo-list and tax dialogs, and the password prompt, without showing
 * anything on screen. Each dialog test fills a manager, opens its config form, and uses Ui.Modal
 * to click the button that opens the dialog while a callback works on the dialog. Afterwards the
 * test reads the manager back to check what the dialog stored. The password test passes in a
 * prompt function and counts how often it is called.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElnoZo.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Receives the two out strings that every manager call takes; the tests never read them.
        /// </summary>
        string e, l;

        [Fact]
        public void MemoListDialogGivesBackTheEnteredLines()
        {
            AccountTitleMgr titles = new AccountTitleMgr();
            titles.add(out e, out l, "食費", "syokuhi", true, true, true, true, true, 1);
            // Memo list for the title just added, which is the title with id 0.
            titles.setMemoList(out e, out l, 0, "昼食");
            AccountTitleCfgForm form = new AccountTitleCfgForm(titles, new TransactionDataMgr());
            form.Show();

            string title = null, shown = null;
            // The callback runs against the dialog opened by the click, so it can read the dialog
            // and fill it before pressing OK.
            Ui.Modal(() => Ui.Click(form, "Btn_abstractEdit_Click", "Btn_abstractEdit"), dialog =>
            {
                title = dialog.Text;
                TextBox box = Ui.Get<TextBox>(dialog, "textBox");
                shown = box.Text;
                // Two lines with a CRLF break; the assertion below expects them stored joined by a
                // bare \n.
                box.Text = "昼食\r\n夕食";
                Ui.Click(dialog, "Btn_ok_Click", "Btn_ok");
            });

            AccountTitleData data;
            titles.getById(out e, out l, out data, 0);
            Assert.Equal("食費の摘要を登録・編集", title);
            Assert.Equal("昼食", shown);
            Assert.Equal("昼食\n夕食", data.memoList);
            form.Close();
        }

        [Fact]
        public void AccountTitleChangeKeepsTheTitleBeingChanged()
        {
            AccountTitleMgr titles = new AccountTitleMgr();
            titles.add(out e, out l, "食費", "syokuhi", true, true, true, true, true, 1);
            titles.add(out e, out l, "雑費", "zappi", true, true, true, true, true, 1);
            AccountTitleCfgForm form = new AccountTitleCfgForm(titles, new TransactionDataMgr());
            form.Show();

            string edited = null;
            // Nothing is selected in the grid, so the edit dialog opens for the first title, 食費
            // (id 0).
            Ui.Modal(() => Ui.Click(form, "Btn_edit_Click", "Btn_edit"), dialog =>
            {
                Ui.Get<TextBox>(dialog, "NameTB").Text = "食料費";
                Ui.Click(dialog, "Btn_edit_Click", "Btn_edit");
                // the duplicate check must not replace the title the dialog was opened for
                edited = Ui.Get<AccountTitleData>(dialog, "Data").name;
            });

            AccountTitleData data;
            titles.getById(out e, out l, out data, 0);
            Assert.Equal("食料費", data.name);
            Assert.Equal("食費", edited);
            form.Close();
        }

        [Fact]
        public void TaxingDistrictDialogGivesBackWhatWasEntered()
        {
            TaxingDistrictMgr taxes = new TaxingDistrictMgr();
            taxes.add(out e, out l, "対象外", "taisyougai", 0, 0);
            TaxingDistrictForm form = new TaxingDistrictForm(taxes, new TransactionDataMgr());
            form.Show();

            Ui.Modal(() => Ui.Click(form, "Btn_add_Click", "Btn_add"), dialog =>
            {
                Ui.Get<TextBox>(dialog, "NameTB").Text = "消費税";
                Ui.Get<TextBox>(dialog, "KeyTB").Text = "syouhi";
                Ui.Get<NumericUpDown>(dialog, "UpDown_tax").Value = 10;
                // The half-adjust choice comes back as roundingOff 2 below, and as the text 四捨五入
                // when the dialog is opened again.
                Ui.Get<ComboBox>(dialog, "cmBox_rounding").SelectedItem = TaxingDistrictCST.TD_HALF_ADJUST;
                Ui.Click(dialog, "Btn_ok_Click", "Btn_ok");
            });

            TaxingDistrictData data;
            // 2u because count is unsigned: the 対象外 row added first plus the new one, which
            // getByOrder then finds at order 1.
            Assert.Equal(2u, taxes.count);
            taxes.getByOrder(out e, out l, out data, 1);
            Assert.Equal("消費税", data.name);
            Assert.Equal("syouhi", data.keyword);
            Assert.Equal(10, data.rate);
            Assert.Equal(2, data.roundingOff);

            // 変更 shows the stored values
            Ui.Get<DataGridView>(form, "DGV").CurrentCell = Ui.Get<DataGridView>(form, "DGV")["No", 1];
            string[] shown = null;
            Ui.Modal(() => Ui.Click(form, "Btn_chg_Click", "Btn_chg"), dialog =>
            {
                shown = new[] { "NameTB", "KeyTB" }.Select(n => Ui.Get<TextBox>(dialog, n).Text)
                    .Concat(new[] { Ui.Get<ComboBox>(dialog, "cmBox_rounding").Text }).ToArray();
            });
            Assert.Equal(new[] { "消費税", "syouhi", "四捨五入" }, shown);
            form.Close();
        }

        [Fact]
        public void PasswordIsAskedAtMostThreeTimes()
        {
            int asked = 0;
            // The prompt gives the right answer on its second call, so checking stops there and
            // returns true.
            Assert.True(MainForm_C101.checkPassword("pw", () => ++asked == 2 ? "pw" : "no"));
            Assert.Equal(2, asked);

            asked = 0;
            // Always wrong, so the prompt is called exactly TabCST.PASSWORD_TRY_NUM times before
            // checking gives up.
            Assert.False(MainForm_C101.checkPassword("pw", () => { asked++; return "no"; }));
            Assert.Equal(TabCST.PASSWORD_TRY_NUM, asked);

            asked = 0;
            // A null answer ends the check after one call, with no retry.
            Assert.False(MainForm_C101.checkPassword("pw", () => { asked++; return null; }));
            Assert.Equal(1, asked);

            // With an empty stored password the check passes without calling the prompt, so asked
            // stays at 1 from the run before.
            Assert.True(MainForm_C101.checkPassword("", () => { asked++; return "no"; }));
            Assert.Equal(1, asked);
        }
    }
}
