// Stand-in for the NI-488.2 .NET library (NationalInstruments.NI4882), which cannot be had here.
// It holds only the members that FormMain calls, and behind them it acts as the electronic load on
// the bus: its program is running (RUN); "PROG:STAT PAUS" pauses it (PAUS), "PROG:STAT CONT"
// continues it (RUN), "INP OFF" stops it (STOP) and "PROG:STAT?" answers the state and CR LF.
// Blank lines and other commands are taken and ignored.
using System;

namespace NationalInstruments.NI4882
{
    /// <summary>
    /// Status bits and the timeout code, with the values of the GPIB status word.
    /// </summary>
    public class GpibConstants
    {
        public int ERR = 0x8000;
        public int END = 0x2000;
        public int T1s = 11;
    }

    /// <summary>
    /// The 488.2 calls on one device. ibwrt leaves END clear; ibrd hands on the waiting reply and
    /// sets END with its last part, and sets ERR when no reply waits.
    /// </summary>
    public class LangInt
    {
        private static readonly GpibConstants m_Constants = new GpibConstants();

        private string m_State = "RUN";
        private string m_Reply = "";

        public int ibsta { get; private set; }
        public int ibcntl { get; private set; }

        public int ibdev(int boardID, int pad, int sad, int tmo, int eot, int eos)
        {
            ibsta = 0;
            return pad;
        }

        public int ibclr(int ud)
        {
            m_Reply = "";
            ibsta = 0;
            return ibsta;
        }

        public int ibonl(int ud, int v)
        {
            ibsta = 0;
            return ibsta;
        }

        public int ibwrt(int ud, string data)
        {
            foreach (string line in data.Split('\n'))
            {
                switch (line.Trim())
                {
                    case "PROG:STAT PAUS": m_State = "PAUS"; break;
                    case "PROG:STAT CONT": m_State = "RUN"; break;
                    case "INP OFF": m_State = "STOP"; break;
                    case "PROG:STAT?": m_Reply += m_State + "\r\n"; break;
                }
            }
            ibcntl = data.Length;
            ibsta = 0;
            return ibsta;
        }

        public int ibrd(int ud, out string data, int count)
        {
            if (m_Reply.Length == 0)
            {
                data = "";
                ibcntl = 0;
                ibsta = m_Constants.ERR;
                return ibsta;
            }
            data = m_Reply.Substring(0, Math.Min(count, m_Reply.Length));
            m_Reply = m_Reply.Substring(data.Length);
            ibcntl = data.Length;
            ibsta = (m_Reply.Length == 0) ? m_Constants.END : 0;
            return ibsta;
        }
    }
}
