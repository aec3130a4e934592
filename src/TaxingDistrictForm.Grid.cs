/*
 * Shows the taxing-district records in a read-only list grid. NewDataSet creates a six-column
 * table and binds the grid to it, then sizes the columns, turns off header sorting and hides the
 * id column. DISP fills that same table: it reads each record by position from
 * taxingDistrictMgrRef, turns its rounding code into a label, and adds one row per record. DISP
 * needs NewDataSet to have run first, because it relies on the TD_C301 table and the grid's No
 * column.
 */
using System.Data;
using System.Windows.Forms;

namespace ElnoZo
{
    public partial class TaxingDistrictForm : Form
    {
        //--- テーブル作成
        private void NewDataSet()
        {
            // The same table name is used as the grid's DataMember and in every lookup in DISP, so
            // all of these must match.
            DGV_DATA.Tables.Add("TD_C301");

            DGV_DATA.Tables["TD_C301"].Columns.Add("No");
            DGV_DATA.Tables["TD_C301"].Columns.Add("名称");
            DGV_DATA.Tables["TD_C301"].Columns.Add("短縮ID");
            DGV_DATA.Tables["TD_C301"].Columns.Add("税率");
            DGV_DATA.Tables["TD_C301"].Columns.Add("端数計算方法");

            DGV_DATA.Tables["TD_C301"].Columns.Add("課税区分データＩＤ");

            // The grid builds its columns from this table when it is bound, so the width, sort and
            // visibility settings below have to come after binding.
            // Mono は DataGridView のハンドル作成時に自動生成の列を作り直すので、設定する前にハンドルを作っておく
            System.IntPtr handle = DGV.Handle;
            DGV.DataSource = DGV_DATA;
            DGV.DataMember = "TD_C301";

            DGV.Columns["No"].Width = 40;
            DGV.Columns["名称"].Width = 150;
            DGV.Columns["短縮ID"].Width = 150;
            DGV.Columns["税率"].Width = 100;
            DGV.Columns["端数計算方法"].Width = 140;

            DGV.Columns["課税区分データＩＤ"].Width = 30;

            //ソート機能を無効化
            for (int i = 0; i < DGV.Columns.Count; i++)
            {
                // With header sorting off, the grid keeps the order DISP adds rows in, so No
                // always matches the row position.
                DGV.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                DGV.Columns[i].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            }

            //idの表示内容設定
            DGV.Columns["課税区分データＩＤ"].Visible = false;
        }

        //--- データ表示
        private void DISP()
        {
            TaxingDistrictData data;
            DataRow orow;
            string errMsg, logMsg;
            uint index, number;

            string strRound;

            strRound = "";

            // Clearing first makes each call rebuild the list instead of appending a second copy.
            DGV_DATA.Tables["TD_C301"].Rows.Clear();

            // Records are read by position from 0 to count-1, and No shows the position plus one,
            // so index 0 appears as "1".
            for (index = 0; index < taxingDistrictMgrRef.count; index++)
            {
                //データテーブル作成
                orow = DGV_DATA.Tables["TD_C301"].NewRow();

                //データ取得
                taxingDistrictMgrRef.getByOrder(out errMsg, out logMsg, out data, index);

                //No
                number = index + 1;

                //端数計算方法を文字に変換
                switch (data.roundingOff)
                {
                    //切り捨て
                    case 0:
                        strRound = "切捨て";
                        break;
                    //切り上げ
                    case 1:
                        strRound = "切上げ";
                        break;
                    //四捨五入
                    case 2:
                        strRound = "四捨五入";
                        break;
                }

                orow["No"] = number.ToString();
                orow["名称"] = data.name;
                orow["短縮ID"] = data.keyword;
                orow["税率"] = data.rate;
                orow["端数計算方法"] = strRound;

                // The record id goes only into the hidden column.
                orow["課税区分データＩＤ"] = data.id;

                DGV_DATA.Tables["TD_C301"].Rows.Add(orow);
            }
            // Mono では行を作り直すと現在行がなくなるので、先頭行を現在行にする
            if (DGV.CurrentRow == null && DGV.Rows.Count > 0) DGV.CurrentCell = DGV["No", 0];
        }
    }
}
