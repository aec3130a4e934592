/*
 * Holds transaction records and keeps them in one list sorted by a yyyymmdd integer date.
 * TransactionData writes and reads a fixed field sequence to a binary stream. A transaction linked
 * to a companion ledger is stored as two records with the same id: the second has idTab and
 * idCompanionTab swapped, its own account title, and usually its debit and credit swapped. For
 * that reason findPos, getById, change and changeOrder identify a record by the pair (id, idTab).
 * add, delete, change and changeOrder set the Change flag and write clears it. Methods return 0 on
 * success and 3 when a record is missing, leaving errMsg and logMsg empty.
 */
using System.Collections.Generic;

namespace ElnoZo
{
    #region 取引データ管理クラス

    /// <summary>
    /// 取引データ構造体
    /// </summary>
    public struct TransactionData
    {
        /// <summary>
        /// Both halves of a companion pair share this value, so only idTab tells them apart.
        /// </summary>
        public uint id;                 // id
        /// <summary>
        /// Stored as a plain integer, so ordinary integer comparison orders days correctly: a
        /// larger yyyymmdd value is always a later day.
        /// </summary>
        public int date;                  // 日付  ※注意：yyyymmddのフォーマットを使用する
        public string memo;             // 摘要
        public string freeMemo;         // フリーメモ
        public uint idTab;              // 所属する帳簿id
        public uint idAccountTitle;     // 費目id
        public uint idTaxingDistrict;   // 課税区分id
        public decimal debtor;          // 借方金額
        public decimal creditor;        // 貸方金額
        public int dateInput;             // 入力日  ※yyyymmddのフォーマット
        /// <summary>
        /// When true, a second record with the same id exists in the ledger named by
        /// idCompanionTab.
        /// </summary>
        public bool companionTab;       // 相手帳簿使用フラグ
        public uint idCompanionTab;     // 相手帳簿id

        /// <summary>
        /// データ書き込み
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="writeFile"></param>
        /// <returns></returns>
        public int write(out string errMsg, out string logMsg, System.IO.BinaryWriter writeFile)
        {
            errMsg = "";
            logMsg = "";
            // The write order here must match the read order in read field for field. Records have
            // no length or type marker, so one field out of place shifts every later record.
            writeFile.Write(id);
            writeFile.Write(date);
            // Both text fields pass through CompLib.StrConv.encryptionXor before BinaryWriter
            // writes them as length-prefixed strings. read passes them through the same call.
            writeFile.Write(CompLib.StrConv.encryptionXor(memo));
            writeFile.Write(CompLib.StrConv.encryptionXor(freeMemo));
            writeFile.Write(idTab);
            writeFile.Write(idAccountTitle);
            writeFile.Write(idTaxingDistrict);
            writeFile.Write(debtor);
            writeFile.Write(creditor);
            writeFile.Write(dateInput);
            writeFile.Write(companionTab);
            writeFile.Write(idCompanionTab);

            // This always reports success; any stream failure surfaces as an exception from
            // BinaryWriter.
            return 0;
        }

        /// <summary>
        /// データ読み込み
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="readFile"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public int read(out string errMsg, out string logMsg, System.IO.BinaryReader readFile, uint version)
        {
            errMsg = "";
            logMsg = "";
            // This mirrors write exactly: two integer fields, two converted strings, three ids,
            // two decimals, an integer, a bool and an id.
            id = readFile.ReadUInt32();
            date = readFile.ReadInt32();
            memo = CompLib.StrConv.encryptionXor(readFile.ReadString());
            freeMemo = CompLib.StrConv.encryptionXor(readFile.ReadString());
            idTab = readFile.ReadUInt32();
            idAccountTitle = readFile.ReadUInt32();
            idTaxingDistrict = readFile.ReadUInt32();
            debtor = readFile.ReadDecimal();
            creditor = readFile.ReadDecimal();
            dateInput = readFile.ReadInt32();
            companionTab = readFile.ReadBoolean();
            idCompanionTab = readFile.ReadUInt32();

            return 0;
        }
    }

    /// <summary>
    /// 取引データ管理クラス
    /// </summary>
    public class TransactionDataMgr
    {
        #region メンバー変数定義
        /// <summary>
        /// The next id to hand out. It rises by one per add call, even when a companion record is
        /// also inserted. delete never lowers it, and write persists it, so ids are not reused
        /// after a reload.
        /// </summary>
        private uint idCount;           // 取引データ登録数
        /// <summary>
        /// Kept in ascending date order, with equal dates in insertion order, by add and by the
        /// date-change path of change.
        /// </summary>
        private List<TransactionData> listData = new List<TransactionData>();
        /// <summary>
        /// Set by every mutating method and cleared only by write. read does not set it.
        /// </summary>
        private bool Change;            // 変更フラグ
        #endregion

        /// <summary>
        /// 変更フラグを返す
        /// </summary>
        public bool isChanged
        {
            get { return Change; }
        }

        /// <summary>
        /// 保持する取引データの数を返す
        /// </summary>
        public uint count
        {
            // Counts records, not transactions, so a companion pair contributes 2.
            get { return (uint)listData.Count; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TransactionDataMgr()
        {
            //! 各メンバー変数初期化
            idCount = 0;
        }

        /// <summary>
        /// 取引データ追加
        /// </summary>
        /// <param name="errMsg">エラーメッセージ</param>
        /// <param name="logMsg">ログメッセージ</param>
        /// <param name="date">日付</param>
        /// <param name="memo">摘要</param>
        /// <param name="freeMemo">フリーメモ</param>
        /// <param name="idTab">所属する帳簿Id</param>
        /// <param name="idAccountTitle">費目Id</param>
        /// <param name="idTaxingDistrict">課税区分Id</param>
        /// <param name="debtor">借方金額</param>
        /// <param name="creditor">貸方金額</param>
        /// <param name="dateInput">入力日</param>
        /// <param name="companionTab">相手帳簿使用フラグ</param>
        /// <param name="idCompanionAccountTitle">相手費目Id</param>
        /// <param name="idCompanionTab">相手帳簿Id</param>
        /// <param name="tabKind">取引操作帳簿</param>
        /// <param name="tabKindCompanion">相手帳簿</param>
        /// <returns></returns>
        public int add(out string errMsg, out string logMsg,
            int date, string memo, string freeMemo, uint idTab, uint idAccountTitle, uint idTaxingDistrict, decimal debtor, decimal creditor, int dateInput,
            bool companionTab, uint idCompanionAccountTitle, uint idCompanionTab,
            int tabKind, int tabKindCompanion)
        {
            errMsg = "";
            logMsg = "";
            TransactionData        newData;
            newData = new TransactionData();

            //! 新規データ初期化
            newData.date = date;
            newData.memo = memo;
            newData.freeMemo = freeMemo;
            newData.idTab = idTab;
            newData.idAccountTitle = idAccountTitle;
            newData.idTaxingDistrict = idTaxingDistrict;
            newData.debtor = debtor;
            newData.creditor = creditor;
            newData.dateInput = dateInput;
            newData.companionTab = companionTab;
            newData.idCompanionTab = idCompanionTab;
            // Both the main record and any companion record take this id before idCount is
            // incremented.
            newData.id = idCount;

            //! 日付の最大、最小、などによって振り分け
            int insertPoint = (int)count - 1;
            int addMainTabPoint = 0;
            for (; insertPoint >= 0; --insertPoint)
            {
                if (listData[insertPoint].date <= newData.date)
                {
                    listData.Insert(insertPoint + 1, newData);
                    addMainTabPoint = insertPoint + 1;  // 相手側の追加があった場合に用いる
                    break;
                }
            }
            // 追加位置が見つからなかった場合には、先頭に追加
            if (insertPoint == -1)
            {
                listData.Insert(0, newData);
                addMainTabPoint = 0;
            }

            //! 相手帳簿の処理
            if (companionTab)
            {
                // newData is a struct, so the copy already in the list is unaffected by the edits
                // below; they build the companion record only.
                newData.idAccountTitle = idCompanionAccountTitle;

                //! 帳簿ＩＤを入れ換える
                uint swap = newData.idTab;
                newData.idTab = newData.idCompanionTab;
                newData.idCompanionTab = swap;

                //! 借方貸方を逆に
                if (((tabKind != 4) && (tabKindCompanion != 4))       // いずれの帳簿も借入金帳以外、またはいずれの帳簿も借入金帳
                    || ((tabKind == 4) && (tabKindCompanion == 4)))
                {
                    decimal swapd = newData.creditor;
                    newData.creditor = newData.debtor;
                    newData.debtor = swapd;
                }

                //! 追加
                listData.Insert(addMainTabPoint + 1, newData);
            }

            idCount++;

            Change = true;

            return 0;
        }

        /// <summary>
        /// 取引データ削除
        /// </summary>
        /// <param name="errMsg">エラーメッセージ</param>
        /// <param name="logMsg">ログメッセージ</param>
        /// <param name="id">削除する取引データのId</param>
        /// <returns></returns>
        public int delete(out string errMsg, out string logMsg, uint id)
        {
            errMsg = "";
            logMsg = "";
            int deleteCount = 0;
            // The position advances only when nothing was removed, because RemoveAt shifts the
            // next record into the same index. This way every record with the id, including both
            // halves of a pair, is deleted.
            for(int pos = 0; pos < count; )
            {
                if (listData[pos].id == id)
                {
                    listData.RemoveAt(pos);
                    deleteCount++;
                }
                else
                {
                    pos++;
                }
            }

            //! 削除された時は、フラグを立てエラーコードを返す
            if (deleteCount > 0)
            {
                Change = true;
                return 0;
            }
            // Nothing matched, so the list and the Change flag stay as they were.
            return 3;
        }

        /// <summary>
        /// 取引データ変更
        /// </summary>
        /// <param name="errMsg">エラーメッセージ</param>
        /// <param name="logMsg">ログメッセージ</param>
        /// <param name="id">取引データId</param>
        /// <param name="date">日付</param>
        /// <param name="memo">摘要</param>
        /// <param name="freeMemo">フリーメモ</param>
        /// <param name="idTab">所属帳簿Id</param>
        /// <param name="idAccountTitle">費目Id</param>
        /// <param name="idTaxingDistrict">課税区分Id</param>
        /// <param name="debtor">借方金額</param>
        /// <param name="creditor">貸方金額</param>
        /// <param name="dateInput">入力日</param>
        /// <param name="companionTab">相手帳簿使用フラグ</param>
        /// <param name="idCompanionAccountTitle">相手費目Id</param>
        /// <param name="idCompanionTab">相手帳簿Id</param>
        /// <param name="tabKind">取引操作帳簿種別</param>
        /// <param name="tabKindCompanion">相手帳簿種別</param>
        /// <returns></returns>
        public int change(out string errMsg, out string logMsg,
            uint id, int date, string memo, string freeMemo, uint idTab, uint idAccountTitle, uint idTaxingDistrict, decimal debtor, decimal creditor, int dateInput,
            bool companionTab, uint idCompanionAccountTitle, uint idCompanionTab,
            int tabKind, int tabKindCompanion)
        {
            errMsg = "";
            logMsg = "";
            TransactionData oldData;
            TransactionData newData;
            int retValue;               // リターン値
            int pos1 = 0;                 // 操作帳簿Pos
            int pos2 = 0;                 // 相手方帳簿Pos
            int n = 0;

            //! 変更対象のデータを探す
            retValue = findPos(id, idTab, out pos1);
            if (retValue == 3)
            {
                return 3;
            }

            //! 現在のデータを一時的に記録
            oldData = listData[pos1];

            //! 新規データを作成しセット
            newData = listData[pos1];
            newData.id = id;
            newData.date = date;
            newData.memo = memo;
            newData.freeMemo = freeMemo;
            newData.idTab = idTab;
            newData.idAccountTitle = idAccountTitle;
            newData.idTaxingDistrict = idTaxingDistrict;
            newData.debtor = debtor;
            newData.creditor = creditor;
            newData.dateInput = dateInput;
            newData.companionTab = companionTab;
            newData.idCompanionTab = idCompanionTab;
            listData[pos1] = newData;

            int insertPoint;
            //! 日付の変更を確認  日付が変わった場合には、日付順での並び順が変わるために削除、追加を行う
            if (oldData.date != newData.date)
            {
                listData.RemoveAt(pos1);
                insertPoint = listData.Count - 1;
                for (; insertPoint >= 0; --insertPoint)
                {
                    if (newData.date >= listData[insertPoint].date)
                    {
                        pos1 = insertPoint + 1;
                        break;
                    }
                }
                // 追加位置が見つからなかった場合には、先頭に追加
                if (insertPoint == -1)
                {
                    pos1 = 0;
                }

                listData.Insert(pos1, newData);
            }

            //! 相手帳簿の処理
            if (oldData.companionTab == false && companionTab)       // 単独 →  相手帳簿使用
            {
                //! 新規データ作成
                TransactionData        CompanionNewData;

                CompanionNewData = newData;

                // 持ちものを入れ換え
                CompanionNewData.idAccountTitle = idCompanionAccountTitle;

                uint swap = CompanionNewData.idTab;
                CompanionNewData.idTab = CompanionNewData.idCompanionTab;
                CompanionNewData.idCompanionTab = swap;

                // 借方貸方入れ換え
                if (((tabKind != 4) && (tabKindCompanion != 4))       // いずれの帳簿も借入金帳以外、またはいずれの帳簿も借入金帳
                    || ((tabKind == 4) && (tabKindCompanion == 4)))
                {
                    decimal swapd = CompanionNewData.creditor;
                    CompanionNewData.creditor = CompanionNewData.debtor;
                    CompanionNewData.debtor = swapd;
                }

                //! リストに追加
                listData.Insert(pos1 + 1, CompanionNewData);
            }
            else if (oldData.companionTab && companionTab)           // 相手帳簿使用 → 相手帳簿使用
            {
                //! 相手側のデータ変更
                retValue = findPos(id, oldData.idCompanionTab, out pos2);
                if (retValue == 3)
                {
                    // A 3 returned here comes after the main record has already been rewritten,
                    // and the Change flag is left unchanged.
                    return 3;
                }

                TransactionData        CompanionNewData;

                CompanionNewData = newData;

                //! 所持情報を入れ換える
                CompanionNewData.idAccountTitle = idCompanionAccountTitle;

                uint swap = CompanionNewData.idTab;
                CompanionNewData.idTab = CompanionNewData.idCompanionTab;
                CompanionNewData.idCompanionTab = swap;

                // 借方貸方入れ換え
                if (((tabKind != 4) && (tabKindCompanion != 4))       // いずれの帳簿も借入金帳以外、またはいずれの帳簿も借入金帳
                    || ((tabKind == 4) && (tabKindCompanion == 4)))
                {
                    decimal swapd = CompanionNewData.creditor;
                    CompanionNewData.creditor = CompanionNewData.debtor;
                    CompanionNewData.debtor = swapd;
                }

                // Overwrites the companion in place. Its amounts follow the same kind-4 swap rule
                // as the main record.
                listData[pos2] = CompanionNewData;

                //! 変更されている場合には、削除、追加を行う
                if (oldData.date != newData.date)
                {
                    listData.RemoveAt(pos2);
                    insertPoint = listData.Count - 1;
                    for (; insertPoint >= 0; --insertPoint)
                    {
                        if (CompanionNewData.date >= listData[insertPoint].date)
                        {
                            pos2 = insertPoint + 1;
                            break;
                        }
                    }
                    // 追加位置が見つからなかった場合には、先頭に追加
                    if (insertPoint == -1)
                    {
                        pos2 = 0;
                    }

                    listData.Insert(pos1, CompanionNewData);
                }
            }
            else if (oldData.companionTab && companionTab == false)           // 相手帳簿使用 → ソロ使用
            {
                //! 相手側のデータを探す
                retValue = findPos(id, oldData.idCompanionTab, out n);
                if (retValue == 3)
                {
                    return 3;
                }
                //! 削除
                listData.RemoveAt(n);
            }

            Change = true;

            return 0;
        }

        /// <summary>
        /// 取引データをIDから取得
        /// </summary>
        /// <param name="errMsg">エラーメッセージ</param>
        /// <param name="logMsg">ログメッセージ</param>
        /// <param name="data">取得する取引データ</param>
        /// <param name="id">取引データId</param>
        /// <param name="idTab">帳簿Id</param>
        /// <returns></returns>
        public int getById(out string errMsg, out string logMsg, out TransactionData data, uint id, uint idTab)
        {
            errMsg = "";
            logMsg = "";
            // When the record is not found, data is a default struct with every field zero or
            // null.
            data = new TransactionData();
            int pos;
            int retValue;

            //! 共通の取得関数を実行
            retValue = findPos(id, idTab, out pos);
            if (retValue == 3)
            {
                return 3;
            }

            //! データ出力
            data = listData[pos];

            return 0;
        }

        /// <summary>
        /// 取引データを格納順で取得
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="data"></param>
        /// <param name="pos"></param>
        /// <returns></returns>
        public int getByOrder(out string errMsg, out string logMsg, out TransactionData data, uint pos)
        {
            errMsg = "";
            logMsg = "";
            data = new TransactionData();

            //! データ番号が保持数以上なら
            if (pos >= count)
            {
                return 3;
            }

            data = listData[(int)pos];

            return 0;
        }

        /// <summary>
        /// 取引データ順序変更
        /// </summary>
        /// <param name="errMsg">エラーメッセージ</param>
        /// <param name="logMsg">ログメッセージ</param>
        /// <param name="id_1">変更後の取引データId</param>
        /// <param name="idTab_1">変更後の帳簿Id</param>
        /// <param name="id_2">変更前の取引データId</param>
        /// <param name="idTab_2">変更前の帳簿Id</param>
        /// <returns></returns>
        public int changeOrder(out string errMsg, out string logMsg, uint id_1, uint idTab_1, uint id_2, uint idTab_2)
        {
            errMsg = "";
            logMsg = "";
            int retValue;
            int pos_1 = 0;              // 変更後の順番
            int pos_2 = 0;              // 変更前の順番
            TransactionData        data;

            //! 変更しようとしている場所を探す
            retValue = findPos(id_1, idTab_1, out pos_1);
            if (retValue == 3)
            {
                return 3;
            }

            //! 入れ換えられる場所を探す
            retValue = findPos(id_2, idTab_2, out pos_2);
            if (retValue == 3)
            {
                return 3;
            }

            //! 入れ換える
            data = listData[pos_2];
            // The two positions swap contents without regard to their dates.
            listData[pos_2] = listData[pos_1];
            listData[pos_1] = data;

            Change = true;
            return 0;
        }

        /// <summary>
        /// 取引データの書き込み
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="writeFile"></param>
        /// <returns></returns>
        public int write(out string errMsg, out string logMsg, System.IO.BinaryWriter writeFile)
        {
            errMsg = "";            // エラーメッセージ
            logMsg = "";            // ログメッセージ

            // Writes a header of the next id followed by the record count, both as uint, then the
            // records themselves. read consumes exactly this layout.
            writeFile.Write(idCount);   // 作成ID
            writeFile.Write(count);     // 登録数

            // データの書き込み
            foreach (TransactionData data in listData)
            {
                data.write(out errMsg, out logMsg, writeFile);
            }
            // Cleared only after every record has been written, so an exception from the stream
            // leaves the flag set.
            Change = false;

            return 0;
        }

        /// <summary>
        /// 取引データの読み込み
        /// </summary>
        /// <param name="errMsg"></param>
        /// <param name="logMsg"></param>
        /// <param name="readFile"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public int read(out string errMsg, out string logMsg, System.IO.BinaryReader readFile, uint version)
        {
            errMsg = "";
            logMsg = "";
            // Replaces the next id, but appends the records after any already in the list, and
            // does not touch the Change flag.
            idCount = readFile.ReadUInt32();                    // 作成ID

            uint readMaxCount = readFile.ReadUInt32();           // 取引データ登録数
            // 登録件数分繰り返し
            for (int i = 0; i < readMaxCount; i++)
            {
                TransactionData readTemp;

                readTemp = new TransactionData();
                readTemp.read(out errMsg, out logMsg, readFile, version);           // 取引データを読み込む
                listData.Add(readTemp);             // 取引データを登録
            }

            return 0;
        }

        /// <summary>
        /// 取引データを編集の共通処理で取引データIdと帳簿Idから探す
        /// </summary>
        /// <param name="id">取引データId</param>
        /// <param name="idTab">帳簿Id</param>
        /// <param name="pos">データの添字</param>
        /// <returns></returns>
        private int findPos(uint id, uint idTab, out int pos)
        {
            // A linear scan that returns the first record matching both id and idTab. If none
            // matches, pos is -1 and the return code is 3, which every caller checks before
            // indexing.
            for (int i = 0; i < count; ++i)
            {
                if (listData[i].id == id && listData[i].idTab == idTab)
                {
                    pos = i;
                    return 0;
                }
            }

            //! 取引データが見つからなかったとき
            pos = -1;
            return 3;
        }
    };

    #endregion
}
