using System;
using System.IO;
using System.IO.Ports;

namespace ConnectorTool
{
    /// <summary>
    /// Serial connection used by the firmware update. It wraps the SerialPort that the caller hands
    /// in; a read that runs out of time returns what came instead of throwing.
    /// </summary>
    public class SerialConnector
    {
        private SerialPort m_SerialPort;

        /// <summary>
        /// Milliseconds, passed through to the port.
        /// </summary>
        public int ReadTimeout
        {
            get { return m_SerialPort.ReadTimeout; }
            set { m_SerialPort.ReadTimeout = value; }
        }

        public int WriteTimeout
        {
            get { return m_SerialPort.WriteTimeout; }
            set { m_SerialPort.WriteTimeout = value; }
        }

        public void SetSerialItem(SerialPort port)
        {
            m_SerialPort = port;
        }

        /// <summary>
        /// Sets the baud rate and opens the port if it is not open yet. Returns false when the
        /// port cannot be opened.
        /// </summary>
        public bool OpenPort(int baudRate)
        {
            try
            {
                m_SerialPort.BaudRate = baudRate;
                if (!m_SerialPort.IsOpen)
                    m_SerialPort.Open();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                return false;
            }
            return true;
        }

        public bool IsOpen()
        {
            return m_SerialPort.IsOpen;
        }

        /// <summary>
        /// Drops what is waiting to be read.
        /// </summary>
        public void ClearReadBuf()
        {
            m_SerialPort.DiscardInBuffer();
        }

        public void SendData(byte[] buf, int offset, int count)
        {
            m_SerialPort.Write(buf, offset, count);
        }

        /// <summary>
        /// Reads until count bytes came or a read waited ReadTimeout for nothing. Returns how many
        /// bytes came.
        /// </summary>
        public int ReadData(byte[] buf, int offset, int count)
        {
            int n = 0;
            try
            {
                while (n < count)
                    n += m_SerialPort.Read(buf, offset + n, count - n);
            }
            catch (TimeoutException)
            {
            }
            return n;
        }
    }
}
