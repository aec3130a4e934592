/*
 * Lets the user enter a new transaction or edit an existing one in the tab identified by
 * inputTabId. The constructor loads the account titles enabled for the tab kind, all taxing
 * districts and the company's free-item setting. It fills the combo boxes and sets up two hidden
 * DataGridViews that act as keyword-search popups under the account title and taxing district
 * boxes. Choosing an account title refreshes the memo suggestions, the counterpart tab list and
 * which amount boxes are shown. Saving validates with inputCheck, packs the date as a yyyymmdd
 * integer, calls add or change on transactionDataMgr, then asks the owning MainForm to redraw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using CompLib;

namespace ElnoZo
{
	public partial class TransactionDataForm : Form
	{
		/// <summary>
		/// Source of the transaction being edited (getById) and the target of add/change when
		/// saving.
		/// </summary>
		TransactionDataMgr		transactionDataMgr;

		/// <summary>
		/// Supplies the tabs offered as counterpart books in cmBox_companionTab_ItemSet.
		/// </summary>
		TabMgr					tabMgr;
		AccountTitleMgr			accountTitleMgr;
		TaxingDistrictMgr		taxingDistrictMgr;
		CompanyDataMgr			companyDataMgr;
		CompanyData				companyData;

		/// <summary>
		/// Kept in the same order as cmBox_AccountTitle.Items, so SelectedIndex indexes it
		/// directly; the INDEX column of the search grid stores positions in this list.
		/// </summary>
		List<AccountTitleData>	accountTitleList	= new List<AccountTitleData>();
		/// <summary>
		/// Same order as cmBox_taxingDistrict.Items; the tax search grid's INDEX column refers to
		/// positions here.
		/// </summary>
		List<TaxingDistrictData> taxingDistrictList	= new List<TaxingDistrictData>();
		/// <summary>
		/// Parallel to cmBox_companionTab.Items and rebuilt on every title change, so
		/// cmBox_companionTab.SelectedIndex maps straight to a TabData.
		/// </summary>
		List<TabData>			tabList				= new List<TabData>();

		//変更用データ保持
		uint					inputTabId;
		/// <summary>
		/// Kinds 0 to 4 choose the amount labels, the per-title config set (CfgCash, CfgPettyCash,
		/// CfgCredit, CfgCreditSales, CfgPayable) and the BP area rule.
		/// </summary>
		int						inputTabKind;
		/// <summary>
		/// Filled only when the form opens for editing; its id is passed to change when saving.
		/// </summary>
		TransactionData			changeTransaction;

		/// <summary>
		/// Last accepted text of whichever amount box is being typed in, shared by both boxes;
		/// TextChanged_MoneyInput puts it back when new text fails StrCheck.isMoney.
		/// </summary>
		string					strTempMoneyInput;

		/// <summary>
		/// Backing data for the two search grids; the constructor gives each a table "Main" with an
		/// INDEX column, a name column and a keyword column.
		/// </summary>
		DataSet DGV_ACCOUNTTITLE_DATA = new DataSet();
		DataSet DGV_TAX_DATA = new DataSet();

		/// <summary>
		/// InputOrChange 0 opens for a new entry, any other value for editing idChangeData.
		/// editTabKind picks the labels and title config set. The form's Owner must be a MainForm,
		/// since saving casts Owner to it.
		/// </summary>
		public TransactionDataForm(	TransactionDataMgr			transactionDataMgrRef ,TabMgr	tabMgrRef,
									AccountTitleMgr accountTitleMgrRef,TaxingDistrictMgr taxingDistrictMgrRef
									,CompanyDataMgr companyDataMgrRef,
									int InputOrChange,int editTabKind ,uint editTabId, uint idChangeData)
		{
			// Must run first, because every later step reads or changes the designer's controls.
			this.InitializeComponent();

			this.transactionDataMgr			= transactionDataMgrRef;

			this.tabMgr						= tabMgrRef;
			this.accountTitleMgr			= accountTitleMgrRef;
			this.taxingDistrictMgr			= taxingDistrictMgrRef;
			this.companyDataMgr				= companyDataMgrRef;

			// The tab being written to; it is left out of the counterpart tab candidates.
			inputTabId						= editTabId;
			inputTabKind					= editTabKind;

			string errMsg,logMsg;

		//==============================
		//変更・入力切り分け
		//==============================
			
			//入力用初期値
			if (InputOrChange == 0)
			{
				this.Text = "データ入力";

				this.btn_input.Visible = true;
				this.btn_change.Visible = false;
			}
			//変更用初期値
			else
			{
				this.Text = "データ変更";

				this.btn_input.Visible = false;
				this.btn_change.Visible = true;

				// Loads the record to edit into changeTransaction; the returned error and log
				// messages are not checked here.
				transactionDataMgr.getById(out errMsg,out logMsg,out changeTransaction,idChangeData,editTabId);
			}

		//=============================
		//サブタブによる名称変更
		//=============================
			switch (inputTabKind)
			{
				// Kinds 1 and 2 share the same pair of labels; any other kind keeps the designer's
				// label text.
				case 0	:
					lbl_debtor.Text		= "収入";
					lbl_creditor.Text	= "支出";
					break;

				case 2	:
					lbl_debtor.Text		= "入金";
					lbl_creditor.Text	= "出金";
					break;

				case 3	:
					lbl_debtor.Text		= "売上";
					lbl_creditor.Text	= "入金";
					break;

				case 4	:
					lbl_debtor.Text		= "借入";
					lbl_creditor.Text	= "支払";
					break;

				case 1	:
					lbl_debtor.Text		= "入金";
					lbl_creditor.Text	= "出金";
					break;
			}
		//=============================
		//日付入力初期化
		//=============================
			DateTime date				= DateTime.Today;
			// Today's date is the default; edit mode overwrites these boxes further down.
			this.texBox_year.Text		= date.Year.ToString();
			this.texBox_month.Text		= date.Month.ToString();
			this.texBox_day.Text		= date.Day.ToString();
			this.dateTimePicker1.Value	= date;

			// When useFreeItem is set, the free memo box is shown with the company's own label
			// text; otherwise both are hidden.
			companyDataMgr.get(out errMsg,out logMsg,out companyData);
			if (companyData.useFreeItem == true)
			{
				lbl_freeMemo.Text = companyData.nameFreeItem;

				lbl_freeMemo.Visible	= true;
				texBox_freeMemo.Visible	= true;
			}
			else
			{
				lbl_freeMemo.Visible	= false;
				texBox_freeMemo.Visible = false;
			}

			// Hidden by default; cmBox_companionTab_ItemSet shows it when the chosen title has a
			// counterpart tab.
			lbl_companionTab.Visible	= false;
			cmBox_companionTab.Visible	= false;

		//==============================
		//費目リスト作成
		//==============================
			AccountTitleCfgData	cfgData = new AccountTitleCfgData();
			// Walks the account titles in their display order for this tab kind and picks each
			// title's config for the kind. For a kind outside 0 to 4, cfgData keeps whatever value
			// it already held.
			for (uint i = 0; i < accountTitleMgr.count; i++)
			{
				AccountTitleData	data;
				accountTitleMgr.getByOrder(out errMsg,out logMsg, out data, inputTabKind, i);

				switch (inputTabKind)
				{
					case 0	:
						cfgData				= data.CfgCash;
						break;
					
					case 2 :
						cfgData				= data.CfgCredit;
						break;

					case 3:
						cfgData				= data.CfgCreditSales;
						break;

					case 4:
						cfgData				= data.CfgPayable;
						break;

					case 1:
						cfgData				= data.CfgPettyCash;
						break;

				}

				// A title is listed when it is enabled for this tab kind. In edit mode the
				// transaction's own title is also listed even if its use flag is off, so it can
				// still be selected.
				if (cfgData.use == true
					|| 	(InputOrChange==1 && data.id == changeTransaction.idAccountTitle) )
				{
					accountTitleList.Add(data);
				}
			}

			for (int i = 0; i < accountTitleList.Count; i++)
			{
				cmBox_AccountTitle.Items.Add(accountTitleList[i].name);
			}
			// Assumes at least one title passed the filter; with an empty list this assignment
			// throws.
			cmBox_AccountTitle.SelectedIndex = 0;

		//=============================
		//課税区分リスト作成
		//=============================
			for (uint i = 0; i < taxingDistrictMgr.count; i++)
			{
				TaxingDistrictData data;
				// Taxing districts are not filtered, so every district appears in the list.
				taxingDistrictMgr.getByOrder(out errMsg,out logMsg,out data,i);
				taxingDistrictList.Add(data);
			}
			for (int i = 0; i < taxingDistrictList.Count; i++)
			{
				string strTax = taxingDistrictList[i].name;
				// A district with a nonzero rate is shown as its name, then the rate with a
				// percent sign, then a word for roundingOff 0, 1 or 2. A zero rate shows the name
				// alone.
				if (taxingDistrictList[i].rate != 0)
				{
					strTax += taxingDistrictList[i].rate.ToString() + "%";

					switch (taxingDistrictList[i].roundingOff)
					{
						case 0:
							strTax += " 切捨て";
							break;

						case 1:
							strTax += " 切上げ";
							break;

						case 2:
							strTax += " 四捨五入";
							break;
					}
				}
				this.cmBox_taxingDistrict.Items.Add( strTax );
			}
			// Like the title box, this needs at least one district to exist.
			this.cmBox_taxingDistrict.SelectedIndex = 0;

		//=============================
		//変更情報の入力欄をセット
		//=============================
			if (InputOrChange == 1)
			{
				// date is stored as a yyyymmdd integer. Its digits are cut into year, month and
				// day, and int.Parse drops leading zeros, so month digits 03 show as 3.
				this.texBox_year.Text	= int.Parse(changeTransaction.date.ToString().Substring(0, 4)).ToString();
				this.texBox_month.Text	= int.Parse(changeTransaction.date.ToString().Substring(4, 2)).ToString();
				this.texBox_day.Text	= int.Parse(changeTransaction.date.ToString().Substring(6, 2)).ToString();
				this.dateTimePicker1.Value
						= new DateTime(	int.Parse(this.texBox_year.Text),
										int.Parse(this.texBox_month.Text),
										int.Parse(this.texBox_day.Text) );	

				// Finds the list position of the stored title by id; if none matches, the
				// selection stays at 0.
				for (int i = 0; i < accountTitleList.Count; i++)
				{
					if (changeTransaction.idAccountTitle == accountTitleList[i].id)
					{
						this.cmBox_AccountTitle.SelectedIndex = i;
					}
				}

				this.cmBox_memo.Text = changeTransaction.memo;
				this.texBox_freeMemo.Text = changeTransaction.freeMemo;

				// Selects the stored taxing district by id, leaving index 0 if no id matches.
				for (int i = 0; i < taxingDistrictList.Count; i++)
				{
					if (changeTransaction.idTaxingDistrict == taxingDistrictList[i].id)
					{
						this.cmBox_taxingDistrict.SelectedIndex = i;
					}
				}
				
				// Amounts are shown without separators here; Leave_MoneyInput adds commas once a
				// box loses focus.
				this.texBox_debtor.Text		= changeTransaction.debtor.ToString();
				this.texBox_creditor.Text	= changeTransaction.creditor.ToString();
			}

		//=============================
		//摘要リストの再描画
		//=============================
			this.cmBox_memo_ItemSet();

		//=============================
		//相手勘定コンボボックスの設定
		//=============================
			if (accountTitleList[this.cmBox_AccountTitle.SelectedIndex].intendTab == true)
			{
				// The counterpart box is filled only for a title with intendTab. In edit mode the
				// stored counterpart tab is then selected by matching its id in tabList.
				this.cmBox_companionTab_ItemSet();

				if (InputOrChange == 1)
				{
					for (int i = 0; i < this.tabList.Count; i++)
					{
						if (changeTransaction.idCompanionTab == tabList[i].id)
						{
							this.cmBox_companionTab.SelectedIndex = i;
						}
					}
				}
			}

		//==============================
		//BP欄表示切替
		//==============================
			this.dispBPArea_VisibleSet();


		//==============================
		//費目DataGridView初期化
		//==============================
			DGV_ACCOUNTTITLE_DATA.Tables.Add("Main");
			DGV_ACCOUNTTITLE_DATA.Tables["Main"].Columns.Add("INDEX");
			DGV_ACCOUNTTITLE_DATA.Tables["Main"].Columns.Add("名称");
			DGV_ACCOUNTTITLE_DATA.Tables["Main"].Columns.Add("キーワード");

			// Mono は DataGridView のハンドル作成時に自動生成の列を作り直すので、設定する前にハンドルを作っておく
			IntPtr handle = DGV_AccountTitle.Handle;
			DGV_AccountTitle.DataSource = DGV_ACCOUNTTITLE_DATA;
			DGV_AccountTitle.DataMember = "Main";
			// The narrowest width allowed hides INDEX until TextUpdate sets it invisible.
			DGV_AccountTitle.Columns["INDEX"].Width = DGV_AccountTitle.Columns["INDEX"].MinimumWidth;
			// The name and keyword columns share the rest of the popup's width.
			DGV_AccountTitle.Columns["名称"].Width = 130;
			DGV_AccountTitle.Columns["キーワード"].Width = 60;

		//==============================
		//課税DataGridView初期化
		//==============================
			DGV_TAX_DATA.Tables.Add("Main");
			DGV_TAX_DATA.Tables["Main"].Columns.Add("INDEX");
			DGV_TAX_DATA.Tables["Main"].Columns.Add("名称");
			DGV_TAX_DATA.Tables["Main"].Columns.Add("キーワード");

			// Same handle-before-binding order as the account title grid, for the same reason.
			handle = DGV_Tax.Handle;
			DGV_Tax.DataSource = DGV_TAX_DATA;
			DGV_Tax.DataMember = "Main";
			DGV_Tax.Columns["INDEX"].Width = DGV_Tax.Columns["INDEX"].MinimumWidth;
			DGV_Tax.Columns["名称"].Width = 130;
			DGV_Tax.Columns["キーワード"].Width = 60;
		}

		//指定項目を変更時の状態にする
		private void STATUS_CHANGE(int state)
		{
			// State 0 labels the input button for entry; any other value labels it for change.
			if (state == 0)
			{
				this.INPUT_MODE();
			}
			else
			{
				this.CHANGE_MODE();
			}
		}

		private void INPUT_MODE()
		{
			this.btn_input.Text = "入力";
		}

		private void CHANGE_MODE()
		{
			this.btn_input.Text = "変更";
		}

		//摘要コンボボックスの候補リスト表示
		private void cmBox_memo_ItemSet()
		{
			// memoList holds one suggestion per line. Lines that are blank after trimming are
			// skipped, but the kept lines are added untrimmed, so "a\n\nb " yields "a" and "b ".
			string		templist;
			string[]	list;
			templist	= accountTitleList[this.cmBox_AccountTitle.SelectedIndex].memoList;
			list		= templist.Split('\n');
			this.cmBox_memo.Items.Clear();

			for (int i = 0; i < list.Length; i++)
			{
				if(list[i].Trim() != "")
				this.cmBox_memo.Items.Add(list[i]);
			}
		}

		//相手勘定コンボボックスの候補リスト表示
		private void cmBox_companionTab_ItemSet()
		{
			// Clears the old candidates first, so tabList and the combo items stay aligned even
			// when the new title has no counterpart.
			tabList.Clear();
			this.cmBox_companionTab.Items.Clear();

			//相手勘定がある場合のみ
			if (accountTitleList[this.cmBox_AccountTitle.SelectedIndex].intendTab == true)
			{


				this.lbl_companionTab.Visible	= true;
				this.cmBox_companionTab.Visible = true;

				for (uint i = 0; i < tabMgr.count; i++)
				{
					TabData data;
					string errMsg,logMsg;
					tabMgr.getByOrder(out errMsg,out logMsg, out data, i);
					// A candidate must not be the current tab, and its kind must equal the tabKind
					// of the selected title.
					if (data.id != inputTabId
						&& accountTitleList[this.cmBox_AccountTitle.SelectedIndex].tabKind
							== data.kind)
					{
						tabList.Add(data);
						this.cmBox_companionTab.Items.Add(data.name);
					}
				}
				// With no candidates, both save buttons are disabled and the method returns before
				// the re-enable below. They stay disabled until a later title change gets through
				// this method.
				if (tabList.Count == 0)
				{
					MessageBox.Show("相手帳簿が作成されていません","確認");
					this.btn_input.Enabled	= false;
					this.btn_change.Enabled = false;
					return;
				}
				this.cmBox_companionTab.SelectedIndex = 0;
			}
			else
			{
				this.lbl_companionTab.Visible = false;
				this.cmBox_companionTab.Visible = false;
			}

			// Reached when a counterpart was found or none is needed; this undoes an earlier
			// disable.
			this.btn_input.Enabled	= true;
			this.btn_change.Enabled = true;
		}

		private void Btn_input_Click(object sender, EventArgs e)
		{
			string errMsg,logMsg;
			// These stay zero when no counterpart box is shown and are passed as they are.
			uint idCompanionIntendAT	= 0;
			uint idCompanionTab			= 0;
			int companionTabKind		= 0;

			//入力チェック
			if (!this.inputCheck())
			{
				// inputCheck has already shown a message and moved focus to the bad field.
				return;
			}

			DateTime today	= DateTime.Today;
			// A visible counterpart box is the sign that the entry must also be posted to another
			// tab.
			if(this.cmBox_companionTab.Visible == true)
			{
				
				//相手勘定科目
				AccountTitleData data;
				// Finds the first title, in kind-0 order, that has intendTab and whose tabKind
				// equals this form's tab kind. Its id becomes the counterpart entry's account
				// title.
				for (uint i = 0; i < this.accountTitleMgr.count; i++)
				{
					this.accountTitleMgr.getByOrder(out errMsg,out logMsg, out data, 0, i);
					if (data.intendTab == true
						&& data.tabKind == inputTabKind)
					{
						idCompanionIntendAT = data.id;
						break;
					}
				}

				//相手帳簿
				idCompanionTab		= tabList[cmBox_companionTab.SelectedIndex].id;
				companionTabKind	= tabList[cmBox_companionTab.SelectedIndex].kind;
			}

			// Packs the date as yyyymmdd, so year 2000, month 1 and day 5 give 20000105;
			// inputCheck has already confirmed these parse.
			int dateInt	= int.Parse(this.texBox_year.Text) * 10000 +
				int.Parse(this.texBox_month.Text) * 100 +
				int.Parse(this.texBox_day.Text);

			// Both buttons share this handler, so the sender decides between add and change.
			if (sender.Equals(this.btn_input))
			{
				// decimal.Parse with its default number style accepts the thousands separators
				// that Leave_MoneyInput inserts. The last date argument is today in the same
				// yyyymmdd form.
				transactionDataMgr.add	( 
					out errMsg,out logMsg,
					dateInt,
					this.cmBox_memo.Text,
					this.texBox_freeMemo.Text,

					inputTabId,
					this.accountTitleList[cmBox_AccountTitle.SelectedIndex].id, 
					this.taxingDistrictList[cmBox_taxingDistrict.SelectedIndex].id,
					decimal.Parse(this.texBox_debtor.Text),
					decimal.Parse(this.texBox_creditor.Text),

					today.Year * 10000 + today.Month * 100 + today.Day,

					this.cmBox_companionTab.Visible,
					idCompanionIntendAT,
					idCompanionTab,
					this.inputTabKind,
					companionTabKind
					);

				((MainForm)Owner).DISP();

				// After an add the form stays open for the next entry. Date, title and tax are
				// kept, while memo, free memo and both amounts are reset.
				this.cmBox_memo_ItemSet();
				this.cmBox_memo.Text = "";
				this.texBox_freeMemo.Text = "";
				
				this.texBox_debtor.Text = "0";
				this.texBox_creditor.Text = "0";

				this.texBox_year.Focus();
			}
			else if (sender.Equals(this.btn_change))
			{
				transactionDataMgr.change(	
					out errMsg,out logMsg,
					this.changeTransaction.id,
					dateInt,
					this.cmBox_memo.Text,
					this.texBox_freeMemo.Text,

					inputTabId,
					this.accountTitleList[cmBox_AccountTitle.SelectedIndex].id, 
					this.taxingDistrictList[cmBox_taxingDistrict.SelectedIndex].id,
					decimal.Parse(this.texBox_debtor.Text),
					decimal.Parse(this.texBox_creditor.Text),

					today.Year * 10000 + today.Month * 100 + today.Day,

					this.cmBox_companionTab.Visible,
					idCompanionIntendAT,
					idCompanionTab,
					this.inputTabKind,
					companionTabKind
					);

				((MainForm)Owner).DISP();

				// Editing is a single action, so the form closes after the change.
				this.Close();
			}
		}

		//DataGridViewに描画──費目──
		private void dispDgvAccountTitle()
		{
			// Rebuilds the popup rows for titles whose keyword starts with the typed text.
			// String.Compare is culture-aware and case-sensitive, and empty text matches every
			// title.
			this.DGV_ACCOUNTTITLE_DATA.Tables["Main"].Rows.Clear();

			for (int i = 0; i < this.accountTitleList.Count; i++)
			{

				// The length test comes first so that Substring never reads past the end of a
				// shorter keyword.
				if(this.cmBox_AccountTitle.Text.Length <= accountTitleList[i].keyword.Length
					&& 
					String.Compare(this.cmBox_AccountTitle.Text, accountTitleList[i].keyword.Substring(0, this.cmBox_AccountTitle.Text.Length)) == 0
					)
				{

					DataRow row = this.DGV_ACCOUNTTITLE_DATA.Tables["Main"].NewRow();
					// Stores the position in accountTitleList, not the title id;
					// selectAccountTitleKeyword turns it back into a combo index.
					row["INDEX"]		= i.ToString();
					row["名称"]	= this.accountTitleList[i].name;
					row["キーワード"]	= this.accountTitleList[i].keyword;

					this.DGV_ACCOUNTTITLE_DATA.Tables["Main"].Rows.Add(row);
				}
			}

			if (DGV_AccountTitle.Rows.Count > 0)
			{
				// Makes the first match current so that Enter right after typing picks it, and so
				// the Up and Down handlers have a CurrentCell to move from.
				DGV_AccountTitle.CurrentCell	= DGV_AccountTitle["名称",0];
			}
		}

		//DataGridViewに描画──課税──
		private void dispDgvTax()
		{
			// Same prefix filter as for account titles, except the name column gets the same rate
			// and rounding text as the combo box.
			this.DGV_TAX_DATA.Tables["Main"].Rows.Clear();

			for (int i = 0; i < this.taxingDistrictList.Count; i++)
			{

				if (this.cmBox_taxingDistrict.Text.Length <= taxingDistrictList[i].keyword.Length
					&&
					String.Compare(this.cmBox_taxingDistrict.Text, taxingDistrictList[i].keyword.Substring(0, this.cmBox_taxingDistrict.Text.Length)) == 0
					)
				{

					DataRow row = this.DGV_TAX_DATA.Tables["Main"].NewRow();
					row["INDEX"] = i.ToString();
					
					string strTax = taxingDistrictList[i].name;
					if (taxingDistrictList[i].rate != 0)
					{
						strTax += taxingDistrictList[i].rate.ToString() + "%";

						switch (taxingDistrictList[i].roundingOff)
						{
							case 0:
								strTax += " 切捨て";
								break;

							case 1:
								strTax += " 切上げ";
								break;

							case 2:
								strTax += " 四捨五入";
								break;
						}
					}
					row["名称"]	= strTax;
					row["キーワード"] = this.taxingDistrictList[i].keyword;

					this.DGV_TAX_DATA.Tables["Main"].Rows.Add(row);
				}
			}

			if (DGV_Tax.Rows.Count > 0)
			{
				// Gives Enter and the arrow keys a starting row, as in the title grid.
				DGV_Tax.CurrentCell = DGV_Tax["名称", 0];
			}
		}


		//入力チェック
		private bool inputCheck()
		{

			//年入力
			try
			{
				// The year must be 2000 to 2100. Empty, non-numeric or overflowing text throws and
				// is caught below with the same message.
				if (int.Parse(this.texBox_year.Text) < 2000
					|| int.Parse(this.texBox_year.Text) > 2100)
				{
					System.Windows.Forms.MessageBox.Show("年の入力が正しくありません\n2000～2100の半角数字で入力してください", "確認");
					this.texBox_year.Focus();
					return false;
				}
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("年の入力が正しくありません\n2000～2100の半角数字で入力してください", "確認");
				this.texBox_year.Focus();
				return false;
			}

			//月入力
			try
			{
				if (int.Parse(this.texBox_month.Text) < 1
					|| int.Parse(this.texBox_month.Text) > 12)
				{
					System.Windows.Forms.MessageBox.Show("月の入力が正しくありません", "確認");
					this.texBox_month.Focus();
					return false;
				}
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("月の入力が正しくありません","確認");
				this.texBox_month.Focus();
				return false;
			}

			//日付入力
			string strDate;
			try
			{
				// A day that does not parse is caught here; the packed yyyymmdd string then goes
				// to StrCheck.isDate for the calendar check.
				strDate	= (int.Parse(this.texBox_year.Text) * 10000 + int.Parse(this.texBox_month.Text) * 100 + int.Parse(this.texBox_day.Text)).ToString();
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("日付の入力が正しくありません", "確認");
				this.texBox_day.Focus();
				return false;
			}

			if (StrCheck.isDate(strDate) == false)
			{
				System.Windows.Forms.MessageBox.Show("日付の入力が正しくありません", "確認");
				this.texBox_day.Focus();
				return false;
			}

			//費目入力
			if (this.cmBox_AccountTitle.SelectedIndex < 0)
			{
				// A title typed freely into the box but not chosen leaves SelectedIndex at -1.
				System.Windows.Forms.MessageBox.Show("費目の入力が正しくありません","確認");
				this.cmBox_AccountTitle.Focus();
				return false;
			}

			//課税区分入力
			if (this.cmBox_taxingDistrict.SelectedIndex < 0)
			{
				System.Windows.Forms.MessageBox.Show("課税区分の入力が正しくありません", "確認");
				this.cmBox_taxingDistrict.Focus();
				return false;
			}

			//入金入力
			if (StrCheck.isMoney(this.texBox_debtor.Text) == false)
			{
				// The same money check runs on both amounts even when one of them is hidden.
				System.Windows.Forms.MessageBox.Show("金額の入力が正しくありません", "確認");
				this.texBox_debtor.Focus();
				return false;
			}

			//出金入力
			if (StrCheck.isMoney(this.texBox_creditor.Text) == false)
			{
				System.Windows.Forms.MessageBox.Show("金額の入力が正しくありません", "確認");
				this.texBox_creditor.Focus();
				return false;
			}

			return true;
		}

		private void Btn_close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Runs only on user selection. The order matters: memo suggestions, then counterpart tabs
		/// (which may disable saving), then the amount box visibility.
		/// </summary>
		private void cmBox_AccountTitle_SelectionChangeCommitted(object sender, EventArgs e)
		{
			//摘要
			this.cmBox_memo_ItemSet();

			//相手勘定
			this.cmBox_companionTab_ItemSet();

			//BP欄の表示切替
			this.dispBPArea_VisibleSet();
		}

		//BP欄の表示切替
		private void dispBPArea_VisibleSet()
		{
			// 2 is the default, so an unknown tab kind shows both amount boxes. A config value of
			// 0 shows only the debtor box, 1 only the creditor box, and anything else both.
			int dispBPArea = 2;

			switch (inputTabKind)
			{
				case 0:
					dispBPArea = accountTitleList[this.cmBox_AccountTitle.SelectedIndex].CfgCash.dispBPArea;
					break;

				case 2:
					dispBPArea = accountTitleList[this.cmBox_AccountTitle.SelectedIndex].CfgCredit.dispBPArea;
					break;

				case 3:
					dispBPArea = accountTitleList[this.cmBox_AccountTitle.SelectedIndex].CfgCreditSales.dispBPArea;
					break;

				case 4:
					dispBPArea = accountTitleList[this.cmBox_AccountTitle.SelectedIndex].CfgPayable.dispBPArea;
					break;

				case 1:	
					dispBPArea = accountTitleList[this.cmBox_AccountTitle.SelectedIndex].CfgPettyCash.dispBPArea;
					break;
			}

			if (dispBPArea == 0)
			{
				this.texBox_debtor.Visible = true;
				this.lbl_debtor.Visible = true;

				this.texBox_creditor.Visible = false;
				this.lbl_creditor.Visible = false;
			}
			else if(dispBPArea==1)
			{
				this.texBox_debtor.Visible = false;
				this.lbl_debtor.Visible = false;

				this.texBox_creditor.Visible = true;
				this.lbl_creditor.Visible = true;
			}
			else
			{
				this.texBox_debtor.Visible = true;
				this.lbl_debtor.Visible = true;

				this.texBox_creditor.Visible = true;
				this.lbl_creditor.Visible = true;
			}
		}

		//入金金額入力時の処理
		private void texBox_debtor_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Any key except Enter zeros the other amount, so only one side is filled while
			// typing. It also records the text before the keystroke for TextChanged_MoneyInput.
			if (e.KeyChar != '\r')
			{
				this.texBox_creditor.Text = "0";
				
				//現在の値を保持
				this.strTempMoneyInput		= ((TextBox)sender).Text;
			}
		}

		//出金金額入力時の処理
		private void texBox_creditor_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\r')
			{
				this.texBox_debtor.Text = "0";

				//現在の値を保持
				this.strTempMoneyInput = ((TextBox)sender).Text;
			}
		}

		//費目コンボボックスからフォーカスが外れた時
		private void cmBox_AccountTitle_Leave(object sender, EventArgs e)
		{
			// The popup is hidden only if focus did not move into the grid itself, so clicking a
			// row still works.
			if (DGV_AccountTitle.Focused == false)
			{
				DGV_AccountTitle.Visible = false;
			}
		}

		//費目DataGridViewからフォーカスが外れた時
		private void DGV_AccountTitle_Leave(object sender, EventArgs e)
		{
			// Mirror of the combo box's Leave: the popup stays up while focus is back in the combo
			// box.
			if (cmBox_AccountTitle.Focused == false)
			{
				DGV_AccountTitle.Visible = false;
			}
		}

		//費目テキスト入力聴コンボボックス検索
		private void cmBox_AccountTitle_TextUpdate(object sender, EventArgs e)
		{
			// TextUpdate fires only for user typing. INDEX is hidden each time, then the rows are
			// filtered to the current text.
			DGV_AccountTitle.Visible			= true;
			DGV_AccountTitle.Columns["INDEX"].Visible	= false;
			this.dispDgvAccountTitle();
		}

		//費目テキストボックス入力時KeyDown
		private void cmBox_AccountTitle_KeyDown(object sender, KeyEventArgs e)
		{
			// While the popup is shown, Up and Down move its current row within bounds instead of
			// the combo box's own selection; SuppressKeyPress keeps the combo box from acting on
			// them.
			if (DGV_AccountTitle.Visible == true)
			{

				//上キーが押されたら
				if (e.KeyCode == Keys.Up)
				{
					if (DGV_AccountTitle.Rows.Count >= 2)
					{
						if (DGV_AccountTitle.CurrentCell.RowIndex > 0)
						{
							DGV_AccountTitle.CurrentCell = DGV_AccountTitle["名称", DGV_AccountTitle.CurrentCell.RowIndex - 1];
						}
					}
					e.SuppressKeyPress = true;
				}
				//下キーが押されたら
				else if (e.KeyCode == Keys.Down)
				{
					if (DGV_AccountTitle.Rows.Count >= 2)
					{
						if (DGV_AccountTitle.CurrentCell.RowIndex < DGV_AccountTitle.Rows.Count - 1)
						{
							DGV_AccountTitle.CurrentCell = DGV_AccountTitle["名称", DGV_AccountTitle.CurrentCell.RowIndex + 1];
						}
					}
					e.SuppressKeyPress = true;
				}

				// Enter takes the highlighted title. The keypress is suppressed so the raw text
				// does not pass through, and control still moves on below.
				if (e.KeyCode == Keys.Return)
				{
					if (DGV_AccountTitle.CurrentCell != null)
					{
						this.selectAccountTitleKeyword();
					}

					//ドロップダウンリストが非表示で改行通過させないように
					e.SuppressKeyPress = true;
				}
			}

			// Enter moves to the next control whether or not the popup was open.
			if (e.KeyCode == Keys.Return)
			{
				this.SelectNextControl((Control)sender, true, true, true, true);
			}
		}


		//費目DataGridViewのクリックイベント
		private void DGV_AccountTitle_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// After a mouse pick, focus jumps straight to the memo box.
			this.selectAccountTitleKeyword();
			cmBox_memo.Focus();
		}

		//費目テキスト入力用
		private void selectAccountTitleKeyword()
		{
			// Turns the stored INDEX back into a combo position. Setting SelectedIndex in code
			// does not raise SelectionChangeCommitted, so the three dependent refreshes are called
			// here by hand.
			int selectedRowIndex = DGV_AccountTitle.CurrentCell.RowIndex;

			this.cmBox_AccountTitle.SelectedIndex = int.Parse(DGV_AccountTitle.Rows[selectedRowIndex].Cells["INDEX"].Value.ToString());
		//=============================
		//摘要リストの再描画
		//=============================
			this.cmBox_memo_ItemSet();

		//=============================
		//相手勘定コンボボックスの設定
		//=============================
			this.cmBox_companionTab_ItemSet();

		//==============================
		//BP欄表示切替
		//==============================
			this.dispBPArea_VisibleSet();
		}


		//Enter時移動処理全般
		private void input_Control_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter moves forward in tab order, wrapping to the first control after the last one.
			if (e.KeyCode == Keys.Return)
			{
				this.SelectNextControl((Control)sender, true, true, true, true);
			}
		}



		//課税ドロップダウンリストからフォーカスが外れた時の処理
		private void cmBox_taxingDistrict_Leave(object sender, EventArgs e)
		{
			// Keeps the tax popup open while focus moves into it; otherwise hides it.
			if (DGV_Tax.Focused == false)
			{
				DGV_Tax.Visible = false;
			}
		}

		//課税DataGridViewからフォーカスが外れた時
		private void DGV_Tax_Leave(object sender, EventArgs e)
		{
			// Mirror of the tax combo box's Leave handler.
			if (cmBox_taxingDistrict.Focused == false)
			{
				DGV_Tax.Visible = false;
			}
		}

		/// <summary>
		/// Same popup behaviour as cmBox_AccountTitle_TextUpdate, for taxing districts.
		/// </summary>
		private void cmBox_taxingDistrict_TextUpdate(object sender, EventArgs e)
		{
			DGV_Tax.Visible = true;
			DGV_Tax.Columns["INDEX"].Visible = false;
			dispDgvTax();
		}

		/// <summary>
		/// Same Up/Down/Enter handling as the account title box, on the tax popup.
		/// </summary>
		private void cmBox_taxingDistrict_KeyDown(object sender, KeyEventArgs e)
		{
			if (DGV_Tax.Visible == true)
			{

				//上キーが押されたら
				if (e.KeyCode == Keys.Up)
				{
					if (DGV_Tax.Rows.Count >= 2)
					{
						if (DGV_Tax.CurrentCell.RowIndex > 0)
						{
							DGV_Tax.CurrentCell = DGV_Tax["名称", DGV_Tax.CurrentCell.RowIndex - 1];
						}
					}
					e.SuppressKeyPress = true;
				}
				//下キーが押されたら
				else if (e.KeyCode == Keys.Down)
				{
					if (DGV_Tax.Rows.Count >= 2)
					{
						if (DGV_Tax.CurrentCell.RowIndex < DGV_Tax.Rows.Count - 1)
						{
							DGV_Tax.CurrentCell = DGV_Tax["名称", DGV_Tax.CurrentCell.RowIndex + 1];
						}
					}
					e.SuppressKeyPress = true;
				}

				if (e.KeyCode == Keys.Return)
				{
					if (DGV_Tax.CurrentCell != null)
					{
						this.selectTaxKeyword();
					}

					//ドロップダウンリストが非表示で改行通過させないように
					e.SuppressKeyPress = true;
				}
			}

			if (e.KeyCode == Keys.Return)
			{
				this.SelectNextControl((Control)sender, true, true, true, true);
			}
		}

		private void DGV_Tax_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Next-control order here is taken from the grid, the event sender.
			this.selectTaxKeyword();
			this.SelectNextControl((Control)sender, true, true, true, true);
		}

		private void selectTaxKeyword()
		{
			int selectedRowIndex = DGV_Tax.CurrentCell.RowIndex;

			// Nothing else depends on the tax choice, so only the index is set.
			this.cmBox_taxingDistrict.SelectedIndex = int.Parse(DGV_Tax.Rows[selectedRowIndex].Cells["INDEX"].Value.ToString());
		}


		//カレンダーで選択した時の処理
		private void dateTimePicker1_CloseUp(object sender, EventArgs e)
		{
			// Copies the calendar pick into the three date boxes; texBox_year_Leave handles the
			// reverse direction.
			this.texBox_year.Text	= dateTimePicker1.Value.Year.ToString();
			this.texBox_month.Text	= dateTimePicker1.Value.Month.ToString();
			this.texBox_day.Text	= dateTimePicker1.Value.Day.ToString();
		}

		//金額入力時KeyDown処理
		private void KeyDown_MoneyInput(object sender, KeyEventArgs e)
		{
			// Enter only moves focus. Any other key records the current text before the key
			// changes it, so it can be restored.
			if (e.KeyCode == Keys.Return)
			{
				this.SelectNextControl((Control)sender, true, true, true, true);
				return;
			}
			this.strTempMoneyInput		= ((TextBox)sender).Text;

		}

		//金額入力時処理
		private void TextChanged_MoneyInput(object sender, EventArgs e)
		{
			// Empty text and a lone "-" are accepted as steps on the way to a valid number.
			// Anything else failing isMoney is replaced by the saved text, which raises this event
			// again with accepted text.
			string	strInput = ((TextBox)sender).Text;
			if (strInput != ""
				&& strInput != "-"
				&& StrCheck.isMoney(strInput) == false)
			{
				((TextBox)sender).Text = this.strTempMoneyInput;
			}
		}

		//金額テキストボックスフォーカス時
		private void Enter_MoneyInput(object sender, EventArgs e)
		{
			((TextBox)sender).Text = ((TextBox)sender).Text.Replace(",", "");
		}

		//金額テキストボックスフォーカス解除時
		private void Leave_MoneyInput(object sender, EventArgs e)
		{
			((TextBox)sender).Text	= StrConv.toCommaMoney(((TextBox)sender).Text);

		}

		/// <summary>
		/// Opening the normal drop-down list hides the search popup so the two lists do not
		/// overlap.
		/// </summary>
		private void cmBox_AccountTitle_DropDown(object sender, EventArgs e)
		{
			DGV_AccountTitle.Visible = false;
		}

		/// <summary>
		/// Same as for the title box: the normal list replaces the tax search popup.
		/// </summary>
		private void cmBox_taxingDistrict_DropDown(object sender, EventArgs e)
		{
			DGV_Tax.Visible = false;
		}

		//テキストボックス入力終了
		private void texBox_year_Leave(object sender, EventArgs e)
		{
			// Shared by the year, month and day boxes. The calendar is updated only when the three
			// boxes form a real date with a year of 2000 to 2100. Parse errors are ignored, so
			// partial input stays as typed.
			try
			{
				//有効な日付の場合
				string	strDate	= (int.Parse(this.texBox_year.Text) * 10000 + int.Parse(this.texBox_month.Text) * 100 + int.Parse(this.texBox_day.Text)).ToString();
				if (StrCheck.isDate(strDate) == true
					&& int.Parse(this.texBox_year.Text) >= 2000
					&& int.Parse(this.texBox_year.Text) <= 2100)
				{
					this.dateTimePicker1.Value= new DateTime(	int.Parse(this.texBox_year.Text),
																int.Parse(this.texBox_month.Text),
																int.Parse(this.texBox_day.Text) );	
				}
			}
			catch
			{
			}
		}

		//テキストボックスでのKeyPress
		private void texBox_year_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and backspace (\x08) are accepted as keystrokes; every other character
			// is marked handled and dropped.
			string comp = "1234567890\x08";

			if (comp.Contains(e.KeyChar.ToString()) == false ) 
			{
				e.Handled = true;
			}
		}

		private void texBox_year_TextChanged(object sender, EventArgs e)
		{
			// Catches non-digits that arrive without a keystroke. Replace removes every copy of
			// the bad character, and assigning Text runs this handler again on the cleaned text.
			string comp = "1234567890";
			string text = ((TextBox)sender).Text;

			for (int i = 0; i < text.Length; i++)
			{
				if (comp.Contains(text[i].ToString()) == false)
				{
					((TextBox)sender).Text = ((TextBox)sender).Text.Replace(text[i].ToString(), "");
				}
			}
		}
	}
}
