using System;
using System.IO.Ports;

namespace nsWinSerial
{
    /// <summary>
    /// 시리얼 통신포트 (System.IO.Ports.SerialPort 래퍼).
    /// 멤버 이름과 인자 순서는 Win32 통신 API(SetCommMask, SetupComm, PurgeComm, SetCommTimeouts,
    /// SetCommState)를 따른다.
    /// </summary>
    public class WinSerial
    {
        // 값은 Win32 DCB 값과 같다: StopBits 0/1/2, Parity 0 없음, 1 홀수, 2 짝수.
        public enum StopBits : byte { One = 0, OnePointFive = 1, Two = 2 }
        public enum Parity : byte { None = 0, Odd = 1, Even = 2, Mark = 3, Space = 4 }
        public enum FlowControl : byte { None = 0, XOnXOff = 1, RtsCts = 2 }

        private SerialPort port = new SerialPort();

        /// <summary>포트 이름 (COM1, /dev/ttyS0, /tmp/mes_plc ...)</summary>
        public string Port = "";

        public bool Connected
        {
            get { return port.IsOpen; }
        }

        /// <summary>
        /// 현재 설정으로 포트를 연다. 1 = 열림, 0 = 이미 열려 있음, -1 = 실패.
        /// </summary>
        public int Open()
        {
            if (port.IsOpen) return 0;
            try
            {
                port.PortName = Port;
                port.Open();
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public void Close()
        {
            try
            {
                if (port.IsOpen) port.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Win32의 SetCommMask. SerialPort가 수신 이벤트를 직접 관리하므로 할 일이 없다.
        /// </summary>
        public void SetCommMaskEvent()
        {
        }

        /// <summary>
        /// 송수신 버퍼 크기. SerialPort는 열기 전에만 바꿀 수 있으므로 열린 포트에서는 무시한다.
        /// </summary>
        public void SetCommBuffer(int inBufferSize, int outBufferSize)
        {
            if (port.IsOpen) return;
            port.ReadBufferSize = inBufferSize;
            port.WriteBufferSize = outBufferSize;
        }

        /// <summary>수신/송신 버퍼 비우기</summary>
        public void SetPurge()
        {
            if (!port.IsOpen) return;
            try
            {
                port.DiscardInBuffer();
                port.DiscardOutBuffer();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Win32 COMMTIMEOUTS 순서(ms). 읽기는 ReadTotalTimeoutConstant, 쓰기는
        /// WriteTotalTimeoutConstant를 쓴다 (0이면 읽기는 바로 돌아오고, 쓰기는 무한 대기).
        /// </summary>
        public void SetTimeouts(int readInterval, int readMultiplier, int readConstant, int writeMultiplier, int writeConstant)
        {
            port.ReadTimeout = readConstant > 0 ? readConstant : 0;
            port.WriteTimeout = writeConstant > 0 ? writeConstant : SerialPort.InfiniteTimeout;
        }

        /// <summary>통신 속도, 데이터 비트, 정지 비트, 패리티, 흐름 제어 (열린 포트에도 바로 적용)</summary>
        public void SetPortSettings(uint baudRate, byte dataBits, StopBits stopBits, Parity parity, FlowControl flowControl)
        {
            port.BaudRate = (int)baudRate;
            port.DataBits = dataBits;
            switch (stopBits)
            {
                case StopBits.Two: port.StopBits = System.IO.Ports.StopBits.Two; break;
                case StopBits.OnePointFive: port.StopBits = System.IO.Ports.StopBits.OnePointFive; break;
                default: port.StopBits = System.IO.Ports.StopBits.One; break;
            }
            switch (parity)
            {
                case Parity.Odd: port.Parity = System.IO.Ports.Parity.Odd; break;
                case Parity.Even: port.Parity = System.IO.Ports.Parity.Even; break;
                case Parity.Mark: port.Parity = System.IO.Ports.Parity.Mark; break;
                case Parity.Space: port.Parity = System.IO.Ports.Parity.Space; break;
                default: port.Parity = System.IO.Ports.Parity.None; break;
            }
            switch (flowControl)
            {
                case FlowControl.XOnXOff: port.Handshake = Handshake.XOnXOff; break;
                case FlowControl.RtsCts: port.Handshake = Handshake.RequestToSend; break;
                default: port.Handshake = Handshake.None; break;
            }
        }

        /// <summary>보낸 바이트 수, 실패하면 -1</summary>
        public int Write(byte[] data)
        {
            try
            {
                port.Write(data, 0, data.Length);
                return data.Length;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// timeout(ms) 안에 들어온 바이트를 buffer[offset..]에 읽는다. 읽은 수, 시간 초과면 0,
        /// 포트 오류면 -1.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count, int timeout)
        {
            try
            {
                port.ReadTimeout = timeout;
                return port.Read(buffer, offset, count);
            }
            catch (TimeoutException)
            {
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
