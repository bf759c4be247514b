using System.IO.Ports;
namespace evvator
{
    // Placeholder: completed by "M_串口通信: the Modbus RTU link to the drive".
    static class M_串口通信
    {
        public static SerialPort SerialPort1 = new SerialPort();
        public static void portInit(SerialPort sp, string name, string baud, string parity, string dataBits, string stopBits) { }
        public static ushort[] Modbus_Read_reg(byte station, ushort addr, ushort count) { return new ushort[count]; }
        public static void Modbus_Write_reg(byte station, ushort addr, ushort[] words) { }
        public static ushort CRC16(byte[] data, int len) { return 0; }
        public static int soft_upgrade_message(uint timeout_ms, byte[] send, byte[] expect, bool doSend, bool waitAck, bool flag3) { return 2; }
    }
}
