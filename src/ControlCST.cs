/*
 * Caption and label texts for the ledger settings dialogs. Some captions are built at compile time
 * by joining literals with TabCST.RN_MEMO, so renaming that column changes these captions too.
 */
namespace ElnoZo
{
    class ControlCST
    {
        public ControlCST()
        {
       
        }
        /// <summary>
        /// 文字列定義
        /// </summary>
        public const string CR_CASH = "現金帳簿設定";
        public const string CR_PETTY_CASH = "小口現金帳簿設定";
        public const string CR_CREDIT = "預金帳簿設定";
        public const string CR_CREDIT_SALES = "売掛帳";
        public const string CR_PAYABLE = "ローン帳簿設定";
        public const string CR_CHANGE = "変更";
        public const string CR_ADD = "追加";
        public const string CR_NEW = "新規作成";
        public const string CR_ADDTAB = "帳簿の追加";
        public const string CR_CHANGETAB = "帳簿の変更";
        /// <summary>
        /// Const string concatenation is folded at compile time. The result is the ledger word,
        /// "の", the RN_MEMO text, then "を登録・編集".
        /// </summary>
        public const string CR_ATPETTY_CASH = "小口現金出納帳" + "の" + TabCST.RN_MEMO + "を登録・編集";
        public const string CR_ATCREDIT = "預金" + "の" + TabCST.RN_MEMO + "を登録・編集";
        public const string CR_ATCREDIT_SALES = "売掛金元帳" + "の" + TabCST.RN_MEMO + "を登録・編集";
        public const string CR_ATPAYABLE = "買掛金元帳" + "の" + TabCST.RN_MEMO + "を登録・編集";
        /// <summary>
        /// Same text as TabCST.RN_MONTH, but defined separately.
        /// </summary>
        public const string CR_MONTH = "月";


    }
}
