/*
 * Opens and closes the serial port held in mainScreen.m_clsSerial, with fixed line settings and a
 * busy-wait pause after each change. Both open and close catch every exception and return false
 * rather than throwing.
 */
using System;
using System.IO.Ports;

namespace CECommunication
{
    public class CEComMain
    {
        /// <summary>
        /// Points to the same SerialPort as mainScreen.m_clsSerial, so settings made here apply to
        /// every other user of that port.
        /// </summary>
        public SerialPort m_clsSerial;

        public CEComMain()
        {
            m_clsSerial = CE99.mainScreen.m_clsSerial;
        }

        public bool PortOpen(int a_iPortNum, int a_iBaudRate)
        {
            bool bRet = false;
            try
            {
                if (m_clsSerial.IsOpen)
                {
                    m_clsSerial.Close();
                    ComSleep(200);
                }
                // Port 3 yields "COM3".
                string strPortName = string.Format("COM{0,0:D}", a_iPortNum);
                m_clsSerial.PortName = strPortName;
                m_clsSerial.BaudRate = a_iBaudRate;
                m_clsSerial.Parity = Parity.None;
                m_clsSerial.DataBits = 8;
                // 8 data bits, no parity, two stop bits, and reads that time out after 100 ms.
                m_clsSerial.StopBits = StopBits.Two;
                m_clsSerial.ReadTimeout = 100;
                m_clsSerial.RtsEnable = true;
                m_clsSerial.DtrEnable = true;
                m_clsSerial.Open();
                ComSleep(200);
                m_clsSerial.RtsEnable = true;
                m_clsSerial.DtrEnable = true;
                ComSleep(200);
                bRet = true;
            }
            catch (Exception)
            {
            }
            return bRet;
        }

        public bool PortClose()
        {
            bool bRet = false;
            try
            {
                // First pass closes the port if it is open; second pass reopens it if closed and
                // closes it again, so an open port ends up closed twice.
                for (int iCnt = 0; iCnt < 2; iCnt++)
                {
                    if (!m_clsSerial.IsOpen && iCnt != 0)
                    {
                        m_clsSerial.Open();
                        ComSleep(200);
                        m_clsSerial.RtsEnable = true;
                        m_clsSerial.DtrEnable = true;
                        ComSleep(200);
                    }
                    if (m_clsSerial.IsOpen)
                    {
                        m_clsSerial.Close();
                        ComSleep(200);
                        bRet = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return bRet;
        }

        public void ComSleep(int a_iMsec)
        {
            long lStartTicks, lElapsedTicks, lWaitTicks;
            DateTime dtStart = DateTime.Now;
            lStartTicks = dtStart.Ticks;
            // DateTime ticks are 100 ns, so 200 ms waits 2,000,000 ticks; the loop spins the CPU
            // without yielding.
            lWaitTicks = a_iMsec * 10000;
            do
            {
                lElapsedTicks = DateTime.Now.Ticks - lStartTicks;
            } while (lElapsedTicks < lWaitTicks);
        }
    }
}
