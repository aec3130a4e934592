/*
 * Holds the application's option settings in memory and moves them to and from a binary stream:
 * whether a file opens automatically, its path, and thirteen display column widths. Callers fill
 * the state through setAutoOpenFileSettings and setViewColWidth, or load it with read, then query
 * it through the read-only properties. write and read walk the fields in one fixed order, so read
 * can load what write produced only while both lists stay identical. Each method here clears its
 * error and log out parameters and returns 0.
 */
using System.IO;

namespace ElnoZo
{
    public class OptionDataMgr
    {
        /// <summary>
        /// Written as a 4-byte unsigned value at the very start of each options record.
        /// </summary>
        const uint optionDataMagicNumber = 100;    // オプションファイルマジックナンバー

        //-----------------------------
        // オプションデータ
        //-----------------------------
        bool flgAutoOpenFile;   // ファイル自動オープン指定。true:する、false:しない
        /// <summary>
        /// Starts empty. write passes it to BinaryWriter.Write(string), which rejects null, so a
        /// null path given to setAutoOpenFileSettings makes a later write throw.
        /// </summary>
        string openFilePath;    // オープンするファイルのパス指定

        // 画面表示の列の幅の保存
        int cwDate;             // 日付の列の幅
        int cwDateInput;       // 入力日付の列の幅
        int cwMonth;           // 入力月の列の幅
        int cwDay;             // 入力日の列の幅
        int cwTabKind;         // 帳簿 列の幅
        int cwTabName;         // 仕分け帳名 列の幅
        int cwAccountTitle;    // 勘定科目 列の幅
        int cwMemo;            // 摘用 列の幅
        int cwFreeMemo;        // 自由メモ 列の幅
        int cwTaxingDistrict;  // 課税区分 列の幅
        int cwDebtor;          // 借方金額 列の幅
        int cwCreditor;        // 貸方金額 列の幅
        int cwBalance;         // 残高 列の幅

        public bool autoOpenFile           // true:する、falseしない
        {
            get { return this.flgAutoOpenFile; }
        }

        public string openFile         // ファイルパス
        {
            get { return this.openFilePath; }
        }

        public int colWidthDate             // 日付の列の幅
        {
            get { return this.cwDate; }
        }
        public int colWidthDateInput       // 入力日付の列の幅
        {
            get { return this.cwDateInput; }
        }
        public int colWidthMonth           // 入力月の列の幅
        {
            get { return this.cwMonth; }
        }
        public int colWidthDay             // 入力日の列の幅
        {
            get { return this.cwDay; }
        }
        public int colWidthTabKind         // 帳簿 列の幅
        {
            get { return this.cwTabKind; }
        }
        public int colWidthTabName         // 仕分け帳名 列の幅
        {
            get { return this.cwTabName; }
        }
        public int colWidthAccountTitle    // 勘定科目 列の幅
        {
            get { return this.cwAccountTitle; }
        }
        public int colWidthMemo            // 摘用 列の幅
        {
            get { return this.cwMemo; }
        }
        public int colWidthFreeMemo        // 自由メモ 列の幅
        {
            get { return this.cwFreeMemo; }
        }
        public int colWidthTaxingDistrict  // 課税区分 列の幅
        {
            get { return this.cwTaxingDistrict; }
        }
        public int colWidthDebtor          // 借方金額 列の幅
        {
            get { return this.cwDebtor; }
        }
        public int colWidthCreditor        // 貸方金額 列の幅
        {
            get { return this.cwCreditor; }
        }
        public int colWidthBalance         // 残高 列の幅
        {
            get { return this.cwBalance; }
        }

        // コンストラクタ
        public OptionDataMgr()
        {
            // Only the flag and path are set here. The thirteen width fields keep the int default
            // of 0 until setViewColWidth or read assigns them, so a record written right after
            // construction stores zero widths.
            flgAutoOpenFile = false;
            openFilePath = "";
        }

        //自動ファイルオープン指定
        public int setAutoOpenFileSettings(out string errMsg,
                                            out string logMsg,
                                            bool autoOpenFile,
                                            string filePath)
        {
            // Out parameters must be assigned before returning. Nothing is validated, so the flag
            // and path are stored exactly as given.
            errMsg = "";
            logMsg = "";

            this.flgAutoOpenFile = autoOpenFile;
            this.openFilePath    = filePath;

            return 0;
        }

        // 列の幅の設定設定
        public int setViewColWidth(out string errMsg,
                                   out string logMsg,
                                   int date,
                                   int dateInput,
                                   int month,
                                   int day,
                                   int tabKind,
                                   int tabName,
                                   int accountTitle,
                                   int memo,
                                   int freeMemo,
                                   int taxingDistrict,
                                   int debtor,
                                   int creditor,
                                   int balance)
        {
            errMsg = "";
            logMsg = "";

            // Each argument goes straight into its field with no range check, so zero or negative
            // widths are kept and later written out unchanged.
            this.cwDate = date;
            this.cwDateInput = dateInput;
            this.cwMonth = month;
            this.cwDay = day;
            this.cwTabKind = tabKind;
            this.cwTabName = tabName;
            this.cwAccountTitle = accountTitle;
            this.cwMemo = memo;
            this.cwFreeMemo = freeMemo;
            this.cwTaxingDistrict = taxingDistrict;
            this.cwDebtor = debtor;
            this.cwCreditor = creditor;
            this.cwBalance = balance;

            return 0;
        }

        //----------------------------------
        // ファイル書き込み
        //----------------------------------
        public int write( out string errMsg,
                          out string logMsg,
                          BinaryWriter writeFile )
        {
            errMsg = "";
            logMsg = "";

            // The order of these Write calls is the file layout and must match the read sequence
            // in read field for field; changing one side alone misaligns every later value.
            // Example with an empty path: 4 bytes magic, 1 byte flag, 1 length-prefix byte, then
            // 13 four-byte widths, giving 58 bytes.
            writeFile.Write( optionDataMagicNumber );         // オプションファイルマジックナンバー
            writeFile.Write( flgAutoOpenFile );               // ファイル自動オープン指定
            // BinaryWriter puts a length prefix before the string's bytes, which lets ReadString
            // in read find where the path ends.
            writeFile.Write( openFilePath );                  // オープンファイルパス指定
            writeFile.Write( cwDate );                        // 列の幅
            writeFile.Write( cwDateInput );                   
            writeFile.Write( cwMonth );                       
            writeFile.Write( cwDay );                         
            writeFile.Write( cwTabKind );                     
            writeFile.Write( cwTabName );                     
            writeFile.Write( cwAccountTitle );                
            writeFile.Write( cwMemo );                        
            writeFile.Write( cwFreeMemo );                    
            writeFile.Write( cwTaxingDistrict );              
            writeFile.Write( cwDebtor );                      
            writeFile.Write( cwCreditor );                    
            writeFile.Write( cwBalance );                     

            return 0;
        }

        //-----------------------------------
        // ファイル読み込み
        //-----------------------------------
        public int read( out string errMsg,
                         out string logMsg,
                         BinaryReader readFile )
        {
            errMsg = "";
            logMsg = "";

            // Consumes the four leading bytes written from optionDataMagicNumber so the stream is
            // positioned at the flag byte.
            uint magicNumber = readFile.ReadUInt32();          // オプションファイルのマジックナンバー
            flgAutoOpenFile = readFile.ReadBoolean();          // ファイル自動オープン指定
            openFilePath = readFile.ReadString();              // オープンファイルパス指定
            // If the stream ends before all thirteen widths are read, BinaryReader throws
            // EndOfStreamException; fields already assigned keep their new values and the rest
            // keep their old ones.
            cwDate = readFile.ReadInt32();                     // 列の幅
            cwDateInput = readFile.ReadInt32();                
            cwMonth = readFile.ReadInt32();                    
            cwDay = readFile.ReadInt32();                      
            cwTabKind = readFile.ReadInt32();                  
            cwTabName = readFile.ReadInt32();                  
            cwAccountTitle = readFile.ReadInt32();             
            cwMemo = readFile.ReadInt32();                     
            cwFreeMemo = readFile.ReadInt32();                 
            cwTaxingDistrict = readFile.ReadInt32();           
            cwDebtor = readFile.ReadInt32();                   
            cwCreditor = readFile.ReadInt32();                 
            cwBalance = readFile.ReadInt32();                  

            // The reader is left open and positioned just past the last width, so the caller can
            // read whatever follows the options record.
            return 0;
        }
    }
}
