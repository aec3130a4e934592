/*
 * Bundles the five managers that make up one ledger file and moves them to and from disk as a
 * unit. create fills a new dataset with one cash ledger, the default account titles, three
 * transfer titles and three tax categories. write and read stream a version number and then each
 * manager, in a fixed order that both methods must share. isChanged reports unsaved edits in any
 * manager, and getSearchData filters the transactions.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ElnoZo
{
    /// <summary>
    /// 帳簿ファイル1つ分のデータ管理クラス
    /// </summary>
    public class ElnoZoDatasetMgr
    {
        public CompanyDataMgr companyData = new CompanyDataMgr();             // 基本情報
        public AccountTitleMgr accountTitle = new AccountTitleMgr();          // 費目
        public TabMgr tab = new TabMgr();                                     // 帳簿
        public TaxingDistrictMgr taxingDistrict = new TaxingDistrictMgr();    // 課税区分
        public TransactionDataMgr transaction = new TransactionDataMgr();     // 取引

        /// <summary>
        /// いずれかのデータが変更されているか
        /// </summary>
        public bool isChanged
        {
            get
            {
                // Each manager's flag is cleared only by its own write. After create, at least
                // companyData and accountTitle report a change, so a new dataset counts as
                // unsaved.
                return companyData.isChanged || accountTitle.isChanged || tab.isChanged
                    || taxingDistrict.isChanged || transaction.isChanged;
            }
        }

        /// <summary>
        /// 新規作成の初期データ（現金帳簿、費目、振替費目、課税区分）
        /// </summary>
        /// <param name="cutoffDate">締め日 31:月末</param>
        /// <param name="initialBalance">初期現金残高</param>
        public int create( out string errMsg, out string logMsg, string name, int cutoffDate, decimal initialBalance, string password )
        {
            CompanyData data = new CompanyData();
            data.name = name;
            data.cutoffDate = cutoffDate;
            data.password = password;
            data.useFreeItem = false;
            data.nameFreeItem = TabCST.RN_FREE_MEMO;
            companyData.set( out errMsg, out logMsg, data );

            tab.add( out errMsg, out logMsg, 0, "現金", initialBalance, "", 0, 0, 0 );

            // 費目（名称、短縮ID）。先頭の INCOME_NUM 個が収入（表示欄 0）、残りが支出（表示欄 1）
            const int INCOME_NUM = 3;
            string[,] titles = {
                { "給料", "kyuuryou" }, { "賞与", "syouyo" }, { "その他収入", "sonota" },
                { "食費", "syokuhi" }, { "日用品", "nitiyou" }, { "住居費", "jyuukyo" },
                { "水道光熱費", "kounetu" }, { "通信費", "tuusin" }, { "交通費", "koutuu" },
                { "医療費", "iryou" }, { "教育費", "kyouiku" }, { "娯楽費", "goraku" },
                { "衣服費", "ifuku" }, { "保険料", "hoken" }, { "税金", "zeikin" },
                { "雑費", "zappi" } };
            for ( int i = 0; i < titles.GetLength( 0 ); i++ )
            {
                // On a fresh manager these titles get ids 0 to 15 in table order and are used in
                // all five ledger kinds. For example, index 2 gets display area 0 as income and
                // index 3 gets 1 as an expense.
                accountTitle.add( out errMsg, out logMsg, titles[i, 0], titles[i, 1], true, true, true, true, true, ( i < INCOME_NUM ) ? 0 : 1 );
            }

            // 振替費目は通常の費目の後ろに置く
            accountTitle.addIntendTab( out errMsg, out logMsg, "現金", "genkin", 0 );
            // Kinds 0, 2 and 4 follow the Cfg order, so each transfer title is hidden only in the
            // kind it points to. On a fresh manager these three get ids 16 to 18.
            accountTitle.addIntendTab( out errMsg, out logMsg, "預金", "yokin", 2 );
            accountTitle.addIntendTab( out errMsg, out logMsg, "ローン", "ro-n", 4 );

            taxingDistrict.add( out errMsg, out logMsg, "対象外", "taisyougai", 0, 0 );
            taxingDistrict.add( out errMsg, out logMsg, "消費税", "syouhi", 10, 0 );
            taxingDistrict.add( out errMsg, out logMsg, "軽減税率", "keigen", 8, 0 );

            return 0;
        }

        /// <summary>
        /// 条件に合う取引を格納順で取得（有効な条件すべてに合うもの。期間は両端を含む）
        /// </summary>
        public int getSearchData( out string errMsg, out string logMsg, out List<TransactionData> list,
            bool allTab, uint idTab, bool allAccountTitle, uint idAccountTitle,
            bool searchMemo, string memo, bool searchFreeMemo, string freeMemo,
            bool searchDate, int startDate, int endDate,
            bool searchInputDate, int startInputDate, int endInputDate )
        {
            list = new List<TransactionData>();
            errMsg = "";
            logMsg = "";

            TransactionData data;
            // Transactions are visited through transaction.count and getByOrder, so the result
            // keeps stored order. Each enabled condition narrows the match, and a disabled
            // condition is skipped.
            for ( uint i = 0; i < transaction.count; i++ )
            {
                transaction.getByOrder( out errMsg, out logMsg, out data, i );

                // Contains compares ordinally and is case-sensitive, and an empty search string
                // matches every transaction. Both ends of a date range are included, so equal
                // start and end values pick a single day.
                if ( ( allTab || data.idTab == idTab )
                    && ( allAccountTitle || data.idAccountTitle == idAccountTitle )
                    && ( !searchMemo || data.memo.Contains( memo ) )
                    && ( !searchFreeMemo || data.freeMemo.Contains( freeMemo ) )
                    && ( !searchDate || ( startDate <= data.date && data.date <= endDate ) )
                    && ( !searchInputDate || ( startInputDate <= data.dateInput && data.dateInput <= endInputDate ) ) )
                {
                    list.Add( data );
                }
            }

            return 0;
        }

        /// <summary>
        /// 帳簿ファイルへ書き込み（バージョン、各データの順）
        /// </summary>
        public int write( out string errMsg, out string logMsg, string filePath )
        {
            // File.Create truncates an existing file, and the using block disposes the writer on
            // every path; exceptions are not caught here.
            using ( BinaryWriter writeFile = new BinaryWriter( File.Create( filePath ) ) )
            {
                // The version comes first so that read can pass it to every manager. The manager
                // order below must match read exactly.
                writeFile.Write( TabCST.TAB_FILE_VERSION );
                companyData.write( out errMsg, out logMsg, writeFile );
                tab.write( out errMsg, out logMsg, writeFile );
                accountTitle.write( out errMsg, out logMsg, writeFile );
                taxingDistrict.write( out errMsg, out logMsg, writeFile );
                transaction.write( out errMsg, out logMsg, writeFile );
            }
            return 0;
        }

        /// <summary>
        /// 帳簿ファイルから読み込み。ファイルが無ければ 3、読めなければ 1
        /// </summary>
        public int read( out string errMsg, out string logMsg, string filePath )
        {
            errMsg = "";
            logMsg = "";

            // A missing file is reported as 3 before any stream is opened.
            if ( File.Exists( filePath ) == false )
            {
                errMsg = "ファイルが見つかりません";
                return 3;
            }

            // Any exception while reading, such as one from a truncated file, becomes return code
            // 1 with its message appended.
            try
            {
                using ( BinaryReader readFile = new BinaryReader( File.OpenRead( filePath ) ) )
                {
                    uint version = readFile.ReadUInt32();
                    companyData.read( out errMsg, out logMsg, readFile, version );
                    tab.read( out errMsg, out logMsg, readFile, version );
                    accountTitle.read( out errMsg, out logMsg, readFile, version );
                    taxingDistrict.read( out errMsg, out logMsg, readFile, version );
                    transaction.read( out errMsg, out logMsg, readFile, version );
                }
            }
            catch ( Exception ex )
            {
                errMsg = "ファイルを読み込めません\n" + ex.Message;
                return 1;
            }

            return 0;
        }
    }
}
