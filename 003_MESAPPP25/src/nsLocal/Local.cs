using System;

namespace nsLocal
{
    /// <summary>
    /// 이 PC 전용 설정(Local.ini). 출고등록 화면의 PLC 통신 라인 설정을 읽는다.
    /// </summary>
    public class Local
    {
        public static nsConfig.Config config = new nsConfig.Config();

        /// <summary>
        /// LocalContent is a struct, like Global.ConfigContent: read it through Local.workinfo.
        /// </summary>
        public static LocalContent workinfo = new LocalContent();

        public static string szLocalFile = "Local.ini";

        public void ConfigFileReadAll()
        {
            // Global.szHomeDir와 같은 규칙: 구분자 없이 붙이므로 빈 값이면 작업 폴더 기준이다.
            config.strConfigFile = TGSClass.nsGlobal.Global.szHomeDir + szLocalFile;
            config.ConfigFileRead();

            //PLC (Master-K Cnet)
            workinfo.szPLC_Cnet_USEYN = config.ConfigReadData("PLC_CNET", "USE", "N");
            workinfo.szPLC_Cnet_Port = config.ConfigReadData("PLC_CNET", "Port", "");
            workinfo.szPLC_Cnet_Baudrate = config.ConfigReadData("PLC_CNET", "Baudrate", "9600");
            workinfo.szPLC_Cnet_Paritybit = config.ConfigReadData("PLC_CNET", "Paritybit", "NONE");
            workinfo.szPLC_Cnet_Databit = config.ConfigReadData("PLC_CNET", "Databit", "8");
            workinfo.szPLC_Cnet_Stopbit = config.ConfigReadData("PLC_CNET", "stopbit", "1");
            workinfo.szPLC_Cnet_LOG = config.ConfigReadData("PLC_CNET", "LOG", "N");
        }

        public struct LocalContent
        {
            public string szPLC_Cnet_USEYN;         //PLC 통신 사용여부 (Y/N)
            public string szPLC_Cnet_Port;          //통신 포트
            public string szPLC_Cnet_Baudrate;      //통신 보레이트
            public string szPLC_Cnet_Paritybit;     //통신 패리티 비트 (NONE/ODD/EVEN)
            public string szPLC_Cnet_Databit;       //통신 데이터 비트
            public string szPLC_Cnet_Stopbit;       //통신 정지 비트
            public string szPLC_Cnet_LOG;           //통신 로그 기록여부 (Y/N)
        }
    }
}
