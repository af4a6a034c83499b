/*
 * Holds the program's process-wide state in static fields and loads part of it from INI-style
 * files. ConfigFileReadAll builds a file path from szHomeDir, the base name of szConfigFile and an
 * optional suffix. It has the shared config object read that file, then copies each section/key
 * value into the workinfo struct. ConfigFileWriteAll pushes those fields back through the same
 * config object and saves. WorkingFileReadAll builds its path the same way for the working object
 * but copies nothing out, and the nested structs only group string constants.
 */
using System;

namespace TGSClass.nsGlobal
{
    /// <summary>
    /// All fields are static, so every instance of Global reads and writes the same config, working
    /// and workinfo state, and the instance methods can be called on any new Global().
    /// </summary>
    public class Global
    {
        #region ---------- Global Variable ----------

        /// <summary>
        /// Shared reader/writer for the main settings file; ConfigFileReadAll sets its
        /// strConfigFile before each read.
        /// </summary>
        public static nsConfig.Config config = new nsConfig.Config();
        /// <summary>
        /// Second settings object, pointed at the working file by WorkingFileReadAll.
        /// </summary>
        public static nsConfig.Config working = new nsConfig.Config();
        public static nsSocketServer.SocketServer socketSvr = new nsSocketServer.SocketServer();


        /// <summary>
        /// ConfigContent is a struct held in a static field, so the methods below assign its
        /// members in place; copying workinfo into a local and editing the copy would leave this
        /// shared value unchanged.
        /// </summary>
        public static ConfigContent workinfo = new ConfigContent();
        /// <summary>
        /// Untyped collections: entries come back as object and must be cast by whoever reads them.
        /// </summary>
        public static System.Collections.Hashtable htFacilitys = new System.Collections.Hashtable();
        public static System.Collections.ArrayList alWorking = new System.Collections.ArrayList();


        /// <summary>
        /// The base name and extension are split on the dot when the path is built, so this value
        /// needs exactly one dot to keep its whole name.
        /// </summary>
        public static string szConfigFile = "Config.ini";
        public static string szWorkingFile = "Working.ini";

        /// <summary>
        /// Prefixed to the file name by plain concatenation, so a non-empty value must end with a
        /// directory separator.
        /// </summary>
        public static string szHomeDir = "";
        public static string szDBConnectStr = "";                               //DB 접속정보
        /// <summary>
        /// Single control characters with codes 4 and 6 serve as delimiters. They do not occur in
        /// ordinary typed text, so field values can contain commas or tabs without clashing.
        /// </summary>
        public static string szMessageSeperatorColumn = ((char)4).ToString();   //컬럼 구분자
        public static string szMessageSeperatorRow = ((char)6).ToString();      //로우 구분자
        public const string szMainPgmName = "mes_jaltetor_MIDENIA.exe";
        public const string szVersionFile = "JaltetorFiles.ini";
        public const string szVersionManager = "JaltetorFilesDownload.exe";
        public const char cDivChar = (char)'~';
        
        public enum alWorkings_ITEMS : int
        {
            WORKING1 = 0,
            NOTHING,
        }

        /// <summary>
        /// Reads the file with no suffix, that is szHomeDir + "Config.ini".
        /// </summary>
        public void ConfigFileReadAll()
        {
            ConfigFileReadAll("");
        }

        /// <summary>
        /// SUB_CD is inserted between base name and extension. For example, with szHomeDir
        /// "C:\App\" and SUB_CD "02", the path becomes C:\App\Config02.ini.
        /// </summary>
        public void ConfigFileReadAll(string SUB_CD)
        {
            string[] temp;
            string szFileName, szFileExt;

            string configFile;
            configFile = szConfigFile;
            // Splitting "Config.ini" on '.' gives ["Config", "ini"]; a name without a dot would
            // make temp[1] throw IndexOutOfRangeException.
            temp = configFile.Split('.');
            szFileName = temp[0].ToString();
            szFileExt = temp[1].ToString();
            config.strConfigFile = szHomeDir + szFileName + SUB_CD + "." + szFileExt;
            // Loading has to happen here, after strConfigFile is set and before any ConfigReadData
            // call below.
            config.ConfigFileRead();

            // Each value is taken as a string with "" passed as the last argument for every key.
            // Nothing is parsed or range-checked here, so values such as PortNo and the serial
            // settings stay text.
            workinfo.szServerIP = config.ConfigReadData("SERVER", "ServerIP", "");
            workinfo.szPortNo = config.ConfigReadData("SERVER", "PortNo", "");

            workinfo.szUNIT_CD = config.ConfigReadData("WORK INFORMATION", "UNIT_CD", "");
            workinfo.szUNIT_NM = config.ConfigReadData("WORK INFORMATION", "UNIT_NM", "");

            //설비정보
            workinfo.szFactoryCD = config.ConfigReadData("WORK INFORMATION", "FactoryCD", "");
            workinfo.szFactoryNM = config.ConfigReadData("WORK INFORMATION", "FactoryNM", "");

            workinfo.szProcessCD = config.ConfigReadData("WORK INFORMATION", "ProcessCD", "");
            workinfo.szProcessNM = config.ConfigReadData("WORK INFORMATION", "ProcessNM", "");

            workinfo.szWorkSpaceCD = config.ConfigReadData("WORK INFORMATION", "WorkSpaceCD", "");
            workinfo.szWorkSpaceNM = config.ConfigReadData("WORK INFORMATION", "WorkSpaceNM", "");

            workinfo.szOperatorCD = config.ConfigReadData("WORK INFORMATION", "OperatorCD", "");
            workinfo.szOperatorNM = config.ConfigReadData("WORK INFORMATION", "OperatorNM", "");

            workinfo.szFacilityCD = config.ConfigReadData("WORK INFORMATION", "FacilityCD", "");
            workinfo.szFacilityNM = config.ConfigReadData("WORK INFORMATION", "FacilityNM", "");

            // Key names and field names differ here: the MixingCD/MixingNM keys fill
            // szJob_code/szJob_codeNM. ConfigFileWriteAll uses the same pairing, so a read
            // followed by a write keeps them aligned.
            workinfo.szJob_code = config.ConfigReadData("WORK INFORMATION", "MixingCD", "");
            workinfo.szJob_codeNM = config.ConfigReadData("WORK INFORMATION", "MixingNM", "");

            workinfo.szLOC_NO = config.ConfigReadData("WORK INFORMATION", "LOC_NO", "");
            workinfo.szLOC_NM = config.ConfigReadData("WORK INFORMATION", "LOC_NM", "");



            //PLC
            workinfo.szPLC_USEYN = config.ConfigReadData("PLC", "USE", "");
            workinfo.szPLC_Model = config.ConfigReadData("PLC", "MODEL", "");
            workinfo.szPLC_Port = config.ConfigReadData("PLC", "Port", "");
            workinfo.szPLC_Baudrate = config.ConfigReadData("PLC", "Baudrate", "");
            workinfo.szPLC_Paritybit = config.ConfigReadData("PLC", "Paritybit", "");
            workinfo.szPLC_Databit = config.ConfigReadData("PLC", "Databit", "");
            // The key is spelled stopbit in lower case in both this method and ConfigFileWriteAll,
            // for the PLC and INDIGATOR sections alike; keep the spelling identical in both so the
            // value written is the one read back.
            workinfo.szPLC_Stopbit = config.ConfigReadData("PLC", "stopbit", "");



            //Indigator
            workinfo.szINDIGATOR_USEYN = config.ConfigReadData("INDIGATOR", "USE", "");
            workinfo.szINDIGATOR_Port = config.ConfigReadData("INDIGATOR", "Port", "");
            workinfo.szINDIGATOR_Baudrate = config.ConfigReadData("INDIGATOR", "Baudrate", "");
            workinfo.szINDIGATOR_Paritybit = config.ConfigReadData("INDIGATOR", "Paritybit", "");
            workinfo.szINDIGATOR_Databit = config.ConfigReadData("INDIGATOR", "Databit", "");
            workinfo.szINDIGATOR_Stopbit = config.ConfigReadData("INDIGATOR", "stopbit", "");

            workinfo.szPrinterName = config.ConfigReadData("PRINTER", "PRINTER NAME", "");


        }

        /// <summary>
        /// Mirrors ConfigFileReadAll by writing every workinfo field back under the section and key
        /// it was read from. It uses the same config object whose strConfigFile ConfigFileReadAll
        /// set, so call ConfigFileReadAll first so that the path and the fields hold the intended
        /// values.
        /// </summary>
        public void ConfigFileWriteAll()
        {
            config.ConfigWriteData("SERVER", "ServerIP", workinfo.szServerIP);
            config.ConfigWriteData("SERVER", "PortNo", workinfo.szPortNo);

            config.ConfigWriteData("WORK INFORMATION", "UNIT_CD", workinfo.szUNIT_CD);
            config.ConfigWriteData("WORK INFORMATION", "UNIT_NM", workinfo.szUNIT_NM);

            //설비정보
            config.ConfigWriteData("WORK INFORMATION", "FactoryCD", workinfo.szFactoryCD);
            config.ConfigWriteData("WORK INFORMATION", "FactoryNM", workinfo.szFactoryNM);

            config.ConfigWriteData("WORK INFORMATION", "ProcessCD", workinfo.szProcessCD);
            config.ConfigWriteData("WORK INFORMATION", "ProcessNM", workinfo.szProcessNM);

            config.ConfigWriteData("WORK INFORMATION", "WorkSpaceCD", workinfo.szWorkSpaceCD);
            config.ConfigWriteData("WORK INFORMATION", "WorkSpaceNM", workinfo.szWorkSpaceNM);

            config.ConfigWriteData("WORK INFORMATION", "OperatorCD", workinfo.szOperatorCD);
            config.ConfigWriteData("WORK INFORMATION", "OperatorNM", workinfo.szOperatorNM);

            config.ConfigWriteData("WORK INFORMATION", "FacilityCD", workinfo.szFacilityCD);
            config.ConfigWriteData("WORK INFORMATION", "FacilityNM", workinfo.szFacilityNM);

            config.ConfigWriteData("WORK INFORMATION", "MixingCD", workinfo.szJob_code);
            config.ConfigWriteData("WORK INFORMATION", "MixingNM", workinfo.szJob_codeNM);

            config.ConfigWriteData("WORK INFORMATION", "LOC_NO", workinfo.szLOC_NO);
            config.ConfigWriteData("WORK INFORMATION", "LOC_NM", workinfo.szLOC_NM);

            //PLC
            config.ConfigWriteData("PLC", "USE", workinfo.szPLC_USEYN);
            config.ConfigWriteData("PLC", "MODEL", workinfo.szPLC_Model);
            config.ConfigWriteData("PLC", "Port", workinfo.szPLC_Port);
            config.ConfigWriteData("PLC", "Baudrate", workinfo.szPLC_Baudrate);
            config.ConfigWriteData("PLC", "Paritybit", workinfo.szPLC_Paritybit);
            config.ConfigWriteData("PLC", "Databit", workinfo.szPLC_Databit);
            config.ConfigWriteData("PLC", "stopbit", workinfo.szPLC_Stopbit);

            //Indigator
            config.ConfigWriteData("INDIGATOR", "USE", workinfo.szINDIGATOR_USEYN);
            config.ConfigWriteData("INDIGATOR", "Port", workinfo.szINDIGATOR_Port);
            config.ConfigWriteData("INDIGATOR", "Baudrate", workinfo.szINDIGATOR_Baudrate);
            config.ConfigWriteData("INDIGATOR", "Paritybit", workinfo.szINDIGATOR_Paritybit);
            config.ConfigWriteData("INDIGATOR", "Databit", workinfo.szINDIGATOR_Databit);
            config.ConfigWriteData("INDIGATOR", "stopbit", workinfo.szINDIGATOR_Stopbit);

            //csPrinter
            config.ConfigWriteData("PRINTER", "PRINTER NAME", workinfo.szPrinterName);

            // Saving happens once, after every key has been set on the config object.
            config.ConfigFileWrite();
        }

        public void WorkingFileReadAll()
        {
            WorkingFileReadAll("");
        }
        /// <summary>
        /// Builds the path the same way as ConfigFileReadAll; for example, SUB_CD "02" gives
        /// szHomeDir + "Working02.ini". The file is loaded into working, but unlike the config
        /// file, no values are copied into workinfo.
        /// </summary>
        public void WorkingFileReadAll(string SUB_CD)
        {
            string[] temp;
            string szFileName, szFileExt;

            string configFile;
            configFile = szWorkingFile;
            temp = configFile.Split('.');
            szFileName = temp[0].ToString();
            szFileExt = temp[1].ToString();
            working.strConfigFile = szHomeDir + szFileName + SUB_CD + "." + szFileExt;
            working.ConfigFileRead();
        }

        public void WorkingFileWriteAll()
        {
        }
        #endregion

        /// <summary>
        /// Every member is a string, including numeric serial settings such as baud rate, data bits
        /// and port number. Any conversion to numbers is left to the code that uses them.
        /// </summary>
        public struct ConfigContent
        {
            public string szServerIP;           //서버아이피
            public string szPortNo;             //PORT NO
            public string szFactoryCD;          //공장코드
            public string szFactoryNM;          //공장명
            public string szOperatorCD;         //사원번호
            public string szOperatorNM;         //사원명
            public string szProcessCD;          //공정코드
            public string szProcessNM;          //공정명
            public string szWorkSpaceCD;        //작업장코드
            public string szWorkSpaceNM;        //작업장명
            public string szJob_code;           //작업코드
            public string szJob_codeNM;         //작업코드Desc
            public string szFacilityCD;         //설비코드
            public string szFacilityNM;         //설비명

            public string szPLC_USEYN;          //통신 사용여부
            public string szPLC_Model;          //통신 모델
            public string szPLC_Port;           //통신 포트
            public string szPLC_Paritybit;      //통신 패리티 비트
            public string szPLC_Baudrate;       //통신 보레이트
            public string szPLC_Databit;        //통신 데이터 비트
            public string szPLC_Stopbit;        //통신정지비트

            public string szINDIGATOR_USEYN;          //통신 사용여부
            public string szINDIGATOR_Port;           //통신 포트
            public string szINDIGATOR_Paritybit;      //통신 패리티 비트
            public string szINDIGATOR_Baudrate;       //통신 보레이트
            public string szINDIGATOR_Databit;        //통신 데이터 비트
            public string szINDIGATOR_Stopbit;        //통신정지비트

            public string szUNIT_CD;    //부대코드
            public string szUNIT_NM;    //부대명
            public string szLOC_NO;     //로케이션 NO
            public string szLOC_NM;     //로케이션Desc

            public string zSysOption_ITEM_GROUP;    //항목그룹
            
            //PRINTER 환경설정 정보
            public string szPrinterName;//PRINTER Driver Name
        }

        #region -----PLC 통신 관리-----
        /// <summary>
        /// These structs hold only constants and no instance fields, so they act as named groups of
        /// string values.
        /// </summary>
        public struct MeasureStatus
        {
            public const string Working = "진행";
            public const string Worked = "완료";
        }

        public struct CommonChemicalDiv
        {
            /// <summary>
            /// Each code and its display name are separate constants that nothing links, so adding
            /// a code means adding both entries.
            /// </summary>
            public const string BANBARI = "A0";
            public const string BANBARI_NM = "반바리";
            public const string NIDERGI = "B0";
            public const string NIDERGI_NM = "니더기";
        }

        public struct CarbonOilDiv
        {
            public const string CARBON = "R020";
            public const string CARBONI_NM = "카본류";
            public const string OIL = "R030";
            public const string OIL_NM = "오일류";
        }

        public struct Process
        {
            /// <summary>
            /// Two-digit codes in steps of 10; because they all have the same length, ordinal
            /// string comparison puts them in the same order as their numbers.
            /// </summary>
            public const string PREPARE = "10";
            public const string MIXING = "20";
            public const string FORMING = "30";
            public const string ASSEMBLY = "40";
            public const string COMPLETE = "50";
        }

        /// <summary>
        /// One-letter command codes; Read and CPU share "R", so the letter alone cannot tell those
        /// two apart.
        /// </summary>
        public struct CNetCommand
        {
            public const string Read = "R";
            public const string Write = "W";
            public const string Monitor = "X";
            public const string CPU = "R";
        }

        public struct CNetCommand_Type
        {
            public const string Continue = "SB";
            public const string Each = "SS";
        }

        public struct CNetDataType
        {
            public const string BIT = "X";
            public const string WORD = "W";
        }

        public struct CNetDeviceDiv
        {
            public const string InternalRelay = "M";
            public const string DataRegister = "D";
        }

        public struct BanbariAddress
        {
            /// <summary>
            /// Addresses are zero-padded four-character strings rather than numbers.
            /// </summary>
            public const string LeftContainer = "0003";
            public const string LeftContainer_Move = "0004";
            public const string RightContainer = "0005"; // D500
            public const string RightContainer_Move = "0006"; // D500
            public const string ScanWindows = "0021";
            public const string Cylinder_Open = "0030";
            public const string MeasureEnd1 = "0001"; // 배치Count
            public const string MeasureEnd2 = "0002"; // 배치Count
        }
        public struct NidergiAddress
        {
            /// <summary>
            /// Uses the same address strings as LeftContainer and LeftContainer_Move in
            /// BanbariAddress. The value alone does not show which device it belongs to; only the
            /// struct the caller picks does.
            /// </summary>
            public const string Container = "0003";
            public const string Container_Move = "0004";
        }

        public struct JobCodeDiv
        {
            /// <summary>
            /// Codes R11, R12, R13 and R17 each sit beside a matching _NM display name.
            /// </summary>
            public const string SSCHEMICAL = "R11";
            public const string SSCHEMICAL_NM = "소량약품칭량";
            public const string RUBBER = "R12";
            public const string RUBBER_NM = "원료고무칭량";
            public const string CCHEMICAL = "R13";
            public const string CCHEMICAL_NM = "일반약품칭량";
            public const string CARBON_OIL = "R17";
            public const string CABRON_OIL_NM = "카본오일칭량";
        }
        #endregion
    }
}
