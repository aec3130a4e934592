/*
 * Lists taxing district entries from TaxingDistrictMgr in a read-only, single-selection grid and
 * lets the user add, change, delete and reorder them. Each button calls the manager with entry IDs
 * read from the grid's ID column, then calls DISP() and sets the current cell back to a saved row
 * index. Add and change open TaxingDistrictForm_C301 as a modal dialog and pass its name, keyword,
 * tax and rounding properties to the manager only when it returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ElnoZo
{
    public partial class TaxingDistrictForm : Form
    {
        private TaxingDistrictMgr taxingDistrictMgrRef;
        private TransactionDataMgr transactionDataMgrRef;

        private DataSet DGV_DATA = new DataSet();


        public TaxingDistrictForm(TaxingDistrictMgr tax, TransactionDataMgr tran)
        {
            InitializeComponent();
            taxingDistrictMgrRef = tax;

            transactionDataMgrRef = tran;

            NewDataSet();
            DISP();
        }


        //--- 追加ボタン
        private void Btn_add_Click(object sender, EventArgs e)
        {
            DialogResult res;
            uint row;

            TaxingDistrictData data;
            data = new TaxingDistrictData();

            //追加前に選択行を保持しておく（追加前に選択行がない場合は0とする）
            row = 0;

            // With no entries the grid has no current row, so row stays 0 instead of reading
            // CurrentRow.
            if (taxingDistrictMgrRef.count != 0)
            {
                row = (uint)DGV.CurrentRow.Index;
            }

            string errMsg, logMsg;

            // Add passes a new, empty TaxingDistrictData with 0; change passes the entry loaded by
            // getById with 1.
            TaxingDistrictForm_C301 f = new TaxingDistrictForm_C301(data, 0);
            
            res = f.ShowDialog(this);

            if (res == DialogResult.OK)
            {
                //登録データ
                taxingDistrictMgrRef.add(out errMsg, out logMsg,
                    f.TaxingDistrictName, f.TaxingDistrictKeyWord, f.TaxingDistrictTax, f.TaxingDistrictRounding);
                DISP();

                // A saved row of 0 is not reapplied, so after DISP() the selection stays wherever
                // the grid puts it.
                if (row != 0)
                {
                    DGV.CurrentCell = DGV["No", (int)row];
                }
            }

            // The dialog is closed and disposed whatever the result, since a form shown with
            // ShowDialog is not disposed when it closes.
            f.Close();
            f.Dispose();
        }

        //--- 変更ボタン
        private void Btn_chg_Click(object sender, EventArgs e)
        {
            uint id;
            uint row;
            DialogResult res;
            TaxingDistrictData data;

            row = (uint)DGV.CurrentRow.Index;

            // The ID column identifies the entry in the manager; the row index is used only to
            // restore the selection.
            id = uint.Parse(DGV.SelectedRows[0].Cells["課税区分データＩＤ"].Value.ToString());

            string errMsg, logMsg;

            taxingDistrictMgrRef.getById(out errMsg, out logMsg, out data, id);

            TaxingDistrictForm_C301 f = new TaxingDistrictForm_C301(data, 1);

            res = f.ShowDialog(this);

            if (res == DialogResult.OK)
            {
                taxingDistrictMgrRef.change(out errMsg, out logMsg, id,
                    f.TaxingDistrictName, f.TaxingDistrictKeyWord, f.TaxingDistrictTax, f.TaxingDistrictRounding);
                DISP();

                if (row != 0)
                {
                    DGV.CurrentCell = DGV["No", (int)row];
                }
            }
            f.Close();
            f.Dispose();
        }

        //--- 閉じるボタン
        private void Btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //--- 項目削除の処理
        private void Btn_del_Click(object sender, EventArgs e)
        {
            //最低一件は登録させておこうね
            if (DGV.RowCount <= 1)
            {
                // The check on RowCount keeps at least one entry: with one row left, deletion is
                // refused before asking.
                MessageBox.Show("課税区分は1件以上登録されている必要があります", "確認");
                return;
            }

            DialogResult res;

            res = MessageBox.Show("課税区分を削除します。\n宜しいですか？", "確認", MessageBoxButtons.YesNo);

            if (res == DialogResult.No)
            {
                return;
            }

            uint id;

            // The ID is read from the current row, which matches the selected row because the grid
            // selects whole rows one at a time.
            id = uint.Parse(DGV["課税区分データＩＤ", DGV.CurrentRow.Index].Value.ToString());

            string errMsg, logMsg;

            taxingDistrictMgrRef.delete(out errMsg, out logMsg, id);
            DISP();
        }

        //--- 前に移動の処理
        private void Btn_up_Click(object sender, EventArgs e)
        {
            uint no, no2;
            uint id, id2;
            string errMsg, logMsg;

            int index;

            index = DGV.CurrentRow.Index;
            no = (uint)index;
            // For the top row this uint subtraction wraps around, but no2 is used only when the
            // guard below passes.
            no2 = (uint)DGV.CurrentRow.Index - 1;

            if (no != 0)
            {
                id = uint.Parse(DGV.SelectedRows[0].Cells["課税区分データＩＤ"].Value.ToString());
                id2 = uint.Parse(DGV["課税区分データＩＤ", (int)no2].Value.ToString());

                // The selected entry's ID and the ID of the row above are passed to changeOrder;
                // afterwards the selection moves to row no2. Example: pressing up on row 3 ends
                // with row 2 selected.
                taxingDistrictMgrRef.changeOrder(out errMsg, out logMsg, id, id2);
                DISP();

                DGV.CurrentCell = DGV["No", (int)no2];
            }
        }

        //--- 後に移動の処理
        private void Btn_down_Click(object sender, EventArgs e)
        {
            uint no, no2;
            uint id, id2;
            string errMsg, logMsg;

            int index;

            index = DGV.CurrentRow.Index;

            no = (uint)index;
            no2 = (uint)DGV.CurrentRow.Index + 1;

            // The last row has no row below it, so pressing down there does nothing.
            if (no != taxingDistrictMgrRef.count - 1)
            {
                id = uint.Parse(DGV.SelectedRows[0].Cells["課税区分データＩＤ"].Value.ToString());
                id2 = uint.Parse(DGV["課税区分データＩＤ", (int)no2].Value.ToString());

                taxingDistrictMgrRef.changeOrder(out errMsg, out logMsg, id, id2);

                DISP();

                // The selection moves down one row along with the entry that was moved.
                DGV.CurrentCell = DGV["No", (int)no2];
            }
        }
    }
}
