using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace evvator
{
    /// <summary>
    /// The serial link to the drive: Modbus RTU (functions 03, 06 and 10) for the pages and the raw
    /// frames of the firmware update. One lock serialises the UI thread and both background workers.
    /// DataReceived is not used (Mono never raises it); replies are polled through BytesToRead.
    /// </summary>
    static class M_串口通信
    {
        public static SerialPort SerialPort1 = new SerialPort { ReadTimeout = 100, WriteTimeout = 1000 };
        static readonly object 端口锁 = new object();

        /// <summary>
        /// Base reply timeout in ms. The scan's textBox超时等待时间 is private to the main window and no
        /// code reads it, so the value is fixed; the line time of request and reply is added per baud.
        /// </summary>
        const int 基本超时ms = 100;

        /// <summary>
        /// Closes the port if open, applies name, baud, parity, data and stop bits (numbers as text)
        /// and opens it. Exceptions go to the caller.
        /// </summary>
        public static void portInit(SerialPort sp, string name, string baud, string parity, string dataBits, string stopBits)
        {
            lock (端口锁)
            {
                if (sp.IsOpen) sp.Close();
                sp.PortName = name;
                sp.BaudRate = Convert.ToInt32(baud);
                sp.Parity = (Parity)Convert.ToInt32(parity);
                sp.DataBits = Convert.ToInt32(dataBits);
                sp.StopBits = (StopBits)Convert.ToInt32(stopBits);
                sp.Open();
            }
        }

        /// <summary>
        /// Function 03: count holding registers from addr. Always returns count words (zeros on any
        /// failure); G_全局变量.modbus_com_Status tells the outcome.
        /// </summary>
        public static ushort[] Modbus_Read_reg(byte station, ushort addr, ushort count)
        {
            ushort[] 结果 = new ushort[count];
            if (count == 0) { G_全局变量.modbus_com_Status = 0; return 结果; }
            byte[] 应答 = 交换(组帧(station, 0x03, addr, count, null), 5 + 2 * count);
            if (应答 != null && 应答.Length == 5 + 2 * count)
                for (int i = 0; i < count; i++) 结果[i] = (ushort)(应答[3 + 2 * i] << 8 | 应答[4 + 2 * i]);
            return 结果;
        }

        /// <summary>
        /// Function 06 for one word, function 10 for more. Station 0 (broadcast) is sent without
        /// waiting for a reply.
        /// </summary>
        public static void Modbus_Write_reg(byte station, ushort addr, ushort[] words)
        {
            交换(组帧(station, (byte)(words.Length == 1 ? 0x06 : 0x10), addr, (ushort)words.Length, words), 8);
        }

        /// <summary>
        /// CRC-16/Modbus (init 0xFFFF, reflected polynomial 0xA001) over the first len bytes; the low
        /// byte goes first on the line.
        /// </summary>
        public static ushort CRC16(byte[] data, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++) crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// One raw frame of the firmware update. Sends send (unless doSend is false, then it only
        /// listens), then with waitAck waits up to timeout_ms for exactly expect, else pauses
        /// timeout_ms. dataPhase is set by the data, middle and end frames: that bulk traffic is kept
        /// out of the message log. Returns 0 done, 1 a different reply, 2 no reply in time, 9 port fault.
        /// </summary>
        public static int soft_upgrade_message(uint timeout_ms, byte[] send, byte[] expect, bool doSend, bool waitAck, bool dataPhase)
        {
            lock (端口锁)
            {
                try
                {
                    if (!SerialPort1.IsOpen) SerialPort1.Open();
                    if (doSend)
                    {
                        SerialPort1.DiscardInBuffer();
                        SerialPort1.Write(send, 0, send.Length);
                        if (!dataPhase) 记录报文("TX", send, send.Length, true);
                    }
                    Stopwatch 计时 = Stopwatch.StartNew();
                    if (!waitAck)
                    {
                        while (计时.ElapsedMilliseconds < timeout_ms) Thread.Sleep(1);
                        return 0;
                    }
                    byte[] 收 = new byte[expect.Length];
                    int n = 收取(收, expect.Length, (int)timeout_ms, 计时);
                    if (n > 0 && !dataPhase) 记录报文("RX", 收, n, false);
                    if (n == 0) return 2;
                    for (int i = 0; i < expect.Length; i++) if (i >= n || 收[i] != expect[i]) return 1;
                    return 0;
                }
                catch { return 9; }
            }
        }

        static byte[] 组帧(byte station, byte fc, ushort addr, ushort n, ushort[] words)
        {
            List<byte> f = new List<byte> { station, fc, (byte)(addr >> 8), (byte)addr };
            if (fc == 0x06) { f.Add((byte)(words[0] >> 8)); f.Add((byte)words[0]); }
            else
            {
                f.Add((byte)(n >> 8)); f.Add((byte)n);
                if (fc == 0x10) { f.Add((byte)(2 * n)); foreach (ushort w in words) { f.Add((byte)(w >> 8)); f.Add((byte)w); } }
            }
            ushort crc = CRC16(f.ToArray(), f.Count);
            f.Add((byte)crc); f.Add((byte)(crc >> 8));
            return f.ToArray();
        }

        /// <summary>
        /// Sends a request and collects the reply of 应答长度 bytes (5 for an exception reply). Sets
        /// modbus_com_Status: 0 good, 1 no or short reply, 2 CRC error, 3 wrong station, function,
        /// length or echo, or an exception other than 02, 4 port fault, 10 exception 02. Returns the
        /// reply when good, else null.
        /// </summary>
        static byte[] 交换(byte[] 请求, int 应答长度)
        {
            bool 写 = 请求[1] != 0x03;
            lock (端口锁)
            {
                byte[] 收 = new byte[应答长度];
                int n;
                uint 状态;
                try
                {
                    if (!SerialPort1.IsOpen) SerialPort1.Open();
                    SerialPort1.DiscardInBuffer();
                    SerialPort1.Write(请求, 0, 请求.Length);
                    记录报文("TX", 请求, 请求.Length, 写);
                    if (请求[0] == 0) return 结束(0, null);
                    int 线时ms = (请求.Length + 应答长度) * 11000 / Math.Max(SerialPort1.BaudRate, 300);
                    n = 收取(收, 应答长度, 基本超时ms + 线时ms, Stopwatch.StartNew());
                }
                catch
                {
                    try { SerialPort1.Close(); } catch { }
                    return 结束(4, null);
                }
                if (n > 0) 记录报文("RX", 收, n, 写);
                if (n < 2) 状态 = 1;
                else if (收[0] != 请求[0] || (收[1] & 0x7F) != 请求[1]) 状态 = 3;
                else if ((收[1] & 0x80) != 0) 状态 = n < 5 ? 1u : CRC16(收, 5) != 0 ? 2u : 收[2] == 0x02 ? 10u : 3u;
                else if (n < 应答长度) 状态 = 1;
                else if (CRC16(收, n) != 0) 状态 = 2;
                else if (写 ? 收[2] != 请求[2] || 收[3] != 请求[3] || 收[4] != 请求[4] || 收[5] != 请求[5] : 收[2] != 应答长度 - 5) 状态 = 3;
                else 状态 = 0;
                return 结束(状态, 状态 == 0 ? 收 : null);
            }
        }

        /// <summary>
        /// Polls BytesToRead until 长度 bytes are in or the time is up. An exception reply (function
        /// code with bit 7) ends at 5 bytes. I/O errors go to the caller.
        /// </summary>
        static int 收取(byte[] 收, int 长度, int 超时ms, Stopwatch 计时)
        {
            int n = 0;
            while (n < 长度 && 计时.ElapsedMilliseconds < 超时ms)
            {
                int 可读 = SerialPort1.BytesToRead;
                if (可读 > 0) n += SerialPort1.Read(收, n, Math.Min(可读, 长度 - n));
                else Thread.Sleep(1);
                if (n >= 2 && (收[1] & 0x80) != 0 && 长度 > 5) 长度 = 5;
            }
            return n;
        }

        static byte[] 结束(uint 状态, byte[] 应答)
        {
            G_全局变量.modbus_com_Status = 状态;
            if (状态 == 0) G_全局变量.modbus_Done_Count++; else G_全局变量.modbus_Error_Count++;
            return 应答;
        }

        /// <summary>
        /// Appends one frame in hex to the message log while printing is on and the matching box
        /// (write or read frames) is ticked. The log is cleared when it passes 100 000 characters.
        /// </summary>
        static void 记录报文(string 方向, byte[] 帧, int 长度, bool 写)
        {
            Form主窗体 f = Form主窗体.F;
            if (!G_全局变量.print_en || f == null || !(写 ? f.checkBox打印写报文.Checked : f.checkBox打印读报文.Checked)) return;
            if (G_全局变量.print_show_str.Length > 100000) G_全局变量.print_show_str.Clear();
            G_全局变量.print_show_str.Append(DateTime.Now.ToString("HH:mm:ss.fff ")).Append(方向).Append(": ")
                .Append(BitConverter.ToString(帧, 0, 长度).Replace('-', ' ')).Append(Environment.NewLine);
            G_全局变量.print_count++;
        }
    }
}
