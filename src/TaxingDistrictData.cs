/*
 * Keeps tax categories (name, short keyword, percentage rate and rounding mode) in an ordered list
 * and saves and loads them as binary. Records are found by id through a linear search in
 * listCheck, and every lookup-based method returns 0 on success or 3 when the id is absent. The
 * list order is the display order, which changeOrder alters only by swapping two entries. Edits
 * raise a changed flag that only write clears. Strings pass through CompLib.StrConv.encryptionXor
 * on both write and read, and applying that call twice gives the text back.
 */
using System.Collections.Generic;
using System.IO;

namespace ElnoZo
{
    /// <summary>
    /// 課税区分データ
    /// </summary>
    public struct TaxingDistrictData
    {
        public uint id;             // データID,連番
        public string name;         // 名称
        public string keyword;      // 短縮ID
        public int rate;            // 税率（%）、0は税なし
        public int roundingOff;     // 端数計算方法 0:切捨て 1:切上げ 2:四捨五入

        // 構造体をバイナリで出力
        public int write( out string errMsg, out string logMsg, BinaryWriter writeFile )
        {
            errMsg = "";
            logMsg = "";

            writeFile.Write( id );
            // Only name and keyword are coded, so the file never holds them as plain text.
            // Write(string) puts a length prefix in front that ReadString relies on, and the field
            // order here must match read exactly.
            writeFile.Write( CompLib.StrConv.encryptionXor( name ) );
            writeFile.Write( CompLib.StrConv.encryptionXor( keyword ) );
            writeFile.Write( rate );
            writeFile.Write( roundingOff );

            return 0;
        }

        // バイナリから構造体を読み込む
        public int read( out string errMsg, out string logMsg, BinaryReader readFile, uint version )
        {
            errMsg = "";
            logMsg = "";

            id = readFile.ReadUInt32();
            // The same call that coded the text on write undoes it here.
            name = CompLib.StrConv.encryptionXor( readFile.ReadString() );
            keyword = CompLib.StrConv.encryptionXor( readFile.ReadString() );
            rate = readFile.ReadInt32();
            roundingOff = readFile.ReadInt32();

            return 0;
        }
    }

    /// <summary>
    /// 課税区分データ管理クラス
    /// </summary>
    public class TaxingDistrictMgr
    {
        /// <summary>
        /// The position in this list is the display order used by getByOrder. Items are struct
        /// copies, so any edit must be stored back into the list.
        /// </summary>
        List<TaxingDistrictData> listData = new List<TaxingDistrictData>();

        /// <summary>
        /// The next id to hand out. It only grows and is saved with the data, so ids from deleted
        /// records are never reused: after adding ids 0, 1 and 2 and deleting 1, the next add gets
        /// 3.
        /// </summary>
        uint idCount;                   // データIDのカウント

        /// <summary>
        /// Set by add, change, delete and changeOrder, and cleared only by write.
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

        public TaxingDistrictMgr()
        {
            idCount = 0;
        }

        /// <summary>
        /// 課税区分追加
        /// </summary>
        public int add( out string errMsg, out string logMsg, string name, string keyword, int rate, int roundingOff )
        {
            errMsg = "";
            logMsg = "";

            TaxingDistrictData data = new TaxingDistrictData();

            // The id is taken before the counter is bumped, so the first record gets 0.
            data.id = idCount;
            data.name = name;
            data.keyword = keyword;
            data.rate = rate;
            data.roundingOff = roundingOff;
            idCount++;

            listData.Add( data );
            Change = true;

            return 0;
        }

        /// <summary>
        /// 課税区分変更
        /// </summary>
        public int change( out string errMsg, out string logMsg, uint id, string name, string keyword, int rate, int roundingOff )
        {
            errMsg = "";
            logMsg = "";

            int ret_id;
            // Returns 3 without touching the list when the id is missing.
            int ret = listCheck( id, out ret_id );
            if ( ret == 3 )
            {
                return 3;
            }

            TaxingDistrictData data = listData[ret_id];
            data.name = name;
            data.keyword = keyword;
            data.rate = rate;
            data.roundingOff = roundingOff;
            // data is a copy of the list item, so without this store-back the edits would be lost.
            listData[ret_id] = data;
            Change = true;

            return 0;
        }

        /// <summary>
        /// 課税区分削除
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

            // Later entries shift down one display position, and idCount is left as it was.
            listData.RemoveAt( ret_id );
            Change = true;

            return 0;
        }

        /// <summary>
        /// 指定IDの課税区分を取得
        /// </summary>
        public int getById( out string errMsg, out string logMsg, out TaxingDistrictData data, uint id )
        {
            errMsg = "";
            logMsg = "";

            // The out parameter must be set on every path, so a missing id leaves the caller a
            // default struct with id 0 and null strings.
            data = new TaxingDistrictData();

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
        /// 指定表示順番の課税区分を取得
        /// </summary>
        public int getByOrder( out string errMsg, out string logMsg, out TaxingDistrictData data, uint pos )
        {
            errMsg = "";
            logMsg = "";

            data = new TaxingDistrictData();

            // pos is unsigned, so only the upper bound needs a check, and pos equal to count is
            // already out of range.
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
        public int changeOrder( out string errMsg, out string logMsg, uint id_1, uint id_2 )
        {
            errMsg = "";
            logMsg = "";

            int ret_id_1;
            int ret_id_2;
            // Both ids must exist. Only positions are swapped and ids stay the same: with [A(0),
            // B(1), C(2)], changeOrder(0, 2) gives [C, B, A].
            if ( listCheck( id_1, out ret_id_1 ) == 3 || listCheck( id_2, out ret_id_2 ) == 3 )
            {
                return 3;
            }

            TaxingDistrictData exData = listData[ret_id_2];
            listData[ret_id_2] = listData[ret_id_1];
            listData[ret_id_1] = exData;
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

            // The layout is idCount, then the record count, then each record, and read consumes it
            // in the same order.
            writeFile.Write( idCount );
            writeFile.Write( count );
            foreach ( TaxingDistrictData data in listData )
            {
                data.write( out errMsg, out logMsg, writeFile );
            }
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

            idCount = readFile.ReadUInt32();
            // Records are appended to listData without clearing it, so reading expects a freshly
            // constructed manager.
            uint itemCount = readFile.ReadUInt32();

            for ( int i = 0; i < itemCount; i++ )
            {
                TaxingDistrictData work = new TaxingDistrictData();
                work.read( out errMsg, out logMsg, readFile, version );
                listData.Add( work );
            }
            return 0;
        }

        /// <summary>
        /// 指定IDが存在する番号を調べます
        /// </summary>
        private int listCheck( uint id, out int ret_id )
        {
            // Returns the first match. Ids are unique because they come from idCount.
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
