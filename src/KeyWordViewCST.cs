/*
 * Column names for the keyword list screen. RN_NAME reuses the ledger table's name column text, so
 * the two headers always match.
 */
namespace ElnoZo
{
    class KeyWordViewCST
    {
        public KeyWordViewCST()
        {

        }
        /// <summary>
        /// ｶﾗﾑ名定義
        /// </summary>
        public const string RN_INDEX = "INDEX";               //【キーワード一覧画面】「INDEX」ｶﾗﾑ
        public const string RN_NAME = TabCST.RN_NAME;              //【キーワード一覧画面】「名称」ｶﾗﾑ
        public const string RN_KEYWORD = "キーワード";        //【キーワード一覧画面】「キーワード」ｶﾗﾑ
    }
}
