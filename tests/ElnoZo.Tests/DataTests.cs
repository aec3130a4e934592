/*
 * Runs the dataset manager end to end on a small book built by NewBook. The tests cover transfers
 * that post to two tabs, a binary round trip with coded strings, search filters, and account title
 * ordering per kind. Account titles are looked up by name through TitleId, and transactions are
 * added and then read back by id and tab or by position. Each test checks the return codes: 0 for
 * success and 3 for a missing id, position or file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace ElnoZo.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Shared out targets for the messages, whose values no test checks.
        /// </summary>
        string e, l;

        static ElnoZoDatasetMgr NewBook()
        {
            string e, l;
            ElnoZoDatasetMgr book = new ElnoZoDatasetMgr();
            book.create(out e, out l, "我が家", 31, 10000, "");
            // Adds two tabs of kinds 2 and 4 next to the book's existing tab 0. The transfer test
            // uses them as tabs 1 and 2.
            book.tab.add(out e, out l, 2, "銀行", 0, "", 0, 0, 0);
            book.tab.add(out e, out l, 4, "カード", 0, "", 25, 1, 27);
            return book;
        }

        static uint TitleId(ElnoZoDatasetMgr book, string name)
        {
            string e, l;
            AccountTitleData data;
            // The loop has no other exit, so the caller must pass a name that exists among the
            // kind-0 titles.
            for (uint i = 0; ; i++)
            {
                book.accountTitle.getByOrder(out e, out l, out data, 0, i);
                if (data.name == name) return data.id;
            }
        }

        [Fact]
        public void TransferStandsInBothLedgersAndIsChangedAndDeletedTogether()
        {
            ElnoZoDatasetMgr book = NewBook();
            TransactionDataMgr tr = book.transaction;
            TransactionData cash, bank, loan;

            // 現金 → 銀行 (kinds 0 and 2): the sides swap
            tr.add(out e, out l, 20240105, "預け入れ", "", 0, TitleId(book, "預金"), 0, 0, 3000, 20240105,
                true, TitleId(book, "現金"), 1, 0, 2);
            // Both sides of a transfer share id 0 and are told apart by tab: tab 0 holds the cash
            // side and tab 1 the bank side.
            tr.getById(out e, out l, out cash, 0, 0);
            tr.getById(out e, out l, out bank, 0, 1);
            Assert.Equal(3000, cash.creditor);
            Assert.Equal(3000, bank.debtor);
            Assert.Equal(0, bank.creditor);
            Assert.Equal(TitleId(book, "現金"), bank.idAccountTitle);
            // The bank record points back to the cash title and to tab 0.
            Assert.Equal(0u, bank.idCompanionTab);

            // 現金 → カード (kinds 0 and 4): not swapped
            tr.add(out e, out l, 20240110, "返済", "", 0, TitleId(book, "ローン"), 0, 0, 500, 20240110,
                true, TitleId(book, "現金"), 2, 0, 4);
            // The second transfer gets id 1 and its other side is in tab 2. The amount stays on
            // the creditor side here, unlike the bank case.
            tr.getById(out e, out l, out loan, 1, 2);
            Assert.Equal(500, loan.creditor);
            Assert.Equal(0, loan.debtor);

            // a new amount and date reach both sides, and the list stays in date order
            Assert.Equal(0, tr.change(out e, out l, 0, 20240201, "預け入れ", "", 0, TitleId(book, "預金"), 0, 0, 4000, 20240105,
                true, TitleId(book, "現金"), 1, 0, 2));
            // Changing id 0 must update the bank side too, including the new date 20240201.
            tr.getById(out e, out l, out bank, 0, 1);
            Assert.Equal(4000, bank.debtor);
            Assert.Equal(20240201, bank.date);
            List<int> dates = new List<int>();
            for (uint i = 0; i < tr.count; i++)
            {
                TransactionData d;
                tr.getByOrder(out e, out l, out d, i);
                dates.Add(d.date);
            }
            // Reading every record by position must give dates in ascending order.
            Assert.Equal(dates.OrderBy(d => d), dates);
            // Two transfers make four records, because each one is stored on both sides.
            Assert.Equal(4u, tr.count);

            // Deleting id 0 removes both sides, leaving only the loan pair.
            Assert.Equal(0, tr.delete(out e, out l, 0));
            Assert.Equal(2u, tr.count);
            // Both the lookup and a second delete of the same id must report 3.
            Assert.Equal(3, tr.getById(out e, out l, out bank, 0, 1));
            Assert.Equal(3, tr.delete(out e, out l, 0));
        }

        [Fact]
        public void BookIsReadBackEqualWithItsStringsCoded()
        {
            ElnoZoDatasetMgr book = NewBook();
            book.transaction.add(out e, out l, 20240301, "スーパー", "メモ", 0, TitleId(book, "食費"), 1, 0, 1234, 20240301,
                false, 0, 0, 0, 0);
            // The order change and the memo list both touch data that must survive the round trip.
            book.accountTitle.changeOrder(out e, out l, TitleId(book, "給料"), TitleId(book, "食費"), 2);
            book.accountTitle.setMemoList(out e, out l, TitleId(book, "食費"), "昼食\n夕食");
            Assert.True(book.isChanged);

            string path = Path.GetTempFileName(), again = Path.GetTempFileName();
            // Writing clears isChanged.
            book.write(out e, out l, path);
            Assert.False(book.isChanged);

            ElnoZoDatasetMgr read = new ElnoZoDatasetMgr();
            Assert.Equal(0, read.read(out e, out l, path));
            read.write(out e, out l, again);
            byte[] bytes = File.ReadAllBytes(path);
            // Reading the file and writing it again must give identical bytes.
            Assert.Equal(bytes, File.ReadAllBytes(again));

            // The plain names must not appear when the file is decoded as UTF-8, which shows that
            // the strings are coded.
            string text = Encoding.UTF8.GetString(bytes);
            Assert.DoesNotContain("我が家", text);
            Assert.DoesNotContain("スーパー", text);
            Assert.DoesNotContain("食費", text);

            CompanyData company;
            read.companyData.get(out e, out l, out company);
            Assert.Equal("我が家", company.name);
            // A path that does not exist returns 3.
            Assert.Equal(3, read.read(out e, out l, path + ".none"));
            File.Delete(path);
            File.Delete(again);
        }

        [Fact]
        public void SearchKeepsOnlyWhatPassesEveryFilter()
        {
            ElnoZoDatasetMgr book = NewBook();
            uint food = TitleId(book, "食費"), pay = TitleId(book, "給料");
            TransactionDataMgr tr = book.transaction;
            // The four records have dates 0110, 0120, 0131 and 0115, and second dates 0111, 0121,
            // 0205 and 0115. Only カード払い is in tab 2.
            tr.add(out e, out l, 20240110, "朝市", "A", 0, food, 0, 0, 100, 20240111, false, 0, 0, 0, 0);
            tr.add(out e, out l, 20240120, "給与", "B", 0, pay, 0, 200000, 0, 20240121, false, 0, 0, 0, 0);
            tr.add(out e, out l, 20240131, "夜市", "AB", 0, food, 0, 0, 300, 20240205, false, 0, 0, 0, 0);
            tr.add(out e, out l, 20240115, "カード払い", "", 2, food, 0, 500, 0, 20240115, false, 0, 0, 4, 0);

            List<TransactionData> list;
            System.Func<List<TransactionData>, string> memos = x => string.Join(",", x.Select(d => d.memo));

            // Without filters, the result comes back in date order: 朝市 (0110), カード払い (0115), 給与
            // (0120), 夜市 (0131).
            book.getSearchData(out e, out l, out list, true, 0, true, 0, false, "", false, "", false, 0, 0, false, 0, 0);
            Assert.Equal("朝市,カード払い,給与,夜市", memos(list));
            // With the first flag off and tab 0, the tab-2 record drops out.
            book.getSearchData(out e, out l, out list, false, 0, true, 0, false, "", false, "", false, 0, 0, false, 0, 0);
            Assert.Equal("朝市,給与,夜市", memos(list));
            book.getSearchData(out e, out l, out list, true, 0, false, food, false, "", false, "", false, 0, 0, false, 0, 0);
            Assert.Equal("朝市,カード払い,夜市", memos(list));
            book.getSearchData(out e, out l, out list, true, 0, true, 0, true, "市", false, "", false, 0, 0, false, 0, 0);
            Assert.Equal("朝市,夜市", memos(list));
            // "B" matches both "B" and "AB", so this is a substring test.
            book.getSearchData(out e, out l, out list, true, 0, true, 0, false, "", true, "B", false, 0, 0, false, 0, 0);
            Assert.Equal("給与,夜市", memos(list));
            // Both ends are inclusive: 0115 and 0131 are both kept, and 0110 is dropped.
            book.getSearchData(out e, out l, out list, true, 0, true, 0, false, "", false, "", true, 20240115, 20240131, false, 0, 0);
            Assert.Equal("カード払い,給与,夜市", memos(list));
            // This range applies to the second date: 0111, 0115 and 0121 pass, and 0205 fails.
            book.getSearchData(out e, out l, out list, true, 0, true, 0, false, "", false, "", false, 0, 0, true, 20240111, 20240121);
            Assert.Equal("朝市,カード払い,給与", memos(list));
            // With all filters combined, only 夜市 is in tab 0, is food, contains 市, has B, and
            // falls in January.
            book.getSearchData(out e, out l, out list, false, 0, false, food, true, "市", true, "B", true, 20240101, 20240131, false, 0, 0);
            Assert.Equal("夜市", memos(list));
        }

        [Fact]
        public void AccountTitlesKeepAnOrderPerKindAndMirrorThePayableSide()
        {
            AccountTitleMgr mgr = new AccountTitleMgr();
            AccountTitleData data;
            // The last argument sets the display areas checked below. C's fifth flag is false.
            mgr.add(out e, out l, "A", "a", true, true, true, true, true, 0);
            mgr.add(out e, out l, "B", "b", true, true, true, true, true, 1);
            mgr.add(out e, out l, "C", "c", true, true, true, true, false, 2);

            // This swaps A and C in kind 2 only, so kinds 0 and 4 keep ABC.
            Assert.Equal(0, mgr.changeOrder(out e, out l, 0, 2, 2));
            System.Func<int, string> order = kind => string.Concat(Enumerable.Range(0, 3).Select(i =>
            {
                AccountTitleData d;
                mgr.getByOrder(out e, out l, out d, kind, (uint)i);
                return d.name;
            }));
            Assert.Equal("CBA", order(2));
            Assert.Equal("ABC", order(0));
            Assert.Equal("ABC", order(4));

            // A new title is appended at the end of each kind's order, so D takes position 3 and
            // position 4 returns 3.
            mgr.add(out e, out l, "D", "d", true, true, true, true, true, 0);
            Assert.Equal(0, mgr.getByOrder(out e, out l, out data, 2, 3));
            Assert.Equal("D", data.name);
            Assert.Equal(3, mgr.getByOrder(out e, out l, out data, 2, 4));

            mgr.getById(out e, out l, out data, 0);
            Assert.Equal(0, data.CfgCash.dispBPArea);
            Assert.Equal(0, data.CfgCredit.dispBPArea);
            // The payable side mirrors the given value: 0 gives 1, 1 gives 0 (shown after the
            // change), and 2 stays 2 (shown for C).
            Assert.Equal(1, data.CfgPayable.dispBPArea);
            mgr.change(out e, out l, 0, "A", "a", true, true, true, true, true, 1);
            mgr.getById(out e, out l, out data, 0);
            Assert.Equal(1, data.CfgCash.dispBPArea);
            Assert.Equal(0, data.CfgPayable.dispBPArea);
            mgr.getById(out e, out l, out data, 2);
            Assert.Equal(2, data.CfgPayable.dispBPArea);
            // C's fifth flag, false, shows up as CfgPayable.use.
            Assert.False(data.CfgPayable.use);

            Assert.Equal(0, mgr.delete(out e, out l, 1));
            // Deleting B closes its gap, so kind 2 reads C, A, D and id 1 can no longer be found.
            Assert.Equal("CAD", order(2));
            Assert.Equal(3, mgr.getById(out e, out l, out data, 1));
        }
    }
}
