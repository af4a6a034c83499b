namespace MES_APP_P24
{
    /// <summary>
    /// TGSClass.DataBase.GetDataSqlProcedur 에 넘기는 프로시저 호출 문자열.
    /// 구간은 char 4, 구간 안의 항목은 char 8 로 나눈다:
    /// dbo.이름 + 행반환여부("Y"/"N") | 파라미터명 | 형식(I, N(p,s), V(n)) | 값 | | |
    /// </summary>
    internal static class ProcCall
    {
        public static string Text(string pName, string pFlag, string[] pNames, string[] pTypes, string[] pValues)
        {
            string sep = ((char)8).ToString();

            return "dbo." + pName + (char)8 + pFlag + (char)4
                 + string.Join(sep, pNames) + (char)4
                 + string.Join(sep, pTypes) + (char)4
                 + string.Join(sep, pValues) + (char)4
                 + (char)4
                 + (char)4;
        }
    }
}
