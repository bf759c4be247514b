/*
 * Loads the drive parameter and cia object tables from a local SQLite file, reads the drive's own
 * parameter and object lists over Modbus, and merges the two into DataTables bound to the main
 * form's grids. Every database query goes through one static connection, command and adapter, so
 * calls must not overlap; each call opens and closes the connection itself. The queryShow methods
 * return the literal "success" or a localized error text, and they stop at the first failed read.
 * dgv_Table_Init_process then walks whatever table the Hxx grid shows and builds tree groups,
 * name-to-row maps and register chunks for later bulk reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
namespace evvator
{
    /// <summary>
    /// Purely static: every field is shared process-wide, and the grids on Form主窗体.F hold
    /// references to the tables kept here, so replacing a field does not rebind a grid unless the
    /// code also sets DataSource.
    /// </summary>
    public class O_数据表库
    {
        /// <summary>
        /// Built from the process working directory, not the executable's folder, so starting the
        /// program from another directory points the connection at a different file.
        /// </summary>
        public static string dbPath = Environment.CurrentDirectory + "/my_file/EvvaTor.db";
        /// <summary>
        /// One connection for the whole class; each method opens it, runs its statement and closes
        /// it again, so it is expected to be closed whenever a method starts.
        /// </summary>
        public static SQLiteConnection con = new SQLiteConnection("data source=" + dbPath);
        /// <summary>
        /// The adapter and command are reused by every query; sql_Query_Tabel overwrites
        /// CommandText and SelectCommand each time, so nothing set by an earlier call carries over.
        /// </summary>
        public static SQLiteDataAdapter da = new SQLiteDataAdapter();
        public static SQLiteCommand cmd = new SQLiteCommand();
        /// <summary>
        /// Fourteen SELECT texts: parameters, alarms and combo choices for each of the sevro, step
        /// and bldc families (nine), four cia301/cia402 lists and one offline table.
        /// sql_tabel_num_check expects the file to hold exactly this many tables.
        /// </summary>
        public static string select_sevro_param_Table = "SELECT * FROM T01_sevro_param_Table";
        public static string select_sevro_alarm_Table = "SELECT * FROM T02_sevro_alarm_Table";
        public static string select_sevro_combx_Table = "SELECT * FROM T03_sevro_combx_Table";
        public static string select_step_param_Table = "SELECT * FROM T11_step_param_Table";
        public static string select_step_alarm_Table = "SELECT * FROM T12_step_alarm_Table";
        public static string select_step_combx_Table = "SELECT * FROM T13_step_combx_Table";
        public static string select_bldc_param_Table = "SELECT * FROM T21_bldc_param_Table";
        public static string select_bldc_alarm_Table = "SELECT * FROM T22_bldc_alarm_Table";
        public static string select_bldc_combx_Table = "SELECT * FROM T23_bldc_combx_Table";
        public static string select_cia301CTable = "SELECT * FROM T50_cia301C_Table";
        public static string select_cia402CTable = "SELECT * FROM T51_cia402C_Table";

        public static string select_cia301BTable = "SELECT * FROM T60_cia301B_Table";
        public static string select_cia402BTable = "SELECT * FROM T61_cia402B_Table";
        public static string select_all_offlineTable = "SELECT * FROM T99_all_offlineTable";
        /// <summary>
        /// Filled by sql_Query_base_Tabel and bound to the Hxx grid until a queryShowParamToDrive
        /// method binds its own table there.
        /// </summary>
        public static DataTable sql_param_offlineTable = new DataTable();//监测数据离线表
        /// <summary>
        /// Receives the parameter catalog of the current drive family; the Drive methods either
        /// copy its rows by index or search it for descriptions.
        /// </summary>
        public static DataTable sql_param_onlineTable = new DataTable();//参数表
        /// <summary>
        /// Replaced by a new DataTable on every queryShowParamToDrive call, with the same column
        /// names as sql_param_onlineTable; references to the old instance keep the old rows.
        /// </summary>
        public static DataTable show_to_param_dgv_tabel;
        /// <summary>
        /// Combo choices of the last family loaded; dgv_Table_Init_process maps each function code
        /// in it to its row index.
        /// </summary>
        public static DataTable sql_param_combxTable = new DataTable();
        public static DataTable sql_param_alarmTable = new DataTable();
        /// <summary>
        /// Catalog read from the database; queryShowOBJ301ToDrive takes its column set and its
        /// descriptions from here, so this table must be filled before that method runs. The 402C
        /// table below plays the same role for queryShowOBJ402ToDrive.
        /// </summary>
        public static DataTable sql_param_cia301CTable = new DataTable();
        /// <summary>
        /// Built by queryShowOBJ301ToDrive from drive data, then bound to the 301C grid in place of
        /// the catalog.
        /// </summary>
        public static DataTable show_to_obj301C_dgv_tabel;
        public static DataTable sql_param_cia402CTable = new DataTable();
        public static DataTable show_to_obj402C_dgv_tabel;
        public static DataTable sql_param_cia301BTable = new DataTable();
        public static DataTable sql_param_cia402BTable = new DataTable();
        /// <summary>
        /// Counts the tables in the SQLite file and ends the program when the count is not exactly
        /// 14, or when opening or querying throws. Only the count is checked, not the names, so any
        /// 14 tables pass. The shutdown cancels both background workers, disposes timer1, then
        /// calls Application.Exit and Environment.Exit; the latter ends the process outright. All
        /// of this goes through Form主窗体.F, so the main form must already exist when this runs.
        /// </summary>
        public static void sql_tabel_num_check()
        {
            try
            {
                con.Open();
                cmd.Connection = con;
                // sqlite_master lists schema objects; filtering on type 'table' leaves indexes,
                // views and triggers out of the count.
                cmd.CommandText = "SELECT COUNT(*) FROM sqlite_master where type = 'table' ";
                cmd.CommandType = CommandType.Text;
                // ExecuteScalar returns the count as a boxed value and Convert.ToInt32 turns it
                // into an int; any other value, higher or lower than 14, takes the shutdown path.
                if (Convert.ToInt32(cmd.ExecuteScalar()) != 14)
                {
                    // The shutdown runs only when the box returns OK; with any other result,
                    // control drops to the Close below and the method returns normally.
                    if (MessageBox.Show(Form语言选择.Show_Text.软件所需的底层数据库无法访问_强制关闭软件, Form语言选择.Show_Head.错误, MessageBoxButtons.OK) == DialogResult.OK)
                    {
                        con.Close();
                        if (Form主窗体.F.backgroundWorker1 != null)
                        {
                            // CancelAsync only requests cancellation; the workers have to notice
                            // the request themselves, and Environment.Exit further down ends the
                            // process regardless.
                            Form主窗体.F.backgroundWorker1.CancelAsync();
                        }
                        if (Form主窗体.F.backgroundWorker2 != null)
                        {
                            Form主窗体.F.backgroundWorker2.CancelAsync();
                        }
                        if (Form主窗体.F.timer1 != null)
                        {
                            Form主窗体.F.timer1.Dispose();
                        }
                        System.Windows.Forms.Application.Exit();
                        Environment.Exit(Environment.ExitCode);
                        return;
                    }
                }
                con.Close();
            }
            catch
            {
                // Any exception from Open or ExecuteScalar lands here and gets the same shutdown
                // as a wrong count; the connection may or may not be open at this point.
                if (MessageBox.Show(Form语言选择.Show_Text.软件所需的底层数据库无法访问_强制关闭软件, Form语言选择.Show_Head.错误, MessageBoxButtons.OK) == DialogResult.OK)
                {
                    con.Close();
                    if (Form主窗体.F.backgroundWorker1 != null)
                    {
                        Form主窗体.F.backgroundWorker1.CancelAsync();
                    }
                    if (Form主窗体.F.backgroundWorker2 != null)
                    {
                        Form主窗体.F.backgroundWorker2.CancelAsync();
                    }
                    if (Form主窗体.F.timer1 != null)
                    {
                        Form主窗体.F.timer1.Dispose();
                    }
                    System.Windows.Forms.Application.Exit();
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }

        /// <summary>
        /// Runs one SELECT into dt through the shared command and adapter. The same DataTable
        /// instances are passed on every call, so a grid already bound to one of them shows the
        /// refreshed rows without being rebound. The shared connection must be closed on entry,
        /// because Open on an already open connection throws.
        /// </summary>
        public static void sql_Query_Tabel(string select_str, DataTable dt)
        {
            dt.Clear();//每次查询前都清除数据
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = select_str;
            da.SelectCommand = cmd;
            // Fill reads every row returned by the SELECT into dt before the connection is closed
            // again.
            da.Fill(dt);
            con.Close();
        }
        /// <summary>
        /// Loads the offline table, the sevro alarm and combo tables and the four cia tables, then
        /// binds five grids to them. The alarm and combo tables always come from the sevro set
        /// here; queryShowParamToDrive2 later reloads them for whatever family drive_type names.
        /// </summary>
        public static void sql_Query_base_Tabel()
        {
            sql_Query_Tabel(select_all_offlineTable, sql_param_offlineTable);
            sql_Query_Tabel(select_sevro_alarm_Table, sql_param_alarmTable);
            sql_Query_Tabel(select_sevro_combx_Table, sql_param_combxTable);
            sql_Query_Tabel(select_cia301BTable, sql_param_cia301BTable);
            sql_Query_Tabel(select_cia402BTable, sql_param_cia402BTable);
            sql_Query_Tabel(select_cia301CTable, sql_param_cia301CTable);
            sql_Query_Tabel(select_cia402CTable, sql_param_cia402CTable);

            // These bindings hold until queryShowOBJ301ToDrive and queryShowOBJ402ToDrive rebind
            // the 301C and 402C grids, and a queryShowParamToDrive method rebinds the Hxx grid,
            // each to a table built from drive data.
            Form主窗体.F.Dgv_301B表.DataSource = sql_param_cia301BTable;
            Form主窗体.F.Dgv_402B表.DataSource = sql_param_cia402BTable;
            Form主窗体.F.Dgv_301C表.DataSource = sql_param_cia301CTable;
            Form主窗体.F.Dgv_402C表.DataSource = sql_param_cia402CTable;
            Form主窗体.F.Dgv_Hxx_表.DataSource = sql_param_offlineTable;
            // The row lookups describe the old grid until dgv_Table_Init_process; a timer tick while the
            // connect handler runs DoEvents in between must find no row rather than a stale one.
            G_全局变量.serialToDgv_ParmName_RowIndex.Clear();
            
        }
        /// <summary>
        /// Builds the Hxx grid from the sevro catalog by asking the drive which catalog rows it
        /// exposes. It reads a count n from H90_00, reads n row indices from H90_01 in six parts,
        /// and copies catalog row index[j] into display row j, column by column. It returns
        /// "success" after rebinding the grid. It returns a localized error at the first failed
        /// read, when n is below 130, or when the number of indices received differs from n.
        /// </summary>
        public static string queryShowParamToDrive1()
        {
            show_to_param_dgv_tabel = new DataTable();
            //驱动器error and mode
            sql_Query_Tabel(select_sevro_param_Table, sql_param_onlineTable);
            sql_Query_Tabel(select_sevro_alarm_Table, sql_param_alarmTable);
            sql_Query_Tabel(select_sevro_combx_Table, sql_param_combxTable);

            for (int i = 0; i < sql_param_onlineTable.Columns.Count; i++)
            {
                show_to_param_dgv_tabel.Columns.Add(sql_param_onlineTable.Columns[i].ColumnName);
            }


            //step1 get params_num
            ushort[] tmp_pt;
            // The status field is checked after every read, and any nonzero value ends the method
            // before the returned array is used.
            tmp_pt = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_00"), 1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            //step2 get params_id_list
            if (tmp_pt[0] < 130)
            {
                // A count below 130 is rejected before any list is read; this floor also keeps
                // every one of the six part lengths above zero.
                return Form语言选择.Show_Text.可访问参数数量异常_强制退出软件;
            }
            ushort tmp_num1, tmp_num2;
            ushort[][] tmp_ar;
            List<ushort> tmp_ls = new List<ushort>();
            // Splits n into five parts of n/6 words and a sixth that takes the rest. For n = 130:
            // 130/6 = 21 and 130 - 5*21 = 25, so the parts are 21, 21, 21, 21, 21 and 25, which
            // add back up to 130. The last part equals n/6 + n%6, so it is between n/6 and n/6 +
            // 5.
            tmp_num1 = (ushort)(tmp_pt[0] / 6);
            tmp_num2 = (ushort)(tmp_pt[0] - tmp_num1 * 5);
            tmp_ar = new ushort[6][];
            // The progress text is chosen by the language code; any code other than "cn" gets the
            // English text.
            Form主窗体.F.label通讯连接提示.Text = Form语言选择.Language_sel == "cn" ? "建立连接中-正在解析Hxx-组用户参数表信息-编号索引" : "Connecting... Retrieving information from the Hxx - Group User Parameters table - indexData";

            // DoEvents pumps queued window messages so the label repaints before the blocking
            // reads; timer ticks and clicks can also run at this point.
            Application.DoEvents();
            // All six reads name the same address, H90_01; their replies are joined in read order
            // below and treated as one list of n indices.
            tmp_ar[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_01"), tmp_num1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar[1] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_01"), tmp_num1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar[2] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_01"), tmp_num1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar[3] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_01"), tmp_num1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar[4] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_01"), tmp_num1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar[5] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_01"), tmp_num2);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            for (int i = 0; i < 6; i++)
            {
                tmp_ls.AddRange(tmp_ar[i]);
            }
            // The joined list must hold exactly n entries; a short reply from any part is caught
            // here instead of surfacing as an index error in the copy loop.
            if (tmp_ls.Count != tmp_pt[0])
            {
                return Form语言选择.Show_Text.驱动返回的参数索引集合长度与返回的数量不一致;
            }

            //优化显示
            for (int j = 0; j < tmp_ls.Count; j++)
            {
                // Row j is always the row just added, because the table starts empty and rows are
                // only appended in order.
                show_to_param_dgv_tabel.Rows.Add();//先添加，在添加数据。
                for (int c = 0; c < show_to_param_dgv_tabel.Columns.Count; c++)
                {
                    // Each received index is used directly as a row number in
                    // sql_param_onlineTable, so it must be below that table's row count. The
                    // display table has the catalog's columns in the same order, so position c
                    // refers to the same column in both tables.
                    show_to_param_dgv_tabel.Rows[j][c] = sql_param_onlineTable.Rows[tmp_ls[j]][c];
                }



            }

            Form主窗体.F.Dgv_Hxx_表.DataSource = show_to_param_dgv_tabel;
            // The name-to-row map is emptied because its entries pointed into the previous grid
            // contents; dgv_Table_Init_process fills it again.
            G_全局变量.serialToDgv_ParmName_RowIndex.Clear();
            return "success";
        }
        /// <summary>
        /// Builds the Hxx grid from the drive's own description of each parameter instead of
        /// copying catalog rows. After picking the catalog by drive_type, it reads n from H90_00
        /// and then five lists: function codes from H90_02 (n words), and default, maximum, minimum
        /// and attribute values from H90_03 to H90_06 (2n words each, one 32-bit value per
        /// parameter). Each row gets its name, its values, its decoded attribute texts and a
        /// derived data type, then description, unit and mode from the catalog row with the same
        /// function code.
        /// </summary>
        public static string queryShowParamToDrive2()
        {
            show_to_param_dgv_tabel = new DataTable();
            //驱动器error and mode
            G_全局变量.ParmName_Priority_RowsId.Clear();
            // drive_type is compared with localized texts, so it must hold the text of the current
            // language. If it matches none of the three, no table is reloaded and the catalog
            // keeps whatever an earlier query put in it.
            if (G_全局变量.drive_type == Form语言选择.Show_Text.伺服)
            {
                sql_Query_Tabel(select_sevro_param_Table, sql_param_onlineTable);
                sql_Query_Tabel(select_sevro_alarm_Table, sql_param_alarmTable);
                sql_Query_Tabel(select_sevro_combx_Table, sql_param_combxTable);
            }
            else if (G_全局变量.drive_type == Form语言选择.Show_Text.步进)
            {
                sql_Query_Tabel(select_step_param_Table, sql_param_onlineTable);
                sql_Query_Tabel(select_step_alarm_Table, sql_param_alarmTable);
                sql_Query_Tabel(select_step_combx_Table, sql_param_combxTable);
            }
            else if (G_全局变量.drive_type == Form语言选择.Show_Text.无感)
            {
                sql_Query_Tabel(select_bldc_param_Table, sql_param_onlineTable);
                sql_Query_Tabel(select_bldc_alarm_Table, sql_param_alarmTable);
                sql_Query_Tabel(select_bldc_combx_Table, sql_param_combxTable);
            }
            // Columns added by name alone are string columns, so the numbers assigned later are
            // stored as text. Rows are later read and written by both Chinese and English column
            // names, and the DataRow indexer throws on an unknown name, so the catalog must
            // contain all of those columns.
            for (int i = 0; i < sql_param_onlineTable.Columns.Count; i++)
            {
                show_to_param_dgv_tabel.Columns.Add(sql_param_onlineTable.Columns[i].ColumnName);
            }


            //step1 get params_num
            ushort[] tmp_pt;
            tmp_pt = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_00"), 1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            //step2 get params_id_list
            if (tmp_pt[0] < 130)
            {
                return Form语言选择.Show_Text.可访问参数数量异常_强制退出软件;
            }
            ushort tmp_num1, tmp_num2;
            ushort[][] tmp_ar;
            List<ushort> tmp_ls = new List<ushort>();
            // Same split as in queryShowParamToDrive1: five parts of n/6 and a last part of n -
            // 5*(n/6).
            tmp_num1 = (ushort)(tmp_pt[0] / 6);
            tmp_num2 = (ushort)(tmp_pt[0] - tmp_num1 * 5);
            tmp_ar = new ushort[6][];
            Form主窗体.F.label通讯连接提示.Text = Form语言选择.Language_sel == "cn" ? "建立连接中-正在解析Hxx-组用户参数表信息-功能编号" : "Connecting... Retrieving information from the Hxx - Group User Parameters table - FunCode";
            Application.DoEvents();
            // Function codes come one word per parameter; all six reads use the same address,
            // H90_02, and are joined in order.
            tmp_ar[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_02"), tmp_num1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar[1] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_02"), tmp_num1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar[2] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_02"), tmp_num1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar[3] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_02"), tmp_num1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar[4] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_02"), tmp_num1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar[5] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_02"), tmp_num2);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            for (int i = 0; i < 6; i++)
            {
                tmp_ls.AddRange(tmp_ar[i]);
            }
            if (tmp_ls.Count != tmp_pt[0])
            {
                return Form语言选择.Show_Text.驱动返回的参数索引集合长度与返回的数量不一致;
            }
            Form主窗体.F.label通讯连接提示.Text = Form语言选择.Language_sel == "cn" ? "建立连接中-正在解析Hxx-组用户参数表信息-默认数值" : "Connecting... Retrieving information from the Hxx - Group User Parameters table - DefValue";

            Application.DoEvents();
            ushort[][] tmp_ar2;
            List<ushort> tmp_ls2 = new List<ushort>();
            tmp_ar2 = new ushort[6][];
            // The value lists carry two words per parameter, so every part length is doubled. For
            // n = 130 the parts are five of 42 words and one of 50, 260 words in all.
            tmp_ar2[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_03"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar2[1] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_03"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar2[2] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_03"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar2[3] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_03"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar2[4] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_03"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar2[5] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_03"), (ushort)(tmp_num2 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            for (int i = 0; i < 6; i++)
            {
                tmp_ls2.AddRange(tmp_ar2[i]);
            }
            // The check is against 2n because each value takes two words.
            if (tmp_ls2.Count != tmp_pt[0] * 2)
            {
                return Form语言选择.Show_Text.驱动返回的参数索引集合长度与返回的数量不一致;
            }
            Form主窗体.F.label通讯连接提示.Text = Form语言选择.Language_sel == "cn" ? "建立连接中-正在解析Hxx-组用户参数表信息-最大数值" : "Connecting... Retrieving information from the Hxx - Group User Parameters table - MaxValue";

            Application.DoEvents();
            ushort[][] tmp_ar3;
            List<ushort> tmp_ls3 = new List<ushort>();
            tmp_ar3 = new ushort[6][];
            // H90_04 fills the third list, which the row loop reads as the maximum value; H90_05
            // below fills the fourth list, which it reads as the minimum.
            tmp_ar3[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_04"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar3[1] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_04"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar3[2] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_04"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar3[3] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_04"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar3[4] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_04"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar3[5] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_04"), (ushort)(tmp_num2 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            for (int i = 0; i < 6; i++)
            {
                tmp_ls3.AddRange(tmp_ar3[i]);
            }
            if (tmp_ls3.Count != tmp_pt[0] * 2)
            {
                return Form语言选择.Show_Text.驱动返回的参数索引集合长度与返回的数量不一致;
            }
            Form主窗体.F.label通讯连接提示.Text = Form语言选择.Language_sel == "cn" ? "建立连接中-正在解析Hxx-组用户参数表信息-最小数值" : "Connecting... Retrieving information from the Hxx - Group User Parameters table - MinValue";

            Application.DoEvents();
            ushort[][] tmp_ar4;
            List<ushort> tmp_ls4 = new List<ushort>();
            tmp_ar4 = new ushort[6][];
            // Minimum values, read in the same doubled part sizes as the defaults.
            tmp_ar4[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_05"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar4[1] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_05"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar4[2] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_05"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar4[3] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_05"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar4[4] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_05"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar4[5] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_05"), (ushort)(tmp_num2 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            for (int i = 0; i < 6; i++)
            {
                tmp_ls4.AddRange(tmp_ar4[i]);
            }
            if (tmp_ls4.Count != tmp_pt[0] * 2)
            {
                return Form语言选择.Show_Text.驱动返回的参数索引集合长度与返回的数量不一致;
            }
            Form主窗体.F.label通讯连接提示.Text = Form语言选择.Language_sel == "cn" ? "建立连接中-正在解析Hxx-组用户参数表信息-子属性值" : "Connecting... Retrieving information from the Hxx - Group User Parameters table - Access attributes";

            Application.DoEvents();

            ushort[][] tmp_ar5;
            List<ushort> tmp_ls5 = new List<ushort>();
            tmp_ar5 = new ushort[6][];
            // Attribute words: the row loop splits each 32-bit value into byte fields for
            // effective method, modify method and priority.
            tmp_ar5[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_06"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar5[1] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_06"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar5[2] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_06"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar5[3] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_06"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar5[4] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_06"), (ushort)(tmp_num1 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            tmp_ar5[5] = M_串口通信.Modbus_Read_reg(G_全局变量.station, O_Fun.funNameToAddr("H90_06"), (ushort)(tmp_num2 * 2));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            for (int i = 0; i < 6; i++)
            {
                tmp_ls5.AddRange(tmp_ar5[i]);
            }
            if (tmp_ls5.Count != tmp_pt[0] * 2)
            {
                return Form语言选择.Show_Text.驱动返回的参数索引集合长度与返回的数量不一致;
            }

            // Runs to n, which the checks above made equal to the length of the code list and to
            // half the length of each value list, so the indices j, 2j and 2j+1 are always in
            // range.
            for (int j = 0; j < tmp_pt[0]; j++)
            {
                show_to_param_dgv_tabel.Rows.Add();//先添加，在添加数据。
                int tmp_fd_num = tmp_ls[j];
                // Turns the raw register number into a function-code name; through the chained
                // assignment the same text fills both the Chinese and the English name column.
                string tmp_fun_name = O_Fun.addrToFunName(tmp_fd_num);
                show_to_param_dgv_tabel.Rows[j]["功能编号"] = show_to_param_dgv_tabel.Rows[j]["FunIndex"] = tmp_fun_name;
                // Two words form one value, high word first: 0x0001 and 0x86A0 give 0x186A0, which
                // is 100000. Each ushort is widened to int before the shift, so a high word of
                // 0xFFFF gives a negative number; 0xFFFF and 0xFF9C give -100.
                tmp_fd_num = tmp_ls2[(2 * j)] << 16 | tmp_ls2[(2 * j) + 1];
                show_to_param_dgv_tabel.Rows[j]["出厂值"] = show_to_param_dgv_tabel.Rows[j]["DefaultValue"] = tmp_fd_num;
                tmp_fd_num = tmp_ls4[(2 * j)] << 16 | tmp_ls4[(2 * j) + 1];
                int tmp_min_num = tmp_fd_num;
                show_to_param_dgv_tabel.Rows[j]["最小值"] = show_to_param_dgv_tabel.Rows[j]["MinValue"] = tmp_fd_num;
                tmp_fd_num = tmp_ls3[(2 * j)] << 16 | tmp_ls3[(2 * j) + 1];
                int tmp_max_num = tmp_fd_num;
                show_to_param_dgv_tabel.Rows[j]["最大值"] = show_to_param_dgv_tabel.Rows[j]["MaxValue"] = tmp_fd_num;
                tmp_fd_num = tmp_ls5[(2 * j)] << 16 | tmp_ls5[(2 * j) + 1];
                // Bits 0 to 7 select the effective-method texts for codes 0 to 4; any other code
                // leaves both cells as DBNull.
                switch (tmp_fd_num & 0x0FF)
                {
                    case 0:
                        show_to_param_dgv_tabel.Rows[j]["生效方式"] = "仅显示";
                        show_to_param_dgv_tabel.Rows[j]["EffectiveMethod"] = "ReadOnly";
                        break;
                    case 1:
                        show_to_param_dgv_tabel.Rows[j]["生效方式"] = "断电重启";
                        show_to_param_dgv_tabel.Rows[j]["EffectiveMethod"] = "PowerOnAgain";
                        break;
                    case 2:
                        show_to_param_dgv_tabel.Rows[j]["生效方式"] = "使能断开";
                        show_to_param_dgv_tabel.Rows[j]["EffectiveMethod"] = "ServoDisable";
                        break;
                    case 3:
                        show_to_param_dgv_tabel.Rows[j]["生效方式"] = "立即生效";
                        show_to_param_dgv_tabel.Rows[j]["EffectiveMethod"] = "Immediate";
                        break;
                    case 4:
                        show_to_param_dgv_tabel.Rows[j]["生效方式"] = "临时生效";
                        show_to_param_dgv_tabel.Rows[j]["EffectiveMethod"] = "TEMPORARY";
                        break;
                    default:
                        break;
                }
                // Bits 8 to 15 (65280 is the mask 0xFF00) select the modify-method texts for codes
                // 0 to 3; any other code leaves the cells empty. Example: the attribute 0x00020301
                // gives effective method 1, modify method 3 and priority field 2.
                switch ((tmp_fd_num & 65280) >> 8)
                {
                    case 0:
                        show_to_param_dgv_tabel.Rows[j]["修改方式"] = "不可读写";
                        show_to_param_dgv_tabel.Rows[j]["ModifiedMethod"] = "NO_R_W";
                        break;
                    case 1:
                        show_to_param_dgv_tabel.Rows[j]["修改方式"] = "仅显示";
                        show_to_param_dgv_tabel.Rows[j]["ModifiedMethod"] = "ReadOnly";
                        break;
                    case 2:
                        show_to_param_dgv_tabel.Rows[j]["修改方式"] = "使能断开";
                        show_to_param_dgv_tabel.Rows[j]["ModifiedMethod"] = "ServoDisable";
                        break;
                    case 3:
                        show_to_param_dgv_tabel.Rows[j]["修改方式"] = "运行设定";
                        show_to_param_dgv_tabel.Rows[j]["ModifiedMethod"] = "AnyModified";
                        break;
                    default:
                        break;
                }
                //优先级
                G_全局变量.ParmName_Priority_RowsId_Stu tmp_data = new G_全局变量.ParmName_Priority_RowsId_Stu();
                // Bits 16 to 23 decide whether the row enters the priority list: 2 and 3 both
                // record "HIGH", 4 records "SYS", and any other value adds nothing. rows_id is the
                // display row j.
                switch (((tmp_fd_num & 0X00FF0000) >> 16))
                {
                    case 2://HIGH
                        tmp_data.Name = tmp_fun_name;
                        tmp_data.Priority = "HIGH";
                        tmp_data.rows_id = j;
                        G_全局变量.ParmName_Priority_RowsId.Add(tmp_data);
                        break;
                    case 3://SYS
                        tmp_data.Name = tmp_fun_name;
                        tmp_data.Priority = "HIGH";
                        tmp_data.rows_id = j;
                        G_全局变量.ParmName_Priority_RowsId.Add(tmp_data);
                        break;
                    case 4:
                        tmp_data.Name = tmp_fun_name;
                        tmp_data.Priority = "SYS";
                        tmp_data.rows_id = j;
                        G_全局变量.ParmName_Priority_RowsId.Add(tmp_data);
                        break;
                    default:
                        break;
                }
                // The data type comes from the value range, not from the drive. A maximum of 65535
                // or less gives a 16-bit type and anything larger a 32-bit one; a negative minimum
                // makes the type signed. Min -100 with max 100 gives Int16; min 0 with max 70000
                // gives UInt32.
                if (tmp_max_num <= 65535)
                {
                    show_to_param_dgv_tabel.Rows[j]["数据类型"] = show_to_param_dgv_tabel.Rows[j]["DataType"] = tmp_min_num >= 0 ? "UInt16" : "Int16";
                }
                else
                {
                    show_to_param_dgv_tabel.Rows[j]["数据类型"] = show_to_param_dgv_tabel.Rows[j]["DataType"] = tmp_min_num >= 0 ? "UInt32" : "Int32";
                }
                // Scans the catalog from both ends at once, j1 rising and j2 falling until they
                // cross, so only about half as many steps as there are rows are taken; with 5 rows
                // the pairs are (0,4), (1,3) and (2,2). There is no break, so each match
                // overwrites the fields again. A code that is not in the catalog leaves
                // description, unit and mode empty.
                for (int j1 = 0, j2 = (sql_param_onlineTable.Rows.Count - 1); j1 <= j2; j1++, j2--)
                {

                    if (sql_param_onlineTable.Rows[j1]["功能编号"].ToString() == show_to_param_dgv_tabel.Rows[j]["功能编号"].ToString() || sql_param_onlineTable.Rows[j2]["功能编号"].ToString() == show_to_param_dgv_tabel.Rows[j]["功能编号"].ToString())
                    {
                        // Each field takes the front row when that row matched and otherwise the
                        // back row, which the enclosing test has shown to match.
                        show_to_param_dgv_tabel.Rows[j]["描述"] = (sql_param_onlineTable.Rows[j1]["功能编号"].ToString() == show_to_param_dgv_tabel.Rows[j]["功能编号"].ToString() ? sql_param_onlineTable.Rows[j1]["描述"].ToString() : sql_param_onlineTable.Rows[j2]["描述"].ToString());
                        show_to_param_dgv_tabel.Rows[j]["Description"] = (sql_param_onlineTable.Rows[j1]["功能编号"].ToString() == show_to_param_dgv_tabel.Rows[j]["功能编号"].ToString() ? sql_param_onlineTable.Rows[j1]["Description"].ToString() : sql_param_onlineTable.Rows[j2]["Description"].ToString());
                        show_to_param_dgv_tabel.Rows[j]["单位"] = (sql_param_onlineTable.Rows[j1]["功能编号"].ToString() == show_to_param_dgv_tabel.Rows[j]["功能编号"].ToString() ? sql_param_onlineTable.Rows[j1]["单位"].ToString() : sql_param_onlineTable.Rows[j2]["单位"].ToString());
                        show_to_param_dgv_tabel.Rows[j]["Unit"] = (sql_param_onlineTable.Rows[j1]["功能编号"].ToString() == show_to_param_dgv_tabel.Rows[j]["功能编号"].ToString() ? sql_param_onlineTable.Rows[j1]["Unit"].ToString() : sql_param_onlineTable.Rows[j2]["Unit"].ToString());
                        show_to_param_dgv_tabel.Rows[j]["适用模式"] = (sql_param_onlineTable.Rows[j1]["功能编号"].ToString() == show_to_param_dgv_tabel.Rows[j]["功能编号"].ToString() ? sql_param_onlineTable.Rows[j1]["适用模式"].ToString() : sql_param_onlineTable.Rows[j2]["适用模式"].ToString());
                        show_to_param_dgv_tabel.Rows[j]["AppliedMode"] = (sql_param_onlineTable.Rows[j1]["功能编号"].ToString() == show_to_param_dgv_tabel.Rows[j]["功能编号"].ToString() ? sql_param_onlineTable.Rows[j1]["AppliedMode"].ToString() : sql_param_onlineTable.Rows[j2]["AppliedMode"].ToString());
                        
                    }
                }

            }
            //优化显示
            Form主窗体.F.Dgv_Hxx_表.DataSource = show_to_param_dgv_tabel;
            // The name lookups pointed into the old grid rows, so they are emptied here and
            // rebuilt by dgv_Table_Init_process.
            G_全局变量.serialToDgv_ParmName_RowIndex.Clear();
            return "success";
        }
        /// <summary>
        /// Builds the 301C grid from three groups of objects reported by the drive. For each group
        /// it reads a count (H90_07, H90_08, H90_09), then 2×count words of packed index, type and
        /// access data (H90_11, H90_14, H90_17), then 2×count words of default values (H90_12,
        /// H90_15, H90_18); the three groups are joined in order. Each row shows the index text,
        /// the decoded type and access, the default in hex or decimal, and the catalog's
        /// description and unit. The method also fills the shared index-to-row map, the per-group
        /// lengths, the group start list and both text forms of every default.
        /// </summary>
        public static string queryShowOBJ301ToDrive()
        {
            show_to_obj301C_dgv_tabel = new DataTable();
            // The map is emptied first; an early error return leaves it empty while the grid keeps
            // its previous binding.
            G_全局变量.serialToDgv_301cName_RowIndex.Clear();
            ushort[] tmp_数量驱动在线列表 = new ushort[] { O_Fun.funNameToAddr("H90_07"), O_Fun.funNameToAddr("H90_08"), O_Fun.funNameToAddr("H90_09") };
            ushort[] tmp_起始寄存器地址ARRAY = new ushort[] { O_Fun.funNameToAddr("H90_11"), O_Fun.funNameToAddr("H90_14"), O_Fun.funNameToAddr("H90_17") };
            ushort[] tmp_读取长度ARRAY = new ushort[] { O_Fun.funNameToAddr("H90_12"), O_Fun.funNameToAddr("H90_15"), O_Fun.funNameToAddr("H90_18") };

            // These three addresses are only stored in the shared list; this method never reads
            // from them.
            G_全局变量.obj301C_comX_StartAddress = new List<ushort>();
            {
                G_全局变量.obj301C_comX_StartAddress.Add(O_Fun.funNameToAddr("H90_10"));
                G_全局变量.obj301C_comX_StartAddress.Add(O_Fun.funNameToAddr("H90_13"));
                G_全局变量.obj301C_comX_StartAddress.Add(O_Fun.funNameToAddr("H90_16"));
            }
            G_全局变量.obj301C_comX_Registerlength = new List<ushort>();
            G_全局变量.obj301C_hex_def_value = new List<string>();
            G_全局变量.obj301C_dec_def_value = new List<string>();
            // The columns are copied from sql_param_cia301CTable, so that catalog must already be
            // loaded. An empty catalog gives no columns, and then the first assignment to a named
            // cell throws.
            for (int j = 0; j < sql_param_cia301CTable.Columns.Count; j++)
            {
                show_to_obj301C_dgv_tabel.Columns.Add(sql_param_cia301CTable.Columns[j].ColumnName);
            }

            ushort[][] obj_301c_01, obj_301c_02, obj_301c_03;
            List<ushort> obj_301c_tmp_01 = new List<ushort>();
            List<ushort> obj_301c_tmp_02 = new List<ushort>();
            obj_301c_01 = new ushort[3][];
            obj_301c_01[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, tmp_数量驱动在线列表[0], 1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            obj_301c_01[1] = M_串口通信.Modbus_Read_reg(G_全局变量.station, tmp_数量驱动在线列表[1], 1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            obj_301c_01[2] = M_串口通信.Modbus_Read_reg(G_全局变量.station, tmp_数量驱动在线列表[2], 1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }

            for (int j = 0; j < 3; j++)
            {
                // The register length of a group is twice its object count because each object
                // takes two words; a count of 12 gives 24.
                G_全局变量.obj301C_comX_Registerlength.Add((ushort)(obj_301c_01[j][0] * 2));
            }

            obj_301c_02 = new ushort[3][];
            obj_301c_02[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, tmp_起始寄存器地址ARRAY[0], (G_全局变量.obj301C_comX_Registerlength[0]));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            obj_301c_02[01] = M_串口通信.Modbus_Read_reg(G_全局变量.station, tmp_起始寄存器地址ARRAY[1], (G_全局变量.obj301C_comX_Registerlength[1]));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            obj_301c_02[02] = M_串口通信.Modbus_Read_reg(G_全局变量.station, tmp_起始寄存器地址ARRAY[2], (G_全局变量.obj301C_comX_Registerlength[2]));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }

            for (int j = 0; j < 3; j++)
            {
                obj_301c_tmp_01.AddRange(obj_301c_02[j]);
            }

            obj_301c_03 = new ushort[3][];
            obj_301c_03[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, tmp_读取长度ARRAY[0], (G_全局变量.obj301C_comX_Registerlength[0]));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            obj_301c_03[1] = M_串口通信.Modbus_Read_reg(G_全局变量.station, tmp_读取长度ARRAY[1], (G_全局变量.obj301C_comX_Registerlength[1]));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            obj_301c_03[2] = M_串口通信.Modbus_Read_reg(G_全局变量.station, tmp_读取长度ARRAY[2], (G_全局变量.obj301C_comX_Registerlength[2]));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }

            for (int j = 0; j < 3; j++)
            {
                obj_301c_tmp_02.AddRange(obj_301c_03[j]);
            }
            // swt_num is the total object count. Each group added exactly 2×count words to both
            // joined lists, so 2j and 2j+1 stay in range for every j below swt_num.
            int swt_num = (obj_301c_01[0][0] + obj_301c_01[1][0] + obj_301c_01[2][0]);
            string tmp_str;
            int tmp_int;

            for (int j = 0; j < swt_num; j++)
            {
                show_to_obj301C_dgv_tabel.Rows.Add();//先添加，在添加数据。
                // Unlike the Hxx values, these pairs are low word first: 0x0060 followed by 0x6040
                // gives 0x60400060.
                int tmp_p_int = (obj_301c_tmp_01[j * 2 + 1]) << 16 | obj_301c_tmp_01[j * 2];
                // Dropping the low byte leaves three bytes, printed as uppercase hex with a dash
                // after the fourth digit and "h" at the end: 0x60400060 >> 8 = 0x604000, which
                // becomes "6040-00h". Hex output has no leading zeros, and Insert(4, ...) needs at
                // least four digits.
                tmp_str = ((tmp_p_int >> 8)).ToString("X").Insert(4, "-") + "h";
                show_to_obj301C_dgv_tabel.Rows[j]["功能编号"] = show_to_obj301C_dgv_tabel.Rows[j]["FunIndex"] =  tmp_str;

                // The index text maps back to row j, so code that holds an object name can find
                // its grid row.
                G_全局变量.serialToDgv_301cName_RowIndex.Add(tmp_str, j);


                tmp_str = "";
                // Bits 4 to 7 give the type code: 2 to 7 map to Int8, Int16, Int32, UInt8, UInt16
                // and UInt32, and any other code leaves the type text empty. In 0x60400060 the
                // code is 6, which gives UInt16.
                tmp_int = (tmp_p_int >> 4 & 0x0F);
                switch (tmp_int)
                {
                    case 0x02:
                        tmp_str = "Int8";
                        break;
                    case 0x03:
                        tmp_str = "Int16";
                        break;
                    case 0x04:
                        tmp_str = "Int32";
                        break;
                    case 0x05:
                        tmp_str = "UInt8";
                        break;
                    case 0x06:
                        tmp_str = "UInt16";
                        break;
                    case 0x07:
                        tmp_str = "UInt32";
                        break;
                }
                show_to_obj301C_dgv_tabel.Rows[j]["数据类型"] = show_to_obj301C_dgv_tabel.Rows[j]["DataType"] = tmp_str;

                tmp_str = "";
                // Bits 0 and 1 give the access: 0 is RW, 1 is WO, 2 is RO, and 3 leaves the text
                // empty. Read-only rows also get "---" in both set-value columns. In 0x60400060
                // these bits are 0, so the row is RW.
                tmp_int = tmp_p_int & 0x03;
                switch (tmp_int)
                {
                    case 0:
                        tmp_str = "RW";
                        break;
                    case 1:
                        tmp_str = "WO";
                        break;
                    case 2:
                        tmp_str = "RO";
                        show_to_obj301C_dgv_tabel.Rows[j]["设置值"] = show_to_obj301C_dgv_tabel.Rows[j]["SetValue"] = "---";
                        break;
                    default:
                        break;
                }
                show_to_obj301C_dgv_tabel.Rows[j]["访问类型"] = show_to_obj301C_dgv_tabel.Rows[j]["AcceseType"] = tmp_str;

                // The default value is assembled the same low-word-first way from the second
                // joined list.
                tmp_p_int = ((obj_301c_tmp_02[j * 2 + 1]) << 16 | obj_301c_tmp_02[j * 2]);
                // The shown form follows radioButton_16进制视图C at the moment the table is built.
                // Both forms are also added, in row order, to the hex and decimal default lists. A
                // negative value prints in hex as eight two's-complement digits, so -1 appears as
                // FFFFFFFF.
                show_to_obj301C_dgv_tabel.Rows[j]["出厂值"] = show_to_obj301C_dgv_tabel.Rows[j]["DefaultValue"] = (Form主窗体.F.radioButton_16进制视图C.Checked ? tmp_p_int.ToString("X").ToString() : tmp_p_int.ToString());
                G_全局变量.obj301C_hex_def_value.Add(tmp_p_int.ToString("X"));
                G_全局变量.obj301C_dec_def_value.Add(tmp_p_int.ToString());
                // Linear scan of the catalog by index text. There is no break, so the last
                // matching catalog row wins; an object that is not in the catalog keeps an empty
                // description and unit.
                for (int j1 = 0; j1 < sql_param_cia301CTable.Rows.Count; j1++)
                {
                    if (show_to_obj301C_dgv_tabel.Rows[j]["功能编号"].ToString() == sql_param_cia301CTable.Rows[j1]["功能编号"].ToString())
                    {
                        show_to_obj301C_dgv_tabel.Rows[j]["描述"] = sql_param_cia301CTable.Rows[j1]["描述"].ToString();
                        show_to_obj301C_dgv_tabel.Rows[j]["Description"] = sql_param_cia301CTable.Rows[j1]["Description"].ToString();
                        show_to_obj301C_dgv_tabel.Rows[j]["单位"] = sql_param_cia301CTable.Rows[j1]["单位"].ToString();
                        show_to_obj301C_dgv_tabel.Rows[j]["Unit"] = sql_param_cia301CTable.Rows[j1]["Unit"].ToString();

                    }
                }



            }
            // The grid is rebound only after every read has succeeded; an error return leaves the
            // previous binding in place.
            Form主窗体.F.Dgv_301C表.DataSource = show_to_obj301C_dgv_tabel;
            return "success";
        }
        /// <summary>
        /// Same decoding as queryShowOBJ301ToDrive, but for a single group: the count comes from
        /// H90_19, the packed data from H90_21 and the defaults from H90_22, and H90_20 is stored
        /// as the group start. The results go to the 402C grid, its index-to-row map and the 402C
        /// length and default lists.
        /// </summary>
        public static string queryShowOBJ402ToDrive()
        {
            show_to_obj402C_dgv_tabel = new DataTable();
            // Emptied before any read, so after an error return the map is empty while the 402C
            // grid still shows its previous table.
            G_全局变量.serialToDgv_402cName_RowIndex.Clear();
            ushort[] tmp_数量驱动在线列表 = new ushort[] { O_Fun.funNameToAddr("H90_19") };
            ushort[] tmp_起始寄存器地址ARRAY = new ushort[] { O_Fun.funNameToAddr("H90_21") };
            ushort[] tmp_读取长度ARRAY = new ushort[] { O_Fun.funNameToAddr("H90_22") };

            G_全局变量.obj402C_comX_StartAddress = new List<ushort>();
            {
                G_全局变量.obj402C_comX_StartAddress.Add(O_Fun.funNameToAddr("H90_20"));
            }
            G_全局变量.obj402C_comX_Registerlength = new List<ushort>();
            G_全局变量.obj402C_hex_def_value = new List<string>();
            G_全局变量.obj402C_dec_def_value = new List<string>();
            // Columns are copied from sql_param_cia402CTable, which therefore has to be loaded
            // before this runs.
            for (int j = 0; j < sql_param_cia402CTable.Columns.Count; j++)
            {
                show_to_obj402C_dgv_tabel.Columns.Add(sql_param_cia402CTable.Columns[j].ColumnName);
            }

            ushort[][] obj_402c_01, obj_402c_02, obj_402c_03;
            List<ushort> obj_402c_tmp_01 = new List<ushort>();
            List<ushort> obj_402c_tmp_02 = new List<ushort>();
            obj_402c_01 = new ushort[1][];
            obj_402c_01[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, tmp_数量驱动在线列表[0], 1);
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }
            for (int j = 0; j < 1; j++)
            {
                G_全局变量.obj402C_comX_Registerlength.Add((ushort)(obj_402c_01[j][0] * 2));
            }

            obj_402c_02 = new ushort[1][];
            obj_402c_02[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, tmp_起始寄存器地址ARRAY[0], (G_全局变量.obj402C_comX_Registerlength[0]));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }

            for (int j = 0; j < 1; j++)
            {
                obj_402c_tmp_01.AddRange(obj_402c_02[j]);
            }

            obj_402c_03 = new ushort[1][];
            obj_402c_03[0] = M_串口通信.Modbus_Read_reg(G_全局变量.station, tmp_读取长度ARRAY[0], (G_全局变量.obj402C_comX_Registerlength[0]));
            if (G_全局变量.modbus_com_Status != 0)
            {
                return Form语言选择.Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接;
            }

            for (int j = 0; j < 1; j++)
            {
                obj_402c_tmp_02.AddRange(obj_402c_03[j]);
            }
            // With one group, the object count is the single count word; 8 objects mean 16 words
            // were read from each list.
            int swt_num = (obj_402c_01[0][0]);
            string tmp_str;
            int tmp_int;

            for (int j = 0; j < swt_num; j++)
            {
                show_to_obj402C_dgv_tabel.Rows.Add();//先添加，在添加数据。
                // Low word first, as in the 301 method; the index text, type bits and access bits
                // are decoded the same way.
                int tmp_p_int = (obj_402c_tmp_01[j * 2 + 1]) << 16 | obj_402c_tmp_01[j * 2];
                tmp_str = ((tmp_p_int >> 8)).ToString("X").Insert(4, "-") + "h";
                show_to_obj402C_dgv_tabel.Rows[j]["功能编号"] = show_to_obj402C_dgv_tabel.Rows[j]["FunIndex"] = tmp_str;

                G_全局变量.serialToDgv_402cName_RowIndex.Add(tmp_str, j);


                tmp_str = "";
                tmp_int = (tmp_p_int >> 4 & 0x0F);
                switch (tmp_int)
                {
                    case 0x02:
                        tmp_str = "Int8";
                        break;
                    case 0x03:
                        tmp_str = "Int16";
                        break;
                    case 0x04:
                        tmp_str = "Int32";
                        break;
                    case 0x05:
                        tmp_str = "UInt8";
                        break;
                    case 0x06:
                        tmp_str = "UInt16";
                        break;
                    case 0x07:
                        tmp_str = "UInt32";
                        break;
                }
                show_to_obj402C_dgv_tabel.Rows[j]["数据类型"] = show_to_obj402C_dgv_tabel.Rows[j]["DataType"] = tmp_str;

                tmp_str = "";
                tmp_int = tmp_p_int & 0x03;
                switch (tmp_int)
                {
                    case 0:
                        tmp_str = "RW";
                        break;
                    case 1:
                        tmp_str = "WO";
                        break;
                    case 2:
                        tmp_str = "RO";
                        show_to_obj402C_dgv_tabel.Rows[j]["设置值"] = show_to_obj402C_dgv_tabel.Rows[j]["SetValue"] = "---";
                        break;
                    default:
                        break;
                }
                show_to_obj402C_dgv_tabel.Rows[j]["访问类型"] = show_to_obj402C_dgv_tabel.Rows[j]["AcceseType"] = tmp_str;

                tmp_p_int = ((obj_402c_tmp_02[j * 2 + 1]) << 16 | obj_402c_tmp_02[j * 2]);
                // Uses the same view switch as the 301C grid, so both grids follow one hex/decimal
                // setting at build time.
                show_to_obj402C_dgv_tabel.Rows[j]["出厂值"] = show_to_obj402C_dgv_tabel.Rows[j]["DefaultValue"] = (Form主窗体.F.radioButton_16进制视图C.Checked ? tmp_p_int.ToString("X").ToString() : tmp_p_int.ToString());

                G_全局变量.obj402C_hex_def_value.Add(tmp_p_int.ToString("X"));
                G_全局变量.obj402C_dec_def_value.Add(tmp_p_int.ToString());

                for (int j1 = 0; j1 < sql_param_cia402CTable.Rows.Count; j1++)
                {
                    if (show_to_obj402C_dgv_tabel.Rows[j]["功能编号"].ToString() == sql_param_cia402CTable.Rows[j1]["功能编号"].ToString())
                    {
                        show_to_obj402C_dgv_tabel.Rows[j]["描述"] = sql_param_cia402CTable.Rows[j1]["描述"].ToString();
                        show_to_obj402C_dgv_tabel.Rows[j]["Description"] = sql_param_cia402CTable.Rows[j1]["Description"].ToString();
                        show_to_obj402C_dgv_tabel.Rows[j]["单位"] = sql_param_cia402CTable.Rows[j1]["单位"].ToString();
                        show_to_obj402C_dgv_tabel.Rows[j]["Unit"] = sql_param_cia402CTable.Rows[j1]["Unit"].ToString();

                    }
                }



            }
            // Rebound only when every read succeeded, as in the 301 method.
            Form主窗体.F.Dgv_402C表.DataSource = show_to_obj402C_dgv_tabel;
            return "success";
        }
        /// <summary>
        /// Rebuilds everything derived from the Hxx grid's current rows: the parameter group tree,
        /// the name-to-row maps, the per-group row lists, the register chunks for bulk reads, the
        /// register positions of four tracked parameters and three feature flags. It walks the rows
        /// in grid order, keeps a running total of register words (one per 16-bit row, two per
        /// 32-bit row) and cuts a new chunk each time the total first reaches a multiple of 100, up
        /// to 700. At the end it maps each combo-table function code to its row.
        /// </summary>
        public static void dgv_Table_Init_process()
        {
            Form主窗体.F.treeView参数选择.Nodes.Clear();
            // ushort.MaxValue marks each tracked parameter as not present; the value stays until
            // the parameter's row is met in the loop.
            G_全局变量.H01_00_currt_mcuVersion_register_list_id = ushort.MaxValue;
            G_全局变量.H0C_26_485_com_word_seq_register_list_id = ushort.MaxValue;
            G_全局变量.H32_02_currt_svo_status_register_list_id = ushort.MaxValue;
            G_全局变量.H02_00_currt_drive_ctrl_register_list_id = ushort.MaxValue;
            G_全局变量.serialToDgv_ParmName_RowIndex.Clear();
            G_全局变量.serialToDgv_ComboxParmName_RowIndex.Clear();

            // Every group slot gets a new empty list, so row numbers from an earlier table do not
            // carry over; the array needs at least 14 slots for group index 13 below.
            for (int i = 0; i < G_全局变量.dgvGroup_ParamId.Length; i++)
            {
                G_全局变量.dgvGroup_ParamId[i] = new List<int>();
            }
            G_全局变量.par_hxx_comX_StartAddress = new List<ushort>();
            G_全局变量.par_hxx_comX_Registerlength = new List<ushort>();
            G_全局变量.is_access_H32_03 = false;
            // add_id is the running count of register words up to and including row k; a row whose
            // type text is neither a 16-bit nor a 32-bit name adds nothing.
            int add_id = 0;
            // td_is_OK holds one flag for each of the seven chunk boundaries (100 to 700 words);
            // dgv_group_is_OK holds one flag for each of the fourteen tree groups (0 to 13).
            bool[] td_is_OK = new bool[7];
            bool[] dgv_group_is_OK = new bool[14];
            // .NET Framework puts a group node asked for past the end at the end; Mono throws. The
            // stepper and BLDC lists lack some groups (the stepper has no H07…H0A): cap the position.
            int 组位置(int i) { return Math.Min(i, Form主窗体.F.treeView参数选择.Nodes.Count); }
            //增加设置
            for (int k = 0; k < Form主窗体.F.Dgv_Hxx_表.Rows.Count; k++)
            {
                // Cells are found by localized column names, so these names must match the headers
                // of the table bound to the grid, and the cells must not be null.
                string par_name = Form主窗体.F.Dgv_Hxx_表.Rows[k].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                // The first three characters pick the group; a name shorter than three characters
                // makes Substring throw.
                string par_名字头 = par_name.Substring(0, 3);
                var dt_str = Form主窗体.F.Dgv_Hxx_表.Rows[k].Cells[Form语言选择.Param_TB_Column_Name.数据类型].Value.ToString();
                // Each row's function-code name maps to its grid index k.
                G_全局变量.serialToDgv_ParmName_RowIndex.Add(par_name, k);
                int tmp_int;
                // Prefixes map to fourteen groups: H00/H01 → 0, H02 → 1, H03/H04 → 2, H05 → 3, H06
                // → 4, H07 → 5, H08 to H0A → 6, H0B → 7, H0C → 8, H0D/H0E → 9, H11 → 10, H12 → 11,
                // H17 → 12, and any other prefix, such as H32, → 13. Each case adds k to its
                // group's list, inserts the group's tree node the first time the group appears,
                // and adds the row's width to add_id.
                switch (par_名字头)
                {
                    //dv
                    case "H00":
                    case "H01":
                        tmp_int = 0;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            // The node goes to the position given by its group number, capped at
                            // the current node count. Example without H07 to H0A: groups 0 to 4
                            // make five nodes, so the H0B group asks for position 7 and lands at
                            // 5, directly after group 4.
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.驱动电机参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        // Width by type text: one word for Int16 or UInt16, two for Int32 or
                        // UInt32, none for any other text; every case below repeats this rule.
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        
                        break;
                    case "H02":
                        tmp_int = 1;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.基本控制参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        
                        break;
                    //do
                    case "H03":
                    case "H04":
                        tmp_int = 2;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.输入输出参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        break;
                    //cm
                    case "H05":
                        tmp_int = 3;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.位置控制参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        break;
                    case "H06":
                        tmp_int = 4;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.速度控制参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        break;
                    case "H07":
                        tmp_int = 5;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.转矩控制参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        break;
                    //pe
                    case "H08":
                    case "H09":
                    case "H0A":
                        tmp_int = 6;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.性能保护参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        break;
                    case "H0B":
                        tmp_int = 7;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.监控显示参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        break;
                    case "H0C":
                        tmp_int = 8;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.通讯设置参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        break;
                    //ar
                    case "H0D":
                    case "H0E":
                        tmp_int = 9;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.辅助功能参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        break;
                    //vpm
                    case "H11":
                        tmp_int = 10;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.多段位置参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        break;
                    case "H12":
                        tmp_int = 11;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.多段速度参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        break;
                    
                    case "H17":
                        tmp_int = 12;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.虚拟信号参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        break;
                    default:
                        tmp_int = 13;
                        G_全局变量.dgvGroup_ParamId[tmp_int].Add(k);
                        if (dgv_group_is_OK[tmp_int] == false)
                        {
                            Form主窗体.F.treeView参数选择.Nodes.Insert(组位置(tmp_int), Form语言选择.Form主窗口_参数组名_Con_Text.其它辅助参数); dgv_group_is_OK[tmp_int] = true;
                        }
                        if (dt_str == "Int16" || dt_str == "UInt16")
                        {
                            add_id += 1;
                        }
                        else if (dt_str == "Int32" || dt_str == "UInt32")
                        {
                            add_id += 2;
                        }
                        break;
                }

                // A chunk ends when add_id first reaches 100 or 101. A 32-bit row can move the
                // total from 99 straight to 101, so both values are accepted, and the flag keeps a
                // following 16-bit row (from 100 to 101) from cutting a second time. The first
                // chunk always starts at H00_00, not at row 0's own address.
                if (add_id == 100 || add_id == 101)
                {
                    if (td_is_OK[0] == false)
                    {
                        td_is_OK[0] = true;
                        G_全局变量.par_hxx_comX_StartAddress.Add(O_Fun.funNameToAddr("H00_00"));
                        // The next chunk starts at the row after k, whose name is converted to an
                        // address; when k is the last row, no start is added.
                        G_全局变量.par_hxx_comX_Registerlength.Add((ushort)(add_id));
                        if ((k + 1) < Form主窗体.F.Dgv_Hxx_表.Rows.Count)
                        {
                            string par_name2 = Form主窗体.F.Dgv_Hxx_表.Rows[k + 1].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                            G_全局变量.par_hxx_comX_StartAddress.Add(O_Fun.funNameToAddr(par_name2));
                        }
                    }
                }
                if (add_id == 200 || add_id == 201)
                {
                    if (td_is_OK[1] == false)
                    {
                        td_is_OK[1] = true;
                        // Each later chunk length is the total minus all earlier chunk lengths:
                        // with a first chunk of 101 and add_id reaching 200, the second chunk is
                        // 200 - 101 = 99.
                        G_全局变量.par_hxx_comX_Registerlength.Add((ushort)(add_id - G_全局变量.par_hxx_comX_Registerlength[0]));
                        if ((k + 1) < Form主窗体.F.Dgv_Hxx_表.Rows.Count)
                        {
                            string par_name2 = Form主窗体.F.Dgv_Hxx_表.Rows[k + 1].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                            G_全局变量.par_hxx_comX_StartAddress.Add(O_Fun.funNameToAddr(par_name2));
                        }
                    }
                }
                if (add_id == 300 || add_id == 301)
                {
                    if (td_is_OK[2] == false)
                    {
                        td_is_OK[2] = true;
                        // Third boundary, same rule: with chunks of 100 and 101 and a total of
                        // 301, the third chunk is 301 - 101 - 100 = 100.
                        G_全局变量.par_hxx_comX_Registerlength.Add((ushort)(add_id - G_全局变量.par_hxx_comX_Registerlength[1] - G_全局变量.par_hxx_comX_Registerlength[0]));
                        if ((k + 1) < Form主窗体.F.Dgv_Hxx_表.Rows.Count)
                        {
                            string par_name2 = Form主窗体.F.Dgv_Hxx_表.Rows[k + 1].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                            G_全局变量.par_hxx_comX_StartAddress.Add(O_Fun.funNameToAddr(par_name2));
                        }
                    }
                }
                if (add_id == 400 || add_id == 401)
                {
                    if (td_is_OK[3] == false)
                    {
                        td_is_OK[3] = true;
                        G_全局变量.par_hxx_comX_Registerlength.Add((ushort)(add_id - G_全局变量.par_hxx_comX_Registerlength[2] - G_全局变量.par_hxx_comX_Registerlength[1] - G_全局变量.par_hxx_comX_Registerlength[0]));
                        if ((k + 1) < Form主窗体.F.Dgv_Hxx_表.Rows.Count)
                        {
                            string par_name2 = Form主窗体.F.Dgv_Hxx_表.Rows[k + 1].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                            G_全局变量.par_hxx_comX_StartAddress.Add(O_Fun.funNameToAddr(par_name2));
                        }
                    }
                }
                if (add_id == 500 || add_id == 501)
                {
                    if (td_is_OK[4] == false)
                    {
                        td_is_OK[4] = true;
                        G_全局变量.par_hxx_comX_Registerlength.Add((ushort)(add_id - G_全局变量.par_hxx_comX_Registerlength[3] - G_全局变量.par_hxx_comX_Registerlength[2] - G_全局变量.par_hxx_comX_Registerlength[1] - G_全局变量.par_hxx_comX_Registerlength[0]));
                        if ((k + 1) < Form主窗体.F.Dgv_Hxx_表.Rows.Count)
                        {
                            string par_name2 = Form主窗体.F.Dgv_Hxx_表.Rows[k + 1].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                            G_全局变量.par_hxx_comX_StartAddress.Add(O_Fun.funNameToAddr(par_name2));
                        }
                    }
                }
                if (add_id == 600 || add_id == 601)
                {
                    if (td_is_OK[5] == false)
                    {
                        td_is_OK[5] = true;
                        G_全局变量.par_hxx_comX_Registerlength.Add((ushort)(add_id - G_全局变量.par_hxx_comX_Registerlength[4] - G_全局变量.par_hxx_comX_Registerlength[3] - G_全局变量.par_hxx_comX_Registerlength[2] - G_全局变量.par_hxx_comX_Registerlength[1] - G_全局变量.par_hxx_comX_Registerlength[0]));
                        if ((k + 1) < Form主窗体.F.Dgv_Hxx_表.Rows.Count)
                        {
                            string par_name2 = Form主窗体.F.Dgv_Hxx_表.Rows[k + 1].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                            G_全局变量.par_hxx_comX_StartAddress.Add(O_Fun.funNameToAddr(par_name2));
                        }
                    }
                }
                if (add_id == 700 || add_id == 701)
                {
                    if (td_is_OK[6] == false)
                    {
                        td_is_OK[6] = true;
                        // The boundary at 700 is the last one; words beyond it all go into the
                        // single trailing chunk added after the loop, which can then be longer
                        // than 100.
                        G_全局变量.par_hxx_comX_Registerlength.Add((ushort)(add_id - G_全局变量.par_hxx_comX_Registerlength[5] - G_全局变量.par_hxx_comX_Registerlength[4] - G_全局变量.par_hxx_comX_Registerlength[3] - G_全局变量.par_hxx_comX_Registerlength[2] - G_全局变量.par_hxx_comX_Registerlength[1] - G_全局变量.par_hxx_comX_Registerlength[0]));
                        if ((k + 1) < Form主窗体.F.Dgv_Hxx_表.Rows.Count)
                        {
                            string par_name2 = Form主窗体.F.Dgv_Hxx_表.Rows[k + 1].Cells[Form语言选择.Param_TB_Column_Name.功能编号].Value.ToString();
                            G_全局变量.par_hxx_comX_StartAddress.Add(O_Fun.funNameToAddr(par_name2));
                        }
                    }
                }
                // A row whose modify method reads as display-only gets "---" in its set-value cell
                // and becomes read-only in the grid. The comparison uses localized attribute text,
                // so it must match the language of the texts in the table.
                if (Form主窗体.F.Dgv_Hxx_表.Rows[k].Cells[Form语言选择.Param_TB_Column_Name.修改方式].Value.ToString() == Form语言选择.Param_att_Text.仅显示)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[k].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = "---";
                    Form主窗体.F.Dgv_Hxx_表.Rows[k].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
                }
                if (par_name == "H01_00")
                {
                    // Records the position of the parameter's last register word within the
                    // concatenated chunk reads, counting from 0. If H01_00 is the third 16-bit
                    // row, add_id is 3 and the position is 2; for a 32-bit row the position is its
                    // second word.
                    G_全局变量.H01_00_currt_mcuVersion_register_list_id = add_id - 1;
                }
                // Same rule for the other tracked parameters; any parameter not found in the grid
                // keeps ushort.MaxValue.
                if (par_name == "H0C_26")
                {
                    G_全局变量.H0C_26_485_com_word_seq_register_list_id = add_id - 1;
                }
                if (par_name == "H32_02")
                {
                    G_全局变量.H32_02_currt_svo_status_register_list_id = add_id - 1;
                }
                if (par_name == "H02_00")
                {
                    G_全局变量.H02_00_currt_drive_ctrl_register_list_id = add_id - 1;
                }
                // This method only sets these two flags to true and never resets them, so after a
                // table without H17_17 or H0D_30 they keep their earlier value; is_access_H32_03
                // is reset at the top instead.
                if (par_name == "H17_17")
                {
                    G_全局变量.is_only_view_canopen_obj = true;
                }
                if (par_name == "H0D_30")
                {
                    G_全局变量.is_only_view_ethercat_obj = true;
                }
                if (par_name == "H32_03")
                {
                    G_全局变量.is_access_H32_03 = true;
                }
            }
            // The trailing chunk holds whatever add_id counted beyond the chunks already cut: with
            // chunks of 100 and 101 and a total of 250, it is 250 - 201 = 49.
            ushort _读取长度 = 0;
            for (int j = 0; j < G_全局变量.par_hxx_comX_Registerlength.Count; j++)
            {
                _读取长度 += G_全局变量.par_hxx_comX_Registerlength[j];
            }
            G_全局变量.par_hxx_comX_Registerlength.Add((ushort)(((ushort)add_id) - _读取长度));
            //下拉里面的根据功能编号获取下标
            for (int j1 = 0; j1 < sql_param_combxTable.Rows.Count; j1++)
            {
                // Uses whichever combo table was loaded last: the sevro one from
                // sql_Query_base_Tabel, or the family chosen by drive_type in
                // queryShowParamToDrive2.
                G_全局变量.serialToDgv_ComboxParmName_RowIndex.Add(sql_param_combxTable.Rows[j1][Form语言选择.Combx_TB_Column_Name.功能编号].ToString(), j1);
            }
        }

    }
}
