/*
 * Dialog for adding or changing one tax category. The constructor fills the rounding list in the
 * order of the roundingOff codes and, in change mode, preloads the given record. OK requires a
 * name and closes with DialogResult.OK, after which the caller reads the four properties. The
 * dialog itself never touches the manager.
 */
using System;
using System.Windows.Forms;

namespace ElnoZo
{
    /// <summary>
    /// 課税区分 追加・変更フォーム
    /// </summary>
    public partial class TaxingDistrictForm_C301 : Form
    {
        /// <param name="data">変更時に表示する課税区分</param>
        /// <param name="mode">0:追加 1:変更</param>
        public TaxingDistrictForm_C301(TaxingDistrictData data, int mode)
        {
            InitializeComponent();

            // Each item's index equals its roundingOff code, so SelectedIndex can be set from the
            // code and read back as the code.
            cmBox_rounding.Items.Add(TaxingDistrictCST.TD_ROUND_DOWN);      // 0:切捨て
            cmBox_rounding.Items.Add(TaxingDistrictCST.TD_ROUND_UP);        // 1:切上げ
            cmBox_rounding.Items.Add(TaxingDistrictCST.TD_HALF_ADJUST);     // 2:四捨五入
            cmBox_rounding.SelectedIndex = 0;

            if (mode == 0)
            {
                Btn_ok.Text = ControlCST.CR_ADD;
            }
            else
            {
                Btn_ok.Text = ControlCST.CR_CHANGE;
                NameTB.Text = data.name;
                KeyTB.Text = data.keyword;
                // No Minimum or Maximum is set on UpDown_tax, so the NumericUpDown defaults of 0
                // to 100 apply. A rate outside that range throws.
                UpDown_tax.Value = data.rate;
                // roundingOff must be 0 to 2 to match an item.
                cmBox_rounding.SelectedIndex = data.roundingOff;
            }
        }

        //--- 追加/変更
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            // Only the name is required, and the keyword may stay empty.
            if (NameTB.Text == "")
            {
                MessageBox.Show("課税区分名を入力して下さい", "確認");
                NameTB.Focus();
                return;
            }

            // DialogResult is set before Close so that ShowDialog returns OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        //--- キャンセル
        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            // Btn_cancel carries DialogResult.Cancel in the designer, so ShowDialog returns
            // Cancel.
            Close();
        }

        public string TaxingDistrictName
        {
            get { return NameTB.Text; }
        }

        public string TaxingDistrictKeyWord
        {
            get { return KeyTB.Text; }
        }

        /// <summary>
        /// 税率（%）
        /// </summary>
        public int TaxingDistrictTax
        {
            // Converts the decimal Value to int. No decimal places are set, so it holds whole
            // numbers.
            get { return (int)UpDown_tax.Value; }
        }

        /// <summary>
        /// 端数計算方法 0:切捨て 1:切上げ 2:四捨五入
        /// </summary>
        public int TaxingDistrictRounding
        {
            get { return cmBox_rounding.SelectedIndex; }
        }
    }
}
