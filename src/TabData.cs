/*
 * Holds the ledger list in memory and serializes it. TabData is one ledger record, written and
 * read field by field, and TabMgr keeps the records in display order, hands out ids from a running
 * counter and tracks unsaved edits. Every TabMgr method returns 0 on success or 3 when an id or
 * position is not found, with errMsg and logMsg set to empty. Id lookups go through listCheck,
 * which maps an id to its list index. write stores the counter and the record count ahead of the
 * records, and read consumes them in that same order.
 */
using System.Collections.Generic;
using System.IO;

namespace ElnoZo
{
    /// <summary>
    /// Value type: a record taken from the list is a copy, so an edit must be stored back to stick.
    /// </summary>
    public struct TabData
    {
        public uint id;             // データID,連番
        public int kind;            // 帳簿種類 0:現金 1:小口現金 2:預金 3:売掛 4:ローン
        public string name;         // 帳簿名
        public decimal initialBalance;    // 初回残高
        public string memo;         // メモ
        public int cutoffDate;      // 信用カードの締め日
        public int payMonth;        // 信用カードの引き落とし月
        public int payDate;         // 信用カードの引き落とし日

        // 構造体をバイナリで出力
        public int write( out string errMsg, out string logMsg, BinaryWriter writeFile )
        {
            errMsg = "";
            logMsg = "";

            // This field order is the file layout. read consumes the same sequence, so a change to
            // one needs the same change to the other.
            writeFile.Write( id );
            writeFile.Write( kind );
            // Name and memo pass through StrConv.encryptionXor both here and in read, so they
            // round-trip only if that call is its own inverse.
            writeFile.Write( CompLib.StrConv.encryptionXor( name ) );
            writeFile.Write( initialBalance );
            writeFile.Write( CompLib.StrConv.encryptionXor( memo ) );
            writeFile.Write( cutoffDate );
            writeFile.Write( payMonth );
            writeFile.Write( payDate );

            return 0;
        }

        // バイナリから構造体を読み込む
        public int read( out string errMsg, out string logMsg, BinaryReader readFile, uint version )
        {
            errMsg = "";
            logMsg = "";

            id = readFile.ReadUInt32();
            kind = readFile.ReadInt32();
            name = CompLib.StrConv.encryptionXor( readFile.ReadString() );
            initialBalance = readFile.ReadDecimal();
            memo = CompLib.StrConv.encryptionXor( readFile.ReadString() );
            cutoffDate = readFile.ReadInt32();
            payMonth = readFile.ReadInt32();
            payDate = readFile.ReadInt32();
            
            return 0;
        }

    }

    public class TabMgr
    {
        /// <summary>
        /// Position in this list is the display order used by getByOrder and changeOrder,
        /// independent of the ids.
        /// </summary>
        List<TabData> listData = new List<TabData>();

        /// <summary>
        /// Next id to hand out. Nothing here decrements it, and write saves it so new ids stay
        /// distinct from stored ones after a reload.
        /// </summary>
        uint idCount;                   // データIDのカウント

        /// <summary>
        /// Set by every mutation and cleared only by write; read leaves it as it was.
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

        public TabMgr()
        {
            idCount = 0;
        }

        /// <summary>
        /// 帳簿追加
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="name">帳簿名</param>
        /// <param name="initialBalance">初回金額</param>
        /// <param name="memo">メモ</param>
        /// <returns></returns>
        public int add( out string errMsg, out string logMsg, int kind, string name, decimal initialBalance, string memo, int cutoffDate, int payMonth, int payDate )
        {
            errMsg = "";
            logMsg = "";

            TabData tabData = new TabData();

            tabData.kind = kind;
            tabData.name = name;
            tabData.initialBalance = initialBalance;
            tabData.memo = memo;
            tabData.cutoffDate = cutoffDate;
            tabData.payMonth = payMonth;
            tabData.payDate = payDate;

            // Example: three adds give ids 0, 1 and 2 and leave idCount at 3. Deleting id 1 and
            // then adding assigns id 3, so a deleted id is not reused.
            tabData.id = idCount;
            idCount++;

            listData.Add( tabData );
            Change = true;

            return 0;
        }

        /// <summary>
        /// 帳簿削除
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public int delete( out string errMsg, out string logMsg, uint id )
        {
            errMsg = "";
            logMsg = "";

            int ret_id;
            // An unknown id returns 3 with the list untouched. Otherwise the record at the found
            // index is removed, and every later display position shifts down by one.
            int ret = listCheck( id, out ret_id );
            if ( ret == 3 )
            {
                return 3;
            }

            listData.RemoveAt( ret_id );
            Change = true;

            return 0;
        }

        /// <summary>
        /// 帳簿情報変更
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="id"></param>
        /// <param name="name">帳簿名</param>
        /// <param name="initialBalance">初回金額</param>
        /// <param name="memo">メモ</param>
        /// <returns></returns>
        public int change( out string errMsg, out string logMsg, uint id, string name, decimal initialBalance, string memo, int cutoffDate, int payMonth, int payDate )
        {
            errMsg = "";
            logMsg = "";

            TabData tabData;

            int ret_id;
            int ret = listCheck( id, out ret_id );
            if ( ret == 3 )
            {
                return 3;
            }

            // Copy of the stored struct. id and kind are kept, and only the editable fields are
            // overwritten.
            tabData = listData[ret_id];

            tabData.name = name;
            tabData.initialBalance = initialBalance;
            tabData.memo = memo;
            tabData.cutoffDate = cutoffDate;
            tabData.payMonth = payMonth;
            tabData.payDate = payDate;

            // Writing the copy back is needed because indexing a List of structs returns a copy;
            // without it the edit would be lost.
            listData[ret_id] = tabData;
            Change = true;

            return 0;
        }

        /// <summary>
        /// 指定IDの帳簿情報を取得
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public int getById( out string errMsg, out string logMsg, out TabData data, uint id )
        {
            errMsg = "";
            logMsg = "";

            data = new TabData();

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
        /// 指定表示順番の帳簿情報を取得
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="pos"></param>
        /// <returns></returns>
        public int getByOrder( out string errMsg, out string logMsg, out TabData data, uint pos )
        {
            errMsg = "";
            logMsg = "";

            data = new TabData();

            // pos is unsigned, so this one bound check covers every invalid position; on failure
            // data stays a default TabData.
            if ( pos >= count )
            {
                return 3;
            }

            data = listData[(int)pos];

            return 0;
        }

        /// <summary>
        /// 表示順番変更
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="id_1"></param>
        /// <param name="id_2"></param>
        /// <returns></returns>
        public int changeOrder( out string errMsg, out string logMsg, uint id_1, uint id_2 )
        {
            errMsg = "";
            logMsg = "";

            int ret_id_1;
            int ret;

            ret = listCheck( id_1, out ret_id_1 );
            if ( ret == 3 )
            {
                return 3;
            }

            int ret_id_2;

            ret = listCheck( id_2, out ret_id_2 );
            if ( ret == 3 )
            {
                return 3;
            }

            // Swaps the two records' positions, not their ids. If id_1 equals id_2, the list ends
            // as it was.
            TabData exTabData = listData[ret_id_2];

            listData[ret_id_2] = listData[ret_id_1];

            listData[ret_id_1] = exTabData;
            Change = true;

            return 0;
        }

        /// <summary>
        /// 現金帳簿を取得します
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public int getCashData( out string errMsg, out string logMsg, out TabData data )
        {
            errMsg = "";
            logMsg = "";

            data = new TabData();

            // Returns the first kind 0 record in display order, or 3 when there is none.
            for ( int i = 0; i < count; i++ )
            {
                if ( listData[i].kind == 0 )    // 帳簿種類が 0:手元現金
                {
                    data = listData[i];
                    return 0;
                }
            }

            return 3;
        }

        /// <summary>
        /// バイナリ出力
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="writeFile"></param>
        /// <returns></returns>
        public int write( out string errMsg, out string logMsg, BinaryWriter writeFile )
        {
            errMsg = "";
            logMsg = "";

            // Layout: idCount, record count, then each record in display order. Each record's call
            // overwrites errMsg and logMsg.
            writeFile.Write( idCount );
            writeFile.Write( count );
            foreach ( TabData data in listData )
            {
                data.write( out errMsg, out logMsg, writeFile );
            }
            // Clearing the flag marks the in-memory list as matching what was just written.
            Change = false;
            return 0;
        }

        /// <summary>
        /// バイナリ読み込み
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="readFile"></param>
        /// <returns></returns>
        public int read( out string errMsg, out string logMsg, BinaryReader readFile, uint version )
        {
            errMsg = "";
            logMsg = "";

            // Reads the header in the order write produced it. Records are appended to listData
            // rather than replacing it, and version is passed on to each record.
            idCount = readFile.ReadUInt32();
            uint itemCount = readFile.ReadUInt32();

            for ( int i = 0; i < itemCount; i++ )
            {
                TabData work = new TabData();
                work.read( out errMsg, out logMsg, readFile,version );
                listData.Add( work );
            }
            return 0;
        }


        /// <summary>
        /// 指定IDが存在する番号を調べます
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ret_id"></param>
        /// <returns></returns>
        private int listCheck( uint id, out int ret_id )
        {
            // id番号を取得
            for ( int i = 0; i < count; i++ )
            {
                // Linear search that returns the index of the first record with a matching id.
                if ( listData[i].id == id )
                {
                    ret_id = i;
                    return 0;
                }
            }

            // ret_id is -1 when the id is not found, so callers must check for the 3 result before
            // indexing.
            ret_id = -1;
            return 3;
        }
    }
}
