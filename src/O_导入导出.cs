/*
 * Copies parameter tables between the main window's DataGridViews and CSV files, and loads the
 * manufacturer's version CSV at startup. Export writes one language's columns of a grid from index
 * 3 onward, then a trailer row whose second field names the table kind and number base. Both
 * import paths split each line with SplitCsvLine into the shared csv_file_info_tabel and check the
 * trailer against the target grid. They then write the chosen CSV column into the grid's set-value
 * column, row by matched function code. FileIsUsed is the probe run before opening files, and
 * every path drives the main form's progress bar and reports errors through the shared dialog.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace evvator
{
    /// <summary>
    /// Every member that does work is static. Callers never need an instance, and the constructor
    /// body is empty.
    /// </summary>
    class O_导入导出
    {
        /// <summary>
        /// Staging table for the most recent CSV import. Both import methods call Clear and then
        /// Reset before reading, which drops old rows and columns, then rebuild the columns from
        /// the file's header line.
        /// </summary>
        public static DataTable csv_file_info_tabel = new DataTable();
        /// <summary>
        /// Filled only by Csv_To_form. Reset removes the previous schema, so each load takes its
        /// column set from the manufacturer file's own header.
        /// </summary>
        public static DataTable version_info_tabel = new DataTable();
        /// <summary>
        /// Writes the grid to a user-chosen CSV. The file has a header line, one line per grid row
        /// and a final trailer line that the import methods later use to recognise the table kind
        /// and number base.
        /// </summary>
        public static void Dgv_To_Csv(DataGridView dgv)
        {
            // An empty grid shows an error and creates no file.
            if (dgv.ColumnCount == 0 || dgv.RowCount == 0)
            {
               Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.导出错误_被导出的表格内容为空);
                return;
            }

            String FileName = "";
            // The grid name picks a localized base name. A grid with any other name keeps an empty
            // base, so the suggested name is only drive_type followed by the date.
            switch (dgv.Name)
            {
                case "Dgv_Hxx_表":
                    FileName = (Form语言选择.Language_sel == "cn" ? "EvvaTor_Hxx-xx用户基础参数文件" : "EvvaTor_Hxx-xx_Base_Param_File");
                    break;
                case "Dgv_301C表":
                    FileName = (Form语言选择.Language_sel == "cn" ? "EvvaTor_CanOPen_Cia301对象文件" : "EvvaTor_CanOPen_Cia301OBJ_File");
                    break;
                case "Dgv_402C表":
                    FileName = (Form语言选择.Language_sel == "cn" ? "EvvaTor_CanOPen_Cia402对象文件" : "EvvaTor_CanOPen_Cia402OBJ_File");
                    break;
            }
            FileName = G_全局变量.drive_type + FileName;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "csv"; //设置文件类型 
            saveFileDialog.Filter = "CSV文件(*.csv)|*.csv"; //设置文件类型过滤 
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = Form语言选择.Show_Text.CSV文件保存路径;
            // Suggested name example: for Dgv_301C表 in English it is drive_type +
            // "EvvaTor_CanOPen_Cia301OBJ_File" followed by the date as eight digits in yyyyMMdd
            // order.
            saveFileDialog.FileName = FileName + DateTime.Now.ToString("yyyyMMdd");
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            // Only result 2 (locked or not openable) stops the export. Result 1 means the file
            // does not exist yet, which is the usual case for a new name, and FileMode.Create
            // below then makes it.
            if (FileIsUsed(saveFileDialog.FileName) == 2)
            {
               Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.CSV文件被其它应用占用);
                return;
            }
            // FileMode.Create truncates a file that already exists. The readers in this class use
            // the same Encoding.Default, so text written here is read back with that encoding.
            FileStream fs = new FileStream(saveFileDialog.FileName, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);
            try
            {
                //写出列表标题
                Form主窗体.F.progressBar1.Value = 0;
                // One step covers the header and one step covers each grid row. The capped
                // increment below keeps Value from passing Maximum, and setting it higher would
                // throw ArgumentOutOfRangeException.
                Form主窗体.F.progressBar1.Maximum = dgv.Rows.Count + 1;
                Form主窗体.F.progressBar1.Visible = true;
                string data = "";
                bool isChineseStr;
                string str;
                // Columns 0 to 2 are never exported.
                for (var c = 3; c < dgv.Columns.Count; c++)
                {
                    isChineseStr = O_Fun.IsChineseReg(dgv.Columns[c].Name);
                    // In "cn" only columns whose names test as Chinese are kept, and in "en" only
                    // the others. The import later looks columns up by those same localized names,
                    // so importing under the other language fails the column lookup.
                    if (Form语言选择.Language_sel == "cn" && !isChineseStr || Form语言选择.Language_sel == "en" && isChineseStr)
                    {
                        continue;
                    }
                    data += dgv.Columns[c].Name;
                    if (c < dgv.Columns.Count - 1)
                    {
                        data += ",";
                    }
                    Form主窗体.F.progressBar1.Value = 1;
                }
                sw.WriteLine(data);
                for (var j = 0; j < dgv.RowCount; j++)
                {
                    string rowStr = "";
                    for (var c = 3; c < dgv.Columns.Count; c++)
                    {
                        isChineseStr = O_Fun.IsChineseReg(dgv.Columns[c].Name);
                        if (Form语言选择.Language_sel == "cn" && !isChineseStr || Form语言选择.Language_sel == "en" && isChineseStr)
                        {
                            continue;
                        }
                        // A null cell value throws here, and the catch below reports it.
                        string tempStr = dgv.Rows[j].Cells[c].Value.ToString();
                        // Doubles each quote first, so that wrapping the value in quotes gives
                        // standard CSV. For example, a"b becomes "a""b" and 1,2 becomes "1,2".
                        tempStr = tempStr.Replace("\"", "\"\"");//过滤特殊字符
                        // Values holding a comma, quote or line break are wrapped in quotes with
                        // inner quotes doubled. The import methods read a quoted value with a
                        // comma or quote back as one field.
                        if(tempStr.Contains(',') || tempStr.Contains('"') || tempStr.Contains('\r') || tempStr.Contains('\n'))//含逗号 引号 换行符的需要放到引号中
                            tempStr = string.Format("\"{0}\"", tempStr);
                        // In the two CANopen grids, a set, current or factory value that contains
                        // the letter E in either case gets a leading apostrophe. For example, 0x1E
                        // is written as '0x1E. The CANopen import branch removes every apostrophe
                        // again.
                        if (dgv.Name == "Dgv_301C表" || dgv.Name == "Dgv_402C表")
                        {
                            if(tempStr.IndexOf("E", StringComparison.OrdinalIgnoreCase)>=0)
                            {
                                if ((dgv.Columns[c].Name == Form语言选择.CanOpen_Obj_TB_Column_Name.设置值) || 
                                    (dgv.Columns[c].Name == Form语言选择.CanOpen_Obj_TB_Column_Name.当前值)||
                                    (dgv.Columns[c].Name == Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值) )
                                {
                                    tempStr = "'"+tempStr;                                    
                                }                                
                            }
                        }
                        rowStr += tempStr;
                        if (c < dgv.Columns.Count - 1)
                        {
                            rowStr += ",";
                        }
                    }
                    // Each row waits 5 ms, so a 400-row grid takes at least two seconds to export.
                    System.Threading.Thread.Sleep(5);
                    if (Form主窗体.F.progressBar1.Value < Form主窗体.F.progressBar1.Maximum)
                    {
                        Form主窗体.F.progressBar1.Value = Form主窗体.F.progressBar1.Value + 1;
                    }
                    sw.WriteLine(rowStr);
                }
                // Builds the trailer. Its text holds one comma, so on import it splits into two
                // fields. Field 1 is for example "这是一个cia402表_数据是16#进制" or "cia402
                // TableData16#Type", and that is the field the import's table check reads.
                str = "";
                switch (dgv.Name)
                {
                    case "Dgv_Hxx_表":
                        if (Form语言选择.Language_sel == "cn")
                            str = "此行禁删,这是一个Hparam表_数据是10#进制";
                        if (Form语言选择.Language_sel == "en")
                            str = "Row No Deletion,Hparam TableData10#Type";
                        break;
                    case "Dgv_301C表":
                        // For the CANopen grids the base marker follows the decimal-view radio
                        // button: 10# when it is checked and 16# otherwise. The import sets the
                        // radio buttons back from this marker.
                        if (Form语言选择.Language_sel == "cn")
                            str = Form主窗体.F.radioButton_10进制视图C.Checked ? "此行禁删,这是一个cia301表_数据是10#进制" : "此行禁删,这是一个cia301表_数据是16#进制";
                        if (Form语言选择.Language_sel == "en")
                            str = Form主窗体.F.radioButton_10进制视图C.Checked ? "Row No Deletion,cia301 TableData10#Type" : "Row No Deletion,cia301 TableData16#Type";
                        break;
                    case "Dgv_402C表":
                        if (Form语言选择.Language_sel == "cn")
                            str = Form主窗体.F.radioButton_10进制视图C.Checked ? "此行禁删,这是一个cia402表_数据是10#进制" : "此行禁删,这是一个cia402表_数据是16#进制";
                        if (Form语言选择.Language_sel == "en")
                            str = Form主窗体.F.radioButton_10进制视图C.Checked ? "Row No Deletion,cia402 TableData10#Type" : "Row No Deletion,cia402 TableData16#Type";
                        break;
                }
                // The prefix holds no comma, so the whole prefix stays in field 0 of the trailer.
                str = "表示来自" + G_全局变量.drive_type + "产品-" + str;
                sw.WriteLine(str);
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.完成, Form语言选择.Show_Text.全盘导出CSV文件成功);
                //关闭此文件
                Form主窗体.F.progressBar1.Visible = false;
                // Closing the StreamWriter also closes the FileStream under it.
                sw.Flush();
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                // Lines already written are flushed before closing, so a failed export leaves a
                // partial file on disk.
                Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, ex.ToString());
                sw.Flush();
                sw.Close();
            }
        }
        //获取用户打开的csv文件路径
        public static String open_csv_file_Get_FilePath()
        {
            // Returns the chosen path. On cancel the FileName preset to "" is returned, and
            // Auto_Csv_To_Dgv's File.Exists check rejects that empty path with the file-missing
            // error.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = "csv"; //设置文件类型 
            openFileDialog.Filter = "CSV文件(*.csv)|*.csv"; //设置文件类型过滤 
            openFileDialog.RestoreDirectory = true;
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return openFileDialog.FileName;
            openFileDialog.Dispose();
            return openFileDialog.FileName;
         
        }
        /// <summary>
        /// Imports a given CSV path into dgv. getColumn is the CSV column whose values go into the
        /// grid's set-value column. This method shows no success dialog and instead sets
        /// Form快速导入.is_Import_Successful once every row has been processed. The early returns leave
        /// that flag as it was.
        /// </summary>
        public static void Auto_Csv_To_Dgv(DataGridView dgv,String getColumn,String FileName)
        {
           
            // Clear removes the rows and Reset removes the columns too, so a header from a
            // previous file cannot linger.
            csv_file_info_tabel.Clear();
            csv_file_info_tabel.Reset();
            if (!System.IO.File.Exists(FileName))//打不开文件
            {
               Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.CSV文件不存在);
                return;
            }
            // Cleared before reading. Bit 0x01 and bit 0x02 are set further down when the
            // motor-type or power value in the file differs from the grid.
            G_全局变量.csv_import_status = 0;
            // FileShare.ReadWrite lets the file be read while another process still has it open
            // for writing.
            FileStream fs = new FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
            StreamReader sr = new StreamReader(fs, Encoding.Default);
            Form主窗体.F.progressBar1.Value = 0;
            // Maximum follows the grid's row count, not the file's. The capped increments below
            // keep a longer file from pushing Value past Maximum.
            Form主窗体.F.progressBar1.Maximum = dgv.Rows.Count + 1;
            Form主窗体.F.progressBar1.Visible = true;
            Boolean isCsvHeadOk = false;
            try
            {
                string strLine;
                while ((strLine = sr.ReadLine()) != null)
                {
                    if (strLine != "")
                    {
                        // Fields are split on commas outside quotes, and quoted fields are
                        // unwrapped. A line with more fields than the header throws, and this ends
                        // the import through the catch.
                        string[] aryLine = SplitCsvLine(strLine);
                        int tableColumn = aryLine.Length;//获取csv列数
                        //创建列
                        if (!isCsvHeadOk)
                        {
                            // The first non-empty line becomes the column names. A duplicate name
                            // makes Columns.Add throw, which ends the import in the catch.
                            isCsvHeadOk = true;
                            //创建Excel列
                            for (int j = 0; j < tableColumn; j++)
                            {
                                DataColumn dc = new DataColumn(aryLine[j]);//创建csv的列
                                csv_file_info_tabel.Columns.Add(dc);//添加到csv的列
                            }
                        }
                        else//创建行
                        {
                            DataRow dr = csv_file_info_tabel.NewRow();//创建csv行
                            //添加
                            for (int j = 0; j < tableColumn; j++)
                            {
                                dr[j] = aryLine[j];
                            }
                            csv_file_info_tabel.Rows.Add(dr);
                            if (Form主窗体.F.progressBar1.Value < Form主窗体.F.progressBar1.Maximum)
                            {
                                Form主窗体.F.progressBar1.Value = Form主窗体.F.progressBar1.Value + 1;
                            }
                            System.Threading.Thread.Sleep(5);
                        }

                    }
                }
                fs.Close();
                sr.Close();
                // The trailer is the last stored row. A file with only a header leaves Rows.Count
                // at 0, so index -1 throws and the catch reports it.
                switch (dgv.Name)//检查最后一行的表格类型标记是否与目标表格相符
                {
                    case "Dgv_Hxx_表":
                        // The Hxx check is loose: the file is rejected only when field 1 lacks
                        // "Hparam" and field 0 also lacks "H".
                        if ((csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("Hparam") < 0) && (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][0].ToString().IndexOf("H") < 0))
                        {
                           Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.CSV文件内的功能编号列参数名有误或选择导入的CSV文件有误与目标表格不符);
                            Form主窗体.F.progressBar1.Visible = false;
                            return;
                        }
                        break;
                    case "Dgv_301C表":
                        // A CANopen file must name this table (cia301) and carry exactly one base
                        // marker. Having both 16# and 10#, or neither, is rejected.
                        if ((csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("cia301") < 0) || (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("16#") < 0 && csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("10#") < 0) || (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("16#") >= 0 && csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("10#") >= 0))
                        {
                           Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.CSV文件内的功能编号列参数名有误或选择导入的CSV文件有误与目标表格不符);
                            Form主窗体.F.progressBar1.Visible = false;
                            return;
                        }
                        // The test uses > 0 rather than >= 0, which matches here because the
                        // marker never begins field 1 in an exported trailer.
                        if (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("10#") > 0)
                        {
                            Form主窗体.F.radioButton_10进制视图C.Checked = true;
                            Form主窗体.F.radioButton_16进制视图C.Checked = false;
                        }
                        if (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("16#") > 0)
                        {
                            Form主窗体.F.radioButton_16进制视图C.Checked = true;
                            Form主窗体.F.radioButton_10进制视图C.Checked = false;
                        }
                        break;
                    case "Dgv_402C表":
                        if ((csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("cia402") < 0) || (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("16#") < 0 && csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("10#") < 0) || (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("16#") >= 0 && csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("10#") >= 0))
                        {
                           Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.CSV文件内的功能编号列参数名有误或选择导入的CSV文件有误与目标表格不符);
                            Form主窗体.F.progressBar1.Visible = false;
                            return;
                        }
                        if (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("10#") > 0)
                        {
                            Form主窗体.F.radioButton_10进制视图C.Checked = true;
                            Form主窗体.F.radioButton_16进制视图C.Checked = false;
                        }
                        if (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("16#") > 0)
                        {
                            Form主窗体.F.radioButton_16进制视图C.Checked = true;
                            Form主窗体.F.radioButton_10进制视图C.Checked = false;
                        }
                        break;
                }
                string funCode = "";
                int dgvRow = 0;//findout the dgv_row  of the fun_code in dgv
                // Every stored row is visited, including the trailer. The trailer's function-code
                // cell is DBNull and reads as "".
                for (int i = 0; i < csv_file_info_tabel.Rows.Count; i++)
                {
                    String currentValue = "";
                    if (dgv.Name == "Dgv_Hxx_表")//hparam
                    {
                        funCode = csv_file_info_tabel.Rows[i][Form语言选择.Param_TB_Column_Name.功能编号].ToString();
                        // Codes shorter than 3 characters get "123" appended, so Substring(0, 3)
                        // on the skip test below cannot throw. For example, the trailer's ""
                        // becomes "123".
                        funCode = (funCode.Length < 3) ? funCode + "123" : funCode;
                        dgvRow = O_Fun.get_xxx_id(funCode);
                        if (dgvRow < 0)
                            continue;
                        // The change flags are computed only when importing the current-value
                        // column. For example, if both H00_00 and H01_02 differ from the grid,
                        // csv_import_status ends as 0x03.
                        if (getColumn == Form语言选择.Param_TB_Column_Name.当前值)
                        {
                            var h00_00_string = "";
                            var h01_02_string = "";
                            if (funCode == "H00_00")
                            {
                                string 电机类型h00_00_old = dgv.Rows[dgvRow].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                                h00_00_string = csv_file_info_tabel.Rows[i][Form语言选择.Param_TB_Column_Name.当前值].ToString();
                                if (电机类型h00_00_old != h00_00_string)
                                {
                                    G_全局变量.csv_import_status = G_全局变量.csv_import_status | 0x01;
                                }
                            }
                            if (funCode == "H01_02")
                            {
                                string 输出功率h01_02_old = dgv.Rows[dgvRow].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                                h01_02_string = csv_file_info_tabel.Rows[i][Form语言选择.Param_TB_Column_Name.当前值].ToString();
                                if (输出功率h01_02_old != h01_02_string)
                                {
                                    G_全局变量.csv_import_status = G_全局变量.csv_import_status | 0x02;
                                }
                            }
                        }
                        // Rows marked display-only, rows in groups H00, H01 or H0B, and rows whose
                        // grid set value is "---" are never written. H00_00 and H01_02 are in
                        // those groups, so they only feed the flags above.
                        if (csv_file_info_tabel.Rows[i][Form语言选择.Param_TB_Column_Name.修改方式].ToString() == Form语言选择.Param_att_Text.仅显示 || funCode.Substring(0, 3) == "H00" || funCode.Substring(0, 3) == "H01" || funCode.Substring(0, 3) == "H0B" || dgv.Rows[dgvRow].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() == "---")//仅显示或者机器码不显示
                            continue;
                        // getColumn must be a column name in the file's header. Otherwise the
                        // DataRow indexer throws ArgumentException, which is caught below.
                        currentValue = csv_file_info_tabel.Rows[i][getColumn].ToString();
                        // When the value holds an apostrophe its commas are removed. For example,
                        // '1,000 becomes '1000.
                        currentValue = (currentValue.IndexOf("'") >= 0) ? currentValue.Replace(",", "") : currentValue;
                        // The value always lands in the set-value column, whatever getColumn
                        // named.
                        dgv.Rows[dgvRow].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = currentValue;
                    }
                    if (dgv.Name == "Dgv_301C表" || dgv.Name == "Dgv_402C表")//cia
                    {
                        funCode = csv_file_info_tabel.Rows[i][Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].ToString();
                        // The lookup function depends on which CANopen grid is targeted. A
                        // negative id means the code is not in that grid.
                        dgvRow = (dgv.Name == "Dgv_301C表") ? O_Fun.get_301_id(funCode) : O_Fun.get_402_id(funCode);
                        // Objects with access type "RO" in the file are skipped, and so are grid
                        // rows showing "---".
                        if (dgvRow < 0 || csv_file_info_tabel.Rows[i][Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].ToString() == "RO" || dgv.Rows[dgvRow].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() == "---")//仅显示或者机器码不显示
                            continue;
                        currentValue = csv_file_info_tabel.Rows[i][getColumn].ToString();
                        // Removes the apostrophe the exporter adds before values containing E. For
                        // example, '0x1E is stored as 0x1E.
                        currentValue = (currentValue.IndexOf("'") >= 0) ? currentValue.Replace("'", "") : currentValue;//过滤csv数据
                        dgv.Rows[dgvRow].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = currentValue;
                    }
                    if (Form主窗体.F.progressBar1.Value < Form主窗体.F.progressBar1.Maximum)
                    {
                        Form主窗体.F.progressBar1.Value = Form主窗体.F.progressBar1.Value + 1;
                    }

                }
                Form主窗体.F.progressBar1.Visible = false;
                Form快速导入.is_Import_Successful = true;
            }
            catch (Exception ex)
            {
               // Closing again after the normal close in the try has no further effect, so the
               // same cleanup serves failures both before and after reading ends.
               Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, ex.ToString());
                fs.Close();
                sr.Close();
                Form主窗体.F.progressBar1.Visible = false;
            }
        }
        /// <summary>
        /// Same parse, check and copy as Auto_Csv_To_Dgv, except that the path comes from an open
        /// dialog and a success dialog replaces the success flag. A change to either method's
        /// parsing or checks has to be repeated in the other.
        /// </summary>
        public static void Csv_To_Dgv(DataGridView dgv, String getColumn)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = "csv"; //设置文件类型 
            openFileDialog.Filter = "CSV文件(*.csv)|*.csv"; //设置文件类型过滤 
            openFileDialog.RestoreDirectory = true;
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;
            // The chosen path is still read from FileName after Dispose, further down.
            openFileDialog.Dispose();
            csv_file_info_tabel.Clear();
            csv_file_info_tabel.Reset();
            if (!System.IO.File.Exists(openFileDialog.FileName))//打不开文件
            {
               Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.CSV文件不存在);
                return;
            }
            G_全局变量.csv_import_status = 0;
            FileStream fs = new FileStream(openFileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
            StreamReader sr = new StreamReader(fs, Encoding.Default);
            Form主窗体.F.progressBar1.Value = 0;
            Form主窗体.F.progressBar1.Maximum = dgv.Rows.Count + 1;
            Form主窗体.F.progressBar1.Visible = true;
            Boolean isCsvHeadOk = false;
            try
            {
                string strLine;
                while ((strLine = sr.ReadLine()) != null)
                {
                    if (strLine != "")
                    {
                        // Quoted fields are unwrapped exactly as in Auto_Csv_To_Dgv. A line with
                        // more fields than the header throws at the row fill and is reported by
                        // the catch.
                        string[] aryLine = SplitCsvLine(strLine);
                        int tableColumn = aryLine.Length;//获取csv列数
                        //创建列
                        if (!isCsvHeadOk)
                        {
                            isCsvHeadOk = true;
                            //创建Excel列
                            for (int j = 0; j < tableColumn; j++)
                            {
                                DataColumn dc = new DataColumn(aryLine[j]);//创建csv的列
                                csv_file_info_tabel.Columns.Add(dc);//添加到csv的列
                            }
                        }
                        else//创建行
                        {
                            DataRow dr = csv_file_info_tabel.NewRow();//创建csv行
                            //添加
                            for (int j = 0; j < tableColumn; j++)
                            {
                                dr[j] = aryLine[j];
                            }
                            csv_file_info_tabel.Rows.Add(dr);
                            if (Form主窗体.F.progressBar1.Value < Form主窗体.F.progressBar1.Maximum)
                            {
                                Form主窗体.F.progressBar1.Value = Form主窗体.F.progressBar1.Value + 1;
                            }
                            System.Threading.Thread.Sleep(5);
                        }

                    }
                }
                fs.Close();
                sr.Close();
                switch (dgv.Name)//检查最后一行的表格类型标记是否与目标表格相符
                {
                    case "Dgv_Hxx_表":
                        if ((csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("Hparam") < 0) && (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][0].ToString().IndexOf("H") < 0))
                        {
                           Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.CSV文件内的功能编号列参数名有误或选择导入的CSV文件有误与目标表格不符);
                            Form主窗体.F.progressBar1.Visible = false;
                            return;
                        }
                        break;
                    case "Dgv_301C表":
                        if ((csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("cia301") < 0) || (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("16#") < 0 && csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("10#") < 0) || (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("16#") >= 0 && csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("10#") >= 0))
                        {
                           Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.CSV文件内的功能编号列参数名有误或选择导入的CSV文件有误与目标表格不符);
                            Form主窗体.F.progressBar1.Visible = false;
                            return;
                        }
                        if (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("10#") > 0)
                        {
                            Form主窗体.F.radioButton_10进制视图C.Checked = true;
                            Form主窗体.F.radioButton_16进制视图C.Checked = false;
                        }
                        if (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("16#") > 0)
                        {
                            Form主窗体.F.radioButton_16进制视图C.Checked = true;
                            Form主窗体.F.radioButton_10进制视图C.Checked = false;
                        }
                        break;
                    case "Dgv_402C表":
                        if ((csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("cia402") < 0) || (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("16#") < 0 && csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("10#") < 0) || (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("16#") >= 0 && csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("10#") >= 0))
                        {
                           Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, Form语言选择.Show_Text.CSV文件内的功能编号列参数名有误或选择导入的CSV文件有误与目标表格不符);
                            Form主窗体.F.progressBar1.Visible = false;
                            return;
                        }
                        if (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("10#") > 0)
                        {
                            Form主窗体.F.radioButton_10进制视图C.Checked = true;
                            Form主窗体.F.radioButton_16进制视图C.Checked = false;
                        }
                        if (csv_file_info_tabel.Rows[csv_file_info_tabel.Rows.Count - 1][1].ToString().IndexOf("16#") > 0)
                        {
                            Form主窗体.F.radioButton_16进制视图C.Checked = true;
                            Form主窗体.F.radioButton_10进制视图C.Checked = false;
                        }
                        break;
                }
                string funCode = "";
                int dgvRow = 0;//findout the dgv_row  of the fun_code in dgv
                for (int i = 0; i < csv_file_info_tabel.Rows.Count; i++)
                {
                    String currentValue = "";
                    if (dgv.Name == "Dgv_Hxx_表")//hparam
                    {
                        funCode = csv_file_info_tabel.Rows[i][Form语言选择.Param_TB_Column_Name.功能编号].ToString();
                        funCode = (funCode.Length < 3) ? funCode + "123" : funCode;
                        dgvRow = O_Fun.get_xxx_id(funCode);
                        if (dgvRow < 0)
                            continue;
                        if (getColumn == Form语言选择.Param_TB_Column_Name.当前值)
                        {
                            var h00_00_string = "";
                            var h01_02_string = "";
                            if (funCode == "H00_00")
                            {
                                string 电机类型h00_00_old = dgv.Rows[dgvRow].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                                h00_00_string = csv_file_info_tabel.Rows[i][Form语言选择.Param_TB_Column_Name.当前值].ToString();
                                if (电机类型h00_00_old != h00_00_string)
                                {
                                    G_全局变量.csv_import_status = G_全局变量.csv_import_status | 0x01;
                                }
                            }
                            if (funCode == "H01_02")
                            {
                                string 输出功率h01_02_old = dgv.Rows[dgvRow].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value.ToString();
                                h01_02_string = csv_file_info_tabel.Rows[i][Form语言选择.Param_TB_Column_Name.当前值].ToString();
                                if (输出功率h01_02_old != h01_02_string)
                                {
                                    G_全局变量.csv_import_status = G_全局变量.csv_import_status | 0x02;
                                }
                            }
                        }
                        // As in the other import, H00_00 and H01_02 fall under the skipped groups,
                        // so their values only set csv_import_status bits.
                        if (csv_file_info_tabel.Rows[i][Form语言选择.Param_TB_Column_Name.修改方式].ToString() == Form语言选择.Param_att_Text.仅显示 || funCode.Substring(0, 3) == "H00" || funCode.Substring(0, 3) == "H01" || funCode.Substring(0, 3) == "H0B" || dgv.Rows[dgvRow].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() == "---")//仅显示或者机器码不显示
                            continue;
                        currentValue = csv_file_info_tabel.Rows[i][getColumn].ToString();
                        currentValue = (currentValue.IndexOf("'") >= 0) ? currentValue.Replace(",", "") : currentValue;
                        dgv.Rows[dgvRow].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value = currentValue;
                    }
                    if (dgv.Name == "Dgv_301C表" || dgv.Name == "Dgv_402C表")//cia
                    {
                        funCode = csv_file_info_tabel.Rows[i][Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].ToString();
                        dgvRow = (dgv.Name == "Dgv_301C表") ? O_Fun.get_301_id(funCode) : O_Fun.get_402_id(funCode);
                        if (dgvRow < 0 || csv_file_info_tabel.Rows[i][Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].ToString() == "RO" || dgv.Rows[dgvRow].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() == "---")//仅显示或者机器码不显示
                            continue;
                        currentValue = csv_file_info_tabel.Rows[i][getColumn].ToString();
                        currentValue = (currentValue.IndexOf("'") >= 0) ? currentValue.Replace("'", "") : currentValue;//过滤csv数据
                        dgv.Rows[dgvRow].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value = currentValue;
                    }
                    if (Form主窗体.F.progressBar1.Value < Form主窗体.F.progressBar1.Maximum)
                    {
                        Form主窗体.F.progressBar1.Value = Form主窗体.F.progressBar1.Value + 1;
                    }

                }
               // The success message appears only after every row, including the trailer, has been
               // processed.
               Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.完成, Form语言选择.Show_Text.导入CSV文件列成功);
                Form主窗体.F.progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
               Form提示弹窗.custom_dialog_box_show(Form语言选择.Show_Head.错误, ex.ToString());
                fs.Close();
                sr.Close();
                Form主窗体.F.progressBar1.Visible = false;
            }
        }
        public O_导入导出()
        {
        }

        /// <summary>
        /// Loads the manufacturer CSV at startup into version_info_tabel and copies the version and
        /// type from its last row into G_全局变量.version_info. The process exits if the file is
        /// missing, locked or cannot be parsed.
        /// </summary>
        public static void Csv_To_form( )
        {
            // The path is relative to the process working directory, which may differ from the
            // executable's folder.
            String vhw_file_path = System.Environment.CurrentDirectory + "/my_file/厂家软件信息（不可删除）.csv";
            // The first probe asks for read-write access, but only its "missing" result (1) is
            // acted on here. A lock or read-only denial is judged by the second probe, which asks
            // for read access only.
            if (FileIsUsed(vhw_file_path) == 1)
                if (MessageBox.Show("厂家CSV文件不存在软件目录(Manufacturer CSV file does not exist in the software directory）", "错误(ERROR)", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    // Environment.Exit ends the process at once, so the return after it is never
                    // reached.
                    Application.Exit();
                    Environment.Exit(Environment.ExitCode);
                    return;
                }
            if(FileIsUsed(vhw_file_path, FileAccess.Read) == 2)
                if (MessageBox.Show("厂家CSV文件被其它应用占用(The manufacturer CSV file is being used by another application)", "错误(ERROR)", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    Application.Exit();
                    Environment.Exit(Environment.ExitCode);
                    return;
                }
            // This FileStream constructor shares the file for reading only while it is open.
            FileStream fs = new FileStream(vhw_file_path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            StreamReader sr = new StreamReader(fs, Encoding.Default);
            version_info_tabel.Clear();
            version_info_tabel.Reset();
            Boolean isCsvHeadOk = false;
            try
            {
                string strLine;
                while ((strLine = sr.ReadLine()) != null)
                {
                    if (strLine != "")
                    {
                        // Plain comma splitting: unlike SplitCsvLine, quotes are kept and a quoted
                        // comma still separates fields.
                        string[] aryLine = strLine.Split(',');
                        int tableColumn = aryLine.Length;//获取csv列数
                        //创建列
                        if (!isCsvHeadOk)
                        {
                            isCsvHeadOk = true;
                            //创建Excel列
                            for (int j = 0; j < tableColumn; j++)
                            {
                                DataColumn dc = new DataColumn(aryLine[j]);//创建csv的列
                                version_info_tabel.Columns.Add(dc);//添加到csv的列
                            }
                        }
                        else//创建行
                        {
                            DataRow dr = version_info_tabel.NewRow();//创建csv行
                                                                     //添加
                            for (int j = 0; j < tableColumn; j++)
                            {
                                dr[j] = aryLine[j];
                            }
                            version_info_tabel.Rows.Add(dr);
                            // Each row waits 20 ms, which adds to startup time in proportion to
                            // the file length.
                            System.Threading.Thread.Sleep(20);
                        }

                    }
                }
                fs.Close();
                sr.Close();
                // Column 0 of the last row is the version and column 3 is the type. A header with
                // fewer than four columns makes this throw, and the catch then exits.
                G_全局变量.version_info.Vxxx = version_info_tabel.Rows[version_info_tabel.Rows.Count - 1][0].ToString();
                G_全局变量.version_info.type = version_info_tabel.Rows[version_info_tabel.Rows.Count - 1][3].ToString();
                // A missing or empty type cell reads as "", so the type falls back to "alnelix".
                if (G_全局变量.version_info.type == "")
                    G_全局变量.version_info.type = "alnelix";
            }
            catch (Exception ex)
            {
                // Any parse or lookup failure shows the exception text and then exits the process.
                if (MessageBox.Show(ex.ToString(), Form语言选择.Show_Head.错误, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    fs.Close();
                    sr.Close();
                    Environment.Exit(Environment.ExitCode);
                }
            }
        }
        /// <summary>
        /// 文件占用状态检查
        /// </summary>
        /// <param name="fileFullName">文件绝对路径</param>
        /// <returns>0表示正常，1表示文件不存在，2表示文件正在被使用或打开</returns>
        public static int FileIsUsed(string fileFullName, FileAccess access = FileAccess.ReadWrite)
        {
            // Pass FileAccess.Read when only read permission is expected. The ReadWrite default
            // also reports 2 for a file that merely forbids writing.
            int result = 0;

            if (!System.IO.File.Exists(fileFullName))
            {
                result = 1;
            }

            else
            {

                System.IO.FileStream fileStream = null;

                try
                {

                    // Opening with FileShare.None fails if any other handle to the file is open,
                    // and any exception here, permission denial included, is reported as 2.
                    fileStream = System.IO.File.Open(fileFullName, FileMode.Open, access, FileShare.None);

                    result = 0;

                }

                catch
                {

                    result = 2;

                }

                finally
                {

                    // The probe handle is closed at once, so the check itself leaves no lock for
                    // the open that follows.
                    if (fileStream != null)

                        fileStream.Close();

                }

            }
            return result;
        }
        /// <summary>
        /// Splits one CSV line on commas outside quotes. Quotes are removed and doubled quotes
        /// inside a quoted part become one quote.
        /// </summary>
        private static string[] SplitCsvLine(string line)
        {
            // Trace for 1,"a,b","x""y", which gives four fields: 1, then a,b, then x"y, then an
            // empty field after the trailing comma. A quote in the middle of unquoted text also
            // switches quoting on: ab"c,d"e gives the single field abc,de.
            var fields = new System.Collections.Generic.List<string>();
            var sb = new StringBuilder();
            bool inQuotes = false;
            for (int i = 0; i < line.Length; i++)
            {
                char ch = line[i];
                if (inQuotes)
                {
                    if (ch == '"')
                    {
                        // Inside quotes, two quotes in a row stand for one literal quote, and the
                        // index skips the second of them. A single quote ends the quoted part.
                        if (i + 1 < line.Length && line[i + 1] == '"')
                        {
                            sb.Append('"');
                            i++;
                        }
                        else
                            inQuotes = false;
                    }
                    else
                        sb.Append(ch);
                }
                else if (ch == '"')
                    inQuotes = true;
                else if (ch == ',')
                {
                    fields.Add(sb.ToString());
                    sb.Clear();
                }
                else
                    sb.Append(ch);
            }
            // The last field is always added, so n commas outside quotes always give n + 1 fields,
            // and an empty line gives one empty field.
            fields.Add(sb.ToString());
            return fields.ToArray();
        }
    }
}
