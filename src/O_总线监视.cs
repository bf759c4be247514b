/*
 * Fills the bus-monitor tab from the rows of a parameter grid, and shows or hides that tab
 * depending on the fieldbus selected in H02_00. Bus_View_link first settles whether the tab is
 * shown. It then copies 29 consecutive 301 values starting at H17_13, stepping over the H17_22
 * row, and 22 consecutive 402 values starting at H17_43 into static int arrays. From those arrays
 * it formats the 402 grid, decodes the CiA 402 mode, controlword and statusword into labels and
 * indicator colours, and then runs a CANopen ("8") or EtherCAT ("9") branch. That branch fills the
 * 301 grid from the per-channel tables chosen by H17_22, sums PDO byte lengths and shows the
 * network state from H30_01. Bus_View_main_windows_control_display applies only the show/hide
 * rule, using the main parameter grid. All arrays, totals, cursors and the channel selection are
 * static and are overwritten on every Bus_View_link call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace evvator
{
    /// <summary>
    /// Static helper that fills the bus-monitor tab from the parameter grid. All state is static,
    /// so it holds one drive's view at a time and is meant to be called from the UI thread.
    /// </summary>
    class O_总线监视
    {
        /// <summary>
        /// Number of 301 (communication) object rows. Every canopen301_* and ethercat301_* table
        /// below must have exactly this many entries, in the same order, because they are all
        /// indexed by the same row number.
        /// </summary>
        private const int table301B_rows_count = 29;
        /// <summary>
        /// Number of 402 (device profile) rows read from the parameter grid. The 402 grid is filled
        /// row-for-row from cur_value_402B, so it must not have more rows than this.
        /// </summary>
        private const int table402B_rows_count = 22;
        /// <summary>
        /// Raw current values are kept as int. They are narrowed to the width named by the type
        /// table only when displayed, so a value read as 0xFFFF shows as 65535 for UInt16 and as -1
        /// for Int16.
        /// </summary>
        static int[] cur_value_301B = new int[table301B_rows_count];
        /// <summary>
        /// Slot i holds the value of the parameter row i rows below H17_43. Slot 0 therefore comes
        /// from the same row later read as the controlword, and slot 1 from the row read as the
        /// statusword. The 402 grid shows these slots in order, narrowed by the type named in each
        /// of its rows.
        /// </summary>
        static int[] cur_value_402B = new int[table402B_rows_count];

        //CANOPEN pdo obj list
        static string[] canopen301_funname1 = {"1005-00h",
                                               "1006-00h",
                                               "100C-00h",
                                               "100D-00h",
                                               "1014-00h",
                                               "1016-01h",
                                               "1017-00h",
                                               "1200-01h",
                                               "1200-02h",
                                               "1400-01h",
                                               "1400-02h",
                                               "1600-01h",
                                               "1600-02h",
                                               "1600-03h",
                                               "1600-04h",
                                               "1600-05h",
                                               "1600-06h",
                                               "1600-07h",
                                               "1600-08h",
                                               "1800-01h",
                                               "1800-02h",
                                               "1A00-01h",
                                               "1A00-02h",
                                               "1A00-03h",
                                               "1A00-04h",
                                               "1A00-05h",
                                               "1A00-06h",
                                               "1A00-07h",
                                               "1A00-08h",
                                               };
        /// <summary>
        /// The four funname tables differ only in the PDO channel number (1400/1401/…,
        /// 1600/1601/…). The table is chosen by the PDO channel selection ("1" to "4"), while the
        /// shared communication rows keep the same index.
        /// </summary>
        static string[] canopen301_funname2 = { "1005-00h",
                                                "1006-00h",
                                                "100C-00h",
                                                "100D-00h",
                                                "1014-00h",
                                                "1016-01h",
                                                "1017-00h",
                                                "1200-01h",
                                                "1200-02h",
                                                "1401-01h",
                                                "1401-02h",
                                                "1601-01h",
                                                "1601-02h",
                                                "1601-03h",
                                                "1601-04h",
                                                "1601-05h",
                                                "1601-06h",
                                                "1601-07h",
                                                "1601-08h",
                                                "1801-01h",
                                                "1801-02h",
                                                "1A01-01h",
                                                "1A01-02h",
                                                "1A01-03h",
                                                "1A01-04h",
                                                "1A01-05h",
                                                "1A01-06h",
                                                "1A01-07h",
                                                "1A01-08h",
                                                };
        /// <summary>
        /// Channel 3 variant, used when H17_22 reads "3". Rows 0 to 8 are identical to the other
        /// three tables, and rows 9 onward use 1402h, 1602h, 1802h and 1A02h with the same
        /// subindexes as channel 1.
        /// </summary>
        static string[] canopen301_funname3 = {"1005-00h",
                                                "1006-00h",
                                                "100C-00h",
                                                "100D-00h",
                                                "1014-00h",
                                                "1016-01h",
                                                "1017-00h",
                                                "1200-01h",
                                                "1200-02h",
                                                "1402-01h",
                                                "1402-02h",
                                                "1602-01h",
                                                "1602-02h",
                                                "1602-03h",
                                                "1602-04h",
                                                "1602-05h",
                                                "1602-06h",
                                                "1602-07h",
                                                "1602-08h",
                                                "1802-01h",
                                                "1802-02h",
                                                "1A02-01h",
                                                "1A02-02h",
                                                "1A02-03h",
                                                "1A02-04h",
                                                "1A02-05h",
                                                "1A02-06h",
                                                "1A02-07h",
                                                "1A02-08h",
                                                };

        /// <summary>
        /// Channel 4 variant, used when H17_22 reads "4", with 1403h, 1603h, 1803h and 1A03h in
        /// rows 9 onward. Like the other funname tables it must keep 29 entries in the order of the
        /// description, type and unit tables.
        /// </summary>
        static string[] canopen301_funname4 = {"1005-00h",
                                                "1006-00h",
                                                "100C-00h",
                                                "100D-00h",
                                                "1014-00h",
                                                "1016-01h",
                                                "1017-00h",
                                                "1200-01h",
                                                "1200-02h",
                                                "1403-01h",
                                                "1403-02h",
                                                "1603-01h",
                                                "1603-02h",
                                                "1603-03h",
                                                "1603-04h",
                                                "1603-05h",
                                                "1603-06h",
                                                "1603-07h",
                                                "1603-08h",
                                                "1803-01h",
                                                "1803-02h",
                                                "1A03-01h",
                                                "1A03-02h",
                                                "1A03-03h",
                                                "1A03-04h",
                                                "1A03-05h",
                                                "1A03-06h",
                                                "1A03-07h",
                                                "1A03-08h",
                                                };

        /// <summary>
        /// Factory values for channel 1, row-aligned with canopen301_funname1. Mapping entries pack
        /// object index, subindex and bit length as 0xIIIISSLL. For example, 0x60400010 is 6040h
        /// sub 00h with 16 bits, which counts as 2 bytes in the PDO length sum.
        /// </summary>
        static uint[] canopen301_def1 = { 128,
                                            0, 
                                            0,
                                            0,
                                            128, 
                                            0,
                                            0,
                                            1536,
                                            1408, 
                                            512, 
                                            1,
                                            0x60400010, 
                                            0x60600008, 
                                            0x607A0020, 
                                            0, 
                                            0,
                                            0, 
                                            0, 
                                            0, 
                                            384, 
                                            1,
                                            0x60410010, 
                                            0x60610008, 
                                            0x60640020,
                                            0, 
                                            0, 
                                            0, 
                                            0, 
                                            0};

        /// <summary>
        /// Channel 2 factory mapping has two entries, 0x60FF0020 (32 bits) and 0x60710010 (16
        /// bits), so it sums to 6 bytes on each direction it is counted in.
        /// </summary>
        static uint[] canopen301_def2 = { 128,
                                            0,
                                            0,
                                            0,
                                            128,
                                            0,
                                            0,
                                            1536,
                                            1408,
                                            768,
                                            1,
                                            0x60FF0020,
                                            0x60710010,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            640,
                                            1,
                                            0x606C0020,
                                            0x60770010,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0 };
        /// <summary>
        /// Channels 3 and 4 have no factory mapping, so all mapping rows are zero and add nothing
        /// to the byte totals.
        /// </summary>
        static uint[] canopen301_def3 = { 128,
                                            0,
                                            0,
                                            0,
                                            128,
                                            0,
                                            0,
                                            1536,
                                            1408,
                                            1024,
                                            1,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            896,
                                            1,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0 };
        /// <summary>
        /// Channel 4 factory values. Across the four def tables, row 9 steps by 256 per channel
        /// (512, 768, 1024, 1280) and row 19 does the same (384, 640, 896, 1152). In hex display
        /// mode the channel 4 values therefore show as "500" and "480". These values are only
        /// displayed; the PDO byte totals are computed from the drive's current values, not from
        /// these tables.
        /// </summary>
        static uint[] canopen301_def4 = { 128,
                                            0,
                                            0,
                                            0,
                                            128,
                                            0,
                                            0,
                                            1536,
                                            1408,
                                            1280,
                                            1,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            1152,
                                            1,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0 };

        /// <summary>
        /// Units are row-aligned with the 301 tables; "-" marks a dimensionless entry.
        /// </summary>
        static string[] canopen301_unit = {"-",
                                            "us",
                                            "ms",
                                            "-",
                                            "-",
                                            "ms",
                                            "ms",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-"};

        /// <summary>
        /// The type string decides how the raw int is narrowed for display. Only the names handled
        /// in the display switch have any effect; any other string leaves the current-value cell
        /// unchanged.
        /// </summary>
        static string[] canopen301_type = {"UInt32",
                                            "UInt32",
                                            "UInt16",
                                            "UInt8",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt8",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32"};
        /// <summary>
        /// Rows 9 onward get the PDO channel number prefixed at display time, so these texts start
        /// with "通道" to read as "&lt;n&gt;通道…".
        /// </summary>
        static string[] canopen301_str_cn = {
                                            "同步报文COB-ID",
                                            "同步循环周期",
                                            "节点守护时间",
                                            "寿命因子",
                                            "紧急报文COB-ID",
                                            "消费者心跳时间",
                                            "生产者心跳时间",
                                            "客户端到服务器COB-ID",
                                            "服务器到客户端COB-ID",
                                            "通道-RPDO的COB-ID",
                                            "通道-RPDO的传输类型",
                                            "通道-RPDO的映射对象1",
                                            "通道-RPDO的映射对象2",
                                            "通道-RPDO的映射对象3",
                                            "通道-RPDO的映射对象4",
                                            "通道-RPDO的映射对象5",
                                            "通道-RPDO的映射对象6",
                                            "通道-RPDO的映射对象7",
                                            "通道-RPDO的映射对象8",
                                            "通道-TPDO的COB-ID",
                                            "通道-TPDO的传输类型",
                                            "通道-TPDO的映射对象1",
                                            "通道-TPDO的映射对象2",
                                            "通道-TPDO的映射对象3",
                                            "通道-TPDO的映射对象4",
                                            "通道-TPDO的映射对象5",
                                            "通道-TPDO的映射对象6",
                                            "通道-TPDO的映射对象7",
                                            "通道-TPDO的映射对象8"};

        /// <summary>
        /// English descriptions must stay index-aligned with canopen301_str_cn, because both are
        /// written into the same row.
        /// </summary>
        static string[] canopen301_str_en = {"SYNC COB-ID",
                                            "Cycle Period",
                                            "Guard Time",
                                            "Life Time Factor",
                                            "Emergency COB ID",
                                            "Consumer Heartbeat Time",
                                            "Producer Heartbeat Time",
                                            "Client_to_Server COB-ID",
                                            "Server_to_Client COB-ID",
                                            "Channel-RPDO-COB-ID",
                                            "Channel-RPDO Transmission_Type", 
                                            "Channel-RPDO-Mapping Obj1",
                                            "Channel-RPDO-Mapping Obj2",
                                            "Channel-RPDO-Mapping Obj3",
                                            "Channel-RPDO-Mapping Obj4",
                                            "Channel-RPDO-Mapping Obj5",
                                            "Channel-RPDO-Mapping Obj6",
                                            "Channel-RPDO-Mapping Obj7",
                                            "Channel-RPDO-Mapping Obj8",
                                            "Channel-TPDO-COB-ID",
                                            "Channel-TPDO Transmission_Type", 
                                            "Channel-TPDO-Mapping Obj1",
                                            "Channel-TPDO-Mapping Obj2",
                                            "Channel-TPDO-Mapping Obj3",
                                            "Channel-TPDO-Mapping Obj4",
                                            "Channel-TPDO-Mapping Obj5",
                                            "Channel-TPDO-Mapping Obj6",
                                            "Channel-TPDO-Mapping Obj7",
                                            "Channel-TPDO-Mapping Obj8"};

        //EtherCAT pdo obj list
        static string[] ethercat301_funname1 = {"1C12-01h",
                                                "1C13-01h",
                                                "1C32-01h",
                                                "1C33-01h",
                                                "1C32-0Bh",
                                                "1C33-0Bh",
                                                "1C32-0Ch",
                                                "1C32-02h",
                                                "1C32-0Ah",
                                                "1600-01h",
                                                "1600-02h",
                                                "1600-03h",
                                                "1600-04h",
                                                "1600-05h",
                                                "1600-06h",
                                                "1600-07h",
                                                "1600-08h",
                                                "1600-09h",
                                                "1600-0Ah",
                                                "1A00-01h",
                                                "1A00-02h",
                                                "1A00-03h",
                                                "1A00-04h",
                                                "1A00-05h",
                                                "1A00-06h",
                                                "1A00-07h",
                                                "1A00-08h",
                                                "1A00-09h",
                                                "1A00-0Ah"};
        /// <summary>
        /// EtherCAT channel 2 variant, used when H17_22 reads "2". Rows 0 to 8 are the shared
        /// sync-manager objects. Rows 9 to 18 are 1601h subindexes 01h to 0Ah, and rows 19 to 28
        /// are 1A01h subindexes 01h to 0Ah.
        /// </summary>
        static string[] ethercat301_funname2 = {"1C12-01h",
                                                "1C13-01h",
                                                "1C32-01h",
                                                "1C33-01h",
                                                "1C32-0Bh",
                                                "1C33-0Bh",
                                                "1C32-0Ch",
                                                "1C32-02h",
                                                "1C32-0Ah",
                                                "1601-01h",
                                                "1601-02h",
                                                "1601-03h",
                                                "1601-04h",
                                                "1601-05h",
                                                "1601-06h",
                                                "1601-07h",
                                                "1601-08h",
                                                "1601-09h",
                                                "1601-0Ah",
                                                "1A01-01h",
                                                "1A01-02h",
                                                "1A01-03h",
                                                "1A01-04h",
                                                "1A01-05h",
                                                "1A01-06h",
                                                "1A01-07h",
                                                "1A01-08h",
                                                "1A01-09h",
                                                "1A01-0Ah"};
        /// <summary>
        /// EtherCAT channel 3 variant with 1602h and 1A02h mapping rows. It keeps the same 29-row
        /// order as the type, unit and description tables so that one row index serves all of them.
        /// </summary>
        static string[] ethercat301_funname3 = {"1C12-01h",
                                                "1C13-01h",
                                                "1C32-01h",
                                                "1C33-01h",
                                                "1C32-0Bh",
                                                "1C33-0Bh",
                                                "1C32-0Ch",
                                                "1C32-02h",
                                                "1C32-0Ah",
                                                "1602-01h",
                                                "1602-02h",
                                                "1602-03h",
                                                "1602-04h",
                                                "1602-05h",
                                                "1602-06h",
                                                "1602-07h",
                                                "1602-08h",
                                                "1602-09h",
                                                "1602-0Ah",
                                                "1A02-01h",
                                                "1A02-02h",
                                                "1A02-03h",
                                                "1A02-04h",
                                                "1A02-05h",
                                                "1A02-06h",
                                                "1A02-07h",
                                                "1A02-08h",
                                                "1A02-09h",
                                                "1A02-0Ah"};
        /// <summary>
        /// EtherCAT channel 4 variant with 1603h and 1A03h mapping rows. It is selected only by the
        /// exact string "4" read from H17_22.
        /// </summary>
        static string[] ethercat301_funname4 = { "1C12-01h",
                                                "1C13-01h",
                                                "1C32-01h",
                                                "1C33-01h",
                                                "1C32-0Bh",
                                                "1C33-0Bh",
                                                "1C32-0Ch",
                                                "1C32-02h",
                                                "1C32-0Ah",
                                                "1603-01h",
                                                "1603-02h",
                                                "1603-03h",
                                                "1603-04h",
                                                "1603-05h",
                                                "1603-06h",
                                                "1603-07h",
                                                "1603-08h",
                                                "1603-09h",
                                                "1603-0Ah",
                                                "1A03-01h",
                                                "1A03-02h",
                                                "1A03-03h",
                                                "1A03-04h",
                                                "1A03-05h",
                                                "1A03-06h",
                                                "1A03-07h",
                                                "1A03-08h",
                                                "1A03-09h",
                                                "1A03-0Ah"};

        /// <summary>
        /// EtherCAT factory values, row-aligned with ethercat301_funname1. Rows 9–18 are the ten
        /// RxPDO mapping entries and rows 19–28 are the ten TxPDO mapping entries, using the same
        /// 0xIIIISSLL packing as the CANopen tables.
        /// </summary>
        static uint[] ethercat301_def1 = { 0x1600,
                                            0x1A00,
                                            1,
                                            34,
                                            0, 
                                            0,
                                            0,
                                            0,
                                            0,
                                            0x60400010, 
                                            0x60600008, 
                                            0x607A0020, 
                                            0, 
                                            0,
                                            0, 
                                            0, 
                                            0, 
                                            0, 
                                            0,
                                            0x60410010, 
                                            0x60610008, 
                                            0x60640020,
                                            0x606C0020,
                                            0x60770010,
                                            0, 
                                            0, 
                                            0, 
                                            0, 
                                            0};

        /// <summary>
        /// Channel 2 maps five objects on the first block: 2+1+4+4+4+4 = 19 bytes summed from the
        /// length bytes 0x10, 0x08 and 0x20.
        /// </summary>
        static uint[] ethercat301_def2 = { 0x1600,
                                            0x1A00,
                                            1,
                                            34,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0x60400010,
                                            0x60600008,
                                            0x607A0020,
                                            0x60810020,
                                            0x60830020,
                                            0x60840020,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0x60410010,
                                            0x60610008,
                                            0x60640020,
                                            0,
                                            0,
                                            0,
                                            0, 
                                            0, 
                                            0, 
                                            0 };
        /// <summary>
        /// Channel 3 factory values. Row 3 is written as 0x0022, which is the same number as the 34
        /// in channels 1 and 2, so hex mode shows "22" in every channel. Its RxPDO mapping lengths
        /// 0x10, 0x08, 0x20, 0x20 and 0x20 would add up to 2+1+4+4+4 = 15 bytes, and its TxPDO
        /// lengths 0x10, 0x08 and 0x20 to 7 bytes.
        /// </summary>
        static uint[] ethercat301_def3 = { 0x1600,
                                            0x1A00,
                                            1,
                                            0x0022,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0x60400010,
                                            0x60600008,
                                            0x60FF0020,
                                            0x60830020,
                                            0x60840020,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0x60410010,
                                            0x60610008,
                                            0x606C0020,
                                            0,
                                            0,
                                            0,
                                            0, 
                                            0, 
                                            0, 
                                            0 };
        /// <summary>
        /// 0x60990120 and 0x60990220 are subindexes 01h and 02h of the same object. The subindex
        /// byte sits between the index and the length, and only the low byte is used for sizing.
        /// </summary>
        static uint[] ethercat301_def4 = { 0x1600,
                                            0x1A00,
                                            1,
                                            0x0022,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0x60400010,
                                            0x60600008,
                                            0x60980008,
                                            0x60990120,
                                            0x60990220,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0,
                                            0x60410010,
                                            0x60610008,
                                            0x60770010,
                                            0,
                                            0,
                                            0,
                                            0, 
                                            0, 
                                            0, 
                                            0 };

        /// <summary>
        /// "ns" marks the two cycle-time rows; every other EtherCAT row is dimensionless.
        /// </summary>
        static string[] ethercat301_unit = {"-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "ns",
                                            "ns",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-"};

        /// <summary>
        /// Sync manager entries are 16-bit and mapping entries are 32-bit. This decides the
        /// narrowing in the display switch.
        /// </summary>
        static string[] ethercat301_type = {"UInt16",
                                            "UInt16",
                                            "UInt16",
                                            "UInt16",
                                            "UInt16",
                                            "UInt16",
                                            "UInt16",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32",
                                            "UInt32"};
        /// <summary>
        /// Chinese descriptions for the EtherCAT rows. Rows 9 onward get the channel number
        /// prefixed at display time, so the "通道" texts read as "&lt;n&gt;通道…". There are ten
        /// mapping rows per direction here, labelled 1 to A, against eight in the CANopen tables.
        /// </summary>
        static string[] ethercat301_str_cn = {"RxPDO分配对象",
                                            "TxPDO分配对象",
                                            "SM2输出同步类型",
                                            "SM3输入同步类型",
                                            "SM2输出事件错过计数",
                                            "SM3输入事件错过计数",
                                            "SM循环超时计数",
                                            "循环时间",
                                            "SYNC0循环时间",
                                            "通道-RPDO的映射对象1",
                                            "通道-RPDO的映射对象2",
                                            "通道-RPDO的映射对象3",
                                            "通道-RPDO的映射对象4",
                                            "通道-RPDO的映射对象5",
                                            "通道-RPDO的映射对象6",
                                            "通道-RPDO的映射对象7",
                                            "通道-RPDO的映射对象8",
                                            "通道-RPDO的映射对象9",
                                            "通道-RPDO的映射对象A",
                                            "通道-TPDO的映射对象1",
                                            "通道-TPDO的映射对象2",
                                            "通道-TPDO的映射对象3",
                                            "通道-TPDO的映射对象4",
                                            "通道-TPDO的映射对象5",
                                            "通道-TPDO的映射对象6",
                                            "通道-TPDO的映射对象7",
                                            "通道-TPDO的映射对象8",
                                            "通道-TPDO的映射对象9",
                                            "通道-TPDO的映射对象A"};

        /// <summary>
        /// English descriptions. They must stay index-aligned with ethercat301_str_cn because both
        /// are written into the same grid row, in the "描述" and "Description" columns.
        /// </summary>
        static string[] ethercat301_str_en = {"RxPDO Assign",
                                            "TxPDO Assign",
                                            "SyncManOutPar SyncType",
                                            "SyncManInPar SyncType",
                                            "SyncManOutPar SmEventMissedCounter",
                                            "SyncManInPar SmEventMissedCounter",
                                            "SyncManOutPar CycleExceededCounter",
                                            "SyncManOutPar CycleTime",
                                            "SyncManOutPar Sync0CycleTime",
                                            "Channel-RPDO-Mapping Obj1",
                                            "Channel-RPDO-Mapping Obj2",
                                            "Channel-RPDO-Mapping Obj3",
                                            "Channel-RPDO-Mapping Obj4",
                                            "Channel-RPDO-Mapping Obj5",
                                            "Channel-RPDO-Mapping Obj6",
                                            "Channel-RPDO-Mapping Obj7",
                                            "Channel-RPDO-Mapping Obj8",
                                            "Channel-RPDO-Mapping Obj9",
                                            "Channel-RPDO-Mapping ObjA",
                                            "Channel-TPDO-Mapping Obj1",
                                            "Channel-TPDO-Mapping Obj2",
                                            "Channel-TPDO-Mapping Obj3",
                                            "Channel-TPDO-Mapping Obj4",
                                            "Channel-TPDO-Mapping Obj5",
                                            "Channel-TPDO-Mapping Obj6",
                                            "Channel-TPDO-Mapping Obj7",
                                            "Channel-TPDO-Mapping Obj8",
                                            "Channel-TPDO-Mapping Obj9",
                                            "Channel-TPDO-Mapping ObjA"};

        /// <summary>
        /// Running PDO byte totals. They are reset at the start of every Bus_View_link call,
        /// because the loops only add to them.
        /// </summary>
        static int cur_tpdo_byte_num = 0;
        /// <summary>
        /// RPDO (receive direction) total, in bytes, over the mapping rows of the current values.
        /// It is shown in label_RPDO总长度B and compared with the bus-specific limit.
        /// </summary>
        static int cur_rpdo_byte_num = 0;
        /// <summary>
        /// PDO channel selection read from H17_22 as a string ("1" to "4"). It picks the
        /// funname/def tables and prefixes the channel-specific descriptions. Any other value
        /// leaves the function-number and factory-value cells untouched.
        /// </summary>
        static string pdo_mornitoring_sel;

        /// <summary>
        /// Cursor into param_dgv. It starts at the H17_13 row and advances one row per 301 object
        /// read.
        /// </summary>
        static int dgv_301obj_rows_start_index; //dgv里读301对象的起始位置
        /// <summary>
        /// Cursor that starts at the H17_43 row and advances one row per 402 value read. Unlike the
        /// 301 cursor, it has no step for an interleaved row, so 22 rows are read strictly in
        /// sequence.
        /// </summary>
        static int dgv_402obj_rows_start_index; //dgv里读402对象的起始位置

        /*********************************** bus main windows control display *********************************/
        public static void Bus_View_link(DataGridView param_dgv,DataGridView obj301B_dgv, DataGridView obj402B_dgv)
        {
            // Nothing is refreshed while the tab is detached. The tab is only reattached by
            // Bus_View_main_windows_control_display, so a hidden tab stays hidden here even if the
            // bus mode changes.
            if (Form主窗体.F.tab总线监视窗口.Parent == null)
            {
                // Returning here leaves every label, grid and static array exactly as the previous
                // call left it, so the tab shows stale values until it is reattached.
                return;
            }

            // Fieldbus mode as text. The comparisons below are exact string matches on the cell's
            // ToString result. The H02_00 cell must hold a value, because ToString is called on it
            // directly.
            string str_fildbus_mode;
            // H02_00 selects the fieldbus. "8" is handled as CANopen and "9" as EtherCAT below;
            // every other value hides the tab.
            str_fildbus_mode = param_dgv.Rows[O_Fun.get_xxx_id("H02_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();

            // 0xFFFF from get_xxx_id is treated as "no such parameter". Without an H17_13 row
            // there are no 301 objects to show. Each bus is also shown only when its is_only_view
            // flag is set.
            if (O_Fun.get_xxx_id("H17_13") == 0xFFFF || (str_fildbus_mode != "8" && str_fildbus_mode != "9") 
                || (str_fildbus_mode == "8" && G_全局变量.is_only_view_canopen_obj != true) || ((str_fildbus_mode == "9" && G_全局变量.is_only_view_ethercat_obj != true)))
            { //can没有定义301对象,认为不支持canopen和ethercat
                // The parent is compared first so the tab is only removed once. Setting Parent to
                // null takes the page out of the tab control without disposing it, so it can be
                // re-added later.
                if (Form主窗体.F.tab总线监视窗口.Parent != null)
                {
                    // Detaching the page here means the next Bus_View_link call returns at the
                    // first check. Only Bus_View_main_windows_control_display can bring the page
                    // back.
                    Form主窗体.F.tab总线监视窗口.Parent = null;
                }
                // Nothing else is refreshed for an unsupported mode, so the 301/402 grids and the
                // status labels keep their previous contents.
                return;
            }
            else
            {
                // The tab is re-added only when it is not already attached, which avoids
                // re-parenting it on every refresh.
                if (Form主窗体.F.tab总线监视窗口.Parent != Form主窗体.F.tab页选项卡)
                {
                    // Attaching the page before any values are written means the rest of this call
                    // fills a page that is part of the tab control.
                    Form主窗体.F.tab总线监视窗口.Parent = Form主窗体.F.tab页选项卡;
                }
            }


            //PDO对象可以配置为RxPDO/TxPDO channel. 
            pdo_mornitoring_sel = param_dgv.Rows[O_Fun.get_xxx_id("H17_22")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();

            // Both cursors are recomputed on every call because the loops below advance them.
            dgv_301obj_rows_start_index = O_Fun.get_xxx_id("H17_13");
            // 402 values are read from H17_43 onward. The controlword and statusword are later
            // read again directly from H17_43 and the row after it.
            dgv_402obj_rows_start_index = O_Fun.get_xxx_id("H17_43");

            // The TPDO total is cleared here because the branch loops only ever add to it. Without
            // the reset, each refresh would add the same mapping lengths again.
            cur_tpdo_byte_num = 0;
            // The RPDO total is reset for the same reason. Both totals are shared statics, so they
            // must be cleared before either bus branch runs.
            cur_rpdo_byte_num = 0;
            // These three locals are decoded from the parameter grid below and used only for the
            // mode label, the command label and the state label with its indicators.
            int cur_workmode, cur_controlword, cur_statusword;

            //读取301B对象的当前值
            for (int i = 0; i < table301B_rows_count; i++)
            {
                // The H17_22 channel-selection parameter can lie inside the run of 301 rows. It is
                // stepped over so that it does not take one of the 29 object slots and shift every
                // later value by one row. Only a single such row is skipped per position.
                if (param_dgv.Rows[dgv_301obj_rows_start_index].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString() == "H17_22")
                {
                    // Example: if H17_13 is row 100 and H17_22 sits at row 109, slots 0 to 8 read
                    // rows 100 to 108, slot 9 reads row 110 and slot 28 reads row 129. The whole
                    // read then spans 30 grid rows.
                    dgv_301obj_rows_start_index++; //EtherCAT register index crash 
                }
                // Convert.ToInt32 throws on a non-numeric cell and gives 0 for a null value. The
                // row must exist, or Rows[] throws before any display work is done.
                cur_value_301B[i] = Convert.ToInt32(param_dgv.Rows[dgv_301obj_rows_start_index].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value);
                // The cursor moves after each read, so the 29 slots consume 29 consecutive rows,
                // plus the one skipped row when H17_22 lies inside the run.
                dgv_301obj_rows_start_index++;
            }

            // Exactly 22 rows are read here, regardless of how many rows the 402 grid has. The
            // display loop below then indexes this array by the 402 grid row.
            for (int i = 0; i < table402B_rows_count; i++)
            {
                // The 402 values are assumed to occupy 22 consecutive rows starting at H17_43,
                // with nothing interleaved.
                cur_value_402B[i] = Convert.ToInt32(param_dgv.Rows[dgv_402obj_rows_start_index].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value);
                // Each row must parse as a number. A null cell becomes 0 through Convert.ToInt32,
                // and a non-numeric text throws before any display work happens.
                dgv_402obj_rows_start_index++;
            }

            // obj402B_dgv row i shows cur_value_402B[i], so the 402 grid's rows must be in the
            // same order as the parameter rows starting at H17_43.
            for (int i = 0; i < obj402B_dgv.RowCount; i++)
            {
                // The 402 grid supplies its own type per row. Unknown type names leave the cell's
                // previous value in place.
                switch (obj402B_dgv.Rows[i].Cells["数据类型"].Value.ToString())
                {
                    // The 402 grid's own "数据类型" cell decides the narrowing. For that reason the
                    // cell must hold a value in every row, or the switch's ToString call fails.
                    case "Int8":
                        // The cast keeps only the low bits before formatting. For example, 0x1FF
                        // shows as "FF" in hex or as -1 in decimal, not as 511.
                        obj402B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                            ? ((sbyte)cur_value_402B[i]).ToString("X") : ((sbyte)cur_value_402B[i]).ToString();
                        break;
                    // Int16 narrowing keeps the low 16 bits as signed. For example, 0xFFFF shows
                    // as -1 in decimal and as "FFFF" in hex, because hex formatting of a short
                    // uses its 16-bit pattern.
                    case "Int16":
                        obj402B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                            ? ((short)cur_value_402B[i]).ToString("X") : ((short)cur_value_402B[i]).ToString();
                        break;
                    // Int32 uses the stored int without a cast. A negative value shows with a
                    // minus sign in decimal and as eight hex digits, so -1 becomes "FFFFFFFF".
                    case "Int32":
                        obj402B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                            ? cur_value_402B[i].ToString("X") : cur_value_402B[i].ToString();
                        break;
                    // UInt8 keeps only the low byte. For example, 0x1FF shows as 255 in decimal or
                    // "FF" in hex.
                    case "UInt8":
                        obj402B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                            ? ((byte)cur_value_402B[i]).ToString("X") : ((byte)cur_value_402B[i]).ToString();
                        break;
                    // UInt16 keeps the low 16 bits unsigned. For example, 0x12345 becomes 0x2345,
                    // shown as 9029 in decimal or "2345" in hex.
                    case "UInt16":
                        obj402B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                            ? ((ushort)cur_value_402B[i]).ToString("X") : ((ushort)cur_value_402B[i]).ToString();
                        break;
                    // UInt32 reinterprets the int's bits as unsigned. For example, -1 shows as
                    // 4294967295 in decimal and "FFFFFFFF" in hex.
                    case "UInt32":
                        obj402B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                            ? ((uint)cur_value_402B[i]).ToString("X") : ((uint)cur_value_402B[i]).ToString();
                        break;
                    // An unknown type name leaves the cell's previous text in place, so the cell
                    // can show a value from an earlier refresh while the other rows update.
                    default:
                        break;
                }
            }

            // This is the same H17_22 value as pdo_mornitoring_sel, shown as plain text.
            Form主窗体.F.label_当前PDO通道B.Text = param_dgv.Rows[O_Fun.get_xxx_id("H17_22")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
            // H17_47 holds the active CiA 402 mode. Values 2, 5, 7 and anything outside the listed
            // cases fall to the "not supported" text.
            cur_workmode = Convert.ToInt32(param_dgv.Rows[O_Fun.get_xxx_id("H17_47")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value);

            // Each case writes Chinese text only when Language_sel is exactly "cn"; any other
            // language setting gets the English text. For example, a mode value of 8 with English
            // selected shows "csp_mode".
            switch (cur_workmode)
            {
                // Mode 0 is shown as the invalid mode rather than falling to the default text.
                // Mode 0 and the unlisted values therefore produce different messages.
                case 0:
                    Form主窗体.F.label_CIA402当前模式B.Text = Form语言选择.Language_sel == "cn" ? "无效模式" : "invalid_mode";
                    break;
                case 1:
                    Form主窗体.F.label_CIA402当前模式B.Text = Form语言选择.Language_sel == "cn" ? "PP轮廓位置模式" : "pp_mode";
                    break;
                case 3:
                    Form主窗体.F.label_CIA402当前模式B.Text = Form语言选择.Language_sel == "cn" ? "PV轮廓速度模式" : "pv_mode";
                    break;
                case 4:
                    Form主窗体.F.label_CIA402当前模式B.Text = Form语言选择.Language_sel == "cn" ? "PT轮廓转矩模式" : "pt_mode";
                    break;
                case 6:
                    Form主窗体.F.label_CIA402当前模式B.Text = Form语言选择.Language_sel == "cn" ? "HM原点复归模式" : "hm_mode";
                    break;
                case 8:
                    Form主窗体.F.label_CIA402当前模式B.Text = Form语言选择.Language_sel == "cn" ? "CSP同步位置模式" : "csp_mode";
                    break;
                case 9:
                    Form主窗体.F.label_CIA402当前模式B.Text = Form语言选择.Language_sel == "cn" ? "CSP同步速度模式" : "csv_mode";
                    break;
                case 10:
                    Form主窗体.F.label_CIA402当前模式B.Text = Form语言选择.Language_sel == "cn" ? "CSP同步转矩模式" : "cst_mode";
                    break;
                // The default covers 2, 5, 7, negative values and anything above 10. For example,
                // a stored mode of 11 shows "no_supprt_mode" in English.
                default:
                    Form主窗体.F.label_CIA402当前模式B.Text = Form语言选择.Language_sel == "cn" ? "选择的模式不支持" : "no_supprt_mode";
                    break;
            }

            // The controlword is the first 402 row, H17_43. The statusword is read from the next
            // row below.
            cur_controlword = Convert.ToInt32(param_dgv.Rows[O_Fun.get_xxx_id("H17_43")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value);

            // This matches only values 0x80–0xFF, where bit 7 is set and no higher bit is set. It
            // is checked before the low-nibble tests, so such a value never reaches them.
            if (cur_controlword >> 7 == 0x1)
            {
                // The test shifts the whole value, so only 0x80 to 0xFF give exactly 1. A value
                // such as 0x0106 shifts to 2, fails this test and is decoded by its low nibble as
                // 6, giving "go_ready".
                Form主窗体.F.label_CIA402最近1次命令B.Text = Form语言选择.Language_sel == "cn" ? "驱动器故障复位命令" : "reset_fault";
            }
            else if ((cur_controlword & 0x0f) == 0x00)
            {
                // A nibble that matches none of these branches leaves the previous command text on
                // the label.
                Form主窗体.F.label_CIA402最近1次命令B.Text = Form语言选择.Language_sel == "cn" ? "进入初始化命令" : "go_init";
            }
            else if ((cur_controlword & 0x0f) == 0x06)
            {
                // The low-nibble tests ignore bits 4 to 6. For example, 0x0016 has low nibble 6
                // and shows the ready command text.
                Form主窗体.F.label_CIA402最近1次命令B.Text = Form语言选择.Language_sel == "cn" ? "进入伺服准备好命令" : "go_ready";
            }
            else if ((cur_controlword & 0x0f) == 0x07)
            {
                // A low nibble of 7, as in 0x0007 or 0x0077, shows the wait-for-enable command
                // text.
                Form主窗体.F.label_CIA402最近1次命令B.Text = Form语言选择.Language_sel == "cn" ? "等待打开使能命令" : "go_wait_son";
            }
            else if ((cur_controlword & 0x0f) == 0x0f)
            {
                // A low nibble of 0xF, for example 0x001F, shows the enable-and-run command text.
                Form主窗体.F.label_CIA402最近1次命令B.Text = Form语言选择.Language_sel == "cn" ? "伺服使能运行命令" : "go_son_run";
            }
            else if ((cur_controlword & 0x0f) == 0x02)
            {
                // Nibble 2 is the last test. Nibbles such as 1, 3, 4, 5 or 8 to 0xE match no
                // branch and keep the label's previous text.
                Form主窗体.F.label_CIA402最近1次命令B.Text = Form语言选择.Language_sel == "cn" ? "快速停机命令" : "go_quick_stop";
            }

            // Only the low 10 bits are kept before matching. For example, a raw 0x1237 becomes
            // 0x237 and matches the "enabled/running" state.
            cur_statusword = (Convert.ToInt32(param_dgv.Rows[O_Fun.get_xxx_id("H17_43") + 1].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value)) & 0x03ff;
            // Each state value must match the colour table below exactly. Anything else shows the
            // decode-error text, which is not localised.
            switch (cur_statusword)
            {
                // The matched value is the masked statusword, so bits 10 and up never affect the
                // result. For example, a raw 0x0637 masks to 0x237 and lands in the 0x237 case.
                case 0x00:
                    Form主窗体.F.label_CIA402当前状态B.Text = Form语言选择.Language_sel == "cn" ? "初始化状态" : "svo_init_status";
                    break;
                case 0x250:
                    Form主窗体.F.label_CIA402当前状态B.Text = Form语言选择.Language_sel == "cn" ? "伺服无故障状态" : "svo_nofault_status";
                    break;
                case 0x231:
                    Form主窗体.F.label_CIA402当前状态B.Text = Form语言选择.Language_sel == "cn" ? "伺服准备好状态" : "svo_ready_status";
                    break;
                case 0x233:
                    Form主窗体.F.label_CIA402当前状态B.Text = Form语言选择.Language_sel == "cn" ? "等待打开使能状态" : "wiat_son_status";
                    break;
                case 0x237:
                    Form主窗体.F.label_CIA402当前状态B.Text = Form语言选择.Language_sel == "cn" ? "伺服使能ON运行状态" : "svo_on_status";
                    break;
                case 0x217:
                    Form主窗体.F.label_CIA402当前状态B.Text = Form语言选择.Language_sel == "cn" ? "快速停机状态" : "quick_stop_status";
                    break;
                case 0x218:
                    Form主窗体.F.label_CIA402当前状态B.Text = Form语言选择.Language_sel == "cn" ? "故障状态" : "svo_fault_status";
                    break;
                case 0x21F:
                    Form主窗体.F.label_CIA402当前状态B.Text = Form语言选择.Language_sel == "cn" ? "故障停机状态" : "fault_stoping_status";
                    break;
                default:
                    // The fallback text is fixed Chinese, even when English is selected. The
                    // colour lines below then leave every indicator unlit.
                    Form主窗体.F.label_CIA402当前状态B.Text = "解码错误";
                    break;
            }

            // Exactly one indicator is lit when the state decodes; none is lit for an unknown
            // value.
            Form主窗体.F.label_初始化B.BackColor = (cur_statusword == 0x00) ? Color.MediumSpringGreen : Color.WhiteSmoke;
            // Each indicator compares the masked statusword with the same constant as its case
            // above. Changing a state value in the switch also requires changing the matching
            // comparison here, or the label text and the lit indicator disagree.
            Form主窗体.F.label_伺服无故障B.BackColor = (cur_statusword == 0x250) ? Color.MediumSpringGreen : Color.WhiteSmoke;
            // Lit only for 0x231; every other value paints this indicator WhiteSmoke, so an
            // indicator lit on the last refresh is cleared on this one.
            Form主窗体.F.label_伺服准备好B.BackColor = (cur_statusword == 0x0231) ? Color.MediumSpringGreen : Color.WhiteSmoke;
            // Lit only for 0x233, which matches the "等待打开使能状态" case above.
            Form主窗体.F.label_等待打开使能B.BackColor = (cur_statusword == 0x0233) ? Color.MediumSpringGreen : Color.WhiteSmoke;
            // Lit only for 0x237, the value the enabled/running case decodes.
            Form主窗体.F.label_伺服运行B.BackColor = (cur_statusword == 0x0237) ? Color.MediumSpringGreen : Color.WhiteSmoke;
            // Lit only for 0x217, matching the quick-stop case.
            Form主窗体.F.label_快速停机B.BackColor = (cur_statusword == 0x0217) ? Color.MediumSpringGreen : Color.WhiteSmoke;
            // Lit only for 0x218. The fault-stopping indicator below uses 0x21F, which differs
            // only in the low three bits.
            Form主窗体.F.label_故障B.BackColor = (cur_statusword == 0x0218) ? Color.MediumSpringGreen : Color.WhiteSmoke;
            // Lit only for 0x21F. Together with the seven lines above, this repaints all eight
            // indicators on every refresh.
            Form主窗体.F.label_故障停机B.BackColor = (cur_statusword == 0x021F) ? Color.MediumSpringGreen : Color.WhiteSmoke;

            /*********** CANOPEN数据显示 ***********************/
            if (str_fildbus_mode == "8")
            {
                // The icon is looked up by key each time. IndexOfKey returns -1 when the key is
                // missing, which clears the tab image.
                if (Form主窗体.F.tab总线监视窗口.ImageIndex != Form主窗体.F.imageList_tab页logo.Images.IndexOfKey("CAN.png"))
                    Form主窗体.F.tab总线监视窗口.ImageIndex = Form主窗体.F.imageList_tab页logo.Images.IndexOfKey("CAN.png");

                // The first nine rows are shared communication objects and take the text as is.
                // Rows 9–28 are channel-specific, so the channel number is prefixed, as in
                // "1通道-RPDO的COB-ID".
                int num = 0;
                // These unrolled writes require the 301 grid to have at least 29 rows, and the
                // loop below requires no more than 29. The grid must therefore have exactly 29
                // rows. Rows 0 to 8 take the table text unchanged.
                obj301B_dgv.Rows[num].Cells["描述"].Value = canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = canopen301_str_en[num];
                num++;
                // Row 1 follows the same pattern: both languages are written on every refresh, so
                // switching the language needs no extra step here.
                obj301B_dgv.Rows[num].Cells["描述"].Value = canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = canopen301_str_en[num];
                num++;
                // Row 2, still one of the shared rows, with no channel prefix.
                obj301B_dgv.Rows[num].Cells["描述"].Value = canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = canopen301_str_en[num];
                num++;
                // Row 3, shared, no prefix.
                obj301B_dgv.Rows[num].Cells["描述"].Value = canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = canopen301_str_en[num];
                num++;
                // Row 4, shared, no prefix.
                obj301B_dgv.Rows[num].Cells["描述"].Value = canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = canopen301_str_en[num];
                num++;
                // Row 5, shared, no prefix.
                obj301B_dgv.Rows[num].Cells["描述"].Value = canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = canopen301_str_en[num];
                num++;
                // Row 6, shared, no prefix.
                obj301B_dgv.Rows[num].Cells["描述"].Value = canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = canopen301_str_en[num];
                num++;
                // Row 7, shared, no prefix.
                obj301B_dgv.Rows[num].Cells["描述"].Value = canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = canopen301_str_en[num];
                num++;
                // Row 8 is the last shared row. From row 9 on, each description starts with the
                // selected channel.
                obj301B_dgv.Rows[num].Cells["描述"].Value = canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = canopen301_str_en[num];
                num++;
                // The prefix is the raw H17_22 text. With "2" selected, row 9 reads
                // "2Channel-RPDO-COB-ID". Any other value, such as "0", is prefixed as well, even
                // though the function-number and factory cells are not rewritten for it.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 10, the RPDO transmission type, prefixed with the channel.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 11 is the first RPDO mapping row. It is also where the RPDO byte sum below
                // starts reading.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 12, prefixed mapping row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 13, prefixed mapping row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 14, prefixed mapping row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 15, prefixed mapping row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 16, prefixed mapping row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 17, prefixed mapping row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 18 is the last of the eight RPDO mapping rows summed below.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 19, the TPDO COB-ID. It is not part of either byte sum.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 20, the TPDO transmission type, also outside the byte sums.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 21 is the first TPDO mapping row read by the sum loop.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 22, prefixed mapping row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 23, prefixed mapping row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 24, prefixed mapping row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 25, prefixed mapping row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 26, prefixed mapping row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 27, prefixed mapping row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // Row 28 is the last row. num ends at 29, which matches table301B_rows_count.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + canopen301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + canopen301_str_en[num];
                num++;
                // This loop runs over the grid's RowCount, not over 29. The grid must not have
                // more rows than the tables, or the lookups throw IndexOutOfRangeException.
                for (int i = 0; i < obj301B_dgv.RowCount; i++)
                {
                    // For CANopen the type comes from canopen301_type, not from the grid. Rows 3
                    // and 10 are UInt8, so a raw 0x101 there shows as 1, and row 2 is UInt16.
                    switch (canopen301_type[i])
                    {
                        case "Int8":
                            obj301B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ((sbyte)cur_value_301B[i]).ToString("X") : ((sbyte)cur_value_301B[i]).ToString();
                            break;
                        case "Int16":
                            obj301B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ((short)cur_value_301B[i]).ToString("X") : ((short)cur_value_301B[i]).ToString();
                            break;
                        case "Int32":
                            obj301B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? cur_value_301B[i].ToString("X") : cur_value_301B[i].ToString();
                            break;
                        case "UInt8":
                            obj301B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ((byte)cur_value_301B[i]).ToString("X") : ((byte)cur_value_301B[i]).ToString();
                            break;
                        case "UInt16":
                            obj301B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ((ushort)cur_value_301B[i]).ToString("X") : ((ushort)cur_value_301B[i]).ToString();
                            break;
                        case "UInt32":
                            obj301B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ((uint)cur_value_301B[i]).ToString("X") : ((uint)cur_value_301B[i]).ToString();
                            break;
                        default:
                            break;
                    }
                    // The type and unit cells are rewritten every refresh. The same grid rows
                    // therefore switch cleanly between the CANopen and EtherCAT tables when H02_00
                    // changes.
                    obj301B_dgv.Rows[i].Cells["数据类型"].Value = canopen301_type[i];
                    // The unit cell comes from canopen301_unit. For example, row 1 shows "us" and
                    // rows 2, 5 and 6 show "ms".
                    obj301B_dgv.Rows[i].Cells["单位"].Value = canopen301_unit[i];

                    // The function-number and factory-value columns are only written for channels
                    // "1" to "4". Otherwise they keep whatever was shown before.
                    switch (pdo_mornitoring_sel)
                    {
                        // Channel 1: the function number and factory value come from the
                        // 1400/1600/1800/1A00 tables. The factory value follows the same
                        // hex/decimal radio button as the current value.
                        case "1":
                            obj301B_dgv.Rows[i].Cells["功能编号"].Value = canopen301_funname1[i];
                            obj301B_dgv.Rows[i].Cells["出厂值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? canopen301_def1[i].ToString("X") : canopen301_def1[i].ToString();
                            break;
                        // Channel 2 factory values in hex display show, for example, 60FF0020 and
                        // 60710010 in rows 11 and 12.
                        case "2":
                            obj301B_dgv.Rows[i].Cells["功能编号"].Value = canopen301_funname2[i];
                            obj301B_dgv.Rows[i].Cells["出厂值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? canopen301_def2[i].ToString("X") : canopen301_def2[i].ToString();
                            break;
                        // Channel 3 has zero in every mapping row, so its factory column shows 0
                        // there in both display modes.
                        case "3":
                            obj301B_dgv.Rows[i].Cells["功能编号"].Value = canopen301_funname3[i];
                            obj301B_dgv.Rows[i].Cells["出厂值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? canopen301_def3[i].ToString("X") : canopen301_def3[i].ToString();
                            break;
                        // Channel 4 uses canopen301_def4. In hex mode rows 9 and 19 show 500 and
                        // 480.
                        case "4":
                            obj301B_dgv.Rows[i].Cells["功能编号"].Value = canopen301_funname4[i];
                            obj301B_dgv.Rows[i].Cells["出厂值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? canopen301_def4[i].ToString("X") : canopen301_def4[i].ToString();
                            break;
                        default:
                            break;
                    }
                }//for
                // Reads the bit length from the low byte of each 0xIIIISSLL mapping value. 8, 16
                // and 32 bits add 1, 2 and 4 bytes; any other length, including 0 for an unused
                // entry, adds nothing.
                int byte_buf;
                // Eight iterations cover only the mapping rows. Rows 9, 10, 19 and 20 hold COB-IDs
                // and transmission types, and the offsets 11 and 21 step past them.
                for (int i = 0; i < 8; i++) //累计TPDO RPDO字节数
                {
                    // Rows 21–28 are the eight TPDO mapping entries (1A00…). For example, the
                    // factory channel 1 values 0x60410010, 0x60610008 and 0x60640020 add 2+1+4 = 7
                    // bytes.
                    byte_buf = (cur_value_301B[i + 21]) & 0xFF;
                    // Only the low byte is compared, so the index and subindex never matter.
                    // 0x60770010 and 0x60410010 both add 2 bytes.
                    switch (byte_buf)
                    {
                        case 8:
                            cur_tpdo_byte_num += 1;
                            break;
                        case 16:
                            cur_tpdo_byte_num += 2;
                            break;
                        case 32:
                            cur_tpdo_byte_num += 4;
                            break;
                        default:
                            break;
                    }
                    // Rows 11–18 are the eight RPDO mapping entries (1600…). They are read in
                    // the same pass, so both totals come from one loop over eight slots.
                    byte_buf = (cur_value_301B[i + 11]) & 0xFF;
                    // Example with channel 2 factory mapping as the current values: 0x60FF0020
                    // adds 4 and 0x60710010 adds 2, while the six zero rows add nothing. The RPDO
                    // total is 6.
                    switch (byte_buf)
                    {
                        case 8:
                            cur_rpdo_byte_num += 1;
                            break;
                        case 16:
                            cur_rpdo_byte_num += 2;
                            break;
                        case 32:
                            cur_rpdo_byte_num += 4;
                            break;
                        default:
                            break;
                    }
                }

                // The totals are always shown with a " byte" suffix. The checks below may
                // overwrite the text with an added marker.
                Form主窗体.F.label_TPDO总长度B.Text = cur_tpdo_byte_num.ToString() + " byte";
                Form主窗体.F.label_RPDO总长度B.Text = cur_rpdo_byte_num.ToString() + " byte";
                // 8 bytes is the limit used for a CANopen PDO here. Exceeding it still shows the
                // count, with a marker appended.
                if (cur_rpdo_byte_num > 8)
                {
                    // Example: three 32-bit entries give 12 bytes, which is above 8, so the label
                    // reads "12 byte 超上限". The marker text is not localised.
                    Form主窗体.F.label_RPDO总长度B.Text = cur_rpdo_byte_num.ToString() + " byte 超上限";
                }
                // The TPDO check is independent of the RPDO check, so either label, both or
                // neither can carry the marker.
                if (cur_tpdo_byte_num > 8)
                {
                    Form主窗体.F.label_TPDO总长度B.Text = cur_tpdo_byte_num.ToString() + " byte 超上限";
                }
                //显示通讯状态
                byte_buf = Convert.ToInt32(param_dgv.Rows[O_Fun.get_xxx_id("H30_01")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value) & 0xFF;
                // The state is the low byte of H30_01. For example, a raw 0x105 masks to 5 and
                // shows the operational text.
                switch (byte_buf)
                {
                    // Each case picks Chinese for "cn" and English otherwise. A raw value of 0
                    // shows the initialising text.
                    case 0x00:
                        Form主窗体.F.label_NMT网络状态B.Text = Form语言选择.Language_sel == "cn" ? "初始化状态" : "Initialising";
                        break;
                    case 0x01:
                        // Value 1 shows the disconnected text. The English string carries a
                        // trailing space, which shows as part of the label.
                        Form主窗体.F.label_NMT网络状态B.Text = Form语言选择.Language_sel == "cn" ? "断开连接状态" : "Disconnected ";
                        break;
                    case 0x02:
                        // Value 2 shows the connecting text.
                        Form主窗体.F.label_NMT网络状态B.Text = Form语言选择.Language_sel == "cn" ? "通讯连接状态" : "Connecting";
                        break;
                    case 0x04:
                        // Value 4 shows the stopped text under CANopen. The same H30_01 value
                        // means a different state in the EtherCAT branch below.
                        Form主窗体.F.label_NMT网络状态B.Text = Form语言选择.Language_sel == "cn" ? "停止状态" : "Stopped";
                        break;
                    case 0x05:
                        // Value 5 shows the operational text.
                        Form主窗体.F.label_NMT网络状态B.Text = Form语言选择.Language_sel == "cn" ? "操作状态" : "Operational";
                        break;
                    // 0x7F is matched as pre-operational; the values 0x03 and any unlisted value
                    // show as an exceptional state.
                    case 0x7F:
                        // 0x7F is the only value above 5 that gets a named state here.
                        Form主窗体.F.label_NMT网络状态B.Text = Form语言选择.Language_sel == "cn" ? "预操作状态" : "Pre_operational";
                        break;
                    case 0x03:
                    default:
                        // 0x03 is listed with default, so it shows the same exceptional-state text
                        // as any unlisted value such as 6 or 0xFF.
                        Form主窗体.F.label_NMT网络状态B.Text = Form语言选择.Language_sel == "cn" ? "异常状态" : "exceptional state";
                        break;
                }
            }//if str_fildbus_mode == "8

            /*********** ETHERCAT数据显示 ***********************/
            if (str_fildbus_mode == "9")
            {
                // The image is only reassigned when it differs, so repeated refreshes in the same
                // mode do not touch the tab's ImageIndex. A missing "CAT.png" key gives -1, as
                // with the CANopen icon.
                if (Form主窗体.F.tab总线监视窗口.ImageIndex != Form主窗体.F.imageList_tab页logo.Images.IndexOfKey("CAT.png"))
                    Form主窗体.F.tab总线监视窗口.ImageIndex = Form主窗体.F.imageList_tab页logo.Images.IndexOfKey("CAT.png");

                // Same layout as the CANopen branch: nine shared sync-manager rows, then twenty
                // channel-specific mapping rows with the channel number prefixed.
                int num = 0;
                // This branch writes the same 29 grid rows as the CANopen branch, so the
                // exactly-29-rows rule holds here as well. Rows 0 to 8 are the sync-manager
                // objects and take the text as is.
                obj301B_dgv.Rows[num].Cells["描述"].Value = ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = ethercat301_str_en[num];
                num++;
                // Row 1, TxPDO assign, unprefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = ethercat301_str_en[num];
                num++;
                // Row 2, SM2 output sync type, unprefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = ethercat301_str_en[num];
                num++;
                // Row 3, SM3 input sync type, unprefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = ethercat301_str_en[num];
                num++;
                // Row 4, unprefixed counter row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = ethercat301_str_en[num];
                num++;
                // Row 5, unprefixed counter row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = ethercat301_str_en[num];
                num++;
                // Row 6, unprefixed counter row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = ethercat301_str_en[num];
                num++;
                // Row 7 is the first of the two "ns" cycle-time rows.
                obj301B_dgv.Rows[num].Cells["描述"].Value = ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = ethercat301_str_en[num];
                num++;
                // Row 8 is the last shared row. From row 9 on, the EtherCAT rows are all mapping
                // entries, with no COB-ID or transmission-type rows between them.
                obj301B_dgv.Rows[num].Cells["描述"].Value = ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = ethercat301_str_en[num];
                num++;
                // Row 9 is the first RxPDO mapping entry. With "1" selected it reads
                // "1Channel-RPDO-Mapping Obj1".
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 10, RxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 11, RxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 12, RxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 13, RxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 14, RxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 15, RxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 16, RxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 17, RxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 18 is the tenth and last RxPDO mapping row.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 19 is the first TxPDO mapping row and the start of the TxPDO byte sum.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 20, TxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 21, TxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 22, TxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 23, TxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 24, TxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 25, TxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 26, TxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 27, TxPDO mapping, prefixed.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // Row 28 closes the unrolled writes with num at 29.
                obj301B_dgv.Rows[num].Cells["描述"].Value = pdo_mornitoring_sel + ethercat301_str_cn[num]; obj301B_dgv.Rows[num].Cells["Description"].Value = pdo_mornitoring_sel + ethercat301_str_en[num];
                num++;
                // The same row-count rule applies: the grid must not exceed the 29 entries of the
                // ethercat301 tables.
                for (int i = 0; i < obj301B_dgv.RowCount; i++)
                {
                    // EtherCAT rows 0 to 6 are UInt16, so a raw value above 0xFFFF shows only its
                    // low 16 bits. For example, 0x10022 shows as 34.
                    switch (ethercat301_type[i])
                    {
                        case "Int8":
                            obj301B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ((sbyte)cur_value_301B[i]).ToString("X") : ((sbyte)cur_value_301B[i]).ToString();
                            break;
                        case "Int16":
                            obj301B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ((short)cur_value_301B[i]).ToString("X") : ((short)cur_value_301B[i]).ToString();
                            break;
                        case "Int32":
                            obj301B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? cur_value_301B[i].ToString("X") : cur_value_301B[i].ToString();
                            break;
                        case "UInt8":
                            obj301B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ((byte)cur_value_301B[i]).ToString("X") : ((byte)cur_value_301B[i]).ToString();
                            break;
                        case "UInt16":
                            obj301B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ((ushort)cur_value_301B[i]).ToString("X") : ((ushort)cur_value_301B[i]).ToString();
                            break;
                        case "UInt32":
                            obj301B_dgv.Rows[i].Cells["当前值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ((uint)cur_value_301B[i]).ToString("X") : ((uint)cur_value_301B[i]).ToString();
                            break;
                        default:
                            break;
                    }
                    // The type cell shows the table name that drove the narrowing above, so the
                    // displayed type and the displayed value always agree.
                    obj301B_dgv.Rows[i].Cells["数据类型"].Value = ethercat301_type[i];
                    obj301B_dgv.Rows[i].Cells["单位"].Value = ethercat301_unit[i];

                    // The channel choice uses the same H17_22 string as the description prefix.
                    // Outside "1" to "4" the function-number and factory cells keep the previous
                    // contents.
                    switch (pdo_mornitoring_sel)
                    {
                        // Channel 1 factory values. In hex mode row 0 shows 1600 and row 1 shows
                        // 1A00.
                        case "1":
                            obj301B_dgv.Rows[i].Cells["功能编号"].Value = ethercat301_funname1[i];
                            obj301B_dgv.Rows[i].Cells["出厂值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ethercat301_def1[i].ToString("X") : ethercat301_def1[i].ToString();
                            break;
                        // Channel 2 differs from channel 1 only in its mapping rows, which include
                        // 0x60810020, 0x60830020 and 0x60840020 on the RxPDO side.
                        case "2":
                            obj301B_dgv.Rows[i].Cells["功能编号"].Value = ethercat301_funname2[i];
                            obj301B_dgv.Rows[i].Cells["出厂值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ethercat301_def2[i].ToString("X") : ethercat301_def2[i].ToString();
                            break;
                        // Channel 3 factory values come from ethercat301_def3.
                        case "3":
                            obj301B_dgv.Rows[i].Cells["功能编号"].Value = ethercat301_funname3[i];
                            obj301B_dgv.Rows[i].Cells["出厂值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ethercat301_def3[i].ToString("X") : ethercat301_def3[i].ToString();
                            break;
                        // Channel 4 factory values include the two 0x6099 subindex entries in rows
                        // 12 and 13.
                        case "4":
                            obj301B_dgv.Rows[i].Cells["功能编号"].Value = ethercat301_funname4[i];
                            obj301B_dgv.Rows[i].Cells["出厂值"].Value = Form主窗体.F.radioButton_16进制显示B.Checked
                                ? ethercat301_def4[i].ToString("X") : ethercat301_def4[i].ToString();
                            break;
                        default:
                            break;
                    }
                }
                // This byte_buf is scoped to the EtherCAT block, separate from the one in the
                // CANopen block.
                int byte_buf;
                // EtherCAT has ten mapping slots per direction. Rows 19–28 are the TxPDO entries
                // and rows 9–18 the RxPDO ones.
                for (int i = 0; i < 10; i++) //累计TPDO RPDO字节数
                {
                    // The size comes from the low byte only. For example, 0x60990120 adds 4 bytes
                    // and 0x60980008 adds 1.
                    byte_buf = (cur_value_301B[i + 19]) & 0xFF;
                    // Example with channel 1 factory values as current values: 0x60410010,
                    // 0x60610008, 0x60640020, 0x606C0020 and 0x60770010 give 2+1+4+4+2 = 13 TxPDO
                    // bytes.
                    switch (byte_buf)
                    {
                        case 8:
                            cur_tpdo_byte_num += 1;
                            break;
                        case 16:
                            cur_tpdo_byte_num += 2;
                            break;
                        case 32:
                            cur_tpdo_byte_num += 4;
                            break;
                        default:
                            break;
                    }
                    // Rows 9 to 18 are read in the same pass. With channel 4 factory values as
                    // current values, 0x60400010, 0x60600008, 0x60980008, 0x60990120 and
                    // 0x60990220 give 2+1+1+4+4 = 12 RxPDO bytes.
                    byte_buf = (cur_value_301B[i + 9]) & 0xFF;
                    switch (byte_buf)
                    {
                        case 8:
                            cur_rpdo_byte_num += 1;
                            break;
                        case 16:
                            cur_rpdo_byte_num += 2;
                            break;
                        case 32:
                            cur_rpdo_byte_num += 4;
                            break;
                        default:
                            break;
                    }
                }
                // Both labels are written before the limit checks, so a total within the limit
                // never carries the marker.
                Form主窗体.F.label_TPDO总长度B.Text = cur_tpdo_byte_num.ToString() + " byte";
                Form主窗体.F.label_RPDO总长度B.Text = cur_rpdo_byte_num.ToString() + " byte";
                // 44 bytes is the per-direction limit applied for EtherCAT here, compared with 8
                // for CANopen above.
                if (cur_rpdo_byte_num > 44)
                {
                    // Example: eleven 32-bit RxPDO entries would give 44 bytes, which passes, but
                    // ten slots times 4 bytes is 40, so the sum of ten slots stays at or under 44.
                    Form主窗体.F.label_RPDO总长度B.Text = cur_rpdo_byte_num.ToString() + " byte 超上限";
                }
                // The TPDO total has the same ceiling. Ten slots of at most 4 bytes reach 40 at
                // most.
                if (cur_tpdo_byte_num > 44)
                {
                    Form主窗体.F.label_TPDO总长度B.Text = cur_tpdo_byte_num.ToString() + " byte 超上限";
                }
                //显示通讯状态
                byte_buf = Convert.ToInt32(param_dgv.Rows[O_Fun.get_xxx_id("H30_01")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value) & 0xFF;
                // H30_01 is read the same way as for CANopen, low byte only, but with EtherCAT's
                // table. For example, a raw 0x108 masks to 8 and shows the operational text.
                switch (byte_buf)
                {
                    case 0x01:
                        // The named EtherCAT states are 1, 2, 4 and 8, each a single bit. Value 0
                        // is not listed and falls to the bus-exceptional text.
                        Form主窗体.F.label_NMT网络状态B.Text = Form语言选择.Language_sel == "cn" ? "初始化状态" : "Initialisingbreak";
                        break;
                    case 0x02:
                        // Value 2 shows the pre-operational text here. Under CANopen the same
                        // value showed the connecting text.
                        Form主窗体.F.label_NMT网络状态B.Text = Form语言选择.Language_sel == "cn" ? "预操作状态" : "Pre_operational";
                        break;
                    case 0x04:
                        // Value 4 shows the safe-operating text, where CANopen showed stopped.
                        Form主窗体.F.label_NMT网络状态B.Text = Form语言选择.Language_sel == "cn" ? "安全操作状态" : "Safe Operating";
                        break;
                    case 0x08:
                        // Value 8 is the operational state. Under CANopen, 8 is unlisted and falls
                        // to the exceptional text.
                        Form主窗体.F.label_NMT网络状态B.Text = Form语言选择.Language_sel == "cn" ? "操作状态" : "Operational";
                        break;
                    // 0x03 and every other unlisted value, such as 0x0C, show the bus-exceptional
                    // text.
                    case 0x03:
                    default:
                        Form主窗体.F.label_NMT网络状态B.Text = Form语言选择.Language_sel == "cn" ? "总线网络异常状态" : "bus_exceptional";
                        break;
                }
            }//if(str_fildbus_mode == "9")
        }

        /// <summary>
        /// Only shows or hides the tab using the same rule as Bus_View_link, without reading any
        /// values. This is the only path shown here that re-adds a detached tab.
        /// </summary>
        public static void Bus_View_main_windows_control_display()
        {
            // Unlike Bus_View_link, this reads the fixed main grid Dgv_Hxx_表. The H02_00 row
            // lookup used here goes through the same row index map as every other call to
            // get_xxx_id.
            string str_fildbus_mode;
            // Reads from the main parameter grid directly instead of a passed-in grid. It relies
            // on the same H02_00 row being present.
            str_fildbus_mode = Form主窗体.F.Dgv_Hxx_表.Rows[O_Fun.get_xxx_id("H02_00")].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();

            // The condition is the same as in Bus_View_link, so both methods agree on when the tab
            // exists. A change to the supported modes or the is_only_view flags must be made in
            // both places.
            if (O_Fun.get_xxx_id("H17_13") == 0xFFFF || (str_fildbus_mode != "8" && str_fildbus_mode != "9")
                || (str_fildbus_mode == "8" && G_全局变量.is_only_view_canopen_obj != true) || ((str_fildbus_mode == "9" && G_全局变量.is_only_view_ethercat_obj != true)))
            { //can没有定义301对象,认为不支持canopen和ethercat
                // The tab is removed only when it is currently a page of the main tab control.
                if (Form主窗体.F.tab总线监视窗口.Parent == Form主窗体.F.tab页选项卡)
                {
                    // Removal here requires the page to belong to tab页选项卡. Bus_View_link removes
                    // it whenever it has any parent.
                    Form主窗体.F.tab总线监视窗口.Parent = null;
                }
                // Nothing else is done in this method, so hiding the tab leaves its grids and
                // labels as they were.
                return;
            }
            else
            {
                // Unlike Bus_View_link, this method is reached while the page is detached. That is
                // how a page hidden by either method gets re-added once the mode and flags allow
                // it.
                if (Form主窗体.F.tab总线监视窗口.Parent != Form主窗体.F.tab页选项卡)
                {
                    // After this assignment the next Bus_View_link call passes its first check and
                    // refreshes the page contents.
                    Form主窗体.F.tab总线监视窗口.Parent = Form主窗体.F.tab页选项卡;
                }
            }

        }
    }
}
