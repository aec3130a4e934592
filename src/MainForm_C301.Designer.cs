namespace ElnoZo
{
    partial class MainForm_C301
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm_C301));
            this.Btn_ok = new System.Windows.Forms.Button();
            this.Btn_cancel = new System.Windows.Forms.Button();
            this.chkBox_AllTab = new System.Windows.Forms.CheckBox();
            this.gpBox1 = new System.Windows.Forms.GroupBox();
            this.chkBox_AllAccountTitle = new System.Windows.Forms.CheckBox();
            this.cmBox_AccountTitle = new System.Windows.Forms.ComboBox();
            this.gpBox2 = new System.Windows.Forms.GroupBox();
            this.texBox_Memo = new System.Windows.Forms.TextBox();
            this.chkBox_SearchMemo = new System.Windows.Forms.CheckBox();
            this.gpBox3 = new System.Windows.Forms.GroupBox();
            this.texBox_FreeMemo = new System.Windows.Forms.TextBox();
            this.chkBox_SearchFreeMemo = new System.Windows.Forms.CheckBox();
            this.chkBox_SearchDate = new System.Windows.Forms.CheckBox();
            this.Lb1 = new System.Windows.Forms.Label();
            this.Lb2 = new System.Windows.Forms.Label();
            this.dtPicker_Date1 = new System.Windows.Forms.DateTimePicker();
            this.dtPicker_Date2 = new System.Windows.Forms.DateTimePicker();
            this.gpBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtPicker_InputDate2 = new System.Windows.Forms.DateTimePicker();
            this.dtPicker_InputDate1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkBox_SearchInputDate = new System.Windows.Forms.CheckBox();
            this.gpBox1.SuspendLayout();
            this.gpBox2.SuspendLayout();
            this.gpBox3.SuspendLayout();
            this.gpBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_ok
            // 
            this.Btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Btn_ok.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_ok.Location = new System.Drawing.Point(232, 478);
            this.Btn_ok.Name = "Btn_ok";
            this.Btn_ok.Size = new System.Drawing.Size(100, 35);
            this.Btn_ok.TabIndex = 11;
            this.Btn_ok.Text = "OK";
            this.Btn_ok.UseVisualStyleBackColor = true;
            this.Btn_ok.Click += new System.EventHandler(this.Search_Btn_Ok_Click);
            // 
            // Btn_cancel
            // 
            this.Btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_cancel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_cancel.Location = new System.Drawing.Point(349, 478);
            this.Btn_cancel.Name = "Btn_cancel";
            this.Btn_cancel.Size = new System.Drawing.Size(100, 35);
            this.Btn_cancel.TabIndex = 12;
            this.Btn_cancel.Text = "キャンセル";
            this.Btn_cancel.UseVisualStyleBackColor = true;
            this.Btn_cancel.Click += new System.EventHandler(this.Search_Btn_can_Click);
            // 
            // chkBox_AllTab
            // 
            this.chkBox_AllTab.AutoSize = true;
            this.chkBox_AllTab.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkBox_AllTab.Location = new System.Drawing.Point(21, 12);
            this.chkBox_AllTab.Name = "chkBox_AllTab";
            this.chkBox_AllTab.Size = new System.Drawing.Size(180, 20);
            this.chkBox_AllTab.TabIndex = 1;
            this.chkBox_AllTab.Text = "全ての帳簿から絞込む";
            this.chkBox_AllTab.UseVisualStyleBackColor = true;
            // 
            // gpBox1
            // 
            this.gpBox1.Controls.Add(this.chkBox_AllAccountTitle);
            this.gpBox1.Controls.Add(this.cmBox_AccountTitle);
            this.gpBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gpBox1.ForeColor = System.Drawing.Color.Black;
            this.gpBox1.Location = new System.Drawing.Point(12, 48);
            this.gpBox1.Name = "gpBox1";
            this.gpBox1.Size = new System.Drawing.Size(438, 78);
            this.gpBox1.TabIndex = 2;
            this.gpBox1.TabStop = false;
            this.gpBox1.Text = "費目選択";
            // 
            // chkBox_AllAccountTitle
            // 
            this.chkBox_AllAccountTitle.AutoSize = true;
            this.chkBox_AllAccountTitle.Location = new System.Drawing.Point(196, 38);
            this.chkBox_AllAccountTitle.Name = "chkBox_AllAccountTitle";
            this.chkBox_AllAccountTitle.Size = new System.Drawing.Size(180, 20);
            this.chkBox_AllAccountTitle.TabIndex = 2;
            this.chkBox_AllAccountTitle.Text = "全ての費目から絞込む";
            this.chkBox_AllAccountTitle.UseVisualStyleBackColor = true;
            this.chkBox_AllAccountTitle.CheckedChanged += new System.EventHandler(this.chkBox_AllAccountTitle_CheckedChanged);
            // 
            // cmBox_AccountTitle
            // 
            this.cmBox_AccountTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBox_AccountTitle.FormattingEnabled = true;
            this.cmBox_AccountTitle.Location = new System.Drawing.Point(24, 34);
            this.cmBox_AccountTitle.Name = "cmBox_AccountTitle";
            this.cmBox_AccountTitle.Size = new System.Drawing.Size(153, 24);
            this.cmBox_AccountTitle.TabIndex = 1;
            // 
            // gpBox2
            // 
            this.gpBox2.Controls.Add(this.texBox_Memo);
            this.gpBox2.Controls.Add(this.chkBox_SearchMemo);
            this.gpBox2.Location = new System.Drawing.Point(12, 132);
            this.gpBox2.Name = "gpBox2";
            this.gpBox2.Size = new System.Drawing.Size(437, 77);
            this.gpBox2.TabIndex = 4;
            this.gpBox2.TabStop = false;
            // 
            // texBox_Memo
            // 
            this.texBox_Memo.Enabled = false;
            this.texBox_Memo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.texBox_Memo.Location = new System.Drawing.Point(24, 32);
            this.texBox_Memo.Name = "texBox_Memo";
            this.texBox_Memo.Size = new System.Drawing.Size(358, 23);
            this.texBox_Memo.TabIndex = 2;
            // 
            // chkBox_SearchMemo
            // 
            this.chkBox_SearchMemo.AutoSize = true;
            this.chkBox_SearchMemo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkBox_SearchMemo.Location = new System.Drawing.Point(9, 0);
            this.chkBox_SearchMemo.Name = "chkBox_SearchMemo";
            this.chkBox_SearchMemo.Size = new System.Drawing.Size(219, 20);
            this.chkBox_SearchMemo.TabIndex = 1;
            this.chkBox_SearchMemo.Text = "摘要欄に含む文字で絞込む";
            this.chkBox_SearchMemo.UseVisualStyleBackColor = true;
            this.chkBox_SearchMemo.CheckedChanged += new System.EventHandler(this.chkBox_SearchMemo_CheckedChanged);
            // 
            // gpBox3
            // 
            this.gpBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.gpBox3.Controls.Add(this.texBox_FreeMemo);
            this.gpBox3.Controls.Add(this.chkBox_SearchFreeMemo);
            this.gpBox3.Location = new System.Drawing.Point(12, 215);
            this.gpBox3.Name = "gpBox3";
            this.gpBox3.Size = new System.Drawing.Size(437, 77);
            this.gpBox3.TabIndex = 6;
            this.gpBox3.TabStop = false;
            // 
            // texBox_FreeMemo
            // 
            this.texBox_FreeMemo.Enabled = false;
            this.texBox_FreeMemo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.texBox_FreeMemo.Location = new System.Drawing.Point(24, 32);
            this.texBox_FreeMemo.Name = "texBox_FreeMemo";
            this.texBox_FreeMemo.Size = new System.Drawing.Size(358, 23);
            this.texBox_FreeMemo.TabIndex = 2;
            // 
            // chkBox_SearchFreeMemo
            // 
            this.chkBox_SearchFreeMemo.AutoSize = true;
            this.chkBox_SearchFreeMemo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkBox_SearchFreeMemo.Location = new System.Drawing.Point(9, 0);
            this.chkBox_SearchFreeMemo.Name = "chkBox_SearchFreeMemo";
            this.chkBox_SearchFreeMemo.Size = new System.Drawing.Size(236, 20);
            this.chkBox_SearchFreeMemo.TabIndex = 1;
            this.chkBox_SearchFreeMemo.Text = "自由項目に含む文字で絞込む";
            this.chkBox_SearchFreeMemo.UseVisualStyleBackColor = true;
            this.chkBox_SearchFreeMemo.CheckedChanged += new System.EventHandler(this.chkBox_SearchFreeMemo_CheckedChanged);
            // 
            // chkBox_SearchDate
            // 
            this.chkBox_SearchDate.AllowDrop = true;
            this.chkBox_SearchDate.AutoSize = true;
            this.chkBox_SearchDate.Checked = true;
            this.chkBox_SearchDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBox_SearchDate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkBox_SearchDate.Location = new System.Drawing.Point(9, 0);
            this.chkBox_SearchDate.Name = "chkBox_SearchDate";
            this.chkBox_SearchDate.Size = new System.Drawing.Size(123, 20);
            this.chkBox_SearchDate.TabIndex = 1;
            this.chkBox_SearchDate.Text = "期間で絞込む";
            this.chkBox_SearchDate.UseVisualStyleBackColor = true;
            this.chkBox_SearchDate.CheckedChanged += new System.EventHandler(this.chkBox_SearchDate_CheckedChanged);
            // 
            // Lb1
            // 
            this.Lb1.AutoSize = true;
            this.Lb1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lb1.Location = new System.Drawing.Point(182, 39);
            this.Lb1.Name = "Lb1";
            this.Lb1.Size = new System.Drawing.Size(32, 16);
            this.Lb1.TabIndex = 4;
            this.Lb1.Text = "から";
            // 
            // Lb2
            // 
            this.Lb2.AutoSize = true;
            this.Lb2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lb2.Location = new System.Drawing.Point(388, 39);
            this.Lb2.Name = "Lb2";
            this.Lb2.Size = new System.Drawing.Size(33, 16);
            this.Lb2.TabIndex = 5;
            this.Lb2.Text = "まで";
            // 
            // dtPicker_Date1
            // 
            this.dtPicker_Date1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.dtPicker_Date1.Location = new System.Drawing.Point(15, 36);
            this.dtPicker_Date1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dtPicker_Date1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtPicker_Date1.Name = "dtPicker_Date1";
            this.dtPicker_Date1.Size = new System.Drawing.Size(162, 23);
            this.dtPicker_Date1.TabIndex = 2;
            // 
            // dtPicker_Date2
            // 
            this.dtPicker_Date2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.dtPicker_Date2.Location = new System.Drawing.Point(220, 36);
            this.dtPicker_Date2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dtPicker_Date2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtPicker_Date2.Name = "dtPicker_Date2";
            this.dtPicker_Date2.Size = new System.Drawing.Size(162, 23);
            this.dtPicker_Date2.TabIndex = 3;
            // 
            // gpBox4
            // 
            this.gpBox4.Controls.Add(this.dtPicker_Date2);
            this.gpBox4.Controls.Add(this.dtPicker_Date1);
            this.gpBox4.Controls.Add(this.chkBox_SearchDate);
            this.gpBox4.Controls.Add(this.Lb2);
            this.gpBox4.Controls.Add(this.Lb1);
            this.gpBox4.Location = new System.Drawing.Point(12, 298);
            this.gpBox4.Name = "gpBox4";
            this.gpBox4.Size = new System.Drawing.Size(437, 77);
            this.gpBox4.TabIndex = 8;
            this.gpBox4.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtPicker_InputDate2);
            this.groupBox1.Controls.Add(this.dtPicker_InputDate1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.chkBox_SearchInputDate);
            this.groupBox1.Location = new System.Drawing.Point(12, 381);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 77);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // dtPicker_InputDate2
            // 
            this.dtPicker_InputDate2.Enabled = false;
            this.dtPicker_InputDate2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.dtPicker_InputDate2.Location = new System.Drawing.Point(220, 36);
            this.dtPicker_InputDate2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dtPicker_InputDate2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtPicker_InputDate2.Name = "dtPicker_InputDate2";
            this.dtPicker_InputDate2.Size = new System.Drawing.Size(162, 23);
            this.dtPicker_InputDate2.TabIndex = 3;
            // 
            // dtPicker_InputDate1
            // 
            this.dtPicker_InputDate1.Enabled = false;
            this.dtPicker_InputDate1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.dtPicker_InputDate1.Location = new System.Drawing.Point(15, 36);
            this.dtPicker_InputDate1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dtPicker_InputDate1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtPicker_InputDate1.Name = "dtPicker_InputDate1";
            this.dtPicker_InputDate1.Size = new System.Drawing.Size(162, 23);
            this.dtPicker_InputDate1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(388, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "まで";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(182, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "から";
            // 
            // chkBox_SearchInputDate
            // 
            this.chkBox_SearchInputDate.AllowDrop = true;
            this.chkBox_SearchInputDate.AutoSize = true;
            this.chkBox_SearchInputDate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkBox_SearchInputDate.Location = new System.Drawing.Point(9, 0);
            this.chkBox_SearchInputDate.Name = "chkBox_SearchInputDate";
            this.chkBox_SearchInputDate.Size = new System.Drawing.Size(194, 20);
            this.chkBox_SearchInputDate.TabIndex = 1;
            this.chkBox_SearchInputDate.Text = "データの入力日で絞込む";
            this.chkBox_SearchInputDate.UseVisualStyleBackColor = true;
            this.chkBox_SearchInputDate.CheckedChanged += new System.EventHandler(this.chkBox_SearchInputDate_CheckedChanged);
            // 
            // MainForm_C301
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(464, 518);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpBox4);
            this.Controls.Add(this.gpBox3);
            this.Controls.Add(this.gpBox2);
            this.Controls.Add(this.gpBox1);
            this.Controls.Add(this.chkBox_AllTab);
            this.Controls.Add(this.Btn_cancel);
            this.Controls.Add(this.Btn_ok);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(470, 550);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(470, 550);
            this.Name = "MainForm_C301";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "絞込み";
            this.gpBox1.ResumeLayout(false);
            this.gpBox1.PerformLayout();
            this.gpBox2.ResumeLayout(false);
            this.gpBox2.PerformLayout();
            this.gpBox3.ResumeLayout(false);
            this.gpBox3.PerformLayout();
            this.gpBox4.ResumeLayout(false);
            this.gpBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Btn_ok;
        private System.Windows.Forms.Button Btn_cancel;
        private System.Windows.Forms.CheckBox chkBox_AllTab;
        private System.Windows.Forms.GroupBox gpBox1;
        private System.Windows.Forms.ComboBox cmBox_AccountTitle;
        private System.Windows.Forms.CheckBox chkBox_AllAccountTitle;
        private System.Windows.Forms.GroupBox gpBox2;
        private System.Windows.Forms.TextBox texBox_Memo;
        private System.Windows.Forms.CheckBox chkBox_SearchMemo;
        private System.Windows.Forms.GroupBox gpBox3;
        private System.Windows.Forms.TextBox texBox_FreeMemo;
        private System.Windows.Forms.CheckBox chkBox_SearchFreeMemo;
        private System.Windows.Forms.CheckBox chkBox_SearchDate;
        private System.Windows.Forms.Label Lb1;
        private System.Windows.Forms.Label Lb2;
        private System.Windows.Forms.DateTimePicker dtPicker_Date1;
        private System.Windows.Forms.DateTimePicker dtPicker_Date2;
        private System.Windows.Forms.GroupBox gpBox4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtPicker_InputDate2;
        private System.Windows.Forms.DateTimePicker dtPicker_InputDate1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkBox_SearchInputDate;
    }
}
