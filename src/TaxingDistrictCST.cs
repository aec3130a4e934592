/*
 * Column headers and rounding-method labels for the taxing-district settings screen. Only TD_NAME
 * is aliased from TabCST; the rest are local literals.
 */
namespace ElnoZo
{
    /// <summary>
    /// 課税区分設定で使用する定数
    /// </summary>
    class TaxingDistrictCST
    {
        public TaxingDistrictCST()
        {

        }

        /// <summary>
        /// ｶﾗﾑ名定義
        /// </summary>
        public const string TD_NO = "No";                               //【課税区分設定画面】「No」ｶﾗﾑ
        /// <summary>
        /// Shares TabCST.RN_NAME with KeyWordViewCST.RN_NAME, so all three name headers change
        /// together.
        /// </summary>
        public const string TD_NAME = TabCST.RN_NAME;            //【課税区分設定画面】「名称」ｶﾗﾑ
        public const string TD_KEYID = "短縮ID";                        //【課税区分設定画面】「短縮ID」
        public const string TD_TAX = "税率";                            //【課税区分設定画面】「税率」ｶﾗﾑ
        public const string TD_ROUNDING_OFF = "端数計算方法";           //【課税区分設定画面】「端数計算方法」ｶﾗﾑ
        public const string TD_ID = "課税区分データＩＤ";        //【課税区分設定画面】「ＩＤ」ｶﾗﾑ

        /// <summary>
        /// Labels for the three rounding methods belonging to the TD_ROUNDING_OFF column: round up,
        /// round down, and round half up.
        /// </summary>
        public const string TD_ROUND_UP = "切上げ";                     //【課税区分設定画面】
        public const string TD_ROUND_DOWN = "切捨て";                   //【課税区分設定画面】
        public const string TD_HALF_ADJUST = "四捨五入";                //【課税区分設定画面】
    }
}
