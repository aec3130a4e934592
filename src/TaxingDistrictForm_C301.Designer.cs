namespace ElnoZo
{
    partial class TaxingDistrictForm_C301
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
            this.Lb1 = new System.Windows.Forms.Label();
            this.NameTB = new System.Windows.Forms.TextBox();
            this.Lb2 = new System.Windows.Forms.Label();
            this.KeyTB = new System.Windows.Forms.TextBox();
            this.Lb3 = new System.Windows.Forms.Label();
            this.UpDown_tax = new System.Windows.Forms.NumericUpDown();
            this.Lb4 = new System.Windows.Forms.Label();
            this.cmBox_rounding = new System.Windows.Forms.ComboBox();
            this.Btn_ok = new System.Windows.Forms.Button();
            this.Btn_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_tax)).BeginInit();
            this.SuspendLayout();
            // 
            // Lb1
            // 
            this.Lb1.AutoSize = true;
            this.Lb1.Location = new System.Drawing.Point(17, 20);
            this.Lb1.Name = "Lb1";
            this.Lb1.Text = TaxingDistrictCST.TD_NAME;
            // 
            // NameTB
            // 
            this.NameTB.Location = new System.Drawing.Point(130, 17);
            this.NameTB.MaxLength = 20;
            this.NameTB.Name = "NameTB";
            this.NameTB.Size = new System.Drawing.Size(180, 23);
            this.NameTB.TabIndex = 1;
            // 
            // Lb2
            // 
            this.Lb2.AutoSize = true;
            this.Lb2.Location = new System.Drawing.Point(17, 55);
            this.Lb2.Name = "Lb2";
            this.Lb2.Text = TaxingDistrictCST.TD_KEYID;
            // 
            // KeyTB
            // 
            this.KeyTB.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KeyTB.Location = new System.Drawing.Point(130, 52);
            this.KeyTB.MaxLength = 20;
            this.KeyTB.Name = "KeyTB";
            this.KeyTB.Size = new System.Drawing.Size(180, 23);
            this.KeyTB.TabIndex = 2;
            // 
            // Lb3
            // 
            this.Lb3.AutoSize = true;
            this.Lb3.Location = new System.Drawing.Point(17, 90);
            this.Lb3.Name = "Lb3";
            this.Lb3.Text = TaxingDistrictCST.TD_TAX + "（%）";
            // 
            // UpDown_tax
            // 
            this.UpDown_tax.Location = new System.Drawing.Point(130, 87);
            this.UpDown_tax.Name = "UpDown_tax";
            this.UpDown_tax.Size = new System.Drawing.Size(80, 23);
            this.UpDown_tax.TabIndex = 3;
            // 
            // Lb4
            // 
            this.Lb4.AutoSize = true;
            this.Lb4.Location = new System.Drawing.Point(17, 125);
            this.Lb4.Name = "Lb4";
            this.Lb4.Text = TaxingDistrictCST.TD_ROUNDING_OFF;
            // 
            // cmBox_rounding
            // 
            this.cmBox_rounding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBox_rounding.Location = new System.Drawing.Point(130, 122);
            this.cmBox_rounding.Name = "cmBox_rounding";
            this.cmBox_rounding.Size = new System.Drawing.Size(120, 24);
            this.cmBox_rounding.TabIndex = 4;
            // 
            // Btn_ok
            // 
            this.Btn_ok.Location = new System.Drawing.Point(124, 165);
            this.Btn_ok.Name = "Btn_ok";
            this.Btn_ok.Size = new System.Drawing.Size(90, 35);
            this.Btn_ok.TabIndex = 5;
            this.Btn_ok.UseVisualStyleBackColor = true;
            this.Btn_ok.Click += new System.EventHandler(this.Btn_ok_Click);
            // 
            // Btn_cancel
            // 
            this.Btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_cancel.Location = new System.Drawing.Point(220, 165);
            this.Btn_cancel.Name = "Btn_cancel";
            this.Btn_cancel.Size = new System.Drawing.Size(90, 35);
            this.Btn_cancel.TabIndex = 6;
            this.Btn_cancel.Text = "キャンセル";
            this.Btn_cancel.UseVisualStyleBackColor = true;
            this.Btn_cancel.Click += new System.EventHandler(this.Btn_cancel_Click);
            // 
            // TaxingDistrictForm_C301
            // 
            this.AcceptButton = this.Btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.Btn_cancel;
            this.ClientSize = new System.Drawing.Size(324, 212);
            this.Controls.Add(this.Btn_cancel);
            this.Controls.Add(this.Btn_ok);
            this.Controls.Add(this.cmBox_rounding);
            this.Controls.Add(this.Lb4);
            this.Controls.Add(this.UpDown_tax);
            this.Controls.Add(this.Lb3);
            this.Controls.Add(this.KeyTB);
            this.Controls.Add(this.Lb2);
            this.Controls.Add(this.NameTB);
            this.Controls.Add(this.Lb1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaxingDistrictForm_C301";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "課税区分設定";
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_tax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Lb1;
        private System.Windows.Forms.TextBox NameTB;
        private System.Windows.Forms.Label Lb2;
        private System.Windows.Forms.TextBox KeyTB;
        private System.Windows.Forms.Label Lb3;
        private System.Windows.Forms.NumericUpDown UpDown_tax;
        private System.Windows.Forms.Label Lb4;
        private System.Windows.Forms.ComboBox cmBox_rounding;
        private System.Windows.Forms.Button Btn_ok;
        private System.Windows.Forms.Button Btn_cancel;
    }
}
