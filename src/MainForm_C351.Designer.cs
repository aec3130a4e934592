namespace ElnoZo
{
    partial class MainForm_C351
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm_C351));
            this.Lb1 = new System.Windows.Forms.Label();
            this.textBox = new System.Windows.Forms.TextBox();
            this.Btn_cancel = new System.Windows.Forms.Button();
            this.Btn_change = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lb1
            // 
            this.Lb1.AutoSize = true;
            this.Lb1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lb1.Location = new System.Drawing.Point(17, 33);
            this.Lb1.Name = "Lb1";
            this.Lb1.Size = new System.Drawing.Size(72, 16);
            this.Lb1.TabIndex = 0;
            this.Lb1.Text = "初期残高";
            // 
            // textBox
            // 
            this.textBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox.Location = new System.Drawing.Point(95, 30);
            this.textBox.MaxLength = 10;
            this.textBox.Name = "textBox";
            this.textBox.ShortcutsEnabled = false;
            this.textBox.Size = new System.Drawing.Size(176, 23);
            this.textBox.TabIndex = 1;
            this.textBox.Enter += new System.EventHandler(this.Enter_MoneyInput);
            this.textBox.Leave += new System.EventHandler(this.Leave_MoneyInput);
            this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_MoneyInput);
            this.textBox.TextChanged += new System.EventHandler(this.TextChanged_MoneyInput);
            this.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_MoneyInput);
            // 
            // Btn_cancel
            // 
            this.Btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_cancel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_cancel.Location = new System.Drawing.Point(190, 78);
            this.Btn_cancel.Name = "Btn_cancel";
            this.Btn_cancel.Size = new System.Drawing.Size(90, 35);
            this.Btn_cancel.TabIndex = 3;
            this.Btn_cancel.Text = "キャンセル";
            this.Btn_cancel.UseVisualStyleBackColor = true;
            this.Btn_cancel.Click += new System.EventHandler(this.Btn_cancel_Click);
            // 
            // Btn_change
            // 
            this.Btn_change.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Btn_change.Location = new System.Drawing.Point(94, 78);
            this.Btn_change.Name = "Btn_change";
            this.Btn_change.Size = new System.Drawing.Size(90, 35);
            this.Btn_change.TabIndex = 2;
            this.Btn_change.Text = "変更";
            this.Btn_change.UseVisualStyleBackColor = true;
            this.Btn_change.Click += new System.EventHandler(this.Btn_change_Click);
            // 
            // MainForm_C351
            // 
            this.AcceptButton = this.Btn_change;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(292, 123);
            this.Controls.Add(this.Btn_change);
            this.Controls.Add(this.Btn_cancel);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.Lb1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 157);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 157);
            this.Name = "MainForm_C351";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "現金帳簿設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Lb1;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.Button Btn_cancel;
        private System.Windows.Forms.Button Btn_change;
    }
}
