using System;
using System.Data;
using System.Windows.Forms;

namespace nsFuncUtil
{
    /// <summary>
    /// 어플리케이션 서버 요청 공통함수. 응답은 "OK" 또는 "NG" 로 시작하고, NG 뒤에는 사용자에게 보일 메시지가 온다.
    /// </summary>
    public class FuncUtil
    {
        /// <summary>
        /// 요청을 보내고 응답 문자열을 돌려준다. 서버에 연결할 수 없으면 "NG" + 메시지.
        /// 요청하는 동안 form 의 커서는 대기 커서가 된다.
        /// </summary>
        public static string ExcuteSql(Form form, string szSendData, string szServerIP, string szPortNo)
        {
            if (form != null) form.Cursor = Cursors.WaitCursor;
            try
            {
                nsSocketClient.SocketClient client = new nsSocketClient.SocketClient();
                if (!client.SocketSendRecv(szServerIP, szPortNo, szSendData))
                    return "NG서버에 연결할 수 없습니다. [" + szServerIP + ":" + szPortNo + "]";
                return client.szRecvData;
            }
            finally
            {
                if (form != null) form.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 조회 요청. OK 이면 응답 뒤의 표(행 구분 char 6, 컬럼 구분 char 4, 첫 행은 컬럼명)를 dt 에 채우고
        /// 행수를 count 에 넣은 뒤 "OK" 를 돌려준다. 아니면 받은 "NG..." 문자열을 돌려준다.
        /// </summary>
        public static string GetDataSql(Form form, string szSendData, ref DataTable dt, ref int count, string szServerIP, string szPortNo)
        {
            string szRecv = ExcuteSql(form, szSendData, szServerIP, szPortNo);
            if (!szRecv.StartsWith("OK")) return szRecv;

            if (dt == null) dt = new DataTable();
            string szTable = szRecv.Substring(2);
            if (szTable.Length > 0)
            {
                string[] rows = szTable.Split((char)6);
                foreach (string col in rows[0].Split((char)4))
                    dt.Columns.Add(col);
                for (int i = 1; i < rows.Length; i++)
                    dt.Rows.Add(rows[i].Split((char)4));
            }
            count = dt.Rows.Count;
            return "OK";
        }
    }
}
