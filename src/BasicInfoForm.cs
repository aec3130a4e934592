/*
 * Shows a modal dialog that gathers the settings for a new data file: a title, an initial cash
 * balance, a closing day, a password and a save path. The Create button checks the inputs in order
 * and then opens a save dialog. Only confirming that save dialog sets the OK flag and closes the
 * form, so the caller should read the properties after the form closes and only when dialogIsOk is
 * true. The balance box uses paired key and change handlers to undo invalid edits, and the title
 * box drops reserved characters as they are typed or pasted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CompLib;

namespace ElnoZo
{
    /// <summary>
    /// 基本情報設定フォーム
    /// </summary>
    public class BasicInfoForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays false when the form closes through Cancel, so callers can tell the two exits
        /// apart.
        /// </summary>
        private bool    isOk;
        /// <summary>
        /// Holds the balance text from just before the latest keystroke, which
        /// TextChanged_MoneyInput restores when a new value is invalid.
        /// </summary>
        private string  strTempMoneyInput;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox texBox_initialBalance;
        private System.Windows.Forms.Label Lb4;
        private System.Windows.Forms.TextBox texBox_company;
        private System.Windows.Forms.Label Lb1;
        private System.Windows.Forms.TextBox texBox_password1;
        private System.Windows.Forms.TextBox texBox_password2;
        private System.Windows.Forms.Label Lb5;
        private System.Windows.Forms.Label Lb6;
        private System.Windows.Forms.Button Btn_can;
        private System.Windows.Forms.Button Btn_Create;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioBtn_statedDay;
        private System.Windows.Forms.RadioButton radioBtn_monthEnd;
        private System.Windows.Forms.NumericUpDown UpDown_Day;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナによって生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasicInfoForm));
            this.texBox_initialBalance = new System.Windows.Forms.TextBox();
            this.Lb4 = new System.Windows.Forms.Label();
            this.texBox_company = new System.Windows.Forms.TextBox();
            this.Lb1 = new System.Windows.Forms.Label();
            this.texBox_password1 = new System.Windows.Forms.TextBox();
            this.texBox_password2 = new System.Windows.Forms.TextBox();
            this.Lb5 = new System.Windows.Forms.Label();
            this.Lb6 = new System.Windows.Forms.Label();
            this.Btn_can = new System.Windows.Forms.Button();
            this.Btn_Create = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioBtn_statedDay = new System.Windows.Forms.RadioButton();
            this.radioBtn_monthEnd = new System.Windows.Forms.RadioButton();
            this.UpDown_Day = new System.Windows.Forms.NumericUpDown();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_Day)).BeginInit();
            this.SuspendLayout();
            // 
            // texBox_initialBalance
            // 
            this.texBox_initialBalance.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.texBox_initialBalance.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.texBox_initialBalance.Location = new System.Drawing.Point(113, 65);
            this.texBox_initialBalance.MaxLength = 10;
            this.texBox_initialBalance.Name = "texBox_initialBalance";
            this.texBox_initialBalance.ShortcutsEnabled = false;
            this.texBox_initialBalance.Size = new System.Drawing.Size(123, 23);
            this.texBox_initialBalance.TabIndex = 4;
            this.texBox_initialBalance.Text = "0";
            this.texBox_initialBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.texBox_initialBalance.Enter += new System.EventHandler(this.Enter_MoneyInput);
            this.texBox_initialBalance.Leave += new System.EventHandler(this.Leave_MoneyInput);
            this.texBox_initialBalance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPress_MoneyInput);
            this.texBox_initialBalance.TextChanged += new System.EventHandler(this.TextChanged_MoneyInput);
            this.texBox_initialBalance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_MoneyInput);
            // 
            // Lb4
            // 
            this.Lb4.AutoSize = true;
            this.Lb4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lb4.Location = new System.Drawing.Point(3, 68);
            this.Lb4.Name = "Lb4";
            this.Lb4.Size = new System.Drawing.Size(104, 16);
            this.Lb4.TabIndex = 10;
            this.Lb4.Text = "初期現金残高";
            // 
            // texBox_company
            // 
            this.texBox_company.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.texBox_company.Location = new System.Drawing.Point(65, 17);
            this.texBox_company.Name = "texBox_company";
            this.texBox_company.Size = new System.Drawing.Size(255, 23);
            this.texBox_company.TabIndex = 1;
            this.texBox_company.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texBox_company_KeyPress);
            this.texBox_company.TextChanged += new System.EventHandler(this.texBox_company_TextChanged);
            // 
            // Lb1
            // 
            this.Lb1.AutoSize = true;
            this.Lb1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lb1.Location = new System.Drawing.Point(3, 20);
            this.Lb1.Name = "Lb1";
            this.Lb1.Size = new System.Drawing.Size(55, 16);
            this.Lb1.TabIndex = 6;
            this.Lb1.Text = "タイトル";
            // 
            // texBox_password1
            // 
            this.texBox_password1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.texBox_password1.Location = new System.Drawing.Point(128, 171);
            this.texBox_password1.MaxLength = 10;
            this.texBox_password1.Name = "texBox_password1";
            this.texBox_password1.PasswordChar = '*';
            this.texBox_password1.ShortcutsEnabled = false;
            this.texBox_password1.Size = new System.Drawing.Size(123, 23);
            this.texBox_password1.TabIndex = 6;
            // 
            // texBox_password2
            // 
            this.texBox_password2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.texBox_password2.Location = new System.Drawing.Point(128, 200);
            this.texBox_password2.MaxLength = 10;
            this.texBox_password2.Name = "texBox_password2";
            this.texBox_password2.PasswordChar = '*';
            this.texBox_password2.ShortcutsEnabled = false;
            this.texBox_password2.Size = new System.Drawing.Size(123, 23);
            this.texBox_password2.TabIndex = 7;
            // 
            // Lb5
            // 
            this.Lb5.AutoSize = true;
            this.Lb5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lb5.Location = new System.Drawing.Point(3, 174);
            this.Lb5.Name = "Lb5";
            this.Lb5.Size = new System.Drawing.Size(70, 16);
            this.Lb5.TabIndex = 16;
            this.Lb5.Text = "パスワード";
            // 
            // Lb6
            // 
            this.Lb6.AutoSize = true;
            this.Lb6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lb6.Location = new System.Drawing.Point(3, 203);
            this.Lb6.Name = "Lb6";
            this.Lb6.Size = new System.Drawing.Size(118, 16);
            this.Lb6.TabIndex = 16;
            this.Lb6.Text = "パスワード（確認）";
            // 
            // Btn_can
            // 
            this.Btn_can.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Btn_can.Location = new System.Drawing.Point(172, 246);
            this.Btn_can.Name = "Btn_can";
            this.Btn_can.Size = new System.Drawing.Size(100, 35);
            this.Btn_can.TabIndex = 9;
            this.Btn_can.Text = "キャンセル";
            this.Btn_can.UseVisualStyleBackColor = true;
            this.Btn_can.Click += new System.EventHandler(this.BasicInfo_Btn_can_Click);
            // 
            // Btn_Create
            // 
            this.Btn_Create.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.Btn_Create.Location = new System.Drawing.Point(66, 246);
            this.Btn_Create.Name = "Btn_Create";
            this.Btn_Create.Size = new System.Drawing.Size(100, 35);
            this.Btn_Create.TabIndex = 8;
            this.Btn_Create.Text = "作成";
            this.Btn_Create.UseVisualStyleBackColor = true;
            this.Btn_Create.Click += new System.EventHandler(this.Btn_Create_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "かんたん楽家計簿～我が家の財務大臣～（*.CKK1）|*.CKK1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radioBtn_statedDay);
            this.groupBox1.Controls.Add(this.radioBtn_monthEnd);
            this.groupBox1.Controls.Add(this.UpDown_Day);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.groupBox1.Location = new System.Drawing.Point(11, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 65);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "締め日";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "日";
            // 
            // radioBtn_statedDay
            // 
            this.radioBtn_statedDay.AutoSize = true;
            this.radioBtn_statedDay.Location = new System.Drawing.Point(93, 29);
            this.radioBtn_statedDay.Name = "radioBtn_statedDay";
            this.radioBtn_statedDay.Size = new System.Drawing.Size(90, 20);
            this.radioBtn_statedDay.TabIndex = 2;
            this.radioBtn_statedDay.Text = "日付指定";
            this.radioBtn_statedDay.UseVisualStyleBackColor = true;
            this.radioBtn_statedDay.CheckedChanged += new System.EventHandler(this.radioBtn_statedDay_CheckedChanged);
            // 
            // radioBtn_monthEnd
            // 
            this.radioBtn_monthEnd.AutoSize = true;
            this.radioBtn_monthEnd.Checked = true;
            this.radioBtn_monthEnd.Location = new System.Drawing.Point(16, 29);
            this.radioBtn_monthEnd.Name = "radioBtn_monthEnd";
            this.radioBtn_monthEnd.Size = new System.Drawing.Size(58, 20);
            this.radioBtn_monthEnd.TabIndex = 1;
            this.radioBtn_monthEnd.TabStop = true;
            this.radioBtn_monthEnd.Text = "月末";
            this.radioBtn_monthEnd.UseVisualStyleBackColor = true;
            // 
            // UpDown_Day
            // 
            this.UpDown_Day.Enabled = false;
            this.UpDown_Day.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.UpDown_Day.Location = new System.Drawing.Point(186, 26);
            this.UpDown_Day.Maximum = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.UpDown_Day.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDown_Day.Name = "UpDown_Day";
            this.UpDown_Day.Size = new System.Drawing.Size(52, 23);
            this.UpDown_Day.TabIndex = 3;
            this.UpDown_Day.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // BasicInfoForm
            // 
            this.AcceptButton = this.Btn_Create;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 295);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Btn_can);
            this.Controls.Add(this.Btn_Create);
            this.Controls.Add(this.Lb6);
            this.Controls.Add(this.Lb5);
            this.Controls.Add(this.texBox_password2);
            this.Controls.Add(this.texBox_password1);
            this.Controls.Add(this.texBox_initialBalance);
            this.Controls.Add(this.Lb4);
            this.Controls.Add(this.texBox_company);
            this.Controls.Add(this.Lb1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(340, 320);
            this.MinimumSize = new System.Drawing.Size(340, 320);
            this.Name = "BasicInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "基本情報設定";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_Day)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// ダイアログOK判定
        /// </summary>
        public bool dialogIsOk
        {
            get { return this.isOk; }
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        public BasicInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private void BasicInfo_Btn_can_Click(object sender, System.EventArgs e)
        {
            // Answering No keeps the dialog open with every input unchanged.
            if (MessageBox.Show("新規作成を中止しても宜しいですか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 作成ボタン
        /// </summary>
        private void Btn_Create_Click(object sender, System.EventArgs e)
        {
            // The text is trimmed first, so a title of only spaces is rejected too.
            if (texBox_company.Text.Trim() == "")
            {
                //タイトルが空白なら入力を促す
                MessageBox.Show("タイトルを入力してください", "確認");
                texBox_company.Focus();
                return;
            }

            if (StrCheck.isMoney(texBox_initialBalance.Text) != true)
            {
                //初期残高が金額ではない
                MessageBox.Show("初期現金残高は1桁以上の半角数字を入力してください", "確認");
                texBox_initialBalance.Focus();
                return;
            }

            // Two empty boxes are equal, so an empty password passes this check.
            if (texBox_password1.Text != texBox_password2.Text)
            {
                //パスワードが異なる
                MessageBox.Show("パスワード（確認）が一致しません", "確認");
                texBox_password2.Focus();
                return;
            }
            MessageBox.Show("データ保存用ファイルを作成します\n保存場所とファイル名を決定してください", "確認");
            // The title doubles as the suggested file name, which is why the title handlers strip
            // characters such as slashes and colons.
            saveFileDialog1.FileName = texBox_company.Text;
            // If the save dialog is dismissed, the form stays open and isOk remains false.
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.isOk = true;
                this.Close();

            }

        }

        /// <summary>
        /// タイトル
        /// </summary>
        public string company
        {
            get { return texBox_company.Text; }
        }

        /// <summary>
        /// 締日
        /// </summary>
        public int cutoffDate
        {
            get
            {
                // Month end is returned as 31, a value the day picker (limited to 1 through 28)
                // can never produce. For example, choosing a stated day with the picker at 25
                // returns 25.
                if (this.radioBtn_monthEnd.Checked == true)
                {
                    return 31;
                }
                else
                {
                    return (int)UpDown_Day.Value;
                }
            }
        }

        /// <summary>
        /// 初期現金残高
        /// </summary>
        public decimal initialBalance
        {
            // decimal.Parse with its default NumberStyles.Number accepts thousands separators, so
            // a comma-formatted value such as "1,000" still parses to 1000.
            get { return decimal.Parse(texBox_initialBalance.Text); }
        }


        /// <summary>
        /// パスワード
        /// </summary>
        public string password
        {
            get { return texBox_password1.Text; }
        }

        /// <summary>
        /// ファイルパス
        /// </summary>
        public string filePath
        {
            get { return this.saveFileDialog1.FileName; }
        }

        //------------------------------------------------------------------
        //「初期現金残高」入力制御
        //------------------------------------------------------------------
        private void KeyDown_MoneyInput(object sender, KeyEventArgs e)
        {
            //キー押す前の値保存
            this.strTempMoneyInput = ((TextBox)sender).Text;
        }
        /// <summary>
        /// KeyDown and KeyPress both record the text before the edit, so the snapshot holds the
        /// last value before the change.
        /// </summary>
        private void KeyPress_MoneyInput(object sender, KeyPressEventArgs e)
        {
            //キー押す前の値保存
            this.strTempMoneyInput = ((TextBox)sender).Text;
        }
        /// <summary>
        /// An empty box and a lone "-" are let through so the user can clear the field or start a
        /// negative amount. Any other failing value is rolled back: "12" followed by typing "a"
        /// gives "12a", which reverts to "12".
        /// </summary>
        private void TextChanged_MoneyInput(object sender, EventArgs e)
        {
            string strInput = ((TextBox)sender).Text;

            //入力制御
            if (strInput != "" && strInput != "-" && StrCheck.isMoney(strInput) != true)
            {
                ((TextBox)sender).Text = this.strTempMoneyInput;
            }
        }
        /// <summary>
        /// Removing commas on entry lets the user edit plain digits, for example "1,500" becomes
        /// "1500".
        /// </summary>
        private void Enter_MoneyInput(object sender, EventArgs e)
        {
            //コンマ削除
            ((TextBox)sender).Text = ((TextBox)sender).Text.Replace(",", "");
        }
        /// <summary>
        /// Commas are added back on leaving, so the text can hold separators when Create reads it.
        /// </summary>
        private void Leave_MoneyInput(object sender, EventArgs e)
        {
            //コンマを付ける
            ((TextBox)sender).Text = StrConv.toCommaMoney(((TextBox)sender).Text);
        }

        //------------------------------------------------
        //「締め日」条件入力
        //------------------------------------------------
        private void radioBtn_statedDay_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs when the button is checked and when it is unchecked, so it tracks
            // the month-end choice as well.
            if (radioBtn_statedDay.Checked == true)
            {
                UpDown_Day.Enabled = true;
            }
            else
            {
                UpDown_Day.Enabled = false;
            }
        }

        //------------------------------------------------
        //「タイトル」入力制御
        //------------------------------------------------
        private void texBox_company_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks a reserved character as it is typed. Pasted text skips this check and is
            // cleaned up in TextChanged instead.
            string str_ng = @"\/:,;*?""<>|";

            //使用できない記号かの判定
            if (str_ng.Contains(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }

        }
        private void texBox_company_TextChanged(object sender, EventArgs e)
        {
            string str_ng = @"\/:,;*?""<>|";

            for (int i = 0; i < str_ng.Length; i++)
            {
                //使用できない記号があったら削除
                if (texBox_company.Text.Contains(str_ng[i].ToString()))
                {
                    // Setting Text here raises TextChanged again, and that nested call removes any
                    // remaining reserved characters before this loop resumes on the cleaned text.
                    texBox_company.Text = texBox_company.Text.Replace(str_ng[i].ToString(), "");
                }
            }
        }

    }
}
