/*
 * Holds the basic settings of a ledger file and serializes them. CompanyData writes its title,
 * cutoff day, password, free item flag and free item name in that order, passing the strings
 * through encryptionXor, and read takes them back in the same order. CompanyDataMgr keeps one
 * copy, hands it out and replaces it whole, and tracks a changed flag that set raises and write
 * clears.
 */
using System.IO;

namespace ElnoZo
{
    /// <summary>
    /// 基本情報（帳簿ファイル1つに1件）
    /// </summary>
    public struct CompanyData
    {
        public string name;             // タイトル
        public int cutoffDate;          // 締め日 31:月末 1～28:指定日
        public string password;         // パスワード（空は無し）
        public bool useFreeItem;        // 自由項目を使う
        public string nameFreeItem;     // 自由項目の名称

        // 構造体をバイナリで出力
        public int write( out string errMsg, out string logMsg, BinaryWriter writeFile )
        {
            errMsg = "";
            logMsg = "";

            // read must follow this exact field order, so a new field has to be added at the same
            // position in both methods.
            writeFile.Write( CompLib.StrConv.encryptionXor( name ) );
            writeFile.Write( cutoffDate );
            writeFile.Write( CompLib.StrConv.encryptionXor( password ) );
            writeFile.Write( useFreeItem );
            writeFile.Write( CompLib.StrConv.encryptionXor( nameFreeItem ) );

            return 0;
        }

        // バイナリから構造体を読み込む
        public int read( out string errMsg, out string logMsg, BinaryReader readFile, uint version )
        {
            errMsg = "";
            logMsg = "";

            name = CompLib.StrConv.encryptionXor( readFile.ReadString() );
            cutoffDate = readFile.ReadInt32();
            password = CompLib.StrConv.encryptionXor( readFile.ReadString() );
            useFreeItem = readFile.ReadBoolean();
            nameFreeItem = CompLib.StrConv.encryptionXor( readFile.ReadString() );

            return 0;
        }
    }

    /// <summary>
    /// 基本情報管理クラス
    /// </summary>
    public class CompanyDataMgr
    {
        CompanyData data;

        private bool Change;
        public bool isChanged
        {
            get { return Change; }
        }

        /// <summary>
        /// 基本情報を取得
        /// </summary>
        public int get( out string errMsg, out string logMsg, out CompanyData data )
        {
            errMsg = "";
            logMsg = "";

            // CompanyData is a struct, so the caller gets a copy; edits reach the manager only
            // through set.
            data = this.data;

            return 0;
        }

        /// <summary>
        /// 基本情報を設定
        /// </summary>
        public int set( out string errMsg, out string logMsg, CompanyData data )
        {
            errMsg = "";
            logMsg = "";

            this.data = data;
            Change = true;

            return 0;
        }

        /// <summary>
        /// バイナリ出力
        /// </summary>
        public int write( out string errMsg, out string logMsg, BinaryWriter writeFile )
        {
            data.write( out errMsg, out logMsg, writeFile );
            Change = false;
            return 0;
        }

        /// <summary>
        /// バイナリ読み込み
        /// </summary>
        public int read( out string errMsg, out string logMsg, BinaryReader readFile, uint version )
        {
            // Loading does not raise the changed flag, so freshly read data counts as unchanged.
            return data.read( out errMsg, out logMsg, readFile, version );
        }
    }
}
