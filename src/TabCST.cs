/*
 * Shared constants: the application title, the mutex name, per-file-kind format versions, storage
 * paths, limits, and the transaction and ledger table column names. Several other constant classes
 * alias these column names, so a change here spreads to their headers.
 */
namespace ElnoZo
{
    class TabCST
    {
        public TabCST()
        {

        }

        /// <summary>
        /// アプリケーション定数
        /// </summary>
        public const string TITLE = "かんたん家計簿～我が家の財務大臣～";                                 //アプリケーション名
        public const string MUTEX_STR = "MutexKantanKakeibo";                               //二重起動防止ミューテックスの名前
        /// <summary>
        /// Each file kind (transactions, defaults, options) has its own version constant. All three
        /// are currently 100, so they can be raised independently.
        /// </summary>
        public const uint TAB_FILE_VERSION = 100;                                           //取引ファイルのバージョン
        public const uint DEFAULT_FILE_VERSION = 100;                                       //初期データファイルのバージョン
        public const uint OPTION_FILE_VERSION = 100;                                        //アプリケーションオプションのバージョン
        /// <summary>
        /// This path starts with a separator and names no drive. Path.Combine returns a rooted
        /// second argument unchanged, so prefixing a base folder needs plain concatenation.
        /// </summary>
        public const string DEFAULT_FILE_PATH = @"\Comp-t\KantanKakeibo\defaultData.dat";   //アプリケーション初期値保存用ファイル
        /// <summary>
        /// Same form as DEFAULT_FILE_PATH, in the same folder, so the same joining caution applies.
        /// </summary>
        public const string OPTION_FILE_PATH = @"\Comp-t\KantanKakeibo\optionData.dat";     //オプション設定用ファイル
        public const int ENCODE_STR_CHAR = 211;
        public const int PASSWORD_TRY_NUM = 3;                                              //パスワード試行回数
        /// <summary>
        /// Combined with BACKUP_FILE_SAVE_FOLDER below, this sets where backups go and how many
        /// there may be.
        /// </summary>
        public const int MAX_BACKUP_FILE_NUM = 10;                                          //バックアップファイルの上限値。
        /// <summary>
        /// A folder rather than a file. It shares the parent folder of the two data files above and
        /// has the same leading separator.
        /// </summary>
        public const string BACKUP_FILE_SAVE_FOLDER = @"\Comp-t\KantanKakeibo\backup";      //バックアップファイルの保存場所


        /// <summary>
        /// ｶﾗﾑ名定義
        /// </summary>
        public const string RN_DATE_INPUT = "入力日";                                       //【取引テーブル】出納帳「入力日」ｶﾗﾑ－年月日時分秒－
        /// <summary>
        /// Plain literal. ControlCST.CR_MONTH repeats the text of RN_MONTH below separately, so
        /// renaming one leaves the other unchanged.
        /// </summary>
        public const string RN_DATE = "日付";                                               //【取引テーブル】出納帳「日付」ｶﾗﾑ
        public const string RN_MONTH = "月";                                                //【取引テーブル】出納帳「月」ｶﾗﾑ
        public const string RN_DAY = "日";                                                  //【取引テーブル】出納帳「日」ｶﾗﾑ
        public const string RN_TAB_KIND = "帳簿種類";                                       //【取引テーブル】取引テーブル「帳簿種類」ｶﾗﾑ
        public const string RN_TAB_NAME = "帳簿名";                                         //【取引テーブル】取引テーブル「帳簿名」ｶﾗﾑ
        /// <summary>
        /// Aliased by AccountTitleCST.AT_ACCOUNT_TITLE, so this text is also that screen's header.
        /// </summary>
        public const string RN_ACCOUNT_TITLE = "費目";                                      //【取引テーブル】取引テーブル「費目」ｶﾗﾑ
        /// <summary>
        /// RN_MEMO is embedded in AccountTitleCST.AT_MEMO and in four ControlCST captions.
        /// </summary>
        public const string RN_MEMO = "摘要";                                               //【取引テーブル】取引テーブル「摘要」ｶﾗﾑ
        public const string RN_FREE_MEMO = "自由項目";                                      //【取引テーブル】取引テーブル「自由項目」ｶﾗﾑ
        public const string RN_TAXING_DISTRICT = "課税区分";                                //【取引テーブル】取引テーブル「課税区分」ｶﾗﾑ
        /// <summary>
        /// RN_DEBTOR and RN_CREDITOR back the AccountTitleCST columns of the same meaning. Their
        /// texts equal RN_WITHDRAWAL and RN_DEPOSITING below, but those are separate literals.
        /// </summary>
        public const string RN_DEBTOR = "出金";                                             //【取引テーブル】取引テーブル「出金」ｶﾗﾑ
        public const string RN_CREDITOR = "入金";                                           //【取引テーブル】取引テーブル「入金」ｶﾗﾑ
        public const string RN_BALANCE = "残高";                                            //【取引テーブル】取引テーブル「残高」ｶﾗﾑ
        public const string RN_ID = "取引データＩＤ";                                       //【取引テーブル】取引テーブル「ＩＤ」ｶﾗﾑ
        public const string RN_ID_TAB = "帳簿データＩＤ";                                   //【帳簿テーブル】帳簿テーブル「ＩＤ」ｶﾗﾑ
        /// <summary>
        /// Aliased by KeyWordViewCST.RN_NAME and TaxingDistrictCST.TD_NAME.
        /// </summary>
        public const string RN_NAME = "名称";                                               //【帳簿テーブル】帳簿テーブル「名称」ｶﾗﾑ
        public const string RN_INITIALBALANCE = "初期残高";                                 //【帳簿テーブル】帳簿テーブル「初期残高」ｶﾗﾑ
        public const string RN_TEXT_MEMO = "メモ";                                          //【帳簿テーブル】帳簿テーブル「メモ」ｶﾗﾑ
        public const string RN_CUTOFFDATE = "締め日";                                       //【帳簿テーブル】帳簿テーブル「締め日」ｶﾗﾑ
        public const string RN_PAYDATE = "支払・回収日";                                    //【帳簿テーブル】帳簿テーブル「支払・回収日」ｶﾗﾑ

        /// <summary>
        /// 単語定義
        /// </summary>
        public const string RN_PAYMENT_IN = "収入";
        /// <summary>
        /// Income/expense wording, paired with RN_PAYMENT_IN above.
        /// </summary>
        public const string RN_PAYMENT_OUT = "支出";

        /// <summary>
        /// Deposit, withdrawal and sales wording. The first two hold the same text as the column
        /// names RN_CREDITOR and RN_DEBTOR.
        /// </summary>
        public const string RN_DEPOSITING = "入金";
        public const string RN_WITHDRAWAL = "出金";
        public const string RN_SALES = "売上";

        /// <summary>
        /// Borrowing and payment wording.
        /// </summary>
        public const string RN_BORROWING = "借入";
        public const string RN_PAY = "支払";

    }
}
