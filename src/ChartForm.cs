/*
 * Draws two charts from the dataset: a pie chart of income or outgo amounts per account title for
 * a fiscal year or one month, and a 12-month line chart for one chosen account title. Each Paint
 * and PrintPage handler rebuilds its chart data from the dataset and then passes it to a
 * CircularChart or LineChart drawer. Control handlers mostly just invalidate a picture box, so the
 * next paint does the recomputation. Period boundaries come from the company cutoffDate: 31 means
 * calendar months, and any other value means each period ends on that day of the month. The line
 * chart's account title lists depend on the selected year, so they are rebuilt whenever the year
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Printing;

using CompLib;

namespace ElnoZo
{
	public partial class ChartForm : Form
	{
		/// <summary>
		/// Source of company settings, account titles, tabs and transaction searches for every
		/// chart built here.
		/// </summary>
		private ElnoZoDatasetMgr dataset;

		/// <summary>
		/// Output of make_CircularChartData, read by the circular chart's paint and print handlers;
		/// cleared and refilled on every call.
		/// </summary>
		private List<CircularChartData> dataCircularChart = new List<CircularChartData>();

		/// <summary>
		/// Output of make_LineChartData: twelve monthly points, or empty when the selected side has
		/// no account titles.
		/// </summary>
		private List<LineChartData> dataLineChart = new List<LineChartData>();
		/// <summary>
		/// Kept parallel to cmBox_LineChartIncome.Items, so a combo index selects the matching
		/// AccountTitleData in make_LineChartData.
		/// </summary>
		private List<AccountTitleData> incomeAccountTitleList = new List<AccountTitleData>(); // 収入用のリスト
		/// <summary>
		/// Kept parallel to cmBox_LineChartOutgo.Items in the same way as the income list.
		/// </summary>
		private List<AccountTitleData> outgoAccountTitleList = new List<AccountTitleData>(); // 支出用のリスト

		public ChartForm(ElnoZoDatasetMgr elnoZoDataset, decimal year)
		{
			InitializeComponent();

			// フィールド初期化
			dataset = elnoZoDataset;

			// The year must lie within the designer's 2000–2100 range, or NumericUpDown throws
			// ArgumentOutOfRangeException. A value other than 2000 fires ValueChanged, so the line
			// chart title list is already built once before the explicit call below.
			UpDown_CircularChartYear.Value = year;
			UpDown_LineChartYear.Value     = year;

			// 月のコンボボックス設定
			string  errMsg;
			string  logMsg;
			CompanyData cData;
			dataset.companyData.get(out errMsg, out logMsg, out cData);

			cmBox_CircularChart.Items.Clear();
			cmBox_CircularChart.Items.Add("全て");
			// count runs from -1 to 10, so ((1 + count) % 12 + 1) gives 1 through 12; items become
			// 全て, 1月 … 12月, and index i (i ≥ 1) means month i.
			for (int count = -1; count < 11; count++)

				cmBox_CircularChart.Items.Add(((1 + count) % 12 + 1).ToString() + "月");

			// Index 0 (全て) makes make_CircularChartData use the whole fiscal year.
			cmBox_CircularChart.SelectedIndex = 0;

			// 線グラフ
			make_LineChartAccountTitleList();
		}

		// 費目のリスト作成
		private void make_LineChartAccountTitleList()
		{
			// 決算日を入手して会計期間の取得（前年度）開始日（1月1日 <-> 決算日翌日）、終了日を作成
			int termStart;
			int termEnd;

			// Rebuilds both title lists and combos from scratch, keeping only titles that have at
			// least one transaction in the selected fiscal year.
			List<TransactionData> lstTrBuf = new List<TransactionData>();
			incomeAccountTitleList.Clear();
			cmBox_LineChartIncome.Items.Clear();

			outgoAccountTitleList.Clear();
			cmBox_LineChartOutgo.Items.Clear();

			string errMsg;
			string logMsg;
			AccountTitleData atData;
			CompanyData cData;
			dataset.companyData.get(out errMsg, out logMsg, out cData);
			// Dates are packed as yyyymmdd integers. With cutoff 31 and year 2023 the range is
			// 20230101–20231231; with cutoff 20 it is 20221221–20231220.
			if (cData.cutoffDate == 31)
			{
				termStart = (int)UpDown_LineChartYear.Value * 10000 + 101;
				termEnd   = (int)UpDown_LineChartYear.Value * 10000 + 1231;
			}
			else
			{
				termStart = ((int)UpDown_LineChartYear.Value - 1) * 10000 + 12 * 100 + cData.cutoffDate + 1;
				termEnd   = ((int)UpDown_LineChartYear.Value    ) * 10000 + 12 * 100 + cData.cutoffDate;
			}

			// Titles with intendTab set are skipped; the rest are searched one by one by id over
			// the fiscal-year range.
			for (uint count = 0; count < dataset.accountTitle.count; count++)
			{
				dataset.accountTitle.getByOrder(out errMsg, out logMsg, out atData, 0, count);
				if (atData.intendTab == false)
				{
					dataset.getSearchData(out errMsg, out logMsg, out lstTrBuf, true, 0, false, atData.id, false, "", false, "", true, termStart, termEnd, false, 0, 0);
					if (lstTrBuf.Count != 0)
					{
						// dispBPArea 0 lists a title under income only, 1 under outgo only, and 2
						// under both.
						if ((atData.CfgCash.dispBPArea == 2) || (atData.CfgCash.dispBPArea == 0))
						{
							incomeAccountTitleList.Add(atData);
							cmBox_LineChartIncome.Items.Add(atData.name);
						}
						if ((atData.CfgCash.dispBPArea == 2) || (atData.CfgCash.dispBPArea == 1))
						{
							outgoAccountTitleList.Add(atData);
							cmBox_LineChartOutgo.Items.Add(atData.name);
						}
					}
				}
			}

			// Selecting index 0 here does not raise SelectionChangeCommitted, which fires only on
			// user changes. The print button is disabled here only when the income list is empty;
			// the paint handler sets it again after drawing.
			if (cmBox_LineChartIncome.Items.Count != 0)
				cmBox_LineChartIncome.SelectedIndex = 0;
			else
				btn_print_LineChart.Enabled = false;

			if (cmBox_LineChartOutgo.Items.Count != 0)
				cmBox_LineChartOutgo.SelectedIndex = 0;
		}

		// 円グラフのデータ作成
		private void make_CircularChartData()
		{
			// 決算日を入手して会計期間の取得（前年度）開始日（1月1日 <-> 決算日翌日）、終了日を作成
		    int termStart = 0;
			int termEnd   = 0;

			// Collects per-title totals sorted by absolute amount, then keeps the top 24 and folds
			// the rest into one その他 entry.
			List<CircularChartData> lstCircularChartData = new List<CircularChartData>();
			CircularChartData ccData = new CircularChartData();

			decimal sum;

			string                 errMsg;
			string                 logMsg;
			CompanyData            cData;
			AccountTitleData       atData;
			TabData                tbData;
			List<TransactionData>  trBuf;
			uint                   count;

			// 月 " - 2"したのが表示月（翌年２月 → " - 1", 翌年１月 →  年度ベースのため"0", 当年度１２月 → "1", ...）
			int pos = cmBox_CircularChart.SelectedIndex - 2;

			// pos = SelectedIndex - 2, so for month i both (1 + pos) % 12 + 1 = i and (1 + pos) /
			// 12 = 0 hold; the year is not shifted for any listed month.
			dataset.companyData.get(out errMsg, out logMsg, out cData);

			//  期間開始日と終了日をセット
			if (cmBox_CircularChart.SelectedIndex == 0)
			{
				// Whole fiscal year, computed the same way as in make_LineChartAccountTitleList.
				if (cData.cutoffDate == 31)
				{
					termStart = (int)UpDown_CircularChartYear.Value * 10000 + 101; // 当年度1月1日
					termEnd   = (int)UpDown_CircularChartYear.Value * 10000 + 1231; // 当年度12月31日

				}
				else
				{
					termStart = ((int)UpDown_CircularChartYear.Value - 1) * 10000 + 12 * 100 + cData.cutoffDate + 1; // 前年度末の翌日
					termEnd   = ((int)UpDown_CircularChartYear.Value    ) * 10000 + 12 * 100 + cData.cutoffDate;     // 当年度末
				}
			}
			else
			{
				if (cData.cutoffDate == 31)
				{
					// Calendar month: for year 2023 and 3月 the range is 20230301–20230331. Day 31
					// is used as the upper bound for every month.
					termStart = ((int)UpDown_CircularChartYear.Value + (1 + pos) / 12    ) * 10000 + ((1 + pos) % 12 + 1) * 100 + 1;  // 対象月の月始め
				    termEnd   = ((int)UpDown_CircularChartYear.Value + (1 + pos) / 12    ) * 10000 + ((1 + pos) % 12 + 1) * 100 + 31; // 対象月の月末
				}
				else
				{
					// With a cutoff, a month runs from the day after the cutoff in the previous
					// month. For cutoff 25, 1月 of 2023 gives 20221226–20230125 (incAdjust moves
					// the start into the prior year), and 3月 gives 20230226–20230325.
					int incAdjust = ((1 + pos) % 12 + 1 == 1) ? -1 : 0;

					termStart = ((int)UpDown_CircularChartYear.Value + (1 + pos) / 12 + incAdjust) * 10000 + ((1 + pos + 11) % 12 + 1) * 100 + cData.cutoffDate + 1; // 対象月の月始め
				    termEnd   = ((int)UpDown_CircularChartYear.Value + (1 + pos) / 12            ) * 10000 + ((1 + pos    ) % 12 + 1) * 100 + cData.cutoffDate;     // 対象月の月末
				}
			}

			// 全ての費目を調べて、金額一覧に取りまとめる。
			dataCircularChart.Clear();
			for (count = 0; count < dataset.accountTitle.count; count++)
			{
				dataset.accountTitle.getByOrder(out errMsg, out logMsg, out atData, 0, count);
				if (atData.intendTab == false)
				{
					// A title is included when it shows on both sides, or when its single side
					// matches the checked radio button.
					if ((atData.CfgCash.dispBPArea == 2) ||
						((atData.CfgCash.dispBPArea == 0) && radioBtn_Income_CircularChart.Checked) ||
						((atData.CfgCash.dispBPArea == 1) && radioBtn_Outgo_CircularChart.Checked))
					{
						dataset.getSearchData(out errMsg, out logMsg, out trBuf, true, 0, false, atData.id, false, "", false, "", true, termStart, termEnd, false, 0, 0);
						if (trBuf.Count != 0)
						{
							sum = 0;
							for (int count2 = 0; count2 < trBuf.Count; count2++)
							{
								// The tab of each transaction decides which side counts as the
								// amount.
								dataset.tab.getById(out errMsg, out logMsg, out tbData, trBuf[count2].idTab);
								if (radioBtn_Income_CircularChart.Checked == true)
								{
									// For income the creditor amount is used on kind-4 tabs and
									// the debtor amount otherwise; outgo uses the reverse.
									sum += (tbData.kind == 4) ? trBuf[count2].creditor : trBuf[count2].debtor;
								}
								else
								{
									sum += (tbData.kind == 4) ? trBuf[count2].debtor : trBuf[count2].creditor;
								}
							}
							if (sum != 0)
							{
								// 金額の大きい順に挿入
								int count2;
								// Insertion sort by descending absolute value. A new sum goes
								// before the first entry it strictly exceeds, so equal amounts
								// keep arrival order. Zero totals never enter the list.
								for (count2 = 0; count2 < lstCircularChartData.Count; count2++)
								{
									if (Math.Abs(sum) > Math.Abs(lstCircularChartData[count2].num))
										break;
								}
								ccData.label = atData.name;
								ccData.num = sum;
								lstCircularChartData.Insert(count2, ccData);
							}
						}
					}
				}
			}

			// 費目上位24個を抽出してデータ作成用のリストに登録する。
			int count3;
			// At most 24 titles are kept individually.
			for (count3 = 0; (count3 < 24) && (count3 < lstCircularChartData.Count); count3++)
			{
				dataCircularChart.Add(lstCircularChartData[count3]);
			}

			// 費目が24個超えている場合は、上位以外のものをまとめて「その他」データを作成。データ作成用のリストに登録する
			if (lstCircularChartData.Count > 24)
			{
				// Titles beyond the 24th are summed into one entry, so dataCircularChart never
				// holds more than 25 items.
				ccData.label = "その他";
				ccData.num = 0;
				for (; count3 < lstCircularChartData.Count; count3++)
				{
					ccData.num += lstCircularChartData[count3].num;
				}
				dataCircularChart.Add(ccData);
			}
		}

		// Picture Paintメソッド
		private void pictureBox_CircularChart_Paint(object sender, PaintEventArgs e)
		{
			// データ作成
			make_CircularChartData();

			// 背景・単位
			e.Graphics.Clear(Color.White);
			// Chart data is rebuilt on every paint, so any control change only needs Invalidate.
			e.Graphics.PageUnit = GraphicsUnit.Pixel;

			// With no data, the no-data label is shown, printing is blocked, and nothing else is
			// drawn.
			if (dataCircularChart.Count == 0)
			{
				label_NoData_CircularChart.Visible = true;
				btn_print_CircularChart.Enabled    = false;
				return;
			}

			string       errMsg;
			string       logMsg;
			CompanyData  cData;

			Font fontTitle = new Font("MS UI Gothic", 12, FontStyle.Bold);

			dataset.companyData.get(out errMsg, out logMsg, out cData);

			// タイトル作成
			// "n年度 全収入／全支出"　OR  "n年nn月度 収入／支出"
			string title;

			if (cmBox_CircularChart.SelectedIndex == 0)
			{
				title = UpDown_CircularChartYear.Value.ToString() + "年度 全" + (radioBtn_Income_CircularChart.Checked ? "収入" : "支出");
			}
			else
			{
				// The trailing 月 is stripped from the combo text, so 3月 in 2023 gives "2023年3月度
				// 支出".
				title = UpDown_CircularChartYear.Value.ToString() + "年"
				    + cmBox_CircularChart.Text.Substring(0, cmBox_CircularChart.Text.Length - 1)
					+ "月度 " + (radioBtn_Income_CircularChart.Checked ? "収入" : "支出");
			}

			// タイトルの描画
			float fontHeight    = fontTitle.GetHeight(e.Graphics);
			// Pixel layout: the title is centred over the 470-pixel-wide area that holds the pie.
			RectangleF rct      = new RectangleF(0, 10, 470, fontHeight);
			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			format.Alignment    = StringAlignment.Center;

			e.Graphics.DrawString(title, fontTitle, Brushes.Blue, rct, format);

			CircularChart ccDrawer = new CircularChart(dataCircularChart, "円");
			Font          fontEx   = new Font("MS UI Gothic", 10.5f);
			Pen           penFrame = new Pen(Color.Black, 1.0f);

			ccDrawer.drawChart(20, 110, 450, 200, 40, penFrame, e.Graphics);
			// The legend is centred vertically for up to 25 rows: 25 items add no offset, and 5
			// items shift it down by 10 line heights.
			ccDrawer.drawExNote(470 + 40, 13 + fontEx.GetHeight(e.Graphics) * (25 - dataCircularChart.Count) / 2, fontEx, penFrame, e.Graphics);

			label_NoData_CircularChart.Visible = false;
			btn_print_CircularChart.Enabled    = true;

			// Reached only on the drawing path; the early return happens before any of these
			// objects are created.
			fontTitle.Dispose();
			format.Dispose();
			fontEx.Dispose();
			penFrame.Dispose();

		}

		// 印刷ボタンを押したときの処理
		private void btn_print_CircularChart_Click(object sender, EventArgs e)
		{
			// 印刷ダイアログボックスを表示
			if (printDialog_CircularChart.ShowDialog() == DialogResult.OK)
			{
				// If several A4 entries exist, the last one matched wins. Landscape is set only
				// when A4 is found.
				foreach (PaperSize ps in printDocument_CircularChart.PrinterSettings.PaperSizes)
				{
					if (ps.Kind == PaperKind.A4)
					{
						printDocument_CircularChart.DefaultPageSettings.PaperSize = ps;
						printDocument_CircularChart.DefaultPageSettings.Landscape = true;
					}
				}

				// 印刷
				printDocument_CircularChart.Print();
			}
		}

		/// <summary>
		/// SelectionChangeCommitted fires only for user selections, so programmatic SelectedIndex
		/// changes do not repaint here.
		/// </summary>
		private void cmBox_CircularChart_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// 再描画が発生
			pictureBox_CircularChart.Invalidate();
		}

		/// <summary>
		/// The designer also wires both circular-chart radio buttons to one shared handler, so
		/// switching sides invalidates twice (one uncheck and one check).
		/// </summary>
		private void UpDown_CircularChartYear_ValueChanged(object sender, EventArgs e)
		{
			// 再描画が発生
			pictureBox_CircularChart.Invalidate();
		}

		// 収支選択の切替
		private void radioBtn_Income_CircularChart_CheckedChanged(object sender, EventArgs e)
		{
			// 再描画
			pictureBox_CircularChart.Invalidate();
		}

		// プレビュー
		private void button1_Click(object sender, EventArgs e)
		{
			// Preview for a button the designer hides; it applies the same A4 landscape setup as
			// printing.
			foreach (PaperSize ps in printDocument_CircularChart.PrinterSettings.PaperSizes)
			{
				if (ps.Kind == PaperKind.A4)
				{
					printDocument_CircularChart.DefaultPageSettings.PaperSize = ps;
					printDocument_CircularChart.DefaultPageSettings.Landscape = true;
				}
			}

			// This preview dialog is bound to printDocument_CircularChart, so it raises the same
			// PrintPage handler.
			printPreviewDialog1.ShowDialog();
		}

		// 印刷実行
		private void printDocument_CircularChart_PrintPage(object sender, PrintPageEventArgs e)
		{
			// 単位をミリメートルに設定
			e.Graphics.PageUnit = GraphicsUnit.Millimeter;

			// データ作成
			make_CircularChartData();

			// Page units are millimetres here, so all coordinates below are in mm on the A4
			// landscape page.
			string       errMsg;
			string       logMsg;
			CompanyData  cData;

			Font fontTitle = new Font("MS UI Gothic", 16, FontStyle.Bold);

			dataset.companyData.get(out errMsg, out logMsg, out cData);

			// タイトル作成
			// "n年度 全収入／全支出"　OR  "n年nn月度 収入／支出"
			string title;

			if (cmBox_CircularChart.SelectedIndex == 0)
			{
				title = UpDown_CircularChartYear.Value.ToString() + "年度 全" + (radioBtn_Income_CircularChart.Checked ? "収入" : "支出");
			}
			else
			{
				title = UpDown_CircularChartYear.Value.ToString() + "年"
				    + cmBox_CircularChart.Text.Substring(0, cmBox_CircularChart.Text.Length - 1)
					+ "月度 " + (radioBtn_Income_CircularChart.Checked ? "収入" : "支出");
			}

			// タイトルの描画
			float fontHeight    = fontTitle.GetHeight(e.Graphics);
			// The title is centred over a 180 mm width, matching the 150 mm pie drawn below.
			RectangleF rct      = new RectangleF(0, 30, 180, fontHeight);
			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			format.Alignment    = StringAlignment.Center;

			e.Graphics.DrawString(title, fontTitle, new SolidBrush(Color.Blue), rct, format);

			CircularChart ccDrawer = new CircularChart(dataCircularChart, "円");
			Font          fontEx   = new Font("MS UI Gothic", 12);
			Pen           penFrame = new Pen(Color.Black, 0.2f);

			ccDrawer.drawChart(22, 67, 150, 70, 15, penFrame, e.Graphics);
			// This uses the same 25-row legend centring as on screen, in millimetre units.
			ccDrawer.drawExNote(150 + 37, 45 + fontEx.GetHeight(e.Graphics) * (25 - dataCircularChart.Count) / 2, fontEx, penFrame, e.Graphics);
		}

		//==============================================================================================
		// LineChart
		//==============================================================================================

		// 線グラフのデータ作成
		private void make_LineChartData()
		{
			// 決算日を入手して会計期間の取得（前年度）開始日（1月1日 <-> 決算日翌日）、終了日を作成
		    int termStart = 0;
			int termEnd   = 0;

			// Produces exactly twelve monthly totals for the single title selected in the visible
			// combo.
			LineChartData lcData = new LineChartData();
			decimal sum;

			string                 errMsg;
			string                 logMsg;
			CompanyData            cData;
			AccountTitleData       atData;
			TabData                tbData;
			List<TransactionData>  trBuf;
			int                    count;
			int                    count2;

			// 線グラフのデータ作成用のリストを初期化
			dataLineChart.Clear();

			// With no titles on the selected side, SelectedIndex would be -1, so the method
			// returns and leaves the list empty.
			if ((radioBtn_Income_LineChart.Checked && (cmBox_LineChartIncome.Items.Count == 0)) ||
				(radioBtn_Outgo_LineChart.Checked && (cmBox_LineChartOutgo.Items.Count == 0)))
			{
				return;
			}

			// 決算日を基準に12か月分を集計
			for (count = 0; count < 12; count++)
			{
				// 1 + pos equals count, so the month is count + 1 (January to December) and the
				// year offset (1 + pos) / 12 is always 0.
				int pos = count - 1;

				dataset.companyData.get(out errMsg, out logMsg, out cData);

				//  期間開始日と終了日をセット
				if (cData.cutoffDate == 31)
				{
					// Calendar months, as in make_CircularChartData: month 4 of 2023 gives
					// 20230401–20230431.
					termStart = ((int)UpDown_LineChartYear.Value + (1 + pos) / 12)    * 10000 + ((1 + pos) % 12 + 1) * 100 + 1;  // 対象月の月始め
					termEnd   = ((int)UpDown_LineChartYear.Value + (1 + pos) / 12)    * 10000 + ((1 + pos) % 12 + 1) * 100 + 31; // 対象月の月末
				}
				else
				{
					// Cutoff months start the day after the previous month's cutoff; January's
					// start falls in the prior year.
					int incAdjust = ((1 + pos) % 12 + 1 == 1) ? -1 : 0;

					termStart = ((int)UpDown_LineChartYear.Value + (1 + pos) / 12 + incAdjust) * 10000 + ((1 + pos + 11) % 12 + 1) * 100 + cData.cutoffDate + 1; // 対象月の月始め
					termEnd = ((int)UpDown_LineChartYear.Value + (1 + pos) / 12)     * 10000 + ((1 + pos) % 12 + 1) * 100 + cData.cutoffDate;     // 対象月の月末
				}

				if (radioBtn_Income_LineChart.Checked)
				{
					// The index is valid only because the title list and combo items are filled
					// together.
					atData = incomeAccountTitleList[cmBox_LineChartIncome.SelectedIndex];
				}
				else
				{
					atData = outgoAccountTitleList[cmBox_LineChartOutgo.SelectedIndex];
				}
				// Months with no transactions still add a zero point.
				dataset.getSearchData(out errMsg, out logMsg, out trBuf, true, 0, false, atData.id, false, "", false, "", true, termStart, termEnd, false, 0, 0);

				sum = 0;
				for (count2 = 0; count2 < trBuf.Count; count2++)
				{
					dataset.tab.getById(out errMsg, out logMsg, out tbData, trBuf[count2].idTab);
					if (radioBtn_Income_LineChart.Checked == true)
					{
						// Uses the same side rule as the circular chart: kind-4 tabs swap creditor
						// and debtor.
						sum += (tbData.kind == 4) ? trBuf[count2].creditor : trBuf[count2].debtor;
					}
					else
					{
						sum += (tbData.kind == 4) ? trBuf[count2].debtor : trBuf[count2].creditor;
					}
				}

				// X軸ラベルのセットアップ
				lcData.labelX = termEnd.ToString().Substring(0, 4) + "/" + termEnd.ToString().Substring(4, 2);

				// 当該年月のデータを線グラフのデータ作成用のリストに登録する
				lcData.num = sum;
				// The X label is year/month taken from termEnd, for example 20230325 becomes
				// "2023/03".
				dataLineChart.Add(lcData);
			}
		}

		// Picture Paintメソッド
		private void pictureBox_LineChart_Paint(object sender, PaintEventArgs e)
		{
			// データ作成
			make_LineChartData();

			// 背景・単位
			e.Graphics.Clear(Color.White);
			e.Graphics.PageUnit = GraphicsUnit.Pixel;
			// Empty only when the selected side has no titles; otherwise twelve points are always
			// present.
			if (dataLineChart.Count == 0)
			{
				label_NoData_LineChart.Visible  = true;
				btn_print_LineChart.Enabled     = false;
				return;
			}

			// フォント設定
			Font fontTitle          = new Font("MS UI Gothic", 12, FontStyle.Bold);

			// タイトル作成
			// 選択中の費目名
			string title = radioBtn_Income_LineChart.Checked ? cmBox_LineChartIncome.Text : cmBox_LineChartOutgo.Text;

			// タイトルの描画
			float fontHeight    = fontTitle.GetHeight(e.Graphics);
			RectangleF rct      = new RectangleF(40, 30, 650, fontHeight);
			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			format.Alignment    = StringAlignment.Center;

			e.Graphics.DrawString(title, fontTitle, Brushes.Blue, rct, format);

			LineChart lcDrawer = new LineChart(dataLineChart);
			Font      fontEx   = new Font("MS UI Gothic", 9);
			Pen       penData1 = new Pen(Color.Black,2);
			// Pens.Black is a shared stock pen and is not disposed below; only the created pens
			// are.
			Pen       penData2 = Pens.Black;
			Pen       penData3 = new Pen(Color.Blue,2);

			// penData1, penData2 and penData3 go to the drawer in that order; the print handler
			// passes its pens in the same positions.
			lcDrawer.drawChart(80, 60, 650, 350, fontEx, penData1, penData2, penData3, e.Graphics);

			label_NoData_LineChart.Visible = false;
			btn_print_LineChart.Enabled    = true;

			fontTitle.Dispose();
			format.Dispose();
			fontEx.Dispose();
			penData1.Dispose();
			penData3.Dispose();
		}

		// 印刷ボタンを押したときの処理
		private void btn_print_LineChart_Click(object sender, EventArgs e)
		{
			// 印刷ダイアログボックスを表示
			if (printDialog_LineChart.ShowDialog() == DialogResult.OK)
			{
				foreach (PaperSize ps in printDocument_LineChart.PrinterSettings.PaperSizes)
				{
					if (ps.Kind == PaperKind.A4)
					{
						printDocument_LineChart.DefaultPageSettings.PaperSize = ps;
						printDocument_LineChart.DefaultPageSettings.Landscape = true;
					}
				}

				// 印刷
				printDocument_LineChart.Print();
			}
		}

		// 印刷実行
		private void printDocument_LineChart_PrintPage(object sender, PrintPageEventArgs e)
		{
			// データ作成
			make_LineChartData();

			// 単位をミリメートルに設定
			e.Graphics.PageUnit = GraphicsUnit.Millimeter;

			// After this point all sizes and positions are in millimetres.
			Font fontTitle  = new Font("MS UI Gothic", 16, FontStyle.Bold);

			// タイトル作成
			// 選択中の費目名
			string title = radioBtn_Income_LineChart.Checked ? cmBox_LineChartIncome.Text : cmBox_LineChartOutgo.Text;

			// タイトルの描画
			float fontHeight    = fontTitle.GetHeight(e.Graphics);
			RectangleF rct      = new RectangleF(40, 30, 200, fontHeight);
			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			format.Alignment    = StringAlignment.Center;

			e.Graphics.DrawString(title, fontTitle, new SolidBrush(Color.Blue), rct, format);

			LineChart lcDrawer = new LineChart(dataLineChart);
			Font      fontEx   = new Font("MS UI Gothic", 10);
			Pen       penFrame = new Pen(Color.Black, 0.7f);
			Pen       penData1 = new Pen(Color.Black, 0.2f);
			Pen       penData3 = new Pen(Color.Blue,  0.7f);

			// The chart is placed in mm on A4 landscape, scaled down from the 650×350 pixel screen
			// layout.
			lcDrawer.drawChart(40, 45, 225, 131, fontEx, penFrame, penData1, penData3, e.Graphics);
		}

		/// <summary>
		/// Only the income radio is wired, but it fires on both check and uncheck, so each side
		/// switch reaches this handler.
		/// </summary>
		private void radioBtn_Income_LineChart_CheckedChanged(object sender, EventArgs e)
		{
			if (radioBtn_Income_LineChart.Checked == true)
			{
				cmBox_LineChartIncome.Visible = true;
				cmBox_LineChartOutgo.Visible = false;
			}
			else
			{
				cmBox_LineChartIncome.Visible = false;
				cmBox_LineChartOutgo.Visible = true;
			}

			// 再描画が発生
			pictureBox_LineChart.Invalidate();
		}

		/// <summary>
		/// Both line-chart combos are wired to this one handler.
		/// </summary>
		private void cmBox_LineChartIncome_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// 再描画が発生
			pictureBox_LineChart.Invalidate();
		}

		/// <summary>
		/// Title lists depend on which titles have transactions in the selected year, so they are
		/// rebuilt and the selection resets to the first item.
		/// </summary>
		private void UpDown_LineChartYear_ValueChanged(object sender, EventArgs e)
		{
			// 再描画が発生
			make_LineChartAccountTitleList();
			pictureBox_LineChart.Invalidate();
		}

		/// <summary>
		/// Preview for a button the designer hides; printPreviewDialog2 is bound to
		/// printDocument_LineChart.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			foreach (PaperSize ps in printDocument_LineChart.PrinterSettings.PaperSizes)
			{
				if (ps.Kind == PaperKind.A4)
				{
					printDocument_LineChart.DefaultPageSettings.PaperSize = ps;
					printDocument_LineChart.DefaultPageSettings.Landscape = true;
				}
			}

			// プレビュー
			printPreviewDialog2.ShowDialog();
		}
	}
}
