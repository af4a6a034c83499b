namespace nsSocketServer
{
    /// <summary>
    /// 소켓 서버. Global 이 인스턴스만 만들어 두며, 이 클라이언트 프로그램들은 서버로 열지 않는다.
    /// </summary>
    public class SocketServer
    {
    }
}
