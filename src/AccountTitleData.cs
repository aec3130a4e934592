/*
 * Holds the account titles of one ledger file and their display orders per ledger kind, and
 * serializes both to a binary stream. AccountTitleMgr keeps the titles in listData and, for each
 * of the KIND_NUM ledger kinds, a list of title ids in listOrder; add, delete and changeOrder keep
 * every order list holding each id exactly once. Each title writes its own fields and then five
 * AccountTitleCfgData blocks in a fixed order, and read consumes them in that same order. Every
 * mutator sets a changed flag that only write clears.
 */
using System.Collections.Generic;
using System.IO;

namespace ElnoZo
{
    /// <summary>
    /// 帳簿種類ごとの費目設定
    /// </summary>
    public struct AccountTitleCfgData
    {
        public bool use;            // 使用フラグ
        public int dispBPArea;      // 表示欄 0:借方のみ 1:貸方のみ 2:両方

        // 構造体をバイナリで出力
        public int write( out string errMsg, out string logMsg, BinaryWriter writeFile )
        {
            errMsg = "";
            logMsg = "";

            // The layout is a one-byte bool followed by a four-byte int, and read must consume
            // them in this same order.
            writeFile.Write( use );
            writeFile.Write( dispBPArea );

            return 0;
        }

        // バイナリから構造体を読み込む
        public int read( out string errMsg, out string logMsg, BinaryReader readFile, uint version )
        {
            errMsg = "";
            logMsg = "";

            use = readFile.ReadBoolean();
            dispBPArea = readFile.ReadInt32();

            return 0;
        }
    }

    /// <summary>
    /// 費目データ
    /// </summary>
    public struct AccountTitleData
    {
        public uint id;                         // データID,連番
        public string name;                     // 費目名
        public string keyword;                  // 短縮ID
        public bool intendTab;                  // 振替費目（相手が帳簿）
        public int tabKind;                     // 振替費目の相手帳簿の種類
        public string memoList;                 // 摘要の候補（'\n'区切り）
        /// <summary>
        /// The five Cfg fields belong to ledger kinds 0 to 4 in this order, as addIntendTab's use
        /// flags show: tabKind 2 clears only CfgCredit.use.
        /// </summary>
        public AccountTitleCfgData CfgCash;         // 現金
        public AccountTitleCfgData CfgPettyCash;    // 小口現金
        public AccountTitleCfgData CfgCredit;       // 預金
        public AccountTitleCfgData CfgCreditSales;  // 売掛
        public AccountTitleCfgData CfgPayable;      // ローン

        // 構造体をバイナリで出力
        public int write( out string errMsg, out string logMsg, BinaryWriter writeFile )
        {
            // The layout is a uint id, then name and keyword as length-prefixed strings passed
            // through encryptionXor, a bool, an int, memoList, and finally the five Cfg blocks.
            // read mirrors this order exactly, so any change here must be made there as well.
            writeFile.Write( id );
            writeFile.Write( CompLib.StrConv.encryptionXor( name ) );
            writeFile.Write( CompLib.StrConv.encryptionXor( keyword ) );
            writeFile.Write( intendTab );
            writeFile.Write( tabKind );
            writeFile.Write( CompLib.StrConv.encryptionXor( memoList ) );
            // errMsg and logMsg get their values from these nested calls, which satisfies this
            // method's out parameters; each call overwrites the values set by the one before.
            CfgCash.write( out errMsg, out logMsg, writeFile );
            CfgPettyCash.write( out errMsg, out logMsg, writeFile );
            CfgCredit.write( out errMsg, out logMsg, writeFile );
            CfgCreditSales.write( out errMsg, out logMsg, writeFile );
            CfgPayable.write( out errMsg, out logMsg, writeFile );

            return 0;
        }

        // バイナリから構造体を読み込む
        public int read( out string errMsg, out string logMsg, BinaryReader readFile, uint version )
        {
            id = readFile.ReadUInt32();
            // Passing the stored string through encryptionXor again gives back the text that write
            // received.
            name = CompLib.StrConv.encryptionXor( readFile.ReadString() );
            keyword = CompLib.StrConv.encryptionXor( readFile.ReadString() );
            intendTab = readFile.ReadBoolean();
            tabKind = readFile.ReadInt32();
            memoList = CompLib.StrConv.encryptionXor( readFile.ReadString() );
            CfgCash.read( out errMsg, out logMsg, readFile, version );
            CfgPettyCash.read( out errMsg, out logMsg, readFile, version );
            CfgCredit.read( out errMsg, out logMsg, readFile, version );
            CfgCreditSales.read( out errMsg, out logMsg, readFile, version );
            CfgPayable.read( out errMsg, out logMsg, readFile, version );

            return 0;
        }
    }

    /// <summary>
    /// 費目データ管理クラス
    /// </summary>
    public class AccountTitleMgr
    {
        /// <summary>
        /// This is also the number of Cfg fields in AccountTitleData and of order lists; read and
        /// write both loop over it, so it must match both.
        /// </summary>
        const int KIND_NUM = 5;         // 帳簿種類の数（種類ごとに表示順を持つ）

        /// <summary>
        /// Titles are kept in insertion order; the index into this list is what listCheck returns,
        /// and it is not the same as an id.
        /// </summary>
        List<AccountTitleData> listData = new List<AccountTitleData>();
        /// <summary>
        /// Each list holds every title id exactly once, so its length always equals count. write
        /// depends on this, because read takes exactly itemCount ids for each kind.
        /// </summary>
        List<uint>[] listOrder = new List<uint>[KIND_NUM];     // 帳簿種類ごとの表示順（費目ID）

        /// <summary>
        /// This is the next id to hand out. It only grows and is saved with the data, so ids of
        /// deleted titles are never reused, even after a reload.
        /// </summary>
        uint idCount;                   // データIDのカウント

        /// <summary>
        /// Every mutator sets this flag and only write clears it; read leaves it unchanged.
        /// </summary>
        private bool Change;
        public bool isChanged
        {
            get { return Change; }
        }

        public uint count
        {
            get { return (uint)listData.Count; }
        }

        public AccountTitleMgr()
        {
            idCount = 0;
            for ( int i = 0; i < KIND_NUM; i++ )
            {
                listOrder[i] = new List<uint>();
            }
        }

        /// <summary>
        /// 費目追加（全ての表示順の末尾に入る）
        /// </summary>
        /// <param name="balanceState">表示欄。ローンには左右を入れ換えて設定する</param>
        /// <returns></returns>
        public int add( out string errMsg, out string logMsg, string name, string keyword,
            bool cash, bool pettyCash, bool credit, bool creditSales, bool payable, int balanceState )
        {
            errMsg = "";
            logMsg = "";

            AccountTitleData data = new AccountTitleData();

            // The id is taken before idCount is incremented, so the first title added to a fresh
            // manager gets id 0.
            data.id = idCount;
            data.memoList = "";
            setData( ref data, name, keyword, cash, pettyCash, credit, creditSales, payable, balanceState );
            idCount++;

            listData.Add( data );
            // The new id goes to the end of every kind's order, including kinds where the title is
            // not in use.
            for ( int i = 0; i < KIND_NUM; i++ )
            {
                listOrder[i].Add( data.id );
            }
            Change = true;

            return 0;
        }

        /// <summary>
        /// 振替費目追加（相手が帳簿種類 tabKind の帳簿になる。自分の種類以外の帳簿で使用）
        /// </summary>
        public int addIntendTab( out string errMsg, out string logMsg, string name, string keyword, int tabKind )
        {
            // The use flags exclude only the ledger kind that the transfer points to. For example,
            // tabKind 4 leaves CfgPayable.use false and the other four true; balanceState 2 shows
            // the title on both sides.
            add( out errMsg, out logMsg, name, keyword, tabKind != 0, tabKind != 1, tabKind != 2, tabKind != 3, tabKind != 4, 2 );

            // add always appends, so the last element is the title just created. It is copied out,
            // changed and stored back because the list holds structs by value.
            AccountTitleData data = listData[listData.Count - 1];
            data.intendTab = true;
            data.tabKind = tabKind;
            listData[listData.Count - 1] = data;

            return 0;
        }

        /// <summary>
        /// 費目変更
        /// </summary>
        public int change( out string errMsg, out string logMsg, uint id, string name, string keyword,
            bool cash, bool pettyCash, bool credit, bool creditSales, bool payable, int balanceState )
        {
            errMsg = "";
            logMsg = "";

            int ret_id;
            // For an unknown id listCheck returns 3, and that code is passed straight back with
            // nothing changed.
            int ret = listCheck( id, out ret_id );
            if ( ret == 3 )
            {
                return 3;
            }

            // Read, modify, write back: changing a struct taken from a List would only change the
            // copy.
            AccountTitleData data = listData[ret_id];
            setData( ref data, name, keyword, cash, pettyCash, credit, creditSales, payable, balanceState );
            listData[ret_id] = data;
            Change = true;

            return 0;
        }

        /// <summary>
        /// 費目削除
        /// </summary>
        public int delete( out string errMsg, out string logMsg, uint id )
        {
            errMsg = "";
            logMsg = "";

            int ret_id;
            int ret = listCheck( id, out ret_id );
            if ( ret == 3 )
            {
                return 3;
            }

            // Removal is by list index, but the order lists are cleaned by id. This keeps each
            // order list's length equal to count.
            listData.RemoveAt( ret_id );
            for ( int i = 0; i < KIND_NUM; i++ )
            {
                listOrder[i].Remove( id );
            }
            Change = true;

            return 0;
        }

        /// <summary>
        /// 摘要の候補を設定
        /// </summary>
        public int setMemoList( out string errMsg, out string logMsg, uint id, string memoList )
        {
            errMsg = "";
            logMsg = "";

            int ret_id;
            int ret = listCheck( id, out ret_id );
            if ( ret == 3 )
            {
                return 3;
            }

            AccountTitleData data = listData[ret_id];
            // memoList is stored exactly as given; splitting it into candidates on '\n' is done by
            // whoever reads it, such as the edit form.
            data.memoList = memoList;
            listData[ret_id] = data;
            Change = true;

            return 0;
        }

        /// <summary>
        /// 指定IDの費目を取得
        /// </summary>
        public int getById( out string errMsg, out string logMsg, out AccountTitleData data, uint id )
        {
            errMsg = "";
            logMsg = "";

            // data gets a default value first because the out parameter must also be set on the
            // not-found path, where 3 is returned.
            data = new AccountTitleData();

            int ret_id;
            int ret = listCheck( id, out ret_id );
            if ( ret == 3 )
            {
                return 3;
            }

            data = listData[ret_id];

            return 0;
        }

        /// <summary>
        /// 帳簿種類 state の表示順で pos 番目の費目を取得
        /// </summary>
        public int getByOrder( out string errMsg, out string logMsg, out AccountTitleData data, int state, uint pos )
        {
            data = new AccountTitleData();

            // pos is checked against the title count, which equals the length of each order list.
            // With 19 titles, for example, pos 19 returns 3.
            if ( pos >= count )
            {
                errMsg = "";
                logMsg = "";
                return 3;
            }

            // The order list maps the position to an id, and getById turns that id into the title.
            return getById( out errMsg, out logMsg, out data, listOrder[state][(int)pos] );
        }

        /// <summary>
        /// 帳簿種類 state の表示順で2つの費目を入れ換える
        /// </summary>
        public int changeOrder( out string errMsg, out string logMsg, uint id_1, uint id_2, int state )
        {
            errMsg = "";
            logMsg = "";

            // Only positions within one kind's order are swapped. For example, [4, 7, 9] with id_1
            // 7 and id_2 9 becomes [4, 9, 7], and the other kinds are untouched.
            int pos_1 = listOrder[state].IndexOf( id_1 );
            int pos_2 = listOrder[state].IndexOf( id_2 );
            // If either id is missing from this kind's order, 3 is returned and nothing changes.
            if ( pos_1 < 0 || pos_2 < 0 )
            {
                return 3;
            }

            listOrder[state][pos_1] = id_2;
            listOrder[state][pos_2] = id_1;
            Change = true;

            return 0;
        }

        /// <summary>
        /// バイナリ出力
        /// </summary>
        public int write( out string errMsg, out string logMsg, BinaryWriter writeFile )
        {
            errMsg = "";
            logMsg = "";

            // The file layout is idCount, the title count, every title, then KIND_NUM blocks of
            // count ids each, in display order.
            writeFile.Write( idCount );
            writeFile.Write( count );
            foreach ( AccountTitleData data in listData )
            {
                data.write( out errMsg, out logMsg, writeFile );
            }
            for ( int i = 0; i < KIND_NUM; i++ )
            {
                foreach ( uint id in listOrder[i] )
                {
                    writeFile.Write( id );
                }
            }
            // Clearing the flag here marks the titles as saved once their bytes have been written
            // to the stream.
            Change = false;
            return 0;
        }

        /// <summary>
        /// バイナリ読み込み
        /// </summary>
        public int read( out string errMsg, out string logMsg, BinaryReader readFile, uint version )
        {
            errMsg = "";
            logMsg = "";

            // Restoring idCount means ids handed out after loading continue from the saved
            // counter.
            idCount = readFile.ReadUInt32();
            uint itemCount = readFile.ReadUInt32();

            // Entries are appended to the existing lists, so this expects a freshly constructed
            // manager. Titles already held would stay in front of the loaded ones.
            for ( int i = 0; i < itemCount; i++ )
            {
                AccountTitleData work = new AccountTitleData();
                work.read( out errMsg, out logMsg, readFile, version );
                listData.Add( work );
            }
            for ( int i = 0; i < KIND_NUM; i++ )
            {
                // Each kind's order is read as exactly itemCount ids, matching the invariant that
                // write relies on.
                for ( int j = 0; j < itemCount; j++ )
                {
                    listOrder[i].Add( readFile.ReadUInt32() );
                }
            }
            return 0;
        }

        /// <summary>
        /// 名称・短縮ID・使用フラグ・表示欄を設定（ローンの表示欄は 0 と 1 を入れ換える）
        /// </summary>
        private void setData( ref AccountTitleData data, string name, string keyword,
            bool cash, bool pettyCash, bool credit, bool creditSales, bool payable, int balanceState )
        {
            data.name = name;
            data.keyword = keyword;
            data.CfgCash.use = cash;
            data.CfgPettyCash.use = pettyCash;
            data.CfgCredit.use = credit;
            data.CfgCreditSales.use = creditSales;
            data.CfgPayable.use = payable;
            data.CfgCash.dispBPArea = balanceState;
            data.CfgPettyCash.dispBPArea = balanceState;
            data.CfgCredit.dispBPArea = balanceState;
            data.CfgCreditSales.dispBPArea = balanceState;
            // The loan side is mirrored: 0 becomes 1, 1 becomes 0, and 2 stays 2. For example, an
            // expense added with 1 appears only in the debit column of a loan ledger.
            data.CfgPayable.dispBPArea = ( balanceState == 2 ) ? 2 : 1 - balanceState;
        }

        /// <summary>
        /// 指定IDが存在する番号を調べます
        /// </summary>
        private int listCheck( uint id, out int ret_id )
        {
            // Linear search by id over listData. It returns 0 with the list index, or 3 with
            // ret_id -1 when no title has that id.
            for ( int i = 0; i < count; i++ )
            {
                if ( listData[i].id == id )
                {
                    ret_id = i;
                    return 0;
                }
            }

            ret_id = -1;
            return 3;
        }
    }
}
