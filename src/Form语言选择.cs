/*
 * Startup window that lets the user pick a display language, fills shared text tables in that
 * language and then opens Form主窗体. On load it first calls O_导入导出.Csv_To_form. It then uses the
 * string in G_全局变量.version_info.type to choose the logo image, the two welcome lines and, for some
 * values, an English preselection. Clicking the confirm button reads the two radio buttons, sets
 * Language_sel to "cn" or "en", and writes Chinese or English strings into the public static
 * struct fields declared here, which any class in the program can reach. Only after those writes
 * does the window hide itself and create, place and show Form主窗体, so that form's constructor
 * already sees the chosen texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace evvator
{
    /// <summary>
    /// The class is both the language-choice window and the holder of the program-wide text tables.
    /// Each group of captions is a struct type paired with one public static field of that type.
    /// Nothing in a table is filled until button语言确认_Click runs, so until then every string field
    /// is null and Language_sel is still "cn". To add a caption, add a field to the struct and
    /// assign it in both the Chinese and the English block of the click handler; a field left out
    /// of one block stays null when that language is chosen.
    /// </summary>
    public class Form语言选择 : Form
    {
        /// <summary>
        /// Language code shared with the rest of the program. It starts as "cn" and only the
        /// confirm click handler changes it: to "cn" when the Chinese radio button is checked and
        /// to "en" when the English one is. These are the only two values ever assigned, so code
        /// that branches on it needs to handle just these two strings.
        /// </summary>
        public static string Language_sel = "cn";

        #region 主窗口控件指定文本内容      
        /// <summary>
        /// Captions for the main window's fixed controls, laid out in blank-line groups: download,
        /// save, restore, export, import, internal enable, quick functions, special functions,
        /// help, table actions, motor status, input and output terminals, alarm and enable states,
        /// and a promotional paragraph. It is a struct of plain strings, so copying
        /// Form主窗口_Fixed_Con_Text into a local takes a snapshot of every field at that moment;
        /// reading through the static field always gives the latest text.
        /// </summary>
        public struct Form主窗口_Fixed_Control_Text
        {
            /// <summary>
            /// In each of the download, save and restore groups, the first field gets the short
            /// operation name ("Param Down", "Param Save", "Param Restore" in English) and the next
            /// three get one entry each for the H parameter groups, the CiA 301 objects and the CiA
            /// 402 objects.
            /// </summary>
            public string 参数下载操作;
            public string 下载Hxx_组基础应用参数;
            public string 下载CanOpen_CIA301参数;
            public string 下载CanOpen_CIA402参数;

            public string 参数保存操作;
            public string 保存Hxx_组基础应用参数;
            public string 保存CanOpen_CIA301参数;
            public string 保存CanOpen_CIA402参数;

            public string 参数恢复操作;
            public string 恢复Hxx_组基础应用参数出厂值;
            public string 恢复CanOpen_CIA301参数出厂值;
            public string 恢复CanOpen_CIA402参数出厂值;

            public string 参数导出操作;
            public string H_用户基础参数表导出;
            /// <summary>
            /// In the English block these three whole-table export captions and 导出表格本地保存CSV文件 all
            /// receive the same text, "Current Table Export To CSV file". In English the text alone
            /// therefore does not show which table an entry refers to; only the field it was read
            /// from does.
            /// </summary>
            public string 将上位机H_用户基础参数表全盘导出生成CSV文件备份;
            public string CanOpen_CIA301表导出;
            public string 将上位机CanOpen_CIA301表全盘导出生成CSV文件备份;
            public string CanOpen_CIA402表导出;
            public string 将上位机CanOpen_CIA402表全盘导出生成CSV文件备份;

            public string 参数导入操作;
            public string H_用户基础参数表导入;
            /// <summary>
            /// The Chinese values of the six import captions put the source column name in angle
            /// brackets, for example 设置值 or 当前值 between &lt; and &gt;. The English values name the
            /// column in words instead, and each of the three tables reuses the same two English
            /// texts.
            /// </summary>
            public string 将CSV文件里设置值列导进H_用户基础参数表设置值列;
            public string 将CSV文件里当前值列导进H_用户基础参数表设置值列;
            public string CanOpen_CIA301表导入;
            public string 将CSV文件里设置值列导进CanOpen_CIA301表设置值列;
            public string 将CSV文件里当前值列导进CanOpen_CIA301表设置值列;
            public string CanOpen_CIA402表导入;
            public string 将CSV文件里设置值列导进CanOpen_CIA402表设置值列;
            public string 将CSV文件里当前值列导进CanOpen_CIA402表设置值列;

            public string 内部使能控制;
            public string 生效内部使能;
            public string 解除内部使能;

            public string 快捷功能操作;
            public string 故障报警复位;
            public string 软件重启复位;
            public string 历史故障记录清除;
            public string 普通模式位置标零;

            public string 厂家特殊操作;
            public string 电机码盘调零;
            public string 厂家一键恢复;
            public string 厂家一键导入;
            public string 固件密文生成;
            public string 更改注册参数;

            public string 帮助;
            public string 调试软件版本记录;
            public string 驱动产品使用说明;
            public string 驱动固件更新下载;
            public string 通讯报文格式组建;

            public string 下载勾选参数;
            public string 永久保存参数;
            public string 恢复出厂参数;
            public string 清空设置值列;
            public string 导出表格本地保存CSV文件;
            public string 导入CSV文件表格设置值列;
            public string 导入CSV文件表格当前值列;
            public string 添加至示波器页监控通道1;
            public string 添加至示波器页监控通道2;

            /// <summary>
            /// Motor status panel captions. Each value keeps the trailing unit letter from its
            /// field name (P, R, A, V). The exception is 平均负载, which gains a percent sign in both
            /// languages: "平均负载%" in Chinese and "Curnt Load %" in English.
            /// </summary>
            public string 电机状态监控;
            public string 使能状态;
            public string 当前位置P;
            public string 当前速度R;
            public string 当前电流A;
            public string 平均负载;
            public string 母线电压V;
            public string 脉冲计数P;


            /// <summary>
            /// Input and output terminal captions for DI1 to DI5 and DO1 to DO5, plus the invert
            /// and restore-default labels. In English every DI value ends with a trailing space
            /// that the DO values lack, and 恢复默认 becomes "default " with a trailing space as well.
            /// </summary>
            public string 输入端子监控操作;
            public string DI1端子已关联功能;
            public string DI2端子已关联功能;
            public string DI3端子已关联功能;
            public string DI4端子已关联功能;
            public string DI5端子已关联功能;

            public string 输出端子监控操作;
            public string DO1端子已关联功能;
            public string DO2端子已关联功能;
            public string DO3端子已关联功能;
            public string DO4端子已关联功能;
            public string DO5端子已关联功能;
            public string 逻辑取反;
            public string 恢复默认;

            public string 报警状态;
            public string 电机使能ON;
            public string 电机使能OFF;
            public string 状态指示ON;
            public string 状态指示OFF;

            /// <summary>
            /// Holds one long promotional sentence in either language. It is by far the longest
            /// value in this struct, so any control that shows it has to allow for wrapping or
            /// scrolling.
            /// </summary>
            public string 宣传文本;
        }
        public static Form主窗口_Fixed_Control_Text Form主窗口_Fixed_Con_Text;
        #endregion

        #region 主窗口+参数组名+group命名对应
        /// <summary>
        /// Captions for the parameter-setting page: 参数设置窗口 is the page title and the fourteen
        /// fields after it name one parameter group each. Every group value ends with its H-code
        /// range in parentheses, and the range is the same in both languages. For example
        /// "(H08-H0A)" on 性能保护参数 spans the three hex codes H08, H09 and H0A, while "(H02-H02)"
        /// covers the single group H02.
        /// </summary>
        public struct Form主窗口_参数组名_Control_Text
        {
            public string 参数设置窗口;

            public string 驱动电机参数;
            public string 基本控制参数;
            public string 输入输出参数;
            public string 位置控制参数;
            public string 速度控制参数;
            public string 转矩控制参数;
            public string 性能保护参数;
            public string 监控显示参数;
            public string 通讯设置参数;
            public string 辅助功能参数;
            public string 多段位置参数;
            public string 多段速度参数;
            public string 虚拟信号参数;
            public string 其它辅助参数;
        }
        /// <summary>
        /// Only static instance of the group-name struct. The click handler assigns its fields
        /// directly on this static field, so the changes persist. Assigning into a local copy would
        /// change only that copy.
        /// </summary>
        public static Form主窗口_参数组名_Control_Text Form主窗口_参数组名_Con_Text;
        #endregion

        #region 主窗口+通讯子页
        /// <summary>
        /// Texts for the communication page: the page title, product-range entries, connect and
        /// disconnect, serial settings (baud, parity, stop bits, station), the baud and station
        /// scan ranges, the timeout, and the message log controls. The English product-range values
        /// each begin with a space, and one also ends with one; they are kept exactly as assigned.
        /// </summary>
        public struct Form主窗口_通讯子页_Control_Text
        {
            public string 通讯设置窗口;
            public string 进入官网浏览产品;
            public string 产品解决方案;
            public string 直流低压系列伺服电机及驱动;
            public string 交流高压系列伺服电机及驱动;
            public string 开环闭环步进系列电机及驱动;
            public string 集成分体无刷系列电机及驱动;
            public string 基于电机控制的定制解决方案;

            public string 通讯连接;
            public string 通讯断开;
            public string 通讯设置参数;
            public string 扫描串口;
            public string 通讯波特率;
            public string 通讯奇偶校验;
            public string 数据帧停止位;
            public string 连接站号地址;

            public string 开始扫描;
            public string 停止扫描;
            public string 扫描通讯参数;
            public string 波特率扫描范围从;
            public string 波特率扫描范围到;
            public string 站号ID扫描范围从;
            public string 站号ID扫描范围到;
            public string 通讯超时等待时间;

            public string 报文打印;
            public string 报文暂停;
            public string 报文显示区;
            public string 打印读报文;
            public string 打印写报文;
            public string 清屏;

            /// <summary>
            /// Connection hint text. The Chinese value gives station 1, 57600 baud, no parity and
            /// one stop bit as the factory defaults. The English value gives the baud rate, parity
            /// and stop bit but does not mention the station number.
            /// </summary>
            public string 通讯连接提示;
        }
        public static Form主窗口_通讯子页_Control_Text Form主窗体_通讯子页_Con_Text;
        #endregion

        #region 主窗口+示波子页+表格模式文本
        /// <summary>
        /// Texts for the oscilloscope page: channel enables, the per-channel monitored-parameter
        /// choices, the line style, the manual or automatic axis ranges, and the start, stop and
        /// refresh buttons.
        /// </summary>
        public struct Form主窗口_示波子页_Control_Text
        {
            public string 示波器设置窗口;
            public string 绘图开关;
            public string 通道1使能EN;
            public string 通道2使能EN;


            public string 通道关联;
            public string 通道1监控选择;
            public string 通道2监控选择;

            /// <summary>
            /// Each of the seven monitored-parameter values starts with its parameter code in both
            /// languages, for example "H0B_24 相电流有效值" and "H0B_24 Phase Current". The code prefix
            /// therefore stays the same when the language changes, and only the description after
            /// the space is translated.
            /// </summary>
            public string H0B_00电机实际转速;
            public string H0B_07绝对位置计数器;
            public string H0B_12电机转矩实际输出;
            public string H0B_15位置偏差数;
            public string H0B_24相电流有效值;
            public string H0B_26直流母线电压值;
            public string H0B_27驱动模块温度值;

            /// <summary>
            /// Line style options. The value begins with L for the polyline and S for the curve
            /// style, as in "L-line" and "S-Curve" in English, and the Chinese values keep the same
            /// letters.
            /// </summary>
            public string 绘图线条选择;
            public string 线条样式L折线;
            public string 线条样式S曲线;

            public string 手动XY坐标范围;
            public string X轴_横坐标;
            public string Y轴_纵坐标;
            public string XY坐标显示选择;
            public string XY坐标手动设置;
            public string XY坐标自动适应;

            public string 操作按钮;
            public string 示波器启动;
            public string 示波器停止;
            public string 示波器刷新;
        }
        public static Form主窗口_示波子页_Control_Text Form主窗口_示波子页_Con_Text;
        #endregion

        #region 主窗口+观道子页+图形按键文本
        /// <summary>
        /// Texts for the quick-action page: enable on and off, set zero and return to zero, CSV
        /// import and download of the imported values, permanent save, one-click restore of user
        /// parameters, and the station-number setting.
        /// </summary>
        public struct Form主窗口_观道子页_Control_Text
        {
            public string 观道定制窗口;
            public string 快捷操作;
            public string 电机使能ON;
            public string 电机使能OFF;
            public string 电机标零;
            public string 电机回零;

            public string 导入与下载;
            public string CSV文件参数导入;
            public string 下载导入的参数;
            public string 永久保存参数;
            public string 用户参数一键恢复出厂值;

            public string 通讯站号设置;
        }
        public static Form主窗口_观道子页_Control_Text Form主窗口_观道子页_Con_Text;
        #endregion

        #region 主窗口+CanOpen子页
        /// <summary>
        /// The CanOpen page and the bus page structs hold similar fields but receive different
        /// values. The CanOpen page gets "16进制"/"10进制" in Chinese and "HEX"/"DEC" in English. The
        /// bus page gets "16#显示"/"10#显示" and "HEX显示"/"DEC显示". Their RPDO/TPDO fields also differ,
        /// 数据总长度 here against 数据量 there. Keeping them as separate types lets each page be worded on
        /// its own.
        /// </summary>
        public struct Form主窗口_CanOpen子页_Control_Text
        {
            public string CanOpen操作窗口;
            public string 对象字典显示修改方式;
            public string TEXT_16进制;
            public string TEXT_10进制;

            public string RPDO通道有效数据总长度;
            public string TPDO通道有效数据总长度;
            public string NMT_网络管理状态机;
            public string CIA402当前控制模式;
            public string CIA402当前反馈状态;
            public string CIA402当前控制命令;
        }
        public static Form主窗口_CanOpen子页_Control_Text Form主窗口_CanOpen子页_Con_Text;
        #endregion

        #region 主窗口+总线子页
        /// <summary>
        /// Bus monitor page captions. The NMT and CIA402 captions here match the CanOpen page in
        /// Chinese, but in English they use spaces where the CanOpen page uses underscores. An
        /// example is "CIA402 Ctrl Mode" here against "CIA402_Ctrl_Mode" there.
        /// </summary>
        public struct Form主窗口_总线子页_Control_Text
        {
            public string 总线监视窗口;
            public string TEXT_16进制;
            public string TEXT_10进制;

            public string RPDO通道有效数据量;
            public string TPDO通道有效数据量;
            public string NMT_网络管理状态机;
            public string CIA402当前控制模式;
            public string CIA402当前反馈状态;
            public string CIA402当前控制命令;
        }
        public static Form主窗口_总线子页_Control_Text Form主窗口_总线子页_Con_Text;
        #endregion

        #region down dgv
        /// <summary>
        /// Download confirmation window: the list caption and the cancel and confirm buttons. The
        /// English confirm text "Down confirm " keeps a trailing space.
        /// </summary>
        public struct Form下载窗口_Fixed_Control_Text
        {
            public string 下载列表;
            public string 取消下载;
            public string 确认下载;
        }
        public static Form下载窗口_Fixed_Control_Text Form下载窗口_Fixed_Con_Text;

        #endregion

        #region 版本记录窗口
        /// <summary>
        /// Single caption for the version-record window: "版本记录" in Chinese and "VersionInfo" in
        /// English.
        /// </summary>
        public struct Form版本记录窗口_Fixed_Control_Text
        {
            public string 版本记录;
        }
        public static Form版本记录窗口_Fixed_Control_Text Form版本记录窗口_Fixed_Con_Text;
        #endregion

        #region 高频表格基础属性+当前值根据状态自动转换类型参数
        /// <summary>
        /// Column headers for the parameter tables, fourteen columns from ID to 适用模式. ID is "ID" in
        /// both languages and the other thirteen switch; for example 设置值 becomes "SetValue" and
        /// 适用模式 becomes "AppliedMode".
        /// </summary>
        public struct Param_Tabel_Column_Name //Column-列名
        {
            public string ID;
            public string 状态;
            public string 功能编号;
            public string 描述;
            public string 设置值;
            public string 当前值;
            public string 出厂值;
            public string 最小值;
            public string 最大值;
            public string 单位;
            public string 修改方式;
            public string 生效方式;
            public string 数据类型;
            public string 适用模式;
        }
        public static Param_Tabel_Column_Name Param_TB_Column_Name;

        /// <summary>
        /// Attribute texts for parameter rows. In English both register fields, D注册值 and M注册值,
        /// receive the same text, "Factory Reg", so only the Chinese texts tell them apart.
        /// </summary>
        public struct Param_Tabel_att_Text //属性的描述-att
        {
            public string 仅显示;
            public string 使能断开;
            public string M注册值;
            public string D注册值;
        }
        public static Param_Tabel_att_Text Param_att_Text;
        #endregion

        #region 辅助display
        /// <summary>
        /// One-field struct holding the function-number header; it receives the same words as the
        /// matching parameter-table column ("功能编号" or "FunIndex").
        /// </summary>
        public struct Combx_Tabel_Column_Name
        {
            public string 功能编号;
        }
        public static Combx_Tabel_Column_Name Combx_TB_Column_Name;
        #endregion

        #region 报警表格栏位
        /// <summary>
        /// Alarm table columns, five in all. Alm_DGV_Head_Name below repeats the first four without
        /// 报警原因, and the click handler gives the shared fields identical texts in both structs. A
        /// wording change therefore has to be made in both structs and in both language blocks.
        /// </summary>
        public struct Alarm_Tabel_Column_Name
        {
            public string 报警码;
            public string 类型;
            public string 故障名称;
            public string 能否复位;
            public string 报警原因;

        }
        public static Alarm_Tabel_Column_Name Alarm_TB_Column_Name;

        public struct Alm_DGV_Head_Name
        {
            public string 报警码;
            public string 类型;
            public string 故障名称;
            public string 能否复位;
        }
        public static Alm_DGV_Head_Name Alm_DGV_Hd_Name;
        #endregion

        #region canopen表格栏位
        /// <summary>
        /// CanOpen object-table columns. Nine of the ten fields share their names and their texts
        /// in both languages with Param_Tabel_Column_Name, for example 状态 becomes "Sel" and 出厂值
        /// becomes "DefaultValue". The remaining field, 访问类型, is its own, and this struct has no
        /// min, max, modify, effect or mode columns.
        /// </summary>
        public struct CanOpen_Obj_Tabel_Column_Name
        {
            public string ID;
            public string 状态;
            public string 功能编号;
            public string 描述;
            public string 设置值;
            public string 当前值;
            public string 出厂值;
            public string 单位;
            public string 数据类型;
            public string 访问类型;
        }
        public static CanOpen_Obj_Tabel_Column_Name CanOpen_Obj_TB_Column_Name;
        #endregion

        #region down dgv显示栏位名称
        /// <summary>
        /// Headers for the download list grid, four columns. 下载值 is the only one not shared with
        /// the parameter table; it becomes "DownValue" in English.
        /// </summary>
        public struct Down_DGV_Head_Name
        {
            public string 功能编号;
            public string 描述;
            public string 下载值;
            public string 单位;
        }
        public static Down_DGV_Head_Name Down_DGV_Hd_Name;
        #endregion

        #region 串口和modbus信息解析状态分类文本内容
        /// <summary>
        /// Seven communication status texts: offline, broadcast (write only), online, reply
        /// timeout, error reply, wrong register address, and invalid or removed port. The Chinese
        /// values equal the field names, and the English values are full sentences.
        /// </summary>
        public struct Modbus_Status_Text
        {
            public string 通讯离线中_请先连接;
            public string 广播模式中_仅写不回;
            public string 通讯在线中_正常读写;
            public string 通讯有异常_数据超时;
            public string 通讯有异常_返回错误;
            public string 通讯寄存器_地址错误;
            public string 通讯无效COM口或拔出;
        }
        public static Modbus_Status_Text Modbus_Stu_Text;
        #endregion

        #region 弹窗文本
        /// <summary>
        /// Dialog caption words for error, warning, question, completion and notice, switched
        /// together with the rest of the texts.
        /// </summary>
        public struct Head
        {
            public string 错误;
            public string 警告;
            public string 询问;
            public string 完成;
            public string 通知;
        }
        public static Head Show_Head;

        /// <summary>
        /// Message-box texts. Several read as prefixes to a value: 站号为, 波特率为, 校验为 and 停止位为 end in
        /// 为, or "is" in English. 一共有 ("In total") followed by 个参数下载_请检查确认 forms one sentence once
        /// a count is placed between the two. Most Chinese values equal the field names.
        /// </summary>
        public struct Text_String
        {
            public string 站号设置不能为空值;
            public string 站号设置不能为零值;
            public string 站号设置非合法数值;
            public string 通讯站号_应小于254;

            public string 串口COMx未正确选择;
            public string 无效的COMx或不存在;
            public string 已停止扫描操作;
            public string 开始扫描_扫描过程是;
            public string 扫描成功_扫描结果是;
            public string 站号为;
            public string 波特率为;
            public string 校验为;
            public string 停止位为;
            public string 扫描过程中COM口被占用或移除;
            public string 范围内找不到设备;
            public string 有参数在下载过程中发生通讯断开;
            public string 通讯连接失败请检查通讯参数与硬件连接;
            public string 驱动版本号或参数ID变更需重连接;
            public string 仅读;
            public string 读写;
            public string 密码输入错误;
            public string 密码输入正确;
            public string 存在一类严重报警不可操作;
            public string 存在电机故障报警不可操作;
            public string 软件目录下没有找到说明书;
            public string 软件复位重启指令下发成功;
            public string 软件复位重启指令下发失败;
            public string 永久保存参数指令下发成功;
            public string 永久保存参数指令下发失败;
            public string 恢复出厂默认指令下发成功;
            public string 恢复出厂默认指令下发失败;
            public string 故障记录清除指令下发成功;
            public string 故障记录清除指令下发失败;
            public string 总线模式下需遵循总线控制_此操作无效;
            public string DI1端子未关联电机使能;
            public string 电机标零_指令下发成功;
            public string 电机标零_指令下发失败;
            public string 通讯未连接_请连接通讯再执行操作;
            public string 电机未使能_请先将电机使能再操作;
            public string 电机已使能_请先将电机失能再操作;
            public string 此选项需要密码权限;
            public string 数据类型异常;
            public string 设置值不在范围内_已重置_请重新输入;
            public string 设置值为非法数值_已重置_请重新输入;
            public string 其它;
            public string 未知;
            public string 一共有;
            public string 个参数下载_请检查确认;
            public string X轴坐标范围输入非法格式;
            public string Y轴坐标范围输入非法格式;
            public string 读取;
            public string 写入;
            public string 参数值;

            /// <summary>
            /// These six texts report startup and connection failures, several of which say the
            /// software will be forced to close. One quotes a limit of 125 registers per parameter
            /// group; that number appears only inside the text.
            /// </summary>
            public string 软件所需的底层数据库无法访问_强制关闭软件;
            public string 正在退出应用软件程序;
            public string 可访问参数数量异常_强制退出软件;
            public string 驱动返回的参数索引集合长度与返回的数量不一致;
            public string 软件初始化与下位机建立通讯机制时出错_请重新连接;
            public string 驱动开放的参数中_某一组参数总和寄存器数量超过125个_强制退出软件;

            public string 导出错误_被导出的表格内容为空;
            public string CSV文件被其它应用占用;
            public string 全盘导出CSV文件成功;
            public string CSV文件不存在;
            public string CSV文件内的功能编号列参数名有误或选择导入的CSV文件有误与目标表格不符;
            public string CSV文件内的电机型号与当前上位机连接的电机型号不符_导入存在风险;
            public string CSV文件内的驱动型号与当前上位机连接的驱动型号不符_导入存在风险;
            public string CSV文件内的驱动与电机型号与当前上位机连接的驱动与电机型号不符_导入存在风险;
            public string 导入CSV文件列成功;

            public string 厂家CSV文件不存在;
            public string 厂家CSV文件被其它应用占用;
            public string CSV文件保存路径;
            public string AIMtor调试软件版本;
            public string 伺服;
            public string 步进;
            public string 无感;
        }
        public static Text_String Show_Text;
        #endregion


        #region 自定义 变量 函数
        /// <summary>
        /// Static handle to a Form语言选择 instance, set in the constructor to the most recently
        /// constructed one. The Load handler reads imageList_log through it, and that is this same
        /// window as long as only one instance is created.
        /// </summary>
        public static Form语言选择 F;
        /// <summary>
        /// F is assigned before InitializeComponent, so the static handle is already set while the
        /// controls are being built.
        /// </summary>
        public Form语言选择()
        {
            F = this;
            InitializeComponent();

            // ResizeRedraw repaints the whole client area on every resize instead of only the
            // newly exposed part, and painting is kept within WM_PAINT.
            this.SetStyle(ControlStyles.ResizeRedraw |
                                         ControlStyles.AllPaintingInWmPaint |
                                         ControlStyles.OptimizedDoubleBuffer, true);//画面刷新使用双缓冲区策略
            // UpdateStyles applies the styles set by the previous call to the already-created
            // window.
            this.UpdateStyles();
        }
        #endregion

        #region 启动期间的加载与退出
        /// <summary>
        /// Load handler, wired in InitializeComponent, that runs before the window is first shown.
        /// It calls O_导入导出.Csv_To_form first, then picks branding from G_全局变量.version_info.type.
        /// Anything set here, including the radio button choice, is in place before the user can
        /// click confirm.
        /// </summary>
        private void load_form_Load(object sender, EventArgs e)
        {
            // Runs before the branding switch and before any language text is filled, so at this
            // point every struct field declared above is still null. Its return value, if any, is
            // not used here.
            O_导入导出.Csv_To_form();

            //判断合理写入logo
            switch (G_全局变量.version_info.type)
            {
                // Each case sets three things: the logo image, looked up by key in imageList_log,
                // and the two welcome lines. The key strings must match the names given with
                // SetKeyName in InitializeComponent. For example, this case loads "四横log.jpg",
                // which is registered at index 0.
                case "alnelix":
                    //初始化页面的log为四横公司标识
                    pictureBox_logo.Image = F.imageList_log.Images["四横log.jpg"];
                    label公司抬头中文介绍.Text = "欢迎使用上海四横电机制造有限公司产品";
                    label公司抬头英文介绍.Text = "Welcome to the products of Shanghai Jallaria Motor Company";
                    break;
                // This case loads key "中性log.jpg", registered at index 6, and a product-series
                // welcome in place of the company welcome used by the first case and the default.
                case "中性":
                    pictureBox_logo.Image = F.imageList_log.Images["中性log.jpg"];
                    label公司抬头中文介绍.Text = "欢迎使用EvvaTor系列电机产品";
                    label公司抬头英文介绍.Text = "Welcome to use SelvoRia motor products";
                    break;
                // The three cases whose labels end in log1, log2 and log3 differ only in the image
                // key, indexes 3 to 5. They also move the selection to the English radio button.
                // Because this happens in Load, English is preselected before the window appears,
                // but the user can still switch to Chinese before confirming.
                case "刘芳国外客户指定log1":
                    radioButton_中文.Checked = false;
                    radioButton_英文.Checked = true;
                    pictureBox_logo.Image = F.imageList_log.Images["刘芳国外客户指定log1.jpg"];
                    label公司抬头中文介绍.Text = "欢迎使用EvvaTor系列电机产品";
                    label公司抬头英文介绍.Text = "Welcome to use SelvoRia motor products";
                    break;
                case "刘芳国外客户指定log2":
                    radioButton_中文.Checked = false;
                    radioButton_英文.Checked = true;
                    pictureBox_logo.Image = F.imageList_log.Images["刘芳国外客户指定log2.jpg"];
                    label公司抬头中文介绍.Text = "欢迎使用EvvaTor系列电机产品";
                    label公司抬头英文介绍.Text = "Welcome to use SelvoRia motor products";
                    break;
                case "刘芳国外客户指定log3":
                    radioButton_中文.Checked = false;
                    radioButton_英文.Checked = true;
                    pictureBox_logo.Image = F.imageList_log.Images["刘芳国外客户指定log3.jpg"];
                    label公司抬头中文介绍.Text = "欢迎使用EvvaTor系列电机产品";
                    label公司抬头英文介绍.Text = "Welcome to use SelvoRia motor products";
                    break;
                // Any other version type, including null, ends up here. It gets the same image and
                // welcome texts as the first case, which are also the texts InitializeComponent
                // gives the two labels.
                default://默认为肆横公司
                    //初始化页面的log为四横公司标识
                    pictureBox_logo.Image = F.imageList_log.Images["四横log.jpg"];
                    label公司抬头中文介绍.Text = "欢迎使用上海四横电机制造有限公司产品";
                    label公司抬头英文介绍.Text = "Welcome to the products of Shanghai Jallaria Motor Company";
                    break;
            }

        }


        /// <summary>
        /// Confirm handler. Exactly one of the two language blocks normally runs: it sets
        /// Language_sel and writes the captions, headers and messages into the static structs. The
        /// window then hides, and Form主窗体 is created, positioned and shown. The text writes must
        /// stay ahead of creating Form主窗体; otherwise its constructor would read null fields.
        /// </summary>
        private void button语言确认_Click(object sender, EventArgs e)
        {
            // Chinese block. Most values here are identical to their field names, so the field
            // name is also the Chinese caption. Where the two differ, as with the group names
            // carrying H ranges, 平均负载 with a percent sign and the import captions with angle
            // brackets, the value is what the user sees.
            if (radioButton_中文.Checked)
            {
                Language_sel = "cn";

                Form主窗口_Fixed_Con_Text.参数下载操作 = "参数下载操作";
                Form主窗口_Fixed_Con_Text.下载Hxx_组基础应用参数 = "下载Hxx_组基础应用参数";
                Form主窗口_Fixed_Con_Text.下载CanOpen_CIA301参数 = "下载CanOpen_CIA301参数";
                Form主窗口_Fixed_Con_Text.下载CanOpen_CIA402参数 = "下载CanOpen_CIA402参数";

                Form主窗口_Fixed_Con_Text.参数保存操作 = "参数保存操作";
                Form主窗口_Fixed_Con_Text.保存Hxx_组基础应用参数 = "保存Hxx_组基础应用参数";
                Form主窗口_Fixed_Con_Text.保存CanOpen_CIA301参数 = "保存CanOpen_CIA301参数";
                Form主窗口_Fixed_Con_Text.保存CanOpen_CIA402参数 = "保存CanOpen_CIA402参数";

                Form主窗口_Fixed_Con_Text.参数恢复操作 = "参数恢复操作";
                Form主窗口_Fixed_Con_Text.恢复Hxx_组基础应用参数出厂值 = "恢复Hxx_组基础应用参数出厂值";
                Form主窗口_Fixed_Con_Text.恢复CanOpen_CIA301参数出厂值 = "恢复CanOpen_CIA301参数出厂值";
                Form主窗口_Fixed_Con_Text.恢复CanOpen_CIA402参数出厂值 = "恢复CanOpen_CIA402参数出厂值";

                Form主窗口_Fixed_Con_Text.参数导出操作 = "参数导出操作";
                Form主窗口_Fixed_Con_Text.H_用户基础参数表导出 = "H_用户基础参数表导出";
                Form主窗口_Fixed_Con_Text.将上位机H_用户基础参数表全盘导出生成CSV文件备份 = "将上位机H_用户基础参数表全盘导出生成CSV文件备份";
                Form主窗口_Fixed_Con_Text.CanOpen_CIA301表导出 = "CanOpen_CIA301表导出";
                Form主窗口_Fixed_Con_Text.将上位机CanOpen_CIA301表全盘导出生成CSV文件备份 = "将上位机CanOpen_CIA301表全盘导出生成CSV文件备份";
                Form主窗口_Fixed_Con_Text.CanOpen_CIA402表导出 = "CanOpen_CIA402表导出";
                Form主窗口_Fixed_Con_Text.将上位机CanOpen_CIA402表全盘导出生成CSV文件备份 = "将上位机CanOpen_CIA402表全盘导出生成CSV文件备份";

                Form主窗口_Fixed_Con_Text.参数导入操作 = "参数导入操作";
                Form主窗口_Fixed_Con_Text.H_用户基础参数表导入 = "H_用户基础参数表导入";
                Form主窗口_Fixed_Con_Text.将CSV文件里设置值列导进H_用户基础参数表设置值列 = "将CSV文件里<设置值>列导进H_用户基础参数表设置值列";
                Form主窗口_Fixed_Con_Text.将CSV文件里当前值列导进H_用户基础参数表设置值列 = "将CSV文件里<当前值>列导进H_用户基础参数表设置值列";
                Form主窗口_Fixed_Con_Text.CanOpen_CIA301表导入 = "CanOpen_CIA301表导入";
                Form主窗口_Fixed_Con_Text.将CSV文件里设置值列导进CanOpen_CIA301表设置值列 = "将CSV文件里<设置值>列导进CanOpen_CIA301表设置值列";
                Form主窗口_Fixed_Con_Text.将CSV文件里当前值列导进CanOpen_CIA301表设置值列 = "将CSV文件里<当前值>列导进CanOpen_CIA301表设置值列";
                Form主窗口_Fixed_Con_Text.CanOpen_CIA402表导入 = "CanOpen_CIA402表导入";
                Form主窗口_Fixed_Con_Text.将CSV文件里设置值列导进CanOpen_CIA402表设置值列 = "将CSV文件里<设置值>列导进CanOpen_CIA402表设置值列";
                Form主窗口_Fixed_Con_Text.将CSV文件里当前值列导进CanOpen_CIA402表设置值列 = "将CSV文件里<当前值>列导进CanOpen_CIA402表设置值列";

                Form主窗口_Fixed_Con_Text.内部使能控制 = "内部使能控制";
                Form主窗口_Fixed_Con_Text.生效内部使能 = "生效内部使能";
                Form主窗口_Fixed_Con_Text.解除内部使能 = "解除内部使能";

                Form主窗口_Fixed_Con_Text.快捷功能操作 = "快捷功能操作";
                Form主窗口_Fixed_Con_Text.故障报警复位 = "故障报警复位";
                Form主窗口_Fixed_Con_Text.软件重启复位 = "软件重启复位";
                Form主窗口_Fixed_Con_Text.历史故障记录清除 = "历史故障记录清除";
                Form主窗口_Fixed_Con_Text.普通模式位置标零 = "普通模式位置标零";

                Form主窗口_Fixed_Con_Text.厂家特殊操作 = "厂家特殊操作";
                Form主窗口_Fixed_Con_Text.电机码盘调零 = "电机码盘调零";
                Form主窗口_Fixed_Con_Text.厂家一键恢复 = "厂家一键恢复";
                Form主窗口_Fixed_Con_Text.厂家一键导入 = "厂家一键导入";
                Form主窗口_Fixed_Con_Text.固件密文生成 = "固件密文生成";
                Form主窗口_Fixed_Con_Text.更改注册参数 = "更改注册参数";

                Form主窗口_Fixed_Con_Text.帮助 = "帮助";
                Form主窗口_Fixed_Con_Text.调试软件版本记录 = "调试软件版本记录";
                Form主窗口_Fixed_Con_Text.驱动产品使用说明 = "驱动产品使用说明";
                Form主窗口_Fixed_Con_Text.驱动固件更新下载 = "驱动固件更新下载";
                Form主窗口_Fixed_Con_Text.通讯报文格式组建 = "通讯报文格式组建";

                Form主窗口_Fixed_Con_Text.下载勾选参数 = "下载勾选参数";
                Form主窗口_Fixed_Con_Text.永久保存参数 = "永久保存参数";
                Form主窗口_Fixed_Con_Text.恢复出厂参数 = "恢复出厂参数";
                Form主窗口_Fixed_Con_Text.清空设置值列 = "清空设置值列";
                Form主窗口_Fixed_Con_Text.导出表格本地保存CSV文件 = "导出表格本地保存CSV文件";
                Form主窗口_Fixed_Con_Text.导入CSV文件表格设置值列 = "导入CSV文件表格设置值列";
                Form主窗口_Fixed_Con_Text.导入CSV文件表格当前值列 = "导入CSV文件表格当前值列";
                Form主窗口_Fixed_Con_Text.添加至示波器页监控通道1 = "添加至示波器页监控通道1";
                Form主窗口_Fixed_Con_Text.添加至示波器页监控通道2 = "添加至示波器页监控通道2";

                Form主窗口_Fixed_Con_Text.电机状态监控 = "电机状态监控";
                Form主窗口_Fixed_Con_Text.使能状态 = "使能状态";
                Form主窗口_Fixed_Con_Text.当前位置P = "当前位置P";
                Form主窗口_Fixed_Con_Text.当前速度R = "当前速度R";
                Form主窗口_Fixed_Con_Text.当前电流A = "当前电流A";
                Form主窗口_Fixed_Con_Text.平均负载 = "平均负载%";
                Form主窗口_Fixed_Con_Text.母线电压V = "母线电压V";
                Form主窗口_Fixed_Con_Text.脉冲计数P = "脉冲计数P";


                Form主窗口_Fixed_Con_Text.输入端子监控操作 = "输入端子监控操作";
                Form主窗口_Fixed_Con_Text.DI1端子已关联功能 = "DI1端子已关联功能";
                Form主窗口_Fixed_Con_Text.DI2端子已关联功能 = "DI2端子已关联功能";
                Form主窗口_Fixed_Con_Text.DI3端子已关联功能 = "DI3端子已关联功能";
                Form主窗口_Fixed_Con_Text.DI4端子已关联功能 = "DI4端子已关联功能";
                Form主窗口_Fixed_Con_Text.DI5端子已关联功能 = "DI5端子已关联功能";

                Form主窗口_Fixed_Con_Text.输出端子监控操作 = "输出端子监控操作";
                Form主窗口_Fixed_Con_Text.DO1端子已关联功能 = "DO1端子已关联功能";
                Form主窗口_Fixed_Con_Text.DO2端子已关联功能 = "DO2端子已关联功能";
                Form主窗口_Fixed_Con_Text.DO3端子已关联功能 = "DO3端子已关联功能";
                Form主窗口_Fixed_Con_Text.DO4端子已关联功能 = "DO4端子已关联功能";
                Form主窗口_Fixed_Con_Text.DO5端子已关联功能 = "DO5端子已关联功能";
                Form主窗口_Fixed_Con_Text.逻辑取反 = "逻辑取反";
                Form主窗口_Fixed_Con_Text.恢复默认 = "恢复默认";

                Form主窗口_Fixed_Con_Text.报警状态 = "报警状态";
                Form主窗口_Fixed_Con_Text.电机使能ON = "电机使能ON";
                Form主窗口_Fixed_Con_Text.电机使能OFF = "电机使能OFF";
                Form主窗口_Fixed_Con_Text.状态指示ON = "状态指示ON";
                Form主窗口_Fixed_Con_Text.状态指示OFF = "状态指示OFF";

                Form主窗口_Fixed_Con_Text.宣传文本 = "首先感谢您使用本公司 EvvaTor 系列电机产品！EvvaTor 电机是我司根据市场导向耗资独立研发出的一款高性能，低能耗电机产品，在医疗器械，精密仪器，食品包装， 3C 组装等领域有着优异的表现";

                // Group captions append the H-code range to the Chinese name, for example
                // "通讯设置参数(H0C-H0C)". The English block uses the same ranges after shortened names
                // such as "Communication(H0C-H0C)".
                Form主窗口_参数组名_Con_Text.参数设置窗口 = "参数设置窗口";
                Form主窗口_参数组名_Con_Text.驱动电机参数 = "驱动电机参数(H00-H01)";
                Form主窗口_参数组名_Con_Text.基本控制参数 = "基本控制参数(H02-H02)";
                Form主窗口_参数组名_Con_Text.输入输出参数 = "输入输出参数(H03-H04)";
                Form主窗口_参数组名_Con_Text.位置控制参数 = "位置控制参数(H05-H05)";
                Form主窗口_参数组名_Con_Text.速度控制参数 = "速度控制参数(H06-H06)";
                Form主窗口_参数组名_Con_Text.转矩控制参数 = "转矩控制参数(H07-H07)";
                Form主窗口_参数组名_Con_Text.性能保护参数 = "性能保护参数(H08-H0A)";
                Form主窗口_参数组名_Con_Text.监控显示参数 = "监控显示参数(H0B-H0B)";
                Form主窗口_参数组名_Con_Text.通讯设置参数 = "通讯设置参数(H0C-H0C)";
                Form主窗口_参数组名_Con_Text.辅助功能参数 = "辅助功能参数(H0D-H0E)";
                Form主窗口_参数组名_Con_Text.多段位置参数 = "多段位置参数(H11-H11)";
                Form主窗口_参数组名_Con_Text.多段速度参数 = "多段速度参数(H12-H12)";
                Form主窗口_参数组名_Con_Text.虚拟信号参数 = "虚拟信号参数(H17-H17)";
                Form主窗口_参数组名_Con_Text.其它辅助参数 = "其它辅助参数(H30-H32)";

                Form主窗体_通讯子页_Con_Text.通讯设置窗口 = "通讯设置窗口";
                Form主窗体_通讯子页_Con_Text.进入官网浏览产品 = "进入官网浏览产品";
                Form主窗体_通讯子页_Con_Text.产品解决方案 = "产品解决方案";
                Form主窗体_通讯子页_Con_Text.直流低压系列伺服电机及驱动 = "直流低压系列伺服电机驱动";
                Form主窗体_通讯子页_Con_Text.交流高压系列伺服电机及驱动 = "交流高压系列伺服电机驱动";
                Form主窗体_通讯子页_Con_Text.开环闭环步进系列电机及驱动 = "开环闭环步进系列电机驱动";
                Form主窗体_通讯子页_Con_Text.集成分体无刷系列电机及驱动 = "集成分体无刷系列电机驱动";
                Form主窗体_通讯子页_Con_Text.基于电机控制的定制解决方案 = "基于电机控制定制解决方案";

                Form主窗体_通讯子页_Con_Text.通讯连接 = "通讯连接";
                Form主窗体_通讯子页_Con_Text.通讯断开 = "通讯断开";
                Form主窗体_通讯子页_Con_Text.通讯设置参数 = "通讯设置参数";
                Form主窗体_通讯子页_Con_Text.扫描串口 = "扫描串口";
                Form主窗体_通讯子页_Con_Text.通讯波特率 = "通讯波特率";
                Form主窗体_通讯子页_Con_Text.通讯奇偶校验 = "通讯奇偶校验";
                Form主窗体_通讯子页_Con_Text.数据帧停止位 = "数据帧停止位";
                Form主窗体_通讯子页_Con_Text.连接站号地址 = "连接站号地址";

                Form主窗体_通讯子页_Con_Text.开始扫描 = "开始扫描";
                Form主窗体_通讯子页_Con_Text.停止扫描 = "停止扫描";
                Form主窗体_通讯子页_Con_Text.扫描通讯参数 = "扫描通讯参数";
                Form主窗体_通讯子页_Con_Text.波特率扫描范围从 = "波特率扫描范围从";
                Form主窗体_通讯子页_Con_Text.波特率扫描范围到 = "波特率扫描范围到";
                Form主窗体_通讯子页_Con_Text.站号ID扫描范围从 = "站号ID扫描范围从";
                Form主窗体_通讯子页_Con_Text.站号ID扫描范围到 = "站号ID扫描范围到";
                Form主窗体_通讯子页_Con_Text.通讯超时等待时间 = "通讯超时等待时间";

                Form主窗体_通讯子页_Con_Text.报文打印 = "报文打印";
                Form主窗体_通讯子页_Con_Text.报文暂停 = "报文暂停";
                Form主窗体_通讯子页_Con_Text.报文显示区 = "报文显示区";
                Form主窗体_通讯子页_Con_Text.打印读报文 = "打印读报文";
                Form主窗体_通讯子页_Con_Text.打印写报文 = "打印写报文";
                Form主窗体_通讯子页_Con_Text.清屏 = "清屏";

                Form主窗体_通讯子页_Con_Text.通讯连接提示 = "EvvaTor出厂默认站号1_波特率57600_无校验_1个停止位";

                Form主窗口_示波子页_Con_Text.示波器设置窗口 = "示波器设置窗口";
                Form主窗口_示波子页_Con_Text.绘图开关 = "通道使能";
                Form主窗口_示波子页_Con_Text.通道1使能EN = "通道1使能EN";
                Form主窗口_示波子页_Con_Text.通道2使能EN = "通道2使能EN";


                Form主窗口_示波子页_Con_Text.通道关联 = "通道关联";
                Form主窗口_示波子页_Con_Text.通道1监控选择 = "通道1监控选择";
                Form主窗口_示波子页_Con_Text.通道2监控选择 = "通道2监控选择";

                Form主窗口_示波子页_Con_Text.H0B_00电机实际转速 = "H0B_00 电机实际转速";
                Form主窗口_示波子页_Con_Text.H0B_07绝对位置计数器 = "H0B_07 绝对位置计数器";
                Form主窗口_示波子页_Con_Text.H0B_12电机转矩实际输出 = "H0B_12 电机转矩实际输出";
                Form主窗口_示波子页_Con_Text.H0B_15位置偏差数 = "H0B_15 位置偏差数计数";
                Form主窗口_示波子页_Con_Text.H0B_24相电流有效值 = "H0B_24 相电流有效值";
                Form主窗口_示波子页_Con_Text.H0B_26直流母线电压值 = "H0B_26 直流母线电压值";
                Form主窗口_示波子页_Con_Text.H0B_27驱动模块温度值 = "H0B_27 驱动模块温度值";

                Form主窗口_示波子页_Con_Text.绘图线条选择 = "绘图线条选择";
                Form主窗口_示波子页_Con_Text.线条样式L折线 = "线条样式L折线";
                Form主窗口_示波子页_Con_Text.线条样式S曲线 = "线条样式S曲线";

                Form主窗口_示波子页_Con_Text.手动XY坐标范围 = "手动XY坐标范围";
                Form主窗口_示波子页_Con_Text.X轴_横坐标 = "X轴_横坐标";
                Form主窗口_示波子页_Con_Text.Y轴_纵坐标 = "Y轴_纵坐标";
                Form主窗口_示波子页_Con_Text.XY坐标显示选择 = "XY坐标显示选择";
                Form主窗口_示波子页_Con_Text.XY坐标手动设置 = "XY坐标手动设置";
                Form主窗口_示波子页_Con_Text.XY坐标自动适应 = "XY坐标自动适应";

                Form主窗口_示波子页_Con_Text.操作按钮 = "操作按钮";
                Form主窗口_示波子页_Con_Text.示波器启动 = "示波器启动";
                Form主窗口_示波子页_Con_Text.示波器停止 = "示波器停止";
                Form主窗口_示波子页_Con_Text.示波器刷新 = "示波器刷新";

                Form主窗口_观道子页_Con_Text.观道定制窗口 = "观道定制窗口";
                Form主窗口_观道子页_Con_Text.快捷操作 = "快捷操作";
                Form主窗口_观道子页_Con_Text.电机使能ON = "电机使能ON";
                Form主窗口_观道子页_Con_Text.电机使能OFF = "电机使能OFF";
                Form主窗口_观道子页_Con_Text.电机标零 = "电机标零";
                Form主窗口_观道子页_Con_Text.电机回零 = "电机回零";

                Form主窗口_观道子页_Con_Text.导入与下载 = "导入与下载";
                Form主窗口_观道子页_Con_Text.CSV文件参数导入 = "CSV文件参数导入";
                Form主窗口_观道子页_Con_Text.下载导入的参数 = "下载导入的参数";
                Form主窗口_观道子页_Con_Text.永久保存参数 = "永久保存参数";
                Form主窗口_观道子页_Con_Text.用户参数一键恢复出厂值 = "用户参数一键恢复出厂值";

                Form主窗口_观道子页_Con_Text.通讯站号设置 = "通讯站号设置";

                Form主窗口_CanOpen子页_Con_Text.CanOpen操作窗口 = "CanOpen操作窗口";
                Form主窗口_CanOpen子页_Con_Text.对象字典显示修改方式 = "对象字典显示修改方式";
                Form主窗口_CanOpen子页_Con_Text.TEXT_16进制 = "16进制";
                Form主窗口_CanOpen子页_Con_Text.TEXT_10进制 = "10进制";

                Form主窗口_CanOpen子页_Con_Text.RPDO通道有效数据总长度 = "RPDO通道有效数据总长度";
                Form主窗口_CanOpen子页_Con_Text.TPDO通道有效数据总长度 = "TPDO通道有效数据总长度";
                Form主窗口_CanOpen子页_Con_Text.NMT_网络管理状态机 = "NMT_网络管理状态机";
                Form主窗口_CanOpen子页_Con_Text.CIA402当前控制模式 = "CIA402当前控制模式";
                Form主窗口_CanOpen子页_Con_Text.CIA402当前反馈状态 = "CIA402当前反馈状态";
                Form主窗口_CanOpen子页_Con_Text.CIA402当前控制命令 = "CIA402当前控制命令";

                Form主窗口_总线子页_Con_Text.总线监视窗口 = "总线监视窗口";
                Form主窗口_总线子页_Con_Text.TEXT_16进制 = "16#显示";
                Form主窗口_总线子页_Con_Text.TEXT_10进制 = "10#显示";

                Form主窗口_总线子页_Con_Text.RPDO通道有效数据量 = "RPDO通道有效数据量";
                Form主窗口_总线子页_Con_Text.TPDO通道有效数据量 = "TPDO通道有效数据量";
                Form主窗口_总线子页_Con_Text.NMT_网络管理状态机 = "NMT_网络管理状态机";
                Form主窗口_总线子页_Con_Text.CIA402当前控制模式 = "CIA402当前控制模式";
                Form主窗口_总线子页_Con_Text.CIA402当前反馈状态 = "CIA402当前反馈状态";
                Form主窗口_总线子页_Con_Text.CIA402当前控制命令 = "CIA402当前控制命令";

                Form下载窗口_Fixed_Con_Text.下载列表 = "下载列表";
                Form下载窗口_Fixed_Con_Text.取消下载 = "取消下载";
                Form下载窗口_Fixed_Con_Text.确认下载 = "确认下载";

                Form版本记录窗口_Fixed_Con_Text.版本记录 = "版本记录";

                //表头栏位切换
                Param_TB_Column_Name.ID = "ID";
                // Column headers. ID stays "ID" in both blocks, and the rest switch language.
                // CanOpen_Obj_TB_Column_Name, Down_DGV_Hd_Name and the alarm structs reuse the
                // same words for the columns they share, so renaming a header means changing every
                // struct that carries it, in both blocks.
                Param_TB_Column_Name.状态 = "状态";
                Param_TB_Column_Name.功能编号 = "功能编号";
                Param_TB_Column_Name.描述 = "描述";
                Param_TB_Column_Name.设置值 = "设置值";
                Param_TB_Column_Name.当前值 = "当前值";
                Param_TB_Column_Name.出厂值 = "出厂值";
                Param_TB_Column_Name.最小值 = "最小值";
                Param_TB_Column_Name.最大值 = "最大值";
                Param_TB_Column_Name.单位 = "单位";
                Param_TB_Column_Name.修改方式 = "修改方式";
                Param_TB_Column_Name.生效方式 = "生效方式";
                Param_TB_Column_Name.数据类型 = "数据类型";
                Param_TB_Column_Name.适用模式 = "适用模式";


                Param_att_Text.仅显示 = "仅显示";
                Param_att_Text.使能断开 = "使能断开";
                Param_att_Text.D注册值 = "D注册值";
                Param_att_Text.M注册值 = "M注册值";

                Combx_TB_Column_Name.功能编号 = "功能编号";

                Alarm_TB_Column_Name.报警码 = "报警码";
                Alarm_TB_Column_Name.类型 = "类型";
                Alarm_TB_Column_Name.故障名称 = "故障名称";
                Alarm_TB_Column_Name.能否复位 = "能否复位";
                Alarm_TB_Column_Name.报警原因 = "报警原因";


                CanOpen_Obj_TB_Column_Name.ID = "ID";
                CanOpen_Obj_TB_Column_Name.状态 = "状态";
                CanOpen_Obj_TB_Column_Name.功能编号 = "功能编号";
                CanOpen_Obj_TB_Column_Name.描述 = "描述";
                CanOpen_Obj_TB_Column_Name.设置值 = "设置值";
                CanOpen_Obj_TB_Column_Name.当前值 = "当前值";
                CanOpen_Obj_TB_Column_Name.出厂值 = "出厂值";
                CanOpen_Obj_TB_Column_Name.单位 = "单位";
                CanOpen_Obj_TB_Column_Name.数据类型 = "数据类型";
                CanOpen_Obj_TB_Column_Name.访问类型 = "访问类型";

                Modbus_Stu_Text.通讯离线中_请先连接 = "通讯离线中_请先连接";
                Modbus_Stu_Text.广播模式中_仅写不回 = "广播模式中_仅写不回";
                Modbus_Stu_Text.通讯在线中_正常读写 = "通讯在线中_正常读写";
                Modbus_Stu_Text.通讯有异常_数据超时 = "通讯有异常_数据超时";
                Modbus_Stu_Text.通讯有异常_返回错误 = "通讯有异常_返回错误";
                Modbus_Stu_Text.通讯寄存器_地址错误 = "通讯寄存器_地址错误";
                Modbus_Stu_Text.通讯无效COM口或拔出 = "通讯无效COM口或拔出";

                //dgv栏位切换

                Down_DGV_Hd_Name.功能编号 = "功能编号";
                Down_DGV_Hd_Name.下载值 = "下载值";
                Down_DGV_Hd_Name.描述 = "描述";
                Down_DGV_Hd_Name.单位 = "单位";

                Alm_DGV_Hd_Name.报警码 = "报警码";
                Alm_DGV_Hd_Name.故障名称 = "故障名称";
                Alm_DGV_Hd_Name.类型 = "类型";
                Alm_DGV_Hd_Name.能否复位 = "能否复位";

                Show_Head.错误 = "错误";
                Show_Head.询问 = "询问";
                Show_Head.警告 = "警告";
                Show_Head.完成 = "完成";
                Show_Head.通知 = "通知";

                Show_Text.站号设置不能为空值 = "站号设置不能为空值";
                Show_Text.站号设置不能为零值 = "站号设置不能为零值";
                Show_Text.站号设置非合法数值 = "站号设置非合法数值";
                Show_Text.通讯站号_应小于254 = "通讯站号_应小于254";
                Show_Text.串口COMx未正确选择 = "串口COMx未正确选择";
                Show_Text.无效的COMx或不存在 = "无效的COMx或不存在";
                Show_Text.已停止扫描操作 = "已停止扫描操作";
                Show_Text.开始扫描_扫描过程是 = "开始扫描_扫描过程是";
                Show_Text.扫描成功_扫描结果是 = "扫描成功_扫描结果是";
                Show_Text.站号为 = "站号为";
                Show_Text.波特率为 = "波特率为";
                Show_Text.校验为 = "校验为";
                Show_Text.停止位为 = "停止位为";
                Show_Text.扫描过程中COM口被占用或移除 = "扫描过程中COM口被占用或移除";
                Show_Text.范围内找不到设备 = "范围内找不到设备";
                Show_Text.有参数在下载过程中发生通讯断开 = "有参数在下载过程中发生通讯断开";
                Show_Text.通讯连接失败请检查通讯参数与硬件连接 = "通讯连接失败请检查通讯参数与硬件连接";
                // Unlike most Chinese values in this block, this one is a reworded, longer
                // sentence rather than a copy of its field name.
                Show_Text.驱动版本号或参数ID变更需重连接 = "电机驱动版本号变更或参数变更需要重新连接";
                Show_Text.仅读 = "仅读";
                Show_Text.读写 = "读写";
                Show_Text.密码输入错误 = "密码输入错误";
                Show_Text.密码输入正确 = "密码输入正确";
                Show_Text.存在一类严重报警不可操作 = "存在一类严重报警不可操作";
                Show_Text.存在电机故障报警不可操作 = "存在电机故障报警不可操作";
                Show_Text.软件目录下没有找到说明书 = "软件目录下没有找到说明书";
                Show_Text.软件复位重启指令下发成功 = "软件复位重启指令下发成功";
                Show_Text.软件复位重启指令下发失败 = "软件复位重启指令下发失败";
                Show_Text.永久保存参数指令下发成功 = "永久保存参数指令下发成功";
                Show_Text.永久保存参数指令下发失败 = "永久保存参数指令下发失败";
                Show_Text.恢复出厂默认指令下发成功 = "恢复出厂默认指令下发成功";
                Show_Text.恢复出厂默认指令下发失败 = "恢复出厂默认指令下发失败";
                Show_Text.故障记录清除指令下发成功 = "故障记录清除指令下发成功";
                Show_Text.故障记录清除指令下发失败 = "故障记录清除指令下发失败";
                Show_Text.总线模式下需遵循总线控制_此操作无效 = "总线模式下需遵循总线控制_此操作无效";
                Show_Text.DI1端子未关联电机使能 = "DI1端子未关联电机使能";
                Show_Text.电机标零_指令下发成功 = "电机标零_指令下发成功";
                Show_Text.电机标零_指令下发失败 = "电机标零_指令下发失败";
                Show_Text.通讯未连接_请连接通讯再执行操作 = "通讯未连接_请连接通讯再执行操作";
                Show_Text.电机未使能_请先将电机使能再操作 = "电机未使能_请先将电机使能再操作";
                Show_Text.电机已使能_请先将电机失能再操作 = "电机已使能_请先将电机失能再操作";
                Show_Text.此选项需要密码权限 = "此选项需要密码权限";
                Show_Text.数据类型异常 = "数据类型异常";
                Show_Text.设置值不在范围内_已重置_请重新输入 = "设置值不在范围内_已重置_请重新输入";
                Show_Text.设置值为非法数值_已重置_请重新输入 = "设置值为非法数值_已重置_请重新输入";
                Show_Text.其它 = "其它";
                Show_Text.未知 = "未知";
                Show_Text.一共有 = "一共有";
                Show_Text.个参数下载_请检查确认 = "个参数下载_请检查确认";
                Show_Text.X轴坐标范围输入非法格式 = "X轴坐标范围输入非法格式";
                Show_Text.Y轴坐标范围输入非法格式 = "Y轴坐标范围输入非法格式";
                Show_Text.读取 = "读取";
                Show_Text.写入 = "写入";
                Show_Text.参数值 = "参数值";


                Show_Text.软件所需的底层数据库无法访问_强制关闭软件 = "软件所需的底层数据库无法访问_强制关闭软件";
                Show_Text.正在退出应用软件程序 = "正在退出应用软件程序";
                Show_Text.可访问参数数量异常_强制退出软件 = "可访问参数数量异常_强制退出软件";
                Show_Text.驱动返回的参数索引集合长度与返回的数量不一致 = "驱动返回的参数索引集合长度与返回的数量不一致";
                Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接 = "软件初始化与下位机建立通讯机制时出错_请重新连接";
                Show_Text.驱动开放的参数中_某一组参数总和寄存器数量超过125个_强制退出软件 = "驱动开放的参数中_某一组参数总和寄存器数量超过125个_强制退出软件";

                Show_Text.导出错误_被导出的表格内容为空 = "导出错误_被导出的表格内容为空";
                Show_Text.CSV文件被其它应用占用 = "CSV文件被其它应用占用";
                Show_Text.全盘导出CSV文件成功 = "全盘导出CSV文件成功";
                Show_Text.CSV文件不存在 = "CSV文件不存在";
                Show_Text.CSV文件内的功能编号列参数名有误或选择导入的CSV文件有误与目标表格不符 = "CSV文件内的功能编号列参数名有误或选择导入的CSV文件有误与目标表格不符";
                Show_Text.CSV文件内的电机型号与当前上位机连接的电机型号不符_导入存在风险 = "CSV文件内的电机型号与当前上位机连接的电机型号不符_导入存在风险";
                Show_Text.CSV文件内的驱动型号与当前上位机连接的驱动型号不符_导入存在风险 = "CSV文件内的驱动型号与当前上位机连接的驱动型号不符_导入存在风险";
                Show_Text.CSV文件内的驱动与电机型号与当前上位机连接的驱动与电机型号不符_导入存在风险 = "CSV文件内的驱动与电机型号与当前上位机连接的驱动与电机型号不符_导入存在风险";
                Show_Text.导入CSV文件列成功 = "导入CSV文件列成功";

                Show_Text.厂家CSV文件不存在 = "厂家CSV文件不存在";
                Show_Text.厂家CSV文件被其它应用占用 = "厂家CSV文件被其它应用占用";
                Show_Text.CSV文件保存路径 = "CSV文件保存路径";
                Show_Text.AIMtor调试软件版本 = "AIMtor调试软件版本";
                Show_Text.伺服 = "伺服";
                Show_Text.步进 = "步进";
                Show_Text.无感 = "无感";
            }

            // A separate if, not an else. The two radio buttons sit in groupBox1 and check each
            // other off, so at most one is checked when the button is clicked and at most one
            // block runs. This block sets Language_sel to "en" and fills the same structs with
            // English text, group by group like the Chinese block, which makes the two easy to
            // compare when adding a caption.
            if (radioButton_英文.Checked)
            {
                Language_sel = "en";

                Form主窗口_Fixed_Con_Text.参数下载操作 = "Param Down";
                Form主窗口_Fixed_Con_Text.下载Hxx_组基础应用参数 = "Down basic H param group";
                Form主窗口_Fixed_Con_Text.下载CanOpen_CIA301参数 = "Down CanOpen CIA301 Obj";
                Form主窗口_Fixed_Con_Text.下载CanOpen_CIA402参数 = "Down CanOpen CIA402 Obj";

                Form主窗口_Fixed_Con_Text.参数保存操作 = "Param Save";
                Form主窗口_Fixed_Con_Text.保存Hxx_组基础应用参数 = "Save basic H param group";
                Form主窗口_Fixed_Con_Text.保存CanOpen_CIA301参数 = "Save CanOpen CIA301 Obj";
                Form主窗口_Fixed_Con_Text.保存CanOpen_CIA402参数 = "Save CanOpen CIA402 Obj";

                Form主窗口_Fixed_Con_Text.参数恢复操作 = "Param Restore";
                Form主窗口_Fixed_Con_Text.恢复Hxx_组基础应用参数出厂值 = "Restore basic H param group";
                Form主窗口_Fixed_Con_Text.恢复CanOpen_CIA301参数出厂值 = "Restore CanOpen CIA301 Obj";
                Form主窗口_Fixed_Con_Text.恢复CanOpen_CIA402参数出厂值 = "Restore CanOpen CIA402 Obj";

                Form主窗口_Fixed_Con_Text.参数导出操作 = "Param Export";
                Form主窗口_Fixed_Con_Text.H_用户基础参数表导出 = "basic H param Export";
                Form主窗口_Fixed_Con_Text.将上位机H_用户基础参数表全盘导出生成CSV文件备份 = "Current Table Export To CSV file";
                Form主窗口_Fixed_Con_Text.CanOpen_CIA301表导出 = "CanOpen_CIA301 Export";
                Form主窗口_Fixed_Con_Text.将上位机CanOpen_CIA301表全盘导出生成CSV文件备份 = "Current Table Export To CSV file";
                Form主窗口_Fixed_Con_Text.CanOpen_CIA402表导出 = "CanOpen_CIA402 Export";
                Form主窗口_Fixed_Con_Text.将上位机CanOpen_CIA402表全盘导出生成CSV文件备份 = "Current Table Export To CSV file";

                Form主窗口_Fixed_Con_Text.参数导入操作 = "Param Import";
                Form主窗口_Fixed_Con_Text.H_用户基础参数表导入 = "basic H param Import";
                Form主窗口_Fixed_Con_Text.将CSV文件里设置值列导进H_用户基础参数表设置值列 = "Import SetColumn from CSV file Seting Value-Column";
                Form主窗口_Fixed_Con_Text.将CSV文件里当前值列导进H_用户基础参数表设置值列 = "Import SetColumn from CSV file CurrentValue-Column";
                Form主窗口_Fixed_Con_Text.CanOpen_CIA301表导入 = "CanOpen_CIA301 Import";
                Form主窗口_Fixed_Con_Text.将CSV文件里设置值列导进CanOpen_CIA301表设置值列 = "Import SetColumn from CSV file Seting Value-Column";
                Form主窗口_Fixed_Con_Text.将CSV文件里当前值列导进CanOpen_CIA301表设置值列 = "Import SetColumn from CSV file CurrentValue-Column";
                Form主窗口_Fixed_Con_Text.CanOpen_CIA402表导入 = "CanOpen_CIA402 Import";
                Form主窗口_Fixed_Con_Text.将CSV文件里设置值列导进CanOpen_CIA402表设置值列 = "Import SetColumn from CSV file Seting Value-Column";
                Form主窗口_Fixed_Con_Text.将CSV文件里当前值列导进CanOpen_CIA402表设置值列 = "Import SetColumn from CSV file CurrentValue-Column";

                Form主窗口_Fixed_Con_Text.内部使能控制 = "Inter Power";
                Form主窗口_Fixed_Con_Text.生效内部使能 = "Inter Power Enable";
                Form主窗口_Fixed_Con_Text.解除内部使能 = "Inter Power Disable";

                Form主窗口_Fixed_Con_Text.快捷功能操作 = "Quick Functions";
                Form主窗口_Fixed_Con_Text.故障报警复位 = "Alarm Reset";
                Form主窗口_Fixed_Con_Text.软件重启复位 = "Software Reset";
                Form主窗口_Fixed_Con_Text.历史故障记录清除 = "Clear Alm Record";
                Form主窗口_Fixed_Con_Text.普通模式位置标零 = "Mortor Pos Set zero";

                Form主窗口_Fixed_Con_Text.厂家特殊操作 = "Special Functions";
                Form主窗口_Fixed_Con_Text.电机码盘调零 = "Motor Enc Zeroing";
                Form主窗口_Fixed_Con_Text.厂家一键恢复 = "One Click Quick Reset";
                Form主窗口_Fixed_Con_Text.厂家一键导入 = "One Click Quick Import";
                Form主窗口_Fixed_Con_Text.固件密文生成 = "Firmware Ciphertext Generation";
                Form主窗口_Fixed_Con_Text.更改注册参数 = "Set Register Param";

                Form主窗口_Fixed_Con_Text.帮助 = "Help";
                Form主窗口_Fixed_Con_Text.调试软件版本记录 = "Debug Software Version Log";
                Form主窗口_Fixed_Con_Text.驱动产品使用说明 = "Driver Product User Manual";
                Form主窗口_Fixed_Con_Text.驱动固件更新下载 = "Driver firmware update download";
                Form主窗口_Fixed_Con_Text.通讯报文格式组建 = "Com Message Format Construction";

                Form主窗口_Fixed_Con_Text.下载勾选参数 = "Down This ParamTable";
                Form主窗口_Fixed_Con_Text.永久保存参数 = "Save This ParamTable";
                Form主窗口_Fixed_Con_Text.恢复出厂参数 = "Restore This ParamTable";
                Form主窗口_Fixed_Con_Text.清空设置值列 = "Clear SettingValue-Column";
                Form主窗口_Fixed_Con_Text.导出表格本地保存CSV文件 = "Current Table Export To CSV file";
                Form主窗口_Fixed_Con_Text.导入CSV文件表格设置值列 = "Import SetColumn from CSV file SettingValue-Column";
                Form主窗口_Fixed_Con_Text.导入CSV文件表格当前值列 = "Import SetColumn from CSV file CurrentValue-Column";
                Form主窗口_Fixed_Con_Text.添加至示波器页监控通道1 = "Add to Oscilloscope Page-Monitor Channel 1";
                Form主窗口_Fixed_Con_Text.添加至示波器页监控通道2 = "Add to Oscilloscope Page-Monitor Channel 2";

                Form主窗口_Fixed_Con_Text.电机状态监控 = "Motor Status Monitoring";
                Form主窗口_Fixed_Con_Text.使能状态 = "Power Stu";
                Form主窗口_Fixed_Con_Text.当前位置P = "Curnt Pos P";
                Form主窗口_Fixed_Con_Text.当前速度R = "Curnt Spd R";
                Form主窗口_Fixed_Con_Text.当前电流A = "Curnt Trq A";
                Form主窗口_Fixed_Con_Text.平均负载 = "Curnt Load %";
                Form主窗口_Fixed_Con_Text.母线电压V = "Curnt Vdc V";
                Form主窗口_Fixed_Con_Text.脉冲计数P = "Pul Count P";


                Form主窗口_Fixed_Con_Text.输入端子监控操作 = "Input Port Monitoring And Control";
                Form主窗口_Fixed_Con_Text.DI1端子已关联功能 = "DI1 link This Fun ";
                Form主窗口_Fixed_Con_Text.DI2端子已关联功能 = "DI2 link This Fun ";
                Form主窗口_Fixed_Con_Text.DI3端子已关联功能 = "DI3 link This Fun ";
                Form主窗口_Fixed_Con_Text.DI4端子已关联功能 = "DI4 link This Fun ";
                Form主窗口_Fixed_Con_Text.DI5端子已关联功能 = "DI5 link This Fun ";

                Form主窗口_Fixed_Con_Text.输出端子监控操作 = "Output Port Monitoring And Control";
                Form主窗口_Fixed_Con_Text.DO1端子已关联功能 = "DO1 link This Fun";
                Form主窗口_Fixed_Con_Text.DO2端子已关联功能 = "DO2 link This Fun";
                Form主窗口_Fixed_Con_Text.DO3端子已关联功能 = "DO3 link This Fun";
                Form主窗口_Fixed_Con_Text.DO4端子已关联功能 = "DO4 link This Fun";
                Form主窗口_Fixed_Con_Text.DO5端子已关联功能 = "DO5 link This Fun";
                Form主窗口_Fixed_Con_Text.逻辑取反 = "Logical Not";
                Form主窗口_Fixed_Con_Text.恢复默认 = "default ";

                Form主窗口_Fixed_Con_Text.报警状态 = "Alarm Status Monitoring";
                Form主窗口_Fixed_Con_Text.电机使能ON = "Power ON";
                Form主窗口_Fixed_Con_Text.电机使能OFF = "Power OFF";
                Form主窗口_Fixed_Con_Text.状态指示ON = "Status ON";
                Form主窗口_Fixed_Con_Text.状态指示OFF = "Status OFF";

                // English promotional sentence. It takes the place of the Chinese paragraph in the
                // same field, so both language versions are read through that one field.
                Form主窗口_Fixed_Con_Text.宣传文本 = "First of all, thank you for using our SelvoRia series products! The SelvoRia family of products is a high performance product with low power consumption, high response and stable operation";

                Form主窗口_参数组名_Con_Text.参数设置窗口 = "Param Set Window";
                Form主窗口_参数组名_Con_Text.驱动电机参数 = "DiverMotorConf(H00-H01)";
                Form主窗口_参数组名_Con_Text.基本控制参数 = "BasicCtrlParam(H02-H02)";
                Form主窗口_参数组名_Con_Text.输入输出参数 = "DI/DO-AI-Param(H03-H04)";
                Form主窗口_参数组名_Con_Text.位置控制参数 = "Pos-Ctrl-Param(H05-H05)";
                Form主窗口_参数组名_Con_Text.速度控制参数 = "Spd-Ctrl-Param(H06-H06)";
                Form主窗口_参数组名_Con_Text.转矩控制参数 = "Trq-Ctrl-Param(H07-H07)";
                Form主窗口_参数组名_Con_Text.性能保护参数 = "Safety-Stable(H08-H0A)";
                Form主窗口_参数组名_Con_Text.监控显示参数 = "Monitor-Param(H0B-H0B)";
                Form主窗口_参数组名_Con_Text.通讯设置参数 = "Communication(H0C-H0C)";
                Form主窗口_参数组名_Con_Text.辅助功能参数 = "AUX-Fun-Param(H0D-H0E)";
                Form主窗口_参数组名_Con_Text.多段位置参数 = "MutiPos-Param(H11-H11)";
                Form主窗口_参数组名_Con_Text.多段速度参数 = "MuitSpd-Param(H12-H12)";
                Form主窗口_参数组名_Con_Text.虚拟信号参数 = "Virtual_DI/DO(H17-H17)";
                Form主窗口_参数组名_Con_Text.其它辅助参数 = "OtherFunParam(H30-H32)";

                Form主窗体_通讯子页_Con_Text.通讯设置窗口 = "Communication window";
                Form主窗体_通讯子页_Con_Text.进入官网浏览产品 = "Enter the official website";
                Form主窗体_通讯子页_Con_Text.产品解决方案 = "Products solutions";
                // Each of these five product-range texts starts with a space, and the first also
                // ends with one. Trimming or comparing them needs to allow for that padding.
                Form主窗体_通讯子页_Con_Text.直流低压系列伺服电机及驱动 = " Dc low voltage Servo ";
                Form主窗体_通讯子页_Con_Text.交流高压系列伺服电机及驱动 = " Ac high voltage Servo";
                Form主窗体_通讯子页_Con_Text.开环闭环步进系列电机及驱动 = " Open/Closed loop Step";
                Form主窗体_通讯子页_Con_Text.集成分体无刷系列电机及驱动 = " Brushless motor drive";
                Form主窗体_通讯子页_Con_Text.基于电机控制的定制解决方案 = " Customized  solutions";

                Form主窗体_通讯子页_Con_Text.通讯连接 = "Com link En";
                Form主窗体_通讯子页_Con_Text.通讯断开 = "Com link Dis";
                Form主窗体_通讯子页_Con_Text.通讯设置参数 = "Set Com Att";
                Form主窗体_通讯子页_Con_Text.扫描串口 = "ScanSerialPort";
                Form主窗体_通讯子页_Con_Text.通讯波特率 = "Communication baud sel";
                Form主窗体_通讯子页_Con_Text.通讯奇偶校验 = "Communication parity sel";
                Form主窗体_通讯子页_Con_Text.数据帧停止位 = "Communication StopBit sel";
                Form主窗体_通讯子页_Con_Text.连接站号地址 = "Communication Slave address";

                Form主窗体_通讯子页_Con_Text.开始扫描 = "Start-Scan";
                Form主窗体_通讯子页_Con_Text.停止扫描 = "Stop-Scan";
                Form主窗体_通讯子页_Con_Text.扫描通讯参数 = "Scan-Com-Att";
                Form主窗体_通讯子页_Con_Text.波特率扫描范围从 = "Baud scanned Range_Min";
                Form主窗体_通讯子页_Con_Text.波特率扫描范围到 = "Baud scanned Range_Max";
                Form主窗体_通讯子页_Con_Text.站号ID扫描范围从 = "Adds scanned Range_Min";
                Form主窗体_通讯子页_Con_Text.站号ID扫描范围到 = "Adds scanned Range_Max";
                Form主窗体_通讯子页_Con_Text.通讯超时等待时间 = "Communication timeOut";

                Form主窗体_通讯子页_Con_Text.报文打印 = "Com-Str-Show";
                Form主窗体_通讯子页_Con_Text.报文暂停 = "Com-Str-Hid";
                Form主窗体_通讯子页_Con_Text.报文显示区 = "display area";
                Form主窗体_通讯子页_Con_Text.打印读报文 = "Show Read string";
                Form主窗体_通讯子页_Con_Text.打印写报文 = "Show Write string";
                Form主窗体_通讯子页_Con_Text.清屏 = "Clear";

                // The English hint lists baud 57600, no parity and stop bit 1, but not the station
                // number that the Chinese hint includes.
                Form主窗体_通讯子页_Con_Text.通讯连接提示 = "EvvaTor Factory default. Baud rate is 57600 , Parity is:None , StopBit is:1";

                Form主窗口_示波子页_Con_Text.示波器设置窗口 = "Scope Set Window";
                Form主窗口_示波子页_Con_Text.绘图开关 = "Channel Enabled";
                Form主窗口_示波子页_Con_Text.通道1使能EN = "Ch1 Enabled";
                Form主窗口_示波子页_Con_Text.通道2使能EN = "Ch2 Enabled";


                Form主窗口_示波子页_Con_Text.通道关联 = "Channel Select Monitor Param";
                Form主窗口_示波子页_Con_Text.通道1监控选择 = "Ch1 Param Sel";
                Form主窗口_示波子页_Con_Text.通道2监控选择 = "Ch2 Param Sel";

                Form主窗口_示波子页_Con_Text.H0B_00电机实际转速 = "H0B_00 Spd Act Out";
                Form主窗口_示波子页_Con_Text.H0B_07绝对位置计数器 = "H0B_07 Abs Pos Count";
                Form主窗口_示波子页_Con_Text.H0B_12电机转矩实际输出 = "H0B_12 Trq_Act_Out";
                Form主窗口_示波子页_Con_Text.H0B_15位置偏差数 = "H0B_15 Pos deviation";
                Form主窗口_示波子页_Con_Text.H0B_24相电流有效值 = "H0B_24 Phase Current";
                Form主窗口_示波子页_Con_Text.H0B_26直流母线电压值 = "H0B_26 Dc Bus Voltage";
                Form主窗口_示波子页_Con_Text.H0B_27驱动模块温度值 = "H0B_27 Drive module Temp";

                Form主窗口_示波子页_Con_Text.绘图线条选择 = "Drawing line style";
                Form主窗口_示波子页_Con_Text.线条样式L折线 = "L-line";
                Form主窗口_示波子页_Con_Text.线条样式S曲线 = "S-Curve";

                Form主窗口_示波子页_Con_Text.手动XY坐标范围 = "XY Axis Manual Set Value";
                Form主窗口_示波子页_Con_Text.X轴_横坐标 = "X Axis Range";
                Form主窗口_示波子页_Con_Text.Y轴_纵坐标 = "Y Axis Range";
                Form主窗口_示波子页_Con_Text.XY坐标显示选择 = "XYAxis Display Select";
                Form主窗口_示波子页_Con_Text.XY坐标手动设置 = "XY Manual Seting";
                Form主窗口_示波子页_Con_Text.XY坐标自动适应 = "XY self-adaptive";

                Form主窗口_示波子页_Con_Text.操作按钮 = "Ctrl Button";
                Form主窗口_示波子页_Con_Text.示波器启动 = "Scope Start";
                Form主窗口_示波子页_Con_Text.示波器停止 = "Scope Stop";
                Form主窗口_示波子页_Con_Text.示波器刷新 = "Scope Refresh";

                Form主窗口_观道子页_Con_Text.观道定制窗口 = "Customization Window";
                Form主窗口_观道子页_Con_Text.快捷操作 = "quick actions";
                Form主窗口_观道子页_Con_Text.电机使能ON = "Power ON";
                Form主窗口_观道子页_Con_Text.电机使能OFF = "Power OFF";
                Form主窗口_观道子页_Con_Text.电机标零 = "Motor Set 0";
                Form主窗口_观道子页_Con_Text.电机回零 = "Motor To 0";

                Form主窗口_观道子页_Con_Text.导入与下载 = "Import And Down";
                Form主窗口_观道子页_Con_Text.CSV文件参数导入 = "CSV File Import";
                Form主窗口_观道子页_Con_Text.下载导入的参数 = "Down Import File";
                Form主窗口_观道子页_Con_Text.永久保存参数 = "Save Param EEPorm";
                Form主窗口_观道子页_Con_Text.用户参数一键恢复出厂值 = "Restore User Param default";

                Form主窗口_观道子页_Con_Text.通讯站号设置 = "Communication Adds Set";

                Form主窗口_CanOpen子页_Con_Text.CanOpen操作窗口 = "CanOpen Set Window";
                Form主窗口_CanOpen子页_Con_Text.对象字典显示修改方式 = "Obj_Dic_rw_type";
                Form主窗口_CanOpen子页_Con_Text.TEXT_16进制 = "HEX";
                Form主窗口_CanOpen子页_Con_Text.TEXT_10进制 = "DEC";

                Form主窗口_CanOpen子页_Con_Text.RPDO通道有效数据总长度 = "RPDOx_validMapping_byte";
                Form主窗口_CanOpen子页_Con_Text.TPDO通道有效数据总长度 = "TPDOx_validMapping_byte";
                Form主窗口_CanOpen子页_Con_Text.NMT_网络管理状态机 = "NMT_State Machine";
                Form主窗口_CanOpen子页_Con_Text.CIA402当前控制模式 = "CIA402_Ctrl_Mode";
                Form主窗口_CanOpen子页_Con_Text.CIA402当前反馈状态 = "CIA402_BackStatus";
                Form主窗口_CanOpen子页_Con_Text.CIA402当前控制命令 = "CIA402_Ctrl_Cmd";

                Form主窗口_总线子页_Con_Text.总线监视窗口 = "Bus View Window";
                Form主窗口_总线子页_Con_Text.TEXT_16进制 = "HEX显示";
                Form主窗口_总线子页_Con_Text.TEXT_10进制 = "DEC显示";

                Form主窗口_总线子页_Con_Text.RPDO通道有效数据量 = "RPDOx_Mapping_byte";
                Form主窗口_总线子页_Con_Text.TPDO通道有效数据量 = "TPDOx_Mapping_byte";
                Form主窗口_总线子页_Con_Text.NMT_网络管理状态机 = "NMT_State Machine";
                Form主窗口_总线子页_Con_Text.CIA402当前控制模式 = "CIA402 Ctrl Mode";
                Form主窗口_总线子页_Con_Text.CIA402当前反馈状态 = "CIA402 BackStatus";
                Form主窗口_总线子页_Con_Text.CIA402当前控制命令 = "CIA402 Ctrl Cmd";

                Form下载窗口_Fixed_Con_Text.下载列表 = "Down List";
                Form下载窗口_Fixed_Con_Text.取消下载 = "Down cancel";
                Form下载窗口_Fixed_Con_Text.确认下载 = "Down confirm ";

                Form版本记录窗口_Fixed_Con_Text.版本记录 = "VersionInfo";


                //表头栏位切换
                Param_TB_Column_Name.ID = "ID";
                // English column headers are single camel-case words such as "FunIndex" and
                // "CurrentValue". The CanOpen and download headers below repeat the same words for
                // their shared columns.
                Param_TB_Column_Name.状态 = "Sel";
                Param_TB_Column_Name.功能编号 = "FunIndex";
                Param_TB_Column_Name.描述 = "Description";
                Param_TB_Column_Name.设置值 = "SetValue";
                Param_TB_Column_Name.当前值 = "CurrentValue";
                Param_TB_Column_Name.出厂值 = "DefaultValue";
                Param_TB_Column_Name.最小值 = "MinValue";
                Param_TB_Column_Name.最大值 = "MaxValue";
                Param_TB_Column_Name.单位 = "Unit";
                Param_TB_Column_Name.修改方式 = "ModifiedMethod";
                Param_TB_Column_Name.生效方式 = "EffectiveMethod";
                Param_TB_Column_Name.数据类型 = "DataType";
                Param_TB_Column_Name.适用模式 = "AppliedMode";


                Param_att_Text.仅显示 = "ReadOnly";
                Param_att_Text.使能断开 = "ServoDisable";
                Param_att_Text.D注册值 = "Factory Reg";
                Param_att_Text.M注册值 = "Factory Reg";

                Combx_TB_Column_Name.功能编号 = "FunIndex";

                Alarm_TB_Column_Name.报警码 = "AlmCode";
                Alarm_TB_Column_Name.类型 = "AlmType";
                Alarm_TB_Column_Name.故障名称 = "AlmName";
                Alarm_TB_Column_Name.能否复位 = "Reset";
                Alarm_TB_Column_Name.报警原因 = "AlarmReason";

                CanOpen_Obj_TB_Column_Name.ID = "ID";
                CanOpen_Obj_TB_Column_Name.状态 = "Sel";
                CanOpen_Obj_TB_Column_Name.功能编号 = "FunIndex";
                CanOpen_Obj_TB_Column_Name.描述 = "Description";
                CanOpen_Obj_TB_Column_Name.设置值 = "SetValue";
                CanOpen_Obj_TB_Column_Name.当前值 = "CurrentValue";
                CanOpen_Obj_TB_Column_Name.出厂值 = "DefaultValue";
                CanOpen_Obj_TB_Column_Name.单位 = "Unit";
                CanOpen_Obj_TB_Column_Name.数据类型 = "DataType";
                CanOpen_Obj_TB_Column_Name.访问类型 = "AcceseType";

                // English status texts are full sentences, much longer than their Chinese
                // counterparts; for example the broadcast entry explains that broadcast mode does
                // not distinguish station numbers.
                Modbus_Stu_Text.通讯离线中_请先连接 = "Communication offline Please connect communication";
                Modbus_Stu_Text.广播模式中_仅写不回 = "In broadcast mode, the broadcast mode does not distinguish station numbers(write-only)";
                Modbus_Stu_Text.通讯在线中_正常读写 = "Communication online";
                Modbus_Stu_Text.通讯有异常_数据超时 = "Communication return data timeout";
                Modbus_Stu_Text.通讯有异常_返回错误 = "Communication return data exception";
                Modbus_Stu_Text.通讯寄存器_地址错误 = "Communication  access register address error";
                Modbus_Stu_Text.通讯无效COM口或拔出 = "The communication is invalid or the serial port is removed";


                //dgv栏位切换
                Down_DGV_Hd_Name.功能编号 = "FunIndex";
                Down_DGV_Hd_Name.下载值 = "DownValue";
                Down_DGV_Hd_Name.描述 = "Description";
                Down_DGV_Hd_Name.单位 = "Unit";

                Alm_DGV_Hd_Name.报警码 = "AlmCode";
                Alm_DGV_Hd_Name.类型 = "AlmType";
                Alm_DGV_Hd_Name.故障名称 = "AlmName";
                Alm_DGV_Hd_Name.能否复位 = "Reset";

                Show_Head.错误 = "error";
                Show_Head.询问 = "inquiry";
                Show_Head.警告 = "warning";
                Show_Head.完成 = "Down";
                Show_Head.通知 = "inform";

                Show_Text.站号设置不能为空值 = "Station number cannot be empty";
                Show_Text.站号设置不能为零值 = "Station number cannot be zero";
                Show_Text.站号设置非合法数值 = "Station number set to an invalid value";
                Show_Text.通讯站号_应小于254 = "Communication station number should be less than 254";
                Show_Text.串口COMx未正确选择 = "The COMx serial port is not selected correctly";
                Show_Text.无效的COMx或不存在 = "Invalid COMx or does not exist";
                Show_Text.已停止扫描操作 = "Scanning operation has stopped";
                Show_Text.开始扫描_扫描过程是 = "Start scanning_The scanning process is";
                Show_Text.扫描成功_扫描结果是 = "Scan successful_The scan result is";
                Show_Text.站号为 = "Station number is";
                Show_Text.波特率为 = "Baud rate is";
                Show_Text.校验为 = "Crc16 is";
                Show_Text.停止位为 = "Stop bit is";
                Show_Text.扫描过程中COM口被占用或移除 = "COM port is occupied or removed during scanning";
                Show_Text.范围内找不到设备 = "Device not found within range";
                Show_Text.有参数在下载过程中发生通讯断开 = "Communication disconnection occurred during parameter download";
                Show_Text.通讯连接失败请检查通讯参数与硬件连接 = "Communication connection failed. Please check the com param and hardware";
                Show_Text.驱动版本号或参数ID变更需重连接 = "Changes to the motor drive version number or param for open access require reconnection.";
                Show_Text.仅读 = "RO";
                Show_Text.读写 = "RW";
                Show_Text.密码输入错误 = "Incorrect password";
                Show_Text.密码输入正确 = "Password entered correctly";
                Show_Text.存在一类严重报警不可操作 = "There is a type of serious alarm that cannot be operated";
                Show_Text.存在电机故障报警不可操作 = "Motor fault alarm prevents operation";
                Show_Text.软件目录下没有找到说明书 = "No manual was found in the software directory";
                Show_Text.软件复位重启指令下发成功 = "Software reset and reboot command issued successfully";
                Show_Text.软件复位重启指令下发失败 = "Failed to issue software reset/restart command";
                Show_Text.永久保存参数指令下发成功 = "Permanently save parameters_command issued successfully";
                Show_Text.永久保存参数指令下发失败 = "Failed to issue command for permanent parameter storage";
                Show_Text.恢复出厂默认指令下发成功 = "Factory reset command sent successfully";
                Show_Text.恢复出厂默认指令下发失败 = "Failed to issue the restore factory settings command";
                Show_Text.故障记录清除指令下发成功 = "Fault record clear command issued successfully";
                Show_Text.故障记录清除指令下发失败 = "Failed to issue the fault record clearance command";
                Show_Text.总线模式下需遵循总线控制_此操作无效 = "Bus mode requires bus control_This operation is invalid";
                Show_Text.DI1端子未关联电机使能 = "DI1 terminal is not associated with motor enable";
                Show_Text.电机标零_指令下发成功 = "Motor zeroing_command issued successfully";
                Show_Text.电机标零_指令下发失败 = "Motor zeroing_command issuance failed";
                Show_Text.通讯未连接_请连接通讯再执行操作 = "Communication not connected. Please connect and try again.";
                Show_Text.电机未使能_请先将电机使能再操作 = "Motor not enabled. Please enable the motor before operating.";
                Show_Text.电机已使能_请先将电机失能再操作 = "The motor is enabled. Please disable the motor before operating.";
                Show_Text.此选项需要密码权限 = "This option requires password access";
                Show_Text.数据类型异常 = "Data type exception";
                Show_Text.设置值不在范围内_已重置_请重新输入 = "The set value is out of range and has been reset. Please enter it again.";
                Show_Text.设置值为非法数值_已重置_请重新输入 = "The value set is invalid, has been reset, please enter again";
                Show_Text.其它 = "Others";
                Show_Text.未知 = "Unknown";
                Show_Text.一共有 = "In total";
                Show_Text.个参数下载_请检查确认 = "Parameter download - please check and confirm";
                Show_Text.X轴坐标范围输入非法格式 = "Invalid format for X-axis coordinate range input";
                Show_Text.Y轴坐标范围输入非法格式 = "Invalid format for Y-axis coordinate range input";
                Show_Text.读取 = "Read";
                Show_Text.写入 = "Write";
                Show_Text.参数值 = "Parameter Value";


                // English wording of the startup failure messages. Their meaning matches the
                // Chinese ones, though 正在退出应用软件程序 becomes a question, "Exiting the application?".
                Show_Text.软件所需的底层数据库无法访问_强制关闭软件 = "The underlying database required by the software is inaccessible_Force close the software";
                Show_Text.正在退出应用软件程序 = "Exiting the application?";
                Show_Text.可访问参数数量异常_强制退出软件 = "Abnormal number of accessible parameters_Force exit software";
                Show_Text.驱动返回的参数索引集合长度与返回的数量不一致 = "The length of the parameter index set returned by the driver does not match the number returned";
                Show_Text.软件初始化与下位机建立通讯机制时出错_请重新连接 = "Error occurred while initializing the software and establishing communication with the lower-level device. Please reconnect.";
                Show_Text.驱动开放的参数中_某一组参数总和寄存器数量超过125个_强制退出软件 = "In the open driver parameters, the total number of registers for a set of parameters exceeds 125, forcing the software to exit.";

                Show_Text.导出错误_被导出的表格内容为空 = "Export Error: The table to be exported is empty";
                Show_Text.CSV文件被其它应用占用 = "The CSV file is being used by another application";
                Show_Text.全盘导出CSV文件成功 = "CSV file export successful";
                Show_Text.CSV文件不存在 = "CSV file does not exist";
                Show_Text.CSV文件内的功能编号列参数名有误或选择导入的CSV文件有误与目标表格不符 = "The parameter names in the function number column of the CSV file are incorrect, or the selected CSV file for import does not match the target table.";
                Show_Text.CSV文件内的电机型号与当前上位机连接的电机型号不符_导入存在风险 = "Motor model mismatch between CSV file and connected device.Import risky";
                Show_Text.CSV文件内的驱动型号与当前上位机连接的驱动型号不符_导入存在风险 = "Drive model mismatch between CSV file and connected device.Import risky";
                Show_Text.CSV文件内的驱动与电机型号与当前上位机连接的驱动与电机型号不符_导入存在风险 = "Motor and Drive model mismatch between CSV file and connected device.Import risky";
                Show_Text.导入CSV文件列成功 = "CSV file columns imported successfully";

                Show_Text.厂家CSV文件不存在 = "Manufacturer CSV file does not exist";
                Show_Text.厂家CSV文件被其它应用占用 = "The manufacturer's CSV file is being used by another application";
                Show_Text.CSV文件保存路径 = "CSV file save path";
                Show_Text.AIMtor调试软件版本 = "SelvoRia Debug Software Version";
                Show_Text.伺服 = "Sevro";
                Show_Text.步进 = "Step";
                Show_Text.无感 = "Bldc";
            }
            //提前关闭以显示加载字样
            this.Visible = false;

            // Form主窗体 is constructed only after all the texts above have been written. Moving this
            // line above the language blocks would let its constructor read null or stale
            // captions. The new window is stored in the static field Form主窗体.F, which any class in
            // the program can reach.
            Form主窗体.F = new Form主窗体();
            // The location comes from O_Fun.CreateRandomPoint, which is given this window and the
            // new one, and it is set before Show is called.
            Form主窗体.F.Location = O_Fun.CreateRandomPoint(this, Form主窗体.F);
            // Show is non-modal and returns at once, so this handler finishes while the main
            // window stays open. This window is only hidden, not closed or disposed, so it and the
            // static handle F remain valid.
            Form主窗体.F.Show();

        }

        /// <summary>
        /// Registered on FormClosing in InitializeComponent. The body is empty, so closing proceeds
        /// without any extra handling.
        /// </summary>
        private void Form5_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Disposes the components container, which owns imageList_log because that list was
        /// created with this.components, and then lets the base Form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created at the start of InitializeComponent. The null check covers a
            // dispose before that happened, and the disposing flag keeps managed objects untouched
            // on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器代码
        /// <summary>
        /// Builds the fixed 800 by 450 client area. The two welcome labels sit at the top with the
        /// large logo picture box below, and the bottom row holds the language group box (two radio
        /// buttons with a picture next to each) and the confirm button. Layout is suspended while
        /// controls are added, and the picture boxes are wrapped in BeginInit/EndInit. The Chinese
        /// radio button starts checked, and the logo box has no image until Load sets one. Equal
        /// minimum and maximum sizes of 822 by 506 stop resizing; the window stays on top and out
        /// of the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form语言选择));
            this.label1 = new System.Windows.Forms.Label();
            this.label公司抬头英文介绍 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radioButton_英文 = new System.Windows.Forms.RadioButton();
            this.radioButton_中文 = new System.Windows.Forms.RadioButton();
            this.button语言确认 = new System.Windows.Forms.Button();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.label公司抬头中文介绍 = new System.Windows.Forms.Label();
            this.imageList_log = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            // 
            // label公司抬头英文介绍
            // 
            this.label公司抬头英文介绍.BackColor = System.Drawing.SystemColors.Control;
            this.label公司抬头英文介绍.Font = new System.Drawing.Font("华文中宋", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label公司抬头英文介绍.Location = new System.Drawing.Point(71, 60);
            this.label公司抬头英文介绍.Name = "label公司抬头英文介绍";
            this.label公司抬头英文介绍.Size = new System.Drawing.Size(605, 20);
            this.label公司抬头英文介绍.TabIndex = 1;
            this.label公司抬头英文介绍.Text = "Welcome to the products of Shanghai Jallaria Motor Company";
            this.label公司抬头英文介绍.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.radioButton_英文);
            this.groupBox1.Controls.Add(this.radioButton_中文);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(20, 335);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 97);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "语言/Language";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.BackColor = System.Drawing.Color.Black;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(430, 34);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(65, 47);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 93;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(176, 34);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(65, 47);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 92;
            this.pictureBox1.TabStop = false;
            // 
            // radioButton_英文
            // 
            this.radioButton_英文.AutoSize = true;
            this.radioButton_英文.Location = new System.Drawing.Point(274, 43);
            this.radioButton_英文.Name = "radioButton_英文";
            this.radioButton_英文.Size = new System.Drawing.Size(151, 22);
            this.radioButton_英文.TabIndex = 502;
            this.radioButton_英文.TabStop = true;
            this.radioButton_英文.Text = "英文/English";
            this.radioButton_英文.UseVisualStyleBackColor = true;
            // 
            // radioButton_中文
            // 
            this.radioButton_中文.AutoSize = true;
            this.radioButton_中文.Checked = true;
            this.radioButton_中文.Location = new System.Drawing.Point(20, 43);
            this.radioButton_中文.Name = "radioButton_中文";
            this.radioButton_中文.Size = new System.Drawing.Size(151, 22);
            this.radioButton_中文.TabIndex = 501;
            this.radioButton_中文.TabStop = true;
            this.radioButton_中文.Text = "中文/Chinese";
            this.radioButton_中文.UseVisualStyleBackColor = true;
            // 
            // button语言确认
            // 
            this.button语言确认.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.button语言确认.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button语言确认.BackgroundImage")));
            this.button语言确认.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button语言确认.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.button语言确认.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button语言确认.Location = new System.Drawing.Point(555, 345);
            this.button语言确认.Margin = new System.Windows.Forms.Padding(2);
            this.button语言确认.Name = "button语言确认";
            this.button语言确认.Size = new System.Drawing.Size(224, 87);
            this.button语言确认.TabIndex = 500;
            this.button语言确认.Text = "确认/SET";
            this.button语言确认.UseVisualStyleBackColor = false;
            this.button语言确认.Click += new System.EventHandler(this.button语言确认_Click);
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox_logo.BackColor = System.Drawing.Color.Black;
            this.pictureBox_logo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_logo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox_logo.Location = new System.Drawing.Point(20, 96);
            this.pictureBox_logo.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(759, 219);
            this.pictureBox_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_logo.TabIndex = 90;
            this.pictureBox_logo.TabStop = false;
            // 
            // label公司抬头中文介绍
            // 
            this.label公司抬头中文介绍.BackColor = System.Drawing.SystemColors.Control;
            this.label公司抬头中文介绍.Font = new System.Drawing.Font("华文中宋", 12F, System.Drawing.FontStyle.Bold);
            this.label公司抬头中文介绍.Location = new System.Drawing.Point(109, 33);
            this.label公司抬头中文介绍.Name = "label公司抬头中文介绍";
            this.label公司抬头中文介绍.Size = new System.Drawing.Size(537, 27);
            this.label公司抬头中文介绍.TabIndex = 91;
            this.label公司抬头中文介绍.Text = "欢迎使用上海四横电机制造有限公司产品";
            this.label公司抬头中文介绍.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imageList_log
            // 
            this.imageList_log.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_log.ImageStream")));
            this.imageList_log.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_log.Images.SetKeyName(0, "四横log.jpg");
            this.imageList_log.Images.SetKeyName(1, "观道log.jpg");
            this.imageList_log.Images.SetKeyName(2, "海康log.jpg");
            this.imageList_log.Images.SetKeyName(3, "刘芳国外客户指定log1.jpg");
            this.imageList_log.Images.SetKeyName(4, "刘芳国外客户指定log2.jpg");
            this.imageList_log.Images.SetKeyName(5, "刘芳国外客户指定log3.jpg");
            this.imageList_log.Images.SetKeyName(6, "中性log.jpg");
            // 
            // Form语言选择
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.label公司抬头中文介绍);
            this.Controls.Add(this.pictureBox_logo);
            this.Controls.Add(this.button语言确认);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label公司抬头英文介绍);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(822, 506);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(822, 506);
            this.Name = "Form语言选择";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Language";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form5_FormClosing);
            this.Load += new System.EventHandler(this.load_form_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container created first in InitializeComponent. imageList_log is constructed on it, so
        /// Dispose releases that list through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its designer text is the default English welcome; Load replaces it according to the
        /// version type.
        /// </summary>
        private System.Windows.Forms.Label label公司抬头英文介绍;
        /// <summary>
        /// Parent of both radio buttons. Sharing this container makes them one exclusive group,
        /// which is what lets the click handler test them with two separate if statements.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Read by the confirm handler. It is checked in Load for the three log1 to log3 version
        /// types, and otherwise it starts unchecked.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_英文;
        /// <summary>
        /// Checked by default in the designer, so Chinese is the language applied when the user
        /// confirms without changing anything and the version type does not preselect English.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_中文;
        public System.Windows.Forms.Button button语言确认;
        /// <summary>
        /// Starts without an image; Load assigns one from imageList_log by key. It stretches the
        /// image to its 759 by 219 size.
        /// </summary>
        public System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.Label label公司抬头中文介绍;
        /// <summary>
        /// Image loaded from the form resources. It sits at x=430, to the right of the English
        /// radio button at x=274, while pictureBox1 at x=176 follows the Chinese button at x=20.
        /// </summary>
        public System.Windows.Forms.PictureBox pictureBox2;
        public System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Holds seven images under the keys set in InitializeComponent, indexes 0 to 6. The Load
        /// switch selects its logo by one of these keys, so renaming a key requires changing the
        /// matching case string as well.
        /// </summary>
        public System.Windows.Forms.ImageList imageList_log;
        #endregion
    }
}
