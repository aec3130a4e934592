/*
 * Column header texts for the account-title settings screen. Four of them are aliases of TabCST
 * column names, so this grid shows the same header text as the transaction table. The rest are
 * literals local to this screen.
 */
namespace ElnoZo
{
    class AccountTitleCST
    {
        public AccountTitleCST()
        {

        }
        /// <summary>
        /// ｶﾗﾑ名定義
        /// </summary>
        public const string AT_NO = "No";                               //【費目設定画面】「No」ｶﾗﾑ
        /// <summary>
        /// Because this is an alias of a TabCST constant, renaming the transaction table's column
        /// also renames this header.
        /// </summary>
        public const string AT_ACCOUNT_TITLE = TabCST.RN_ACCOUNT_TITLE;  //【費目設定画面】「費目」ｶﾗﾑ
        /// <summary>
        /// Same text as TaxingDistrictCST.TD_KEYID, but each is a separate literal, so changing one
        /// does not change the other.
        /// </summary>
        public const string AT_KEYID = "短縮ID";                        //【費目設定画面】「短縮ID」ｶﾗﾑ
        public const string AT_DEBTOR = TabCST.RN_DEBTOR;               //【費目設定画面】「出金」ｶﾗﾑ
        public const string AT_CREDITOR = TabCST.RN_CREDITOR;           //【費目設定画面】「入金」ｶﾗﾑ
        public const string AT_ID = "費目データＩＤ";                    //【費目設定画面】「ＩＤ」ｶﾗﾑ
        public const string AT_MEMO = TabCST.RN_MEMO;                   //【費目設定画面】「摘要」ｶﾗﾑ
        public const string AT_USE = "使用/不使用";                    //【費目設定画面】「使用/不使用」ｶﾗﾑ

        /// <summary>
        /// 表示内容
        /// </summary>
        public const string USE = "○";                                //【費目設定画面】「○」ｶﾗﾑ

    }
}
