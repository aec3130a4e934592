namespace ElnoZo
{
    partial class MainForm_C352
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.radioBtn_credit = new System.Windows.Forms.RadioButton();
            this.radioBtn_payable = new System.Windows.Forms.RadioButton();
            this.Lb1 = new System.Windows.Forms.Label();
            this.NameTB = new System.Windows.Forms.TextBox();
            this.Lb2 = new System.Windows.Forms.Label();
            this.textBox = new System.Windows.Forms.TextBox();
            this.Lb3 = new System.Windows.Forms.Label();
            this.MemoTB = new System.Windows.Forms.TextBox();
            this.groupBox_pay = new System.Windows.Forms.GroupBox();
            this.Lb4 = new System.Windows.Forms.Label();
            this.UpDown_cutoffDate = new System.Windows.Forms.NumericUpDown();
            this.Lb5 = new System.Windows.Forms.Label();
            this.UpDown_payMonth = new System.Windows.Forms.NumericUpDown();
            this.Lb6 = new System.Windows.Forms.Label();
            this.UpDown_payDate = new System.Windows.Forms.NumericUpDown();
            this.Btn_ok = new System.Windows.Forms.Button();
            this.Btn_cancel = new System.Windows.Forms.Button();
            this.groupBox_pay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_cutoffDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_payMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_payDate)).BeginInit();
            this.SuspendLayout();
            // 
            // radioBtn_credit
            // 
            this.radioBtn_credit.AutoSize = true;
            this.radioBtn_credit.Checked = true;
            this.radioBtn_credit.Location = new System.Drawing.Point(20, 15);
            this.radioBtn_credit.Name = "radioBtn_credit";
            this.radioBtn_credit.TabIndex = 1;
            this.radioBtn_credit.TabStop = true;
            this.radioBtn_credit.Text = "預金";
            this.radioBtn_credit.UseVisualStyleBackColor = true;
            // 
            // radioBtn_payable
            // 
            this.radioBtn_payable.AutoSize = true;
            this.radioBtn_payable.Location = new System.Drawing.Point(120, 15);
            this.radioBtn_payable.Name = "radioBtn_payable";
            this.radioBtn_payable.TabIndex = 2;
            this.radioBtn_payable.Text = "ローン";
            this.radioBtn_payable.UseVisualStyleBackColor = true;
            this.radioBtn_payable.CheckedChanged += new System.EventHandler(this.radioBtn_payable_CheckedChanged);
            // 
            // Lb1
            // 
            this.Lb1.AutoSize = true;
            this.Lb1.Location = new System.Drawing.Point(17, 52);
            this.Lb1.Name = "Lb1";
            this.Lb1.Text = TabCST.RN_TAB_NAME;
            // 
            // NameTB
            // 
            this.NameTB.Location = new System.Drawing.Point(110, 49);
            this.NameTB.MaxLength = 20;
            this.NameTB.Name = "NameTB";
            this.NameTB.Size = new System.Drawing.Size(200, 23);
            this.NameTB.TabIndex = 3;
            // 
            // Lb2
            // 
            this.Lb2.AutoSize = true;
            this.Lb2.Location = new System.Drawing.Point(17, 87);
            this.Lb2.Name = "Lb2";
            this.Lb2.Text = TabCST.RN_INITIALBALANCE;
            // 
            // textBox
            // 
            this.textBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox.Location = new System.Drawing.Point(110, 84);
            this.textBox.MaxLength = 10;
            this.textBox.Name = "textBox";
            this.textBox.ShortcutsEnabled = false;
            this.textBox.Size = new System.Drawing.Size(150, 23);
            this.textBox.TabIndex = 4;
            this.textBox.Text = "0";
            this.textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox.Enter += new System.EventHandler(this.Enter_MoneyInput);
            this.textBox.Leave += new System.EventHandler(this.Leave_MoneyInput);
            this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyDown_MoneyInput);
            this.textBox.TextChanged += new System.EventHandler(this.TextChanged_MoneyInput);
            this.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_MoneyInput);
            // 
            // Lb3
            // 
            this.Lb3.AutoSize = true;
            this.Lb3.Location = new System.Drawing.Point(17, 122);
            this.Lb3.Name = "Lb3";
            this.Lb3.Text = TabCST.RN_TEXT_MEMO;
            // 
            // MemoTB
            // 
            this.MemoTB.Location = new System.Drawing.Point(110, 119);
            this.MemoTB.Name = "MemoTB";
            this.MemoTB.Size = new System.Drawing.Size(200, 23);
            this.MemoTB.TabIndex = 5;
            // 
            // groupBox_pay
            // 
            this.groupBox_pay.Controls.Add(this.Lb4);
            this.groupBox_pay.Controls.Add(this.UpDown_cutoffDate);
            this.groupBox_pay.Controls.Add(this.Lb5);
            this.groupBox_pay.Controls.Add(this.UpDown_payMonth);
            this.groupBox_pay.Controls.Add(this.Lb6);
            this.groupBox_pay.Controls.Add(this.UpDown_payDate);
            this.groupBox_pay.Location = new System.Drawing.Point(12, 155);
            this.groupBox_pay.Name = "groupBox_pay";
            this.groupBox_pay.Size = new System.Drawing.Size(300, 120);
            this.groupBox_pay.TabIndex = 6;
            this.groupBox_pay.TabStop = false;
            this.groupBox_pay.Text = TabCST.RN_PAYDATE;
            // 
            // Lb4
            // 
            this.Lb4.AutoSize = true;
            this.Lb4.Location = new System.Drawing.Point(10, 25);
            this.Lb4.Name = "Lb4";
            this.Lb4.Text = TabCST.RN_CUTOFFDATE;
            // 
            // UpDown_cutoffDate
            // 
            this.UpDown_cutoffDate.Location = new System.Drawing.Point(180, 22);
            this.UpDown_cutoffDate.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.UpDown_cutoffDate.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.UpDown_cutoffDate.Name = "UpDown_cutoffDate";
            this.UpDown_cutoffDate.Size = new System.Drawing.Size(60, 23);
            this.UpDown_cutoffDate.TabIndex = 1;
            this.UpDown_cutoffDate.Value = new decimal(new int[] { 31, 0, 0, 0 });
            // 
            // Lb5
            // 
            this.Lb5.AutoSize = true;
            this.Lb5.Location = new System.Drawing.Point(10, 57);
            this.Lb5.Name = "Lb5";
            this.Lb5.Text = "支払月（何か月後）";
            // 
            // UpDown_payMonth
            // 
            this.UpDown_payMonth.Location = new System.Drawing.Point(180, 54);
            this.UpDown_payMonth.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.UpDown_payMonth.Name = "UpDown_payMonth";
            this.UpDown_payMonth.Size = new System.Drawing.Size(60, 23);
            this.UpDown_payMonth.TabIndex = 2;
            this.UpDown_payMonth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Lb6
            // 
            this.Lb6.AutoSize = true;
            this.Lb6.Location = new System.Drawing.Point(10, 89);
            this.Lb6.Name = "Lb6";
            this.Lb6.Text = "支払日";
            // 
            // UpDown_payDate
            // 
            this.UpDown_payDate.Location = new System.Drawing.Point(180, 86);
            this.UpDown_payDate.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.UpDown_payDate.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.UpDown_payDate.Name = "UpDown_payDate";
            this.UpDown_payDate.Size = new System.Drawing.Size(60, 23);
            this.UpDown_payDate.TabIndex = 3;
            this.UpDown_payDate.Value = new decimal(new int[] { 27, 0, 0, 0 });
            // 
            // Btn_ok
            // 
            this.Btn_ok.Location = new System.Drawing.Point(126, 287);
            this.Btn_ok.Name = "Btn_ok";
            this.Btn_ok.Size = new System.Drawing.Size(90, 35);
            this.Btn_ok.TabIndex = 7;
            this.Btn_ok.UseVisualStyleBackColor = true;
            this.Btn_ok.Click += new System.EventHandler(this.Btn_ok_Click);
            // 
            // Btn_cancel
            // 
            this.Btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_cancel.Location = new System.Drawing.Point(222, 287);
            this.Btn_cancel.Name = "Btn_cancel";
            this.Btn_cancel.Size = new System.Drawing.Size(90, 35);
            this.Btn_cancel.TabIndex = 8;
            this.Btn_cancel.Text = "キャンセル";
            this.Btn_cancel.UseVisualStyleBackColor = true;
            this.Btn_cancel.Click += new System.EventHandler(this.Btn_cancel_Click);
            // 
            // MainForm_C352
            // 
            this.AcceptButton = this.Btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.Btn_cancel;
            this.ClientSize = new System.Drawing.Size(324, 334);
            this.Controls.Add(this.Btn_cancel);
            this.Controls.Add(this.Btn_ok);
            this.Controls.Add(this.groupBox_pay);
            this.Controls.Add(this.MemoTB);
            this.Controls.Add(this.Lb3);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.Lb2);
            this.Controls.Add(this.NameTB);
            this.Controls.Add(this.Lb1);
            this.Controls.Add(this.radioBtn_payable);
            this.Controls.Add(this.radioBtn_credit);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm_C352";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.groupBox_pay.ResumeLayout(false);
            this.groupBox_pay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_cutoffDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_payMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_payDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton radioBtn_credit;
        private System.Windows.Forms.RadioButton radioBtn_payable;
        private System.Windows.Forms.Label Lb1;
        private System.Windows.Forms.TextBox NameTB;
        private System.Windows.Forms.Label Lb2;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.Label Lb3;
        private System.Windows.Forms.TextBox MemoTB;
        private System.Windows.Forms.GroupBox groupBox_pay;
        private System.Windows.Forms.Label Lb4;
        private System.Windows.Forms.NumericUpDown UpDown_cutoffDate;
        private System.Windows.Forms.Label Lb5;
        private System.Windows.Forms.NumericUpDown UpDown_payMonth;
        private System.Windows.Forms.Label Lb6;
        private System.Windows.Forms.NumericUpDown UpDown_payDate;
        private System.Windows.Forms.Button Btn_ok;
        private System.Windows.Forms.Button Btn_cancel;
    }
}
