using System.Data;
using System.Windows.Forms;
using TGSClass.nsGlobal;

namespace TGSClass
{
    /// <summary>
    /// 어플리케이션 서버(Global.workinfo 의 ServerIP, PortNo)를 통한 DB 조회.
    /// </summary>
    public class DataBase
    {
        /// <summary>
        /// SQL 문장 (EXEC DBO.프로시저 @이름='값', ...) 그대로 실행
        /// </summary>
        public const string WORKCODE_SQL = "DB01";

        /// <summary>
        /// 프로시저 호출 문자열 (이름/행반환여부, 파라미터명, 형식, 값) 실행
        /// </summary>
        public const string WORKCODE_PROCEDURE = "DB02";

        public static string GetDataSql(Form form, string szSql, ref DataTable dt, ref int count)
        {
            return nsFuncUtil.FuncUtil.GetDataSql(form, WORKCODE_SQL + szSql, ref dt, ref count,
                Global.workinfo.szServerIP, Global.workinfo.szPortNo);
        }

        public static string GetDataSqlProcedur(Form form, string szProcedure, ref DataTable dt, ref int count)
        {
            return nsFuncUtil.FuncUtil.GetDataSql(form, WORKCODE_PROCEDURE + szProcedure, ref dt, ref count,
                Global.workinfo.szServerIP, Global.workinfo.szPortNo);
        }
    }
}
