namespace ElnoZo
{
	partial class ChartForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartForm));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage_LineChart = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.UpDown_LineChartYear = new System.Windows.Forms.NumericUpDown();
			this.button2 = new System.Windows.Forms.Button();
			this.cmBox_LineChartIncome = new System.Windows.Forms.ComboBox();
			this.cmBox_LineChartOutgo = new System.Windows.Forms.ComboBox();
			this.btn_print_LineChart = new System.Windows.Forms.Button();
			this.label_LineChart = new System.Windows.Forms.Label();
			this.groupBox_LineChart = new System.Windows.Forms.GroupBox();
			this.radioBtn_Outgo_LineChart = new System.Windows.Forms.RadioButton();
			this.radioBtn_Income_LineChart = new System.Windows.Forms.RadioButton();
			this.label_NoData_LineChart = new System.Windows.Forms.Label();
			this.pictureBox_LineChart = new System.Windows.Forms.PictureBox();
			this.tabPage_CircularChart = new System.Windows.Forms.TabPage();
			this.label2 = new System.Windows.Forms.Label();
			this.UpDown_CircularChartYear = new System.Windows.Forms.NumericUpDown();
			this.button1 = new System.Windows.Forms.Button();
			this.label_NoData_CircularChart = new System.Windows.Forms.Label();
			this.btn_print_CircularChart = new System.Windows.Forms.Button();
			this.cmBox_CircularChart = new System.Windows.Forms.ComboBox();
			this.label_CircularChart = new System.Windows.Forms.Label();
			this.groupBox_CircularChart = new System.Windows.Forms.GroupBox();
			this.radioBtn_Outgo_CircularChart = new System.Windows.Forms.RadioButton();
			this.radioBtn_Income_CircularChart = new System.Windows.Forms.RadioButton();
			this.pictureBox_CircularChart = new System.Windows.Forms.PictureBox();
			this.printDocument_CircularChart = new System.Drawing.Printing.PrintDocument();
			this.printDialog_CircularChart = new System.Windows.Forms.PrintDialog();
			this.printDocument_LineChart = new System.Drawing.Printing.PrintDocument();
			this.printDialog_LineChart = new System.Windows.Forms.PrintDialog();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.printPreviewDialog2 = new System.Windows.Forms.PrintPreviewDialog();
			this.tabControl1.SuspendLayout();
			this.tabPage_LineChart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDown_LineChartYear)).BeginInit();
			this.groupBox_LineChart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_LineChart)).BeginInit();
			this.tabPage_CircularChart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDown_CircularChartYear)).BeginInit();
			this.groupBox_CircularChart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_CircularChart)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage_LineChart);
			this.tabControl1.Controls.Add(this.tabPage_CircularChart);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(772, 526);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage_LineChart
			// 
			this.tabPage_LineChart.Controls.Add(this.label1);
			this.tabPage_LineChart.Controls.Add(this.UpDown_LineChartYear);
			this.tabPage_LineChart.Controls.Add(this.button2);
			this.tabPage_LineChart.Controls.Add(this.cmBox_LineChartIncome);
			this.tabPage_LineChart.Controls.Add(this.cmBox_LineChartOutgo);
			this.tabPage_LineChart.Controls.Add(this.btn_print_LineChart);
			this.tabPage_LineChart.Controls.Add(this.label_LineChart);
			this.tabPage_LineChart.Controls.Add(this.groupBox_LineChart);
			this.tabPage_LineChart.Controls.Add(this.label_NoData_LineChart);
			this.tabPage_LineChart.Controls.Add(this.pictureBox_LineChart);
			this.tabPage_LineChart.Location = new System.Drawing.Point(4, 25);
			this.tabPage_LineChart.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage_LineChart.Name = "tabPage_LineChart";
			this.tabPage_LineChart.Size = new System.Drawing.Size(764, 497);
			this.tabPage_LineChart.TabIndex = 1;
			this.tabPage_LineChart.Text = "費目別年間推移グラフ";
			this.tabPage_LineChart.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(202, 465);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 16);
			this.label1.TabIndex = 20;
			this.label1.Text = "年度";
			// 
			// UpDown_LineChartYear
			// 
			this.UpDown_LineChartYear.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.UpDown_LineChartYear.Location = new System.Drawing.Point(248, 462);
			this.UpDown_LineChartYear.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
			this.UpDown_LineChartYear.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
			this.UpDown_LineChartYear.Name = "UpDown_LineChartYear";
			this.UpDown_LineChartYear.Size = new System.Drawing.Size(75, 23);
			this.UpDown_LineChartYear.TabIndex = 3;
			this.UpDown_LineChartYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.UpDown_LineChartYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
			this.UpDown_LineChartYear.ValueChanged += new System.EventHandler(this.UpDown_LineChartYear_ValueChanged);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(543, 445);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 0;
			this.button2.TabStop = false;
			this.button2.Text = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Visible = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// cmBox_LineChartIncome
			// 
			this.cmBox_LineChartIncome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmBox_LineChartIncome.FormattingEnabled = true;
			this.cmBox_LineChartIncome.Location = new System.Drawing.Point(388, 461);
			this.cmBox_LineChartIncome.Name = "cmBox_LineChartIncome";
			this.cmBox_LineChartIncome.Size = new System.Drawing.Size(179, 24);
			this.cmBox_LineChartIncome.TabIndex = 4;
			this.cmBox_LineChartIncome.Visible = false;
			this.cmBox_LineChartIncome.SelectionChangeCommitted += new System.EventHandler(this.cmBox_LineChartIncome_SelectionChangeCommitted);
			// 
			// cmBox_LineChartOutgo
			// 
			this.cmBox_LineChartOutgo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmBox_LineChartOutgo.FormattingEnabled = true;
			this.cmBox_LineChartOutgo.Location = new System.Drawing.Point(388, 461);
			this.cmBox_LineChartOutgo.Name = "cmBox_LineChartOutgo";
			this.cmBox_LineChartOutgo.Size = new System.Drawing.Size(179, 24);
			this.cmBox_LineChartOutgo.TabIndex = 4;
			this.cmBox_LineChartOutgo.SelectionChangeCommitted += new System.EventHandler(this.cmBox_LineChartIncome_SelectionChangeCommitted);
			// 
			// btn_print_LineChart
			// 
			this.btn_print_LineChart.Location = new System.Drawing.Point(624, 457);
			this.btn_print_LineChart.Name = "btn_print_LineChart";
			this.btn_print_LineChart.Size = new System.Drawing.Size(125, 30);
			this.btn_print_LineChart.TabIndex = 5;
			this.btn_print_LineChart.Text = "印刷（Ａ４用紙）";
			this.btn_print_LineChart.UseVisualStyleBackColor = true;
			this.btn_print_LineChart.Click += new System.EventHandler(this.btn_print_LineChart_Click);
			// 
			// label_LineChart
			// 
			this.label_LineChart.AutoSize = true;
			this.label_LineChart.Location = new System.Drawing.Point(333, 465);
			this.label_LineChart.Name = "label_LineChart";
			this.label_LineChart.Size = new System.Drawing.Size(40, 16);
			this.label_LineChart.TabIndex = 9;
			this.label_LineChart.Text = "費目";
			// 
			// groupBox_LineChart
			// 
			this.groupBox_LineChart.Controls.Add(this.radioBtn_Outgo_LineChart);
			this.groupBox_LineChart.Controls.Add(this.radioBtn_Income_LineChart);
			this.groupBox_LineChart.Location = new System.Drawing.Point(13, 445);
			this.groupBox_LineChart.Name = "groupBox_LineChart";
			this.groupBox_LineChart.Size = new System.Drawing.Size(160, 46);
			this.groupBox_LineChart.TabIndex = 1;
			this.groupBox_LineChart.TabStop = false;
			this.groupBox_LineChart.Text = "収支選択";
			// 
			// radioBtn_Outgo_LineChart
			// 
			this.radioBtn_Outgo_LineChart.AutoSize = true;
			this.radioBtn_Outgo_LineChart.Checked = true;
			this.radioBtn_Outgo_LineChart.Location = new System.Drawing.Point(92, 18);
			this.radioBtn_Outgo_LineChart.Name = "radioBtn_Outgo_LineChart";
			this.radioBtn_Outgo_LineChart.Size = new System.Drawing.Size(58, 20);
			this.radioBtn_Outgo_LineChart.TabIndex = 2;
			this.radioBtn_Outgo_LineChart.TabStop = true;
			this.radioBtn_Outgo_LineChart.Text = "支出";
			this.radioBtn_Outgo_LineChart.UseVisualStyleBackColor = true;
			// 
			// radioBtn_Income_LineChart
			// 
			this.radioBtn_Income_LineChart.AutoSize = true;
			this.radioBtn_Income_LineChart.Location = new System.Drawing.Point(23, 18);
			this.radioBtn_Income_LineChart.Name = "radioBtn_Income_LineChart";
			this.radioBtn_Income_LineChart.Size = new System.Drawing.Size(58, 20);
			this.radioBtn_Income_LineChart.TabIndex = 1;
			this.radioBtn_Income_LineChart.Text = "収入";
			this.radioBtn_Income_LineChart.UseVisualStyleBackColor = true;
			this.radioBtn_Income_LineChart.CheckedChanged += new System.EventHandler(this.radioBtn_Income_LineChart_CheckedChanged);
			// 
			// label_NoData_LineChart
			// 
			this.label_NoData_LineChart.BackColor = System.Drawing.Color.White;
			this.label_NoData_LineChart.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
			this.label_NoData_LineChart.ForeColor = System.Drawing.Color.MediumBlue;
			this.label_NoData_LineChart.Location = new System.Drawing.Point(245, 190);
			this.label_NoData_LineChart.Name = "label_NoData_LineChart";
			this.label_NoData_LineChart.Size = new System.Drawing.Size(270, 82);
			this.label_NoData_LineChart.TabIndex = 6;
			this.label_NoData_LineChart.Text = "対象データがありません\r\n現金・預金・ローン以外の\r\n１つ以上の費目で入力が必要です";
			this.label_NoData_LineChart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_NoData_LineChart.Visible = false;
			// 
			// pictureBox_LineChart
			// 
			this.pictureBox_LineChart.BackColor = System.Drawing.Color.White;
			this.pictureBox_LineChart.Dock = System.Windows.Forms.DockStyle.Top;
			this.pictureBox_LineChart.Location = new System.Drawing.Point(0, 0);
			this.pictureBox_LineChart.Name = "pictureBox_LineChart";
			this.pictureBox_LineChart.Size = new System.Drawing.Size(764, 440);
			this.pictureBox_LineChart.TabIndex = 1;
			this.pictureBox_LineChart.TabStop = false;
			this.pictureBox_LineChart.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_LineChart_Paint);
			// 
			// tabPage_CircularChart
			// 
			this.tabPage_CircularChart.Controls.Add(this.label2);
			this.tabPage_CircularChart.Controls.Add(this.UpDown_CircularChartYear);
			this.tabPage_CircularChart.Controls.Add(this.button1);
			this.tabPage_CircularChart.Controls.Add(this.label_NoData_CircularChart);
			this.tabPage_CircularChart.Controls.Add(this.btn_print_CircularChart);
			this.tabPage_CircularChart.Controls.Add(this.cmBox_CircularChart);
			this.tabPage_CircularChart.Controls.Add(this.label_CircularChart);
			this.tabPage_CircularChart.Controls.Add(this.groupBox_CircularChart);
			this.tabPage_CircularChart.Controls.Add(this.pictureBox_CircularChart);
			this.tabPage_CircularChart.Location = new System.Drawing.Point(4, 25);
			this.tabPage_CircularChart.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage_CircularChart.Name = "tabPage_CircularChart";
			this.tabPage_CircularChart.Size = new System.Drawing.Size(764, 497);
			this.tabPage_CircularChart.TabIndex = 0;
			this.tabPage_CircularChart.Text = "月別収支割合グラフ";
			this.tabPage_CircularChart.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(202, 465);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 16);
			this.label2.TabIndex = 21;
			this.label2.Text = "年度";
			// 
			// UpDown_CircularChartYear
			// 
			this.UpDown_CircularChartYear.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.UpDown_CircularChartYear.Location = new System.Drawing.Point(248, 462);
			this.UpDown_CircularChartYear.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
			this.UpDown_CircularChartYear.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
			this.UpDown_CircularChartYear.Name = "UpDown_CircularChartYear";
			this.UpDown_CircularChartYear.Size = new System.Drawing.Size(75, 23);
			this.UpDown_CircularChartYear.TabIndex = 4;
			this.UpDown_CircularChartYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.UpDown_CircularChartYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
			this.UpDown_CircularChartYear.ValueChanged += new System.EventHandler(this.UpDown_CircularChartYear_ValueChanged);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(504, 458);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 0;
			this.button1.TabStop = false;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label_NoData_CircularChart
			// 
			this.label_NoData_CircularChart.BackColor = System.Drawing.Color.White;
			this.label_NoData_CircularChart.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
			this.label_NoData_CircularChart.ForeColor = System.Drawing.Color.MediumBlue;
			this.label_NoData_CircularChart.Location = new System.Drawing.Point(245, 190);
			this.label_NoData_CircularChart.Name = "label_NoData_CircularChart";
			this.label_NoData_CircularChart.Size = new System.Drawing.Size(270, 82);
			this.label_NoData_CircularChart.TabIndex = 5;
			this.label_NoData_CircularChart.Text = "対象データがありません\r\n現金・預金・ローン以外の\r\n１つ以上の費目で入力が必要です";
			this.label_NoData_CircularChart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_NoData_CircularChart.Visible = false;
			// 
			// btn_print_CircularChart
			// 
			this.btn_print_CircularChart.Location = new System.Drawing.Point(624, 457);
			this.btn_print_CircularChart.Name = "btn_print_CircularChart";
			this.btn_print_CircularChart.Size = new System.Drawing.Size(125, 30);
			this.btn_print_CircularChart.TabIndex = 6;
			this.btn_print_CircularChart.Text = "印刷（Ａ４用紙）";
			this.btn_print_CircularChart.UseVisualStyleBackColor = true;
			this.btn_print_CircularChart.Click += new System.EventHandler(this.btn_print_CircularChart_Click);
			// 
			// cmBox_CircularChart
			// 
			this.cmBox_CircularChart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmBox_CircularChart.FormattingEnabled = true;
			this.cmBox_CircularChart.Location = new System.Drawing.Point(388, 461);
			this.cmBox_CircularChart.Name = "cmBox_CircularChart";
			this.cmBox_CircularChart.Size = new System.Drawing.Size(60, 24);
			this.cmBox_CircularChart.TabIndex = 5;
			this.cmBox_CircularChart.SelectionChangeCommitted += new System.EventHandler(this.cmBox_CircularChart_SelectionChangeCommitted);
			// 
			// label_CircularChart
			// 
			this.label_CircularChart.AutoSize = true;
			this.label_CircularChart.Location = new System.Drawing.Point(333, 465);
			this.label_CircularChart.Name = "label_CircularChart";
			this.label_CircularChart.Size = new System.Drawing.Size(56, 16);
			this.label_CircularChart.TabIndex = 2;
			this.label_CircularChart.Text = "表示月";
			// 
			// groupBox_CircularChart
			// 
			this.groupBox_CircularChart.Controls.Add(this.radioBtn_Outgo_CircularChart);
			this.groupBox_CircularChart.Controls.Add(this.radioBtn_Income_CircularChart);
			this.groupBox_CircularChart.Location = new System.Drawing.Point(13, 445);
			this.groupBox_CircularChart.Name = "groupBox_CircularChart";
			this.groupBox_CircularChart.Size = new System.Drawing.Size(160, 46);
			this.groupBox_CircularChart.TabIndex = 3;
			this.groupBox_CircularChart.TabStop = false;
			this.groupBox_CircularChart.Text = "収支選択";
			// 
			// radioBtn_Outgo_CircularChart
			// 
			this.radioBtn_Outgo_CircularChart.AutoSize = true;
			this.radioBtn_Outgo_CircularChart.Checked = true;
			this.radioBtn_Outgo_CircularChart.Location = new System.Drawing.Point(92, 18);
			this.radioBtn_Outgo_CircularChart.Name = "radioBtn_Outgo_CircularChart";
			this.radioBtn_Outgo_CircularChart.Size = new System.Drawing.Size(58, 20);
			this.radioBtn_Outgo_CircularChart.TabIndex = 1;
			this.radioBtn_Outgo_CircularChart.TabStop = true;
			this.radioBtn_Outgo_CircularChart.Text = "支出";
			this.radioBtn_Outgo_CircularChart.UseVisualStyleBackColor = true;
			this.radioBtn_Outgo_CircularChart.CheckedChanged += new System.EventHandler(this.radioBtn_Income_CircularChart_CheckedChanged);
			// 
			// radioBtn_Income_CircularChart
			// 
			this.radioBtn_Income_CircularChart.AutoSize = true;
			this.radioBtn_Income_CircularChart.Location = new System.Drawing.Point(23, 18);
			this.radioBtn_Income_CircularChart.Name = "radioBtn_Income_CircularChart";
			this.radioBtn_Income_CircularChart.Size = new System.Drawing.Size(58, 20);
			this.radioBtn_Income_CircularChart.TabIndex = 0;
			this.radioBtn_Income_CircularChart.Text = "収入";
			this.radioBtn_Income_CircularChart.UseVisualStyleBackColor = true;
			this.radioBtn_Income_CircularChart.CheckedChanged += new System.EventHandler(this.radioBtn_Income_CircularChart_CheckedChanged);
			// 
			// pictureBox_CircularChart
			// 
			this.pictureBox_CircularChart.BackColor = System.Drawing.Color.White;
			this.pictureBox_CircularChart.Dock = System.Windows.Forms.DockStyle.Top;
			this.pictureBox_CircularChart.Location = new System.Drawing.Point(0, 0);
			this.pictureBox_CircularChart.Name = "pictureBox_CircularChart";
			this.pictureBox_CircularChart.Size = new System.Drawing.Size(764, 440);
			this.pictureBox_CircularChart.TabIndex = 0;
			this.pictureBox_CircularChart.TabStop = false;
			this.pictureBox_CircularChart.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_CircularChart_Paint);
			// 
			// printDocument_CircularChart
			// 
			this.printDocument_CircularChart.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_CircularChart_PrintPage);
			// 
			// printDialog_CircularChart
			// 
			this.printDialog_CircularChart.Document = this.printDocument_CircularChart;
			this.printDialog_CircularChart.UseEXDialog = true;
			// 
			// printDocument_LineChart
			// 
			this.printDocument_LineChart.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_LineChart_PrintPage);
			// 
			// printDialog_LineChart
			// 
			this.printDialog_LineChart.Document = this.printDocument_LineChart;
			this.printDialog_LineChart.UseEXDialog = true;
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Document = this.printDocument_CircularChart;
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(122, 22);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(47, 16);
			this.radioButton1.TabIndex = 1;
			this.radioButton1.Text = "支出";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Checked = true;
			this.radioButton2.Location = new System.Drawing.Point(23, 22);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(47, 16);
			this.radioButton2.TabIndex = 0;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "収入";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// printPreviewDialog2
			// 
			this.printPreviewDialog2.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog2.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog2.Document = this.printDocument_LineChart;
			this.printPreviewDialog2.Enabled = true;
			this.printPreviewDialog2.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog2.Icon")));
			this.printPreviewDialog2.Name = "printPreviewDialog2";
			this.printPreviewDialog2.Visible = false;
			// 
			// ChartForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(772, 526);
			this.Controls.Add(this.tabControl1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(780, 560);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(780, 560);
			this.Name = "ChartForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "グラフ表示";
			this.tabControl1.ResumeLayout(false);
			this.tabPage_LineChart.ResumeLayout(false);
			this.tabPage_LineChart.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDown_LineChartYear)).EndInit();
			this.groupBox_LineChart.ResumeLayout(false);
			this.groupBox_LineChart.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_LineChart)).EndInit();
			this.tabPage_CircularChart.ResumeLayout(false);
			this.tabPage_CircularChart.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDown_CircularChartYear)).EndInit();
			this.groupBox_CircularChart.ResumeLayout(false);
			this.groupBox_CircularChart.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_CircularChart)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage_CircularChart;
		private System.Windows.Forms.TabPage tabPage_LineChart;
		private System.Windows.Forms.PictureBox pictureBox_CircularChart;
		private System.Windows.Forms.GroupBox groupBox_CircularChart;
		private System.Windows.Forms.Button btn_print_CircularChart;
		private System.Windows.Forms.ComboBox cmBox_CircularChart;
		private System.Windows.Forms.Label label_CircularChart;
		private System.Windows.Forms.RadioButton radioBtn_Outgo_CircularChart;
		private System.Windows.Forms.RadioButton radioBtn_Income_CircularChart;
		private System.Drawing.Printing.PrintDocument printDocument_CircularChart;
		private System.Windows.Forms.PrintDialog printDialog_CircularChart;
		private System.Drawing.Printing.PrintDocument printDocument_LineChart;
		private System.Windows.Forms.PrintDialog printDialog_LineChart;
		private System.Windows.Forms.Label label_NoData_CircularChart;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.PictureBox pictureBox_LineChart;
		private System.Windows.Forms.Button btn_print_LineChart;
		private System.Windows.Forms.GroupBox groupBox_LineChart;
		private System.Windows.Forms.RadioButton radioBtn_Outgo_LineChart;
		private System.Windows.Forms.RadioButton radioBtn_Income_LineChart;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.ComboBox cmBox_LineChartOutgo;
		private System.Windows.Forms.Label label_LineChart;
		private System.Windows.Forms.Label label_NoData_LineChart;
		private System.Windows.Forms.ComboBox cmBox_LineChartIncome;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog2;
		private System.Windows.Forms.NumericUpDown UpDown_LineChartYear;
		private System.Windows.Forms.NumericUpDown UpDown_CircularChartYear;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
	}
}
