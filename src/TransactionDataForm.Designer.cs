using System;

namespace ElnoZo
{
	public partial class TransactionDataForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox texBox_year;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lbl_AccountTitle;
		private System.Windows.Forms.ComboBox cmBox_AccountTitle;
		private System.Windows.Forms.Label lbl_memo;
		private System.Windows.Forms.ComboBox cmBox_memo;
		private System.Windows.Forms.Label lbl_companionTab;
		private System.Windows.Forms.ComboBox cmBox_companionTab;
		private System.Windows.Forms.Label lbl_taxingDistrict;
		private System.Windows.Forms.ComboBox cmBox_taxingDistrict;
		private System.Windows.Forms.Label lbl_debtor;
		private System.Windows.Forms.TextBox texBox_debtor;
		private System.Windows.Forms.Label lbl_freeMemo;
		private System.Windows.Forms.TextBox texBox_freeMemo;
		private System.Windows.Forms.Label lbl_creditor;
		private System.Windows.Forms.TextBox texBox_creditor;
		private System.Windows.Forms.Button btn_input;
		private System.Windows.Forms.Button btn_close;
		private System.Windows.Forms.Button btn_change;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.DataGridView DGV_AccountTitle;
		private System.Windows.Forms.DataGridView DGV_Tax;
		private System.Windows.Forms.TextBox texBox_month;
		private System.Windows.Forms.TextBox texBox_day;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionDataForm));
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.texBox_year = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lbl_AccountTitle = new System.Windows.Forms.Label();
			this.cmBox_AccountTitle = new System.Windows.Forms.ComboBox();
			this.lbl_memo = new System.Windows.Forms.Label();
			this.cmBox_memo = new System.Windows.Forms.ComboBox();
			this.lbl_companionTab = new System.Windows.Forms.Label();
			this.cmBox_companionTab = new System.Windows.Forms.ComboBox();
			this.lbl_taxingDistrict = new System.Windows.Forms.Label();
			this.cmBox_taxingDistrict = new System.Windows.Forms.ComboBox();
			this.lbl_debtor = new System.Windows.Forms.Label();
			this.texBox_debtor = new System.Windows.Forms.TextBox();
			this.lbl_freeMemo = new System.Windows.Forms.Label();
			this.texBox_freeMemo = new System.Windows.Forms.TextBox();
			this.lbl_creditor = new System.Windows.Forms.Label();
			this.texBox_creditor = new System.Windows.Forms.TextBox();
			this.btn_input = new System.Windows.Forms.Button();
			this.btn_close = new System.Windows.Forms.Button();
			this.btn_change = new System.Windows.Forms.Button();
			this.DGV_AccountTitle = new System.Windows.Forms.DataGridView();
			this.DGV_Tax = new System.Windows.Forms.DataGridView();
			this.texBox_month = new System.Windows.Forms.TextBox();
			this.texBox_day = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.DGV_AccountTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DGV_Tax)).BeginInit();
			this.SuspendLayout();
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Location = new System.Drawing.Point(175, 26);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(21, 23);
			this.dateTimePicker1.TabIndex = 0;
			this.dateTimePicker1.TabStop = false;
			this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
			// 
			// texBox_year
			// 
			this.texBox_year.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.texBox_year.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.texBox_year.Location = new System.Drawing.Point(23, 26);
			this.texBox_year.MaxLength = 4;
			this.texBox_year.Name = "texBox_year";
			this.texBox_year.Size = new System.Drawing.Size(69, 23);
			this.texBox_year.TabIndex = 1;
			this.texBox_year.Leave += new System.EventHandler(this.texBox_year_Leave);
			this.texBox_year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texBox_year_KeyPress);
			this.texBox_year.TextChanged += new System.EventHandler(this.texBox_year_TextChanged);
			this.texBox_year.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_Control_KeyDown);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(20, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "日付";
			// 
			// lbl_AccountTitle
			// 
			this.lbl_AccountTitle.AutoSize = true;
			this.lbl_AccountTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl_AccountTitle.Location = new System.Drawing.Point(20, 56);
			this.lbl_AccountTitle.Name = "lbl_AccountTitle";
			this.lbl_AccountTitle.Size = new System.Drawing.Size(40, 16);
			this.lbl_AccountTitle.TabIndex = 0;
			this.lbl_AccountTitle.Text = "費目";
			// 
			// cmBox_AccountTitle
			// 
			this.cmBox_AccountTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmBox_AccountTitle.FormattingEnabled = true;
			this.cmBox_AccountTitle.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.cmBox_AccountTitle.Location = new System.Drawing.Point(23, 73);
			this.cmBox_AccountTitle.Name = "cmBox_AccountTitle";
			this.cmBox_AccountTitle.Size = new System.Drawing.Size(215, 24);
			this.cmBox_AccountTitle.TabIndex = 15;
			this.cmBox_AccountTitle.Leave += new System.EventHandler(this.cmBox_AccountTitle_Leave);
			this.cmBox_AccountTitle.SelectionChangeCommitted += new System.EventHandler(this.cmBox_AccountTitle_SelectionChangeCommitted);
			this.cmBox_AccountTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmBox_AccountTitle_KeyDown);
			this.cmBox_AccountTitle.TextUpdate += new System.EventHandler(this.cmBox_AccountTitle_TextUpdate);
			this.cmBox_AccountTitle.DropDown += new System.EventHandler(this.cmBox_AccountTitle_DropDown);
			// 
			// lbl_memo
			// 
			this.lbl_memo.AutoSize = true;
			this.lbl_memo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl_memo.Location = new System.Drawing.Point(20, 105);
			this.lbl_memo.Name = "lbl_memo";
			this.lbl_memo.Size = new System.Drawing.Size(40, 16);
			this.lbl_memo.TabIndex = 0;
			this.lbl_memo.Text = "摘要";
			// 
			// cmBox_memo
			// 
			this.cmBox_memo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmBox_memo.FormattingEnabled = true;
			this.cmBox_memo.Location = new System.Drawing.Point(23, 122);
			this.cmBox_memo.Name = "cmBox_memo";
			this.cmBox_memo.Size = new System.Drawing.Size(215, 24);
			this.cmBox_memo.TabIndex = 20;
			this.cmBox_memo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_Control_KeyDown);
			// 
			// lbl_companionTab
			// 
			this.lbl_companionTab.AutoSize = true;
			this.lbl_companionTab.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl_companionTab.Location = new System.Drawing.Point(20, 201);
			this.lbl_companionTab.Name = "lbl_companionTab";
			this.lbl_companionTab.Size = new System.Drawing.Size(72, 16);
			this.lbl_companionTab.TabIndex = 0;
			this.lbl_companionTab.Text = "相手帳簿";
			// 
			// cmBox_companionTab
			// 
			this.cmBox_companionTab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmBox_companionTab.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmBox_companionTab.FormattingEnabled = true;
			this.cmBox_companionTab.Location = new System.Drawing.Point(23, 217);
			this.cmBox_companionTab.Name = "cmBox_companionTab";
			this.cmBox_companionTab.Size = new System.Drawing.Size(215, 24);
			this.cmBox_companionTab.TabIndex = 30;
			this.cmBox_companionTab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_Control_KeyDown);
			// 
			// lbl_taxingDistrict
			// 
			this.lbl_taxingDistrict.AutoSize = true;
			this.lbl_taxingDistrict.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl_taxingDistrict.Location = new System.Drawing.Point(20, 249);
			this.lbl_taxingDistrict.Name = "lbl_taxingDistrict";
			this.lbl_taxingDistrict.Size = new System.Drawing.Size(72, 16);
			this.lbl_taxingDistrict.TabIndex = 0;
			this.lbl_taxingDistrict.Text = "課税区分";
			// 
			// cmBox_taxingDistrict
			// 
			this.cmBox_taxingDistrict.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cmBox_taxingDistrict.FormattingEnabled = true;
			this.cmBox_taxingDistrict.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.cmBox_taxingDistrict.Location = new System.Drawing.Point(23, 266);
			this.cmBox_taxingDistrict.Name = "cmBox_taxingDistrict";
			this.cmBox_taxingDistrict.Size = new System.Drawing.Size(215, 24);
			this.cmBox_taxingDistrict.TabIndex = 35;
			this.cmBox_taxingDistrict.Leave += new System.EventHandler(this.cmBox_taxingDistrict_Leave);
			this.cmBox_taxingDistrict.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmBox_taxingDistrict_KeyDown);
			this.cmBox_taxingDistrict.TextUpdate += new System.EventHandler(this.cmBox_taxingDistrict_TextUpdate);
			this.cmBox_taxingDistrict.DropDown += new System.EventHandler(this.cmBox_taxingDistrict_DropDown);
			// 
			// lbl_debtor
			// 
			this.lbl_debtor.AutoSize = true;
			this.lbl_debtor.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl_debtor.Location = new System.Drawing.Point(20, 297);
			this.lbl_debtor.Name = "lbl_debtor";
			this.lbl_debtor.Size = new System.Drawing.Size(40, 16);
			this.lbl_debtor.TabIndex = 0;
			this.lbl_debtor.Text = "入金";
			// 
			// texBox_debtor
			// 
			this.texBox_debtor.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.texBox_debtor.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.texBox_debtor.Location = new System.Drawing.Point(23, 314);
			this.texBox_debtor.MaxLength = 9;
			this.texBox_debtor.Name = "texBox_debtor";
			this.texBox_debtor.ShortcutsEnabled = false;
			this.texBox_debtor.Size = new System.Drawing.Size(185, 23);
			this.texBox_debtor.TabIndex = 40;
			this.texBox_debtor.Text = "0";
			this.texBox_debtor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.texBox_debtor.Enter += new System.EventHandler(this.Enter_MoneyInput);
			this.texBox_debtor.Leave += new System.EventHandler(this.Leave_MoneyInput);
			this.texBox_debtor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texBox_debtor_KeyPress);
			this.texBox_debtor.TextChanged += new System.EventHandler(this.TextChanged_MoneyInput);
			this.texBox_debtor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_MoneyInput);
			// 
			// lbl_freeMemo
			// 
			this.lbl_freeMemo.AutoSize = true;
			this.lbl_freeMemo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl_freeMemo.Location = new System.Drawing.Point(20, 153);
			this.lbl_freeMemo.Name = "lbl_freeMemo";
			this.lbl_freeMemo.Size = new System.Drawing.Size(72, 16);
			this.lbl_freeMemo.TabIndex = 0;
			this.lbl_freeMemo.Text = "自由項目";
			// 
			// texBox_freeMemo
			// 
			this.texBox_freeMemo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.texBox_freeMemo.Location = new System.Drawing.Point(23, 170);
			this.texBox_freeMemo.Name = "texBox_freeMemo";
			this.texBox_freeMemo.Size = new System.Drawing.Size(185, 23);
			this.texBox_freeMemo.TabIndex = 25;
			this.texBox_freeMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_Control_KeyDown);
			// 
			// lbl_creditor
			// 
			this.lbl_creditor.AutoSize = true;
			this.lbl_creditor.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbl_creditor.Location = new System.Drawing.Point(20, 345);
			this.lbl_creditor.Name = "lbl_creditor";
			this.lbl_creditor.Size = new System.Drawing.Size(40, 16);
			this.lbl_creditor.TabIndex = 0;
			this.lbl_creditor.Text = "出金";
			// 
			// texBox_creditor
			// 
			this.texBox_creditor.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.texBox_creditor.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.texBox_creditor.Location = new System.Drawing.Point(23, 362);
			this.texBox_creditor.MaxLength = 9;
			this.texBox_creditor.Name = "texBox_creditor";
			this.texBox_creditor.ShortcutsEnabled = false;
			this.texBox_creditor.Size = new System.Drawing.Size(185, 23);
			this.texBox_creditor.TabIndex = 45;
			this.texBox_creditor.Text = "0";
			this.texBox_creditor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.texBox_creditor.Enter += new System.EventHandler(this.Enter_MoneyInput);
			this.texBox_creditor.Leave += new System.EventHandler(this.Leave_MoneyInput);
			this.texBox_creditor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texBox_creditor_KeyPress);
			this.texBox_creditor.TextChanged += new System.EventHandler(this.TextChanged_MoneyInput);
			this.texBox_creditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_MoneyInput);
			// 
			// btn_input
			// 
			this.btn_input.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.btn_input.Location = new System.Drawing.Point(82, 403);
			this.btn_input.Name = "btn_input";
			this.btn_input.Size = new System.Drawing.Size(88, 33);
			this.btn_input.TabIndex = 50;
			this.btn_input.Text = "入力";
			this.btn_input.UseVisualStyleBackColor = true;
			this.btn_input.Click += new System.EventHandler(this.Btn_input_Click);
			// 
			// btn_close
			// 
			this.btn_close.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btn_close.Location = new System.Drawing.Point(182, 403);
			this.btn_close.Name = "btn_close";
			this.btn_close.Size = new System.Drawing.Size(88, 33);
			this.btn_close.TabIndex = 0;
			this.btn_close.TabStop = false;
			this.btn_close.Text = "閉じる";
			this.btn_close.UseVisualStyleBackColor = true;
			this.btn_close.Click += new System.EventHandler(this.Btn_close_Click);
			// 
			// btn_change
			// 
			this.btn_change.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btn_change.Location = new System.Drawing.Point(82, 403);
			this.btn_change.Name = "btn_change";
			this.btn_change.Size = new System.Drawing.Size(88, 33);
			this.btn_change.TabIndex = 12;
			this.btn_change.Text = "変更";
			this.btn_change.UseVisualStyleBackColor = true;
			this.btn_change.Click += new System.EventHandler(this.Btn_input_Click);
			// 
			// DGV_AccountTitle
			// 
			this.DGV_AccountTitle.AllowUserToAddRows = false;
			this.DGV_AccountTitle.AllowUserToDeleteRows = false;
			this.DGV_AccountTitle.AllowUserToResizeRows = false;
			this.DGV_AccountTitle.BackgroundColor = System.Drawing.Color.White;
			this.DGV_AccountTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DGV_AccountTitle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGV_AccountTitle.ColumnHeadersVisible = false;
			this.DGV_AccountTitle.Location = new System.Drawing.Point(23, 95);
			this.DGV_AccountTitle.MultiSelect = false;
			this.DGV_AccountTitle.Name = "DGV_AccountTitle";
			this.DGV_AccountTitle.ReadOnly = true;
			this.DGV_AccountTitle.RowHeadersVisible = false;
			this.DGV_AccountTitle.RowTemplate.Height = 21;
			this.DGV_AccountTitle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DGV_AccountTitle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGV_AccountTitle.Size = new System.Drawing.Size(215, 116);
			this.DGV_AccountTitle.TabIndex = 0;
			this.DGV_AccountTitle.TabStop = false;
			this.DGV_AccountTitle.Visible = false;
			this.DGV_AccountTitle.Leave += new System.EventHandler(this.DGV_AccountTitle_Leave);
			this.DGV_AccountTitle.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_AccountTitle_CellMouseClick);
			// 
			// DGV_Tax
			// 
			this.DGV_Tax.AllowUserToAddRows = false;
			this.DGV_Tax.AllowUserToDeleteRows = false;
			this.DGV_Tax.AllowUserToResizeRows = false;
			this.DGV_Tax.BackgroundColor = System.Drawing.Color.White;
			this.DGV_Tax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DGV_Tax.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGV_Tax.ColumnHeadersVisible = false;
			this.DGV_Tax.Location = new System.Drawing.Point(23, 289);
			this.DGV_Tax.MultiSelect = false;
			this.DGV_Tax.Name = "DGV_Tax";
			this.DGV_Tax.ReadOnly = true;
			this.DGV_Tax.RowHeadersVisible = false;
			this.DGV_Tax.RowTemplate.Height = 21;
			this.DGV_Tax.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DGV_Tax.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGV_Tax.Size = new System.Drawing.Size(215, 94);
			this.DGV_Tax.TabIndex = 0;
			this.DGV_Tax.TabStop = false;
			this.DGV_Tax.Visible = false;
			this.DGV_Tax.Leave += new System.EventHandler(this.DGV_Tax_Leave);
			this.DGV_Tax.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Tax_CellMouseClick);
			// 
			// texBox_month
			// 
			this.texBox_month.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.texBox_month.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.texBox_month.Location = new System.Drawing.Point(103, 26);
			this.texBox_month.MaxLength = 2;
			this.texBox_month.Name = "texBox_month";
			this.texBox_month.Size = new System.Drawing.Size(32, 23);
			this.texBox_month.TabIndex = 5;
			this.texBox_month.Leave += new System.EventHandler(this.texBox_year_Leave);
			this.texBox_month.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texBox_year_KeyPress);
			this.texBox_month.TextChanged += new System.EventHandler(this.texBox_year_TextChanged);
			this.texBox_month.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_Control_KeyDown);
			// 
			// texBox_day
			// 
			this.texBox_day.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.texBox_day.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.texBox_day.Location = new System.Drawing.Point(145, 26);
			this.texBox_day.MaxLength = 2;
			this.texBox_day.Name = "texBox_day";
			this.texBox_day.Size = new System.Drawing.Size(32, 23);
			this.texBox_day.TabIndex = 10;
			this.texBox_day.Leave += new System.EventHandler(this.texBox_year_Leave);
			this.texBox_day.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texBox_year_KeyPress);
			this.texBox_day.TextChanged += new System.EventHandler(this.texBox_year_TextChanged);
			this.texBox_day.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_Control_KeyDown);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(91, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(16, 16);
			this.label1.TabIndex = 15;
			this.label1.Text = "/";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.Location = new System.Drawing.Point(134, 29);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(16, 16);
			this.label3.TabIndex = 16;
			this.label3.Text = "/";
			// 
			// TransactionDataForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(282, 441);
			this.Controls.Add(this.texBox_day);
			this.Controls.Add(this.texBox_month);
			this.Controls.Add(this.DGV_Tax);
			this.Controls.Add(this.DGV_AccountTitle);
			this.Controls.Add(this.btn_close);
			this.Controls.Add(this.btn_input);
			this.Controls.Add(this.btn_change);
			this.Controls.Add(this.cmBox_taxingDistrict);
			this.Controls.Add(this.cmBox_companionTab);
			this.Controls.Add(this.cmBox_memo);
			this.Controls.Add(this.cmBox_AccountTitle);
			this.Controls.Add(this.texBox_freeMemo);
			this.Controls.Add(this.lbl_freeMemo);
			this.Controls.Add(this.texBox_creditor);
			this.Controls.Add(this.lbl_creditor);
			this.Controls.Add(this.texBox_debtor);
			this.Controls.Add(this.lbl_debtor);
			this.Controls.Add(this.lbl_taxingDistrict);
			this.Controls.Add(this.texBox_year);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lbl_companionTab);
			this.Controls.Add(this.lbl_memo);
			this.Controls.Add(this.lbl_AccountTitle);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.dateTimePicker1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(290, 475);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(290, 475);
			this.Name = "TransactionDataForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "取引データ入力・変更";
			((System.ComponentModel.ISupportInitialize)(this.DGV_AccountTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DGV_Tax)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
