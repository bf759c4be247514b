/*
 * Sets up and switches the look of the main form and the parameter-download form.
 * control_show_Init runs once at start: it sets sub-page defaults, names the download grid's
 * columns, adds the alarm row, enters the offline state, fills the tab captions, and sizes every
 * grid from one reference button last. all_dgv_table_internal_show_size can run again whenever
 * that button changes, and each grid's own guard skips grids that already fit. The three
 * com_*_state methods move the controls between offline, online and broadcast and store the mode
 * name in G_全局变量.modeName. setTag records a control tree's geometry for setControls to scale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace evvator
{
     /// <summary>
     /// Static helper that fills localized text into the main form and the download form, sizes
     /// their grids from a reference button, and switches the controls between the offline, online
     /// and broadcast states. Every member works on the single instances Form主窗体.F and Form参数下载.F.
     /// Both must exist, and the members must be called from the thread that created them.
     /// </summary>
     public class O_控件大小
     {
        //创建一个窗口缩小的类变量
        //记录窗口创建时的宽度高度
        //一会拿当前的位置宽度高度和这两个坐标计算出相对值座标
        public static float mainFormX;
        /// <summary>
        /// setControls never reads mainFormX or mainFormY. It takes its ratios newx and newy as
        /// parameters, so a caller has to form them from these recorded sizes. Example: a form
        /// recorded 800 wide and now 1000 wide gives newx 1000 / 800 = 1.25.
        /// </summary>
        public static float mainFormY;

        //Dgv_Hxx_表
        private const float dgvhxxColumns状态PctWidth = 0.035f;
        /// <summary>
        /// Used only by dgv_hxx_xx_show_size, which multiplies each share by the grid width less 20
        /// and truncates. On a grid 450 wide, the 430 usable pixels give 功能编号 25.8, stored as 25.
        /// </summary>
        private const float dgvhxxColumns功能编号PctWidth = 0.060f;
        /// <summary>
        /// The guard in dgv_hxx_xx_show_size compares 描述 with 状态. Their shares differ, 0.150
        /// against 0.035, so 430 usable pixels give 64 and 15, and on the next call the guard sees
        /// the table as sized.
        /// </summary>
        private const float dgvhxxColumns描述PctWidth = 0.150f;
        /// <summary>
        /// 设置值 takes 0.146 of the usable width. 430 pixels give 62.78, truncated to 62.
        /// </summary>
        private const float dgvhxxColumns设置值PctWidth = 0.146f;
        /// <summary>
        /// 当前值, 出厂值, 最小值 and 最大值 all take 0.07, so the four value columns always come out equal: 30
        /// each from 430 usable pixels.
        /// </summary>
        private const float dgvhxxColumns当前值PctWidth = 0.07f;
        private const float dgvhxxColumns出厂值PctWidth = 0.07f;
        private const float dgvhxxColumns最小值PctWidth = 0.07f;
        private const float dgvhxxColumns最大值PctWidth = 0.07f;
        /// <summary>
        /// The last five columns, 单位 to 适用模式, each take 0.063. From 430 usable pixels that is
        /// 27.09, so every one of them gets 27.
        /// </summary>
        private const float dgvhxxColumns单位PctWidth = 0.063f;
        private const float dgvhxxColumns修改方式PctWidth = 0.063f;
        private const float dgvhxxColumns生效方式PctWidth = 0.063f;
        private const float dgvhxxColumns数据类型PctWidth = 0.063f;
        private const float dgvhxxColumns适用模式PctWidth = 0.063f;


        //Dgv_301C表
        private const float dgv301CColumns状态PctWidth = 0.08f;
        /// <summary>
        /// Used by dgv_canopen_show_size for Dgv_301C表 only. With 430 usable pixels, 状态 gets 34
        /// from 34.4 and 功能编号 gets 51 from 51.6.
        /// </summary>
        private const float dgv301CColumns功能编号PctWidth = 0.12f;
        /// <summary>
        /// 描述 is the widest 301C column. 0.23 of 430 is 98.9, stored as 98.
        /// </summary>
        private const float dgv301CColumns描述PctWidth = 0.23f;
        /// <summary>
        /// 设置值, 当前值 and 出厂值 share 0.11, giving 47 pixels each from 430.
        /// </summary>
        private const float dgv301CColumns设置值PctWidth = 0.11f;
        private const float dgv301CColumns当前值PctWidth = 0.11f;
        private const float dgv301CColumns出厂值PctWidth = 0.11f;
        /// <summary>
        /// 单位 takes 0.09, which gives 38 from 430 usable pixels.
        /// </summary>
        private const float dgv301CColumns单位PctWidth = 0.09f;
        /// <summary>
        /// 数据类型 and 访问类型 share 0.13, so they always have equal widths. 430 usable pixels give 55
        /// each.
        /// </summary>
        private const float dgv301CColumns数据类型PctWidth = 0.13f;
        private const float dgv301CColumns访问类型PctWidth = 0.13f;

        //Dgv_402C表
        private const float dgv402CColumns状态PctWidth = 0.08f;
        /// <summary>
        /// The 402C shares repeat the 301C ones value for value, so Dgv_402C表 and Dgv_301C表 get
        /// identical column widths whenever the two grids are equally wide.
        /// </summary>
        private const float dgv402CColumns功能编号PctWidth = 0.12f;
        private const float dgv402CColumns描述PctWidth = 0.23f;
        private const float dgv402CColumns设置值PctWidth = 0.11f;
        private const float dgv402CColumns当前值PctWidth = 0.11f;
        private const float dgv402CColumns出厂值PctWidth = 0.11f;
        private const float dgv402CColumns单位PctWidth = 0.09f;
        private const float dgv402CColumns数据类型PctWidth = 0.13f;
        private const float dgv402CColumns访问类型PctWidth = 0.13f;

        //Dgv_301B表
        private const float dgv301BColumns功能编号PctWidth = 0.13f;
        /// <summary>
        /// Given to both 描述 and Description. 0.27 of 430 is 116.1, so each gets 116.
        /// </summary>
        private const float dgv301BColumns描述PctWidth = 0.27f;
        /// <summary>
        /// 当前值 and 出厂值 share 0.16, so each comes out 68 from 430 usable pixels.
        /// </summary>
        private const float dgv301BColumns当前值PctWidth = 0.16f;
        private const float dgv301BColumns出厂值PctWidth = 0.16f;
        /// <summary>
        /// 单位 gets 47 from 430 usable pixels. 数据类型 below gets 55, the same as 功能编号.
        /// </summary>
        private const float dgv301BColumns单位PctWidth = 0.11f;
        private const float dgv301BColumns数据类型PctWidth = 0.13f;

        //Dgv_402B表
        private const float dgv402BColumns功能编号PctWidth = 0.13f;
        private const float dgv402BColumns描述PctWidth = 0.27f;
        private const float dgv402BColumns当前值PctWidth = 0.16f;
        private const float dgv402BColumns出厂值PctWidth = 0.16f;
        private const float dgv402BColumns单位PctWidth = 0.11f;
        private const float dgv402BColumns数据类型PctWidth = 0.13f;


        //Dgv_SetPZD表
        private const float dgvPN_PZDColumnsPZDPctWidth = 0.16f;
        /// <summary>
        /// 描述 takes 0.33, the largest PZD share. 430 usable pixels give 141.9, stored as 141.
        /// </summary>
        private const float dgvPN_PZDColumns描述PctWidth = 0.33f;
        /// <summary>
        /// 当前值 takes 0.23 and 数据类型 below takes 0.22, giving 98 and 94 from 430 usable pixels.
        /// </summary>
        private const float dgvPN_PZDColumns当前值PctWidth = 0.23f;
        private const float dgvPN_PZDColumns数据类型PctWidth = 0.22f;

        //Dgv_ActPZD表
        //Dgv_StwBit表
        //Dgv_ZswBit表
        private const float dgvPN_BITColumnsBITPctWidth = 0.16f;
        /// <summary>
        /// Used for both Dgv_StwBit表 and Dgv_ZswBit表, where only three columns are sized. 描述 takes
        /// 0.66, which leaves BIT and 状态 narrow: 430 usable pixels give 68, 283 and 55.
        /// </summary>
        private const float dgvPN_BITColumns描述PctWidth = 0.66f;
        private const float dgvPN_BITColumns状态PctWidth = 0.13f;


        /// <summary>
        /// Order matters here. The sub-page defaults and the download grid come first.
        /// f1_publ_control_show_Init then adds the alarm row and puts the controls into the offline
        /// state. The tab pages get their text next. The grids are sized last, because that step
        /// reads the alarm row and the Hxx rows.
        /// </summary>
        public static void control_show_Init()
        {
            // Sub-page defaults are set before any text or sizing, so the later steps work on
            // initialized controls.
            M_通讯子页.control_def_val_Init();
            M_示波子页.control_def_val_Init();
            O_PN总线监视.control_def_val_Init();
            // Names the first four columns of Form参数下载.F.Dgv_down表, so the download form has to
            // exist when control_show_Init runs, even if it is not shown.
            f3_all_par_down_dgv_show_Init();

            // Besides setting texts, this call removes tab pages by version type and puts the form
            // into the offline state, so every later step starts from locked tables.
            f1_publ_control_show_Init();
            //----Tab子页面
            f1_tab1_control_show_Init();//参数设置页
            f1_tab2_control_show_Init();//通讯设置页
            f1_tab3_control_show_Init();//示波设置页

            f1_tab4_control_show_Init();//观道子页
            f1_tab6_control_show_Init();//CanOpen子页
            f1_tab7_control_show_Init();//总线监视子页
            f1_tab8_control_show_Init();

            // Sizing runs last because it reads Rows[0] of Dgv_报警表, which exists only after
            // f1_publ_control_show_Init.
            all_dgv_table_internal_show_size(Form主窗体.F.button参考控件);

        }


        /////////////////////////////////////////////////////////////////////////////
        /////////////////////////////各个DataGirdView/////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////


        public static void all_dgv_table_internal_show_size(Button 参考按钮控件)
        {
            // Each grid takes its fonts, row heights and column widths from 参考按钮控件. Changing that
            // button's font or height and calling this again rescales all tables together.
            dgv_hxx_xx_show_size(参考按钮控件);//进入前先配置Dgv_Hxx_表样式
            // Each sizing helper checks its grids before touching them and changes nothing when
            // row heights and column widths already fit the button. This whole method can
            // therefore run again, for example after the button's font changes.
            dgv_canopen_show_size(参考按钮控件);//进入前先配置Dgv_301C表样式
            dgv_ethercat_show_size(参考按钮控件);//进入前先配置Dgv_301B表样式
            // dgv_profinet_show_size handles four grids, each with its own guard, so one of them
            // can be resized while the others are skipped.
            dgv_profinet_show_size(参考按钮控件);//进入前先配置Dgv_SetPZD表样式

            // Size is a value type, so tabControlSize is a copy. Changing its Height does nothing
            // to the control until the whole Size is written back below.
            Size tabControlSize = Form主窗体.F.tab页选项卡.ItemSize;
            // The tab header height follows the reference button, truncated to whole pixels.
            // Example: a button 30 high gives 35, and one 40 high gives 47.
            tabControlSize.Height = (int)(参考按钮控件.Height * 1.1904762f);
            // ItemSize is assigned only on a change, so repeated calls with an unchanged button
            // leave the tab headers alone.
            if (Form主窗体.F.tab页选项卡.ItemSize.Height != tabControlSize.Height)
            {
                // Writing the copy back keeps the width read above and changes only the height.
                Form主窗体.F.tab页选项卡.ItemSize = tabControlSize;
            }

            // The alarm grid takes the button's font and height for both its header and its single
            // row, so it lines up with the other tables.
            Form主窗体.F.Dgv_报警表.ColumnHeadersDefaultCellStyle.Font = 参考按钮控件.Font;
            // Unlike the parameter tables, the alarm grid has no guard. Its fonts and heights are
            // set on every call.
            Form主窗体.F.Dgv_报警表.RowsDefaultCellStyle.Font = 参考按钮控件.Font;
            // The header and the row both get the button's height, so a 30-pixel button makes the
            // header and the one alarm row 30 high each.
            Form主窗体.F.Dgv_报警表.ColumnHeadersHeight = 参考按钮控件.Height;
            // Rows[0] exists only after f1_publ_control_show_Init has added the alarm row. This
            // method must not run before that, and control_show_Init keeps that order.
            Form主窗体.F.Dgv_报警表.Rows[0].Height = 参考按钮控件.Height;

            // The tree height is copied from Dgv_Hxx_表 first, because the item height below is
            // derived from it.
            Form主窗体.F.treeView参数选择.Height = Form主窗体.F.Dgv_Hxx_表.Height;

            // Integer division: a tree 600 high with 12 root nodes gets items 50 high. Nodes.Count
            // counts root nodes only. Zero root nodes throws DivideByZeroException. ItemHeight
            // must be at least 1, so a tree lower than its node count makes the assignment throw
            // as well.
            Form主窗体.F.treeView参数选择.ItemHeight = Form主窗体.F.treeView参数选择.Height / Form主窗体.F.treeView参数选择.Nodes.Count;

            // sel_parame_group is read from G_全局变量. Only values below 1 copy row 1's height into
            // row 0. For any other group, row 0 keeps the height it already had, and the loop in
            // dgv_hxx_xx_show_size never touches it.
            if (G_全局变量.sel_parame_group < 1)
            {
                // Row 0 takes the height of row 1, so this also needs at least two rows.
                Form主窗体.F.Dgv_Hxx_表.Rows[0].Height = Form主窗体.F.Dgv_Hxx_表.Rows[1].Height;
            }

            // Screen.FromControl picks the screen holding the largest part of the form. Bounds is
            // that screen's full area, taskbar included, so the form cannot be made larger than
            // that screen.
            Rectangle fullScreen = Screen.FromControl(Form主窗体.F).Bounds;
            int maxWidth = fullScreen.Width;
            int maxHeight = fullScreen.Height;

            // MaximumSize is reset on every call, so after the form moves to another screen a new
            // call caps it at that screen. On a 1920 by 1080 screen the form can grow to at most
            // 1920 by 1080.
            Form主窗体.F.MaximumSize = new Size(maxWidth, maxHeight);
        }

        /// <summary>
        /// Sizes Dgv_Hxx_表 to the reference button and sets its column widths, alignment and
        /// editability. When the guard below finds it already sized, nothing changes.
        /// </summary>
        public static void dgv_hxx_xx_show_size(Button 参考按钮控件)
        {

            // The block runs only when row 1 does not match the reference height, or when the 状态
            // and 描述 columns still have equal width. Equal widths are read as "columns not sized
            // yet". When neither holds, the widths stay as they are, even if the grid itself has
            // been resized since. The table needs at least two rows, otherwise Rows[1] throws.
            if (Form主窗体.F.Dgv_Hxx_表.Rows[1].Height != 参考按钮控件.Height || Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.状态].Width == Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.描述].Width)
            {
                // ID is hidden only when the guard lets this block run. dgv_ch_en_show_select
                // hides it again after every language change, so it stays hidden either way.
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.ID].Visible = false;

                // The header and cell fonts both take the button's current font, so the grid text
                // follows whatever font the button carries when this runs.
                Form主窗体.F.Dgv_Hxx_表.ColumnHeadersDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_Hxx_表.RowsDefaultCellStyle.Font = 参考按钮控件.Font;
                // The header height equals the button height, for example 30 pixels for a 30-pixel
                // button.
                Form主窗体.F.Dgv_Hxx_表.ColumnHeadersHeight = 参考按钮控件.Height;
                // Starts at 1. Row 0 is left to all_dgv_table_internal_show_size, which copies row
                // 1's height into it only while G_全局变量.sel_parame_group is below 1.
                for (int i = 1; i < Form主窗体.F.Dgv_Hxx_表.RowCount; i++)
                {
                    Form主窗体.F.Dgv_Hxx_表.Rows[i].Height = 参考按钮控件.Height;
                }

                // Every width is a share of the grid width less 20 pixels, truncated, and never
                // below 1. Example: a grid 1020 wide leaves 1000, which gives 35 for 状态 and 150
                // for 描述. The thirteen shares add up to 0.986 of that width. A grid 20 pixels wide
                // or narrower gets 1 for every column.
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.状态].Width = Math.Max((int)((Form主窗体.F.Dgv_Hxx_表.Width - 20) * dgvhxxColumns状态PctWidth), 1);
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.功能编号].Width = Math.Max((int)((Form主窗体.F.Dgv_Hxx_表.Width - 20) * dgvhxxColumns功能编号PctWidth), 1);
                // 描述 and 状态 get different shares, so after this block their widths differ on any
                // grid at least 34 pixels wide: 14 usable pixels give 描述 2 and 状态 1. On narrower
                // grids both clamp to 1, the guard still sees equal widths, and the block runs on
                // every call.
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.描述].Width = Math.Max((int)((Form主窗体.F.Dgv_Hxx_表.Width - 20) * dgvhxxColumns描述PctWidth), 1);
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.设置值].Width = Math.Max((int)((Form主窗体.F.Dgv_Hxx_表.Width - 20) * dgvhxxColumns设置值PctWidth), 1);
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.当前值].Width = Math.Max((int)((Form主窗体.F.Dgv_Hxx_表.Width - 20) * dgvhxxColumns当前值PctWidth), 1);
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.出厂值].Width = Math.Max((int)((Form主窗体.F.Dgv_Hxx_表.Width - 20) * dgvhxxColumns出厂值PctWidth), 1);
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.最小值].Width = Math.Max((int)((Form主窗体.F.Dgv_Hxx_表.Width - 20) * dgvhxxColumns最小值PctWidth), 1);
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.最大值].Width = Math.Max((int)((Form主窗体.F.Dgv_Hxx_表.Width - 20) * dgvhxxColumns最大值PctWidth), 1);
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.单位].Width = Math.Max((int)((Form主窗体.F.Dgv_Hxx_表.Width - 20) * dgvhxxColumns单位PctWidth), 1);
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.修改方式].Width = Math.Max((int)((Form主窗体.F.Dgv_Hxx_表.Width - 20) * dgvhxxColumns修改方式PctWidth), 1);
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.生效方式].Width = Math.Max((int)((Form主窗体.F.Dgv_Hxx_表.Width - 20) * dgvhxxColumns生效方式PctWidth), 1);
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.数据类型].Width = Math.Max((int)((Form主窗体.F.Dgv_Hxx_表.Width - 20) * dgvhxxColumns数据类型PctWidth), 1);
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.适用模式].Width = Math.Max((int)((Form主窗体.F.Dgv_Hxx_表.Width - 20) * dgvhxxColumns适用模式PctWidth), 1);

                // The user cannot drag 状态 wider or narrower. Its width comes only from the share
                // above.
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.状态].Resizable = DataGridViewTriState.False;

                // Only 单位, 修改方式, 生效方式, 数据类型 and 适用模式 are centred. The other columns keep the
                // grid's default alignment.
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.单位].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.修改方式].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.生效方式].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.数据类型].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.适用模式].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // All columns become read-only and unsortable. Sorting would move rows, and rows
                // are also reached by index, as Rows[temp_id] does in
                // hv380Vdrive_param_unit_show_Init.
                for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.Columns.Count; i++)
                {
                    // Columns.Count includes hidden columns such as ID, so they are locked as
                    // well. Per-cell ReadOnly on 设置值 is set later by the three state methods.
                    Form主窗体.F.Dgv_Hxx_表.Columns[i].ReadOnly = true;
                    // With NotSortable, a header click does not reorder rows, so each row keeps
                    // its loaded index.
                    Form主窗体.F.Dgv_Hxx_表.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
            }
        }

        /// <summary>
        /// Applies the same sizing as for Dgv_Hxx_表 to Dgv_301C表 and then to Dgv_402C表. These two
        /// check row 0 instead of row 1, so each needs at least one row.
        /// </summary>
        public static void dgv_canopen_show_size(Button 参考按钮控件)
        {
            // Each table is resized only when row 0 differs from the reference height, or when 状态
            // and 描述 are still the same width.
            if ( Form主窗体.F.Dgv_301C表.Rows[0].Height != 参考按钮控件.Height || Form主窗体.F.Dgv_301C表.Columns[Form语言选择.Param_TB_Column_Name.状态].Width == Form主窗体.F.Dgv_301C表.Columns[Form语言选择.Param_TB_Column_Name.描述].Width)
            {

                // Dgv_301C表 is checked on row 0, and every one of its rows is resized below. One
                // pass is therefore enough for the guard to skip the table next time, as long as
                // 状态 and 描述 differ.
                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.Param_TB_Column_Name.ID].Visible = false;

                Form主窗体.F.Dgv_301C表.ColumnHeadersDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_301C表.RowsDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_301C表.ColumnHeadersHeight = 参考按钮控件.Height;
                // Unlike Dgv_Hxx_表, every row here, row 0 included, takes the reference height.
                foreach (DataGridViewRow r in Form主窗体.F.Dgv_301C表.Rows)
                {
                    r.Height = 参考按钮控件.Height;
                }

                // Widths are set through CanOpen_Obj_TB_Column_Name keys. If a key matches no
                // column Name, the string indexer returns null and the Width access throws
                // NullReferenceException.
                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.状态].Width = Math.Max((int)((Form主窗体.F.Dgv_301C表.Width - 20) * dgv301CColumns状态PctWidth), 1);
                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Width = Math.Max((int)((Form主窗体.F.Dgv_301C表.Width - 20) * dgv301CColumns功能编号PctWidth), 1);
                // 状态 gets 0.08 and 描述 gets 0.23, so the two differ on any grid at least 29 pixels
                // wide, where 9 usable pixels give 1 and 2. Below that both clamp to 1, and the
                // block reruns on every call.
                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.描述].Width = Math.Max((int)((Form主窗体.F.Dgv_301C表.Width - 20) * dgv301CColumns描述PctWidth), 1);
                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Width = Math.Max((int)((Form主窗体.F.Dgv_301C表.Width - 20) * dgv301CColumns设置值PctWidth), 1);
                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Width = Math.Max((int)((Form主窗体.F.Dgv_301C表.Width - 20) * dgv301CColumns当前值PctWidth), 1);
                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Width = Math.Max((int)((Form主窗体.F.Dgv_301C表.Width - 20) * dgv301CColumns出厂值PctWidth), 1);
                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.单位].Width = Math.Max((int)((Form主窗体.F.Dgv_301C表.Width - 20) * dgv301CColumns单位PctWidth), 1);
                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Width = Math.Max((int)((Form主窗体.F.Dgv_301C表.Width - 20) * dgv301CColumns数据类型PctWidth), 1);
                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Width = Math.Max((int)((Form主窗体.F.Dgv_301C表.Width - 20) * dgv301CColumns访问类型PctWidth), 1);

                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.Param_TB_Column_Name.状态].Resizable = DataGridViewTriState.False;

                // In the CANopen tables only 单位, 数据类型 and 访问类型 are centred.
                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.单位].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // ID is hidden but still counted by Columns.Count, so it is locked too.
                for (int i = 0; i < Form主窗体.F.Dgv_301C表.Columns.Count; i++)
                {
                    Form主窗体.F.Dgv_301C表.Columns[i].ReadOnly = true;
                    Form主窗体.F.Dgv_301C表.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = true;
            }

            // Dgv_402C表 has its own guard, so it can be resized while Dgv_301C表 is skipped, and
            // the other way round. It needs at least one row for Rows[0].
            if (Form主窗体.F.Dgv_402C表.Rows[0].Height != 参考按钮控件.Height || Form主窗体.F.Dgv_402C表.Columns[Form语言选择.Param_TB_Column_Name.状态].Width == Form主窗体.F.Dgv_402C表.Columns[Form语言选择.Param_TB_Column_Name.描述].Width)
            {

                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.Param_TB_Column_Name.ID].Visible = false;

                Form主窗体.F.Dgv_402C表.ColumnHeadersDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_402C表.RowsDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_402C表.ColumnHeadersHeight = 参考按钮控件.Height;
                foreach (DataGridViewRow r in Form主窗体.F.Dgv_402C表.Rows)
                {
                    r.Height = 参考按钮控件.Height;
                }

                // The same CanOpen_Obj_TB_Column_Name keys are used as for Dgv_301C表, so both
                // grids must carry the same column names.
                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.状态].Width = Math.Max((int)((Form主窗体.F.Dgv_402C表.Width - 20) * dgv402CColumns状态PctWidth), 1);
                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Width = Math.Max((int)((Form主窗体.F.Dgv_402C表.Width - 20) * dgv402CColumns功能编号PctWidth), 1);
                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.描述].Width = Math.Max((int)((Form主窗体.F.Dgv_402C表.Width - 20) * dgv402CColumns描述PctWidth), 1);
                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Width = Math.Max((int)((Form主窗体.F.Dgv_402C表.Width - 20) * dgv402CColumns设置值PctWidth), 1);
                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Width = Math.Max((int)((Form主窗体.F.Dgv_402C表.Width - 20) * dgv402CColumns当前值PctWidth), 1);
                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Width = Math.Max((int)((Form主窗体.F.Dgv_402C表.Width - 20) * dgv402CColumns出厂值PctWidth), 1);
                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.单位].Width = Math.Max((int)((Form主窗体.F.Dgv_402C表.Width - 20) * dgv402CColumns单位PctWidth), 1);
                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Width = Math.Max((int)((Form主窗体.F.Dgv_402C表.Width - 20) * dgv402CColumns数据类型PctWidth), 1);
                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Width = Math.Max((int)((Form主窗体.F.Dgv_402C表.Width - 20) * dgv402CColumns访问类型PctWidth), 1);

                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.Param_TB_Column_Name.状态].Resizable = DataGridViewTriState.False;

                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.单位].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                for (int i = 0; i < Form主窗体.F.Dgv_402C表.Columns.Count; i++)
                {
                    Form主窗体.F.Dgv_402C表.Columns[i].ReadOnly = true;
                    Form主窗体.F.Dgv_402C表.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = true;
            }
        }

        /// <summary>
        /// Dgv_301B表 and Dgv_402B表 are reached by fixed column names such as "功能编号" and
        /// "Description". Those names must exist on the grids whatever language is shown, or the
        /// lookup returns null and the access throws.
        /// </summary>
        public static void dgv_ethercat_show_size(Button 参考按钮控件)
        {
            // 功能编号 at 0.13 and 描述 at 0.27 differ on any grid at least 28 pixels wide, where 8
            // usable pixels give 1 and 2. Narrower grids rerun the block on every call.
            if (Form主窗体.F.Dgv_301B表.Rows[0].Height != 参考按钮控件.Height || Form主窗体.F.Dgv_301B表.Columns["功能编号"].Width == Form主窗体.F.Dgv_301B表.Columns["描述"].Width)
            {

                // Unlike the tables above, no column is hidden here. Which of 描述 and Description
                // shows is left to dgv_ch_en_show_select.
                Form主窗体.F.Dgv_301B表.ColumnHeadersDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_301B表.RowsDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_301B表.ColumnHeadersHeight = 参考按钮控件.Height;
                foreach (DataGridViewRow r in Form主窗体.F.Dgv_301B表.Rows)
                {
                    r.Height = 参考按钮控件.Height;
                }

                Form主窗体.F.Dgv_301B表.Columns["功能编号"].Width = Math.Max((int)((Form主窗体.F.Dgv_301B表.Width - 20) * dgv301BColumns功能编号PctWidth), 1);
                Form主窗体.F.Dgv_301B表.Columns["描述"].Width = Math.Max((int)((Form主窗体.F.Dgv_301B表.Width - 20) * dgv301BColumns描述PctWidth), 1);
                // Description gets the same share as 描述 because dgv_ch_en_show_select shows only
                // one of the two. Either way the visible shares add up to 0.96 of the usable
                // width.
                Form主窗体.F.Dgv_301B表.Columns["Description"].Width = Math.Max((int)((Form主窗体.F.Dgv_301B表.Width - 20) * dgv301BColumns描述PctWidth), 1);
                Form主窗体.F.Dgv_301B表.Columns["当前值"].Width = Math.Max((int)((Form主窗体.F.Dgv_301B表.Width - 20) * dgv301BColumns当前值PctWidth), 1);
                Form主窗体.F.Dgv_301B表.Columns["出厂值"].Width = Math.Max((int)((Form主窗体.F.Dgv_301B表.Width - 20) * dgv301BColumns出厂值PctWidth), 1);
                Form主窗体.F.Dgv_301B表.Columns["单位"].Width = Math.Max((int)((Form主窗体.F.Dgv_301B表.Width - 20) * dgv301BColumns单位PctWidth), 1);
                Form主窗体.F.Dgv_301B表.Columns["数据类型"].Width = Math.Max((int)((Form主窗体.F.Dgv_301B表.Width - 20) * dgv301BColumns数据类型PctWidth), 1);

                Form主窗体.F.Dgv_301B表.Columns["单位"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_301B表.Columns["数据类型"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // ColumnCount includes whichever description column is hidden, so both are locked
                // and unsortable.
                for (int i = 0; i < Form主窗体.F.Dgv_301B表.ColumnCount; i++)
                {
                    Form主窗体.F.Dgv_301B表.Columns[i].ReadOnly = true;
                    Form主窗体.F.Dgv_301B表.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }

            // Dgv_402B表 repeats the same steps under its own guard, with the 402B shares.
            if (Form主窗体.F.Dgv_402B表.Rows[0].Height != 参考按钮控件.Height || Form主窗体.F.Dgv_402B表.Columns["功能编号"].Width == Form主窗体.F.Dgv_402B表.Columns["描述"].Width)
            {

                Form主窗体.F.Dgv_402B表.ColumnHeadersDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_402B表.RowsDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_402B表.ColumnHeadersHeight = 参考按钮控件.Height;
                foreach (DataGridViewRow r in Form主窗体.F.Dgv_402B表.Rows)
                {
                    r.Height = 参考按钮控件.Height;
                }

                Form主窗体.F.Dgv_402B表.Columns["功能编号"].Width = Math.Max((int)((Form主窗体.F.Dgv_402B表.Width - 20) * dgv402BColumns功能编号PctWidth), 1);
                Form主窗体.F.Dgv_402B表.Columns["描述"].Width = Math.Max((int)((Form主窗体.F.Dgv_402B表.Width - 20) * dgv402BColumns描述PctWidth), 1);
                Form主窗体.F.Dgv_402B表.Columns["Description"].Width = Math.Max((int)((Form主窗体.F.Dgv_402B表.Width - 20) * dgv402BColumns描述PctWidth), 1);
                Form主窗体.F.Dgv_402B表.Columns["当前值"].Width = Math.Max((int)((Form主窗体.F.Dgv_402B表.Width - 20) * dgv402BColumns当前值PctWidth), 1);
                Form主窗体.F.Dgv_402B表.Columns["出厂值"].Width = Math.Max((int)((Form主窗体.F.Dgv_402B表.Width - 20) * dgv402BColumns出厂值PctWidth), 1);
                Form主窗体.F.Dgv_402B表.Columns["单位"].Width = Math.Max((int)((Form主窗体.F.Dgv_402B表.Width - 20) * dgv402BColumns单位PctWidth), 1);
                Form主窗体.F.Dgv_402B表.Columns["数据类型"].Width = Math.Max((int)((Form主窗体.F.Dgv_402B表.Width - 20) * dgv402BColumns数据类型PctWidth), 1);

                Form主窗体.F.Dgv_402B表.Columns["单位"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_402B表.Columns["数据类型"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                for (int i = 0; i < Form主窗体.F.Dgv_402B表.ColumnCount; i++)
                {
                    Form主窗体.F.Dgv_402B表.Columns[i].ReadOnly = true;
                    Form主窗体.F.Dgv_402B表.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
        }

        /// <summary>
        /// Sizes the four fieldbus grids with the same guard-and-resize pattern. Dgv_SetPzd表 and
        /// Dgv_ActPzd表 share the PZD shares, which add up to 0.94. Dgv_StwBit表 and Dgv_ZswBit表
        /// share the BIT shares, which add up to 0.95. Each grid needs at least one row for its
        /// Rows[0] check.
        /// </summary>
        public static void dgv_profinet_show_size(Button 参考按钮控件)
        {


            // PZD at 0.16 and 描述 at 0.33 differ on any grid at least 27 pixels wide, where 7
            // usable pixels give 1 and 2. On narrower grids the block reruns on every call.
            if (Form主窗体.F.Dgv_SetPzd表.Rows[0].Height != 参考按钮控件.Height || Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.PZD].Width == Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.描述].Width)
            {
                // 序号 and 参数标识 are hidden here and again after every language switch in
                // dgv_ch_en_show_select, since that loop could otherwise show them.
                Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.序号].Visible = false;
                Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.参数标识].Visible = false;

                Form主窗体.F.Dgv_SetPzd表.ColumnHeadersDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_SetPzd表.RowsDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_SetPzd表.ColumnHeadersHeight = 参考按钮控件.Height;
                foreach (DataGridViewRow r in Form主窗体.F.Dgv_SetPzd表.Rows)
                {
                    r.Height = 参考按钮控件.Height;
                }

                // Only four columns get widths. The hidden 序号 and 参数标识 keep whatever width they
                // had, as does any further column.
                Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.PZD].Width = Math.Max((int)((Form主窗体.F.Dgv_SetPzd表.Width - 20) * dgvPN_PZDColumnsPZDPctWidth), 1);
                Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.描述].Width = Math.Max((int)((Form主窗体.F.Dgv_SetPzd表.Width - 20) * dgvPN_PZDColumns描述PctWidth), 1);
                Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.当前值].Width = Math.Max((int)((Form主窗体.F.Dgv_SetPzd表.Width - 20) * dgvPN_PZDColumns当前值PctWidth), 1);
                Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.数据类型].Width = Math.Max((int)((Form主窗体.F.Dgv_SetPzd表.Width - 20) * dgvPN_PZDColumns数据类型PctWidth), 1);

                // PZD, 数据类型 and 当前值 are centred, and 描述 keeps the default alignment.
                Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.PZD].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.数据类型].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.当前值].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                for (int i = 0; i < Form主窗体.F.Dgv_SetPzd表.ColumnCount; i++)
                {
                    Form主窗体.F.Dgv_SetPzd表.Columns[i].ReadOnly = true;
                    Form主窗体.F.Dgv_SetPzd表.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }


            // Dgv_ActPzd表 is sized exactly like Dgv_SetPzd表, with the same
            // Profinet_PZD_TB_Column_Name keys and shares, so both grids need the same column
            // names.
            if (Form主窗体.F.Dgv_ActPzd表.Rows[0].Height != 参考按钮控件.Height || Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.PZD].Width == Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.描述].Width)
            {
                Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.序号].Visible = false;
                Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.参数标识].Visible = false;

                Form主窗体.F.Dgv_ActPzd表.ColumnHeadersDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_ActPzd表.RowsDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_ActPzd表.ColumnHeadersHeight = 参考按钮控件.Height;
                foreach (DataGridViewRow r in Form主窗体.F.Dgv_ActPzd表.Rows)
                {
                    r.Height = 参考按钮控件.Height;
                }

                Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.PZD].Width = Math.Max((int)((Form主窗体.F.Dgv_ActPzd表.Width - 20) * dgvPN_PZDColumnsPZDPctWidth), 1);
                Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.描述].Width = Math.Max((int)((Form主窗体.F.Dgv_ActPzd表.Width - 20) * dgvPN_PZDColumns描述PctWidth), 1);
                Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.当前值].Width = Math.Max((int)((Form主窗体.F.Dgv_ActPzd表.Width - 20) * dgvPN_PZDColumns当前值PctWidth), 1);
                Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.数据类型].Width = Math.Max((int)((Form主窗体.F.Dgv_ActPzd表.Width - 20) * dgvPN_PZDColumns数据类型PctWidth), 1);

                Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.PZD].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.数据类型].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.当前值].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                for (int i = 0; i < Form主窗体.F.Dgv_ActPzd表.ColumnCount; i++)
                {
                    Form主窗体.F.Dgv_ActPzd表.Columns[i].ReadOnly = true;
                    Form主窗体.F.Dgv_ActPzd表.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }

            // BIT at 0.16 and 描述 at 0.66 differ on any grid at least 24 pixels wide, where 4
            // usable pixels give 1 and 2. Narrower grids rerun the block on every call.
            if (Form主窗体.F.Dgv_StwBit表.Rows[0].Height != 参考按钮控件.Height || Form主窗体.F.Dgv_StwBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.BIT].Width == Form主窗体.F.Dgv_StwBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.描述].Width)
            {
                Form主窗体.F.Dgv_StwBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.序号].Visible = false;
                Form主窗体.F.Dgv_StwBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.参数标识].Visible = false;

                Form主窗体.F.Dgv_StwBit表.ColumnHeadersDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_StwBit表.RowsDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_StwBit表.ColumnHeadersHeight = 参考按钮控件.Height;
                foreach (DataGridViewRow r in Form主窗体.F.Dgv_StwBit表.Rows)
                {
                    r.Height = 参考按钮控件.Height;
                }

                // Three columns are sized. 序号 and 参数标识 stay hidden with whatever width they had.
                Form主窗体.F.Dgv_StwBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.BIT].Width = Math.Max((int)((Form主窗体.F.Dgv_StwBit表.Width - 20) * dgvPN_BITColumnsBITPctWidth), 1);
                Form主窗体.F.Dgv_StwBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.描述].Width = Math.Max((int)((Form主窗体.F.Dgv_StwBit表.Width - 20) * dgvPN_BITColumns描述PctWidth), 1);
                Form主窗体.F.Dgv_StwBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.状态].Width = Math.Max((int)((Form主窗体.F.Dgv_StwBit表.Width - 20) * dgvPN_BITColumns状态PctWidth), 1);

                Form主窗体.F.Dgv_StwBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.BIT].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // BIT and 状态 are centred, and 描述 keeps the default alignment.
                Form主窗体.F.Dgv_StwBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.状态].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                for (int i = 0; i < Form主窗体.F.Dgv_StwBit表.ColumnCount; i++)
                {
                    Form主窗体.F.Dgv_StwBit表.Columns[i].ReadOnly = true;
                    Form主窗体.F.Dgv_StwBit表.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }

            // Dgv_ZswBit表 goes through exactly the steps of Dgv_StwBit表, under its own guard.
            if (Form主窗体.F.Dgv_ZswBit表.Rows[0].Height != 参考按钮控件.Height || Form主窗体.F.Dgv_ZswBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.BIT].Width == Form主窗体.F.Dgv_ZswBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.描述].Width)
            {
                Form主窗体.F.Dgv_ZswBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.序号].Visible = false;
                Form主窗体.F.Dgv_ZswBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.参数标识].Visible = false;

                Form主窗体.F.Dgv_ZswBit表.ColumnHeadersDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_ZswBit表.RowsDefaultCellStyle.Font = 参考按钮控件.Font;
                Form主窗体.F.Dgv_ZswBit表.ColumnHeadersHeight = 参考按钮控件.Height;
                foreach (DataGridViewRow r in Form主窗体.F.Dgv_ZswBit表.Rows)
                {
                    r.Height = 参考按钮控件.Height;
                }

                Form主窗体.F.Dgv_ZswBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.BIT].Width = Math.Max((int)((Form主窗体.F.Dgv_ZswBit表.Width - 20) * dgvPN_BITColumnsBITPctWidth), 1);
                Form主窗体.F.Dgv_ZswBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.描述].Width = Math.Max((int)((Form主窗体.F.Dgv_ZswBit表.Width - 20) * dgvPN_BITColumns描述PctWidth), 1);
                Form主窗体.F.Dgv_ZswBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.状态].Width = Math.Max((int)((Form主窗体.F.Dgv_ZswBit表.Width - 20) * dgvPN_BITColumns状态PctWidth), 1);
                Form主窗体.F.Dgv_ZswBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.BIT].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Form主窗体.F.Dgv_ZswBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.状态].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                for (int i = 0; i < Form主窗体.F.Dgv_ZswBit表.ColumnCount; i++)
                {
                    Form主窗体.F.Dgv_ZswBit表.Columns[i].ReadOnly = true;
                    Form主窗体.F.Dgv_ZswBit表.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
        }


        /////////////////////////////////////////////////////////////////////////////
        /////////////////////////////各个Control/////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////

        public static void f1_publ_control_show_Init()
        {
            Form主窗体.F.button进入官网产品浏览.Enabled = false; ;

            // The tab page is removed for every other version type. Nothing here adds it back, yet
            // f1_tab4_control_show_Init still sets text on the detached page.
            if (G_全局变量.version_info.type != "talrenix")
            {
                Form主窗体.F.tab页选项卡.TabPages.Remove(Form主窗体.F.tab观道专用窗口);
            }

            // Each removal tests for one version type, so a type matching neither test loses both
            // pages, and no type keeps both.
            if (G_全局变量.version_info.type != "prinevio")
            {
                Form主窗体.F.tab页选项卡.TabPages.Remove(Form主窗体.F.tab海康专用窗口);
            }

            // This overrides the disabled state set at the top of the method. The button ends up
            // enabled for one version type only.
            Form主窗体.F.button进入官网产品浏览.Enabled = G_全局变量.version_info.type == "alnelix" ? true : false;

            // A type with no case here keeps whatever image the picture box already has.
            switch (G_全局变量.version_info.type)
            {
                // The logo images come from the image list of Form语言选择.F, so that form must exist.
                // A key missing from the list yields null and leaves the picture box empty.
                case "alnelix":
                    Form主窗体.F.pictureBox四横.Image= Form语言选择.F.imageList_log.Images["四横log.jpg"];
                    break;
                case "中性":
                    Form主窗体.F.pictureBox四横.Image = Form语言选择.F.imageList_log.Images["中性log.jpg"];
                    break;
                case "talrenix":
                    Form主窗体.F.pictureBox四横.Image = Form语言选择.F.imageList_log.Images["观道log.jpg"];
                    break;
                case "prinevio":
                    Form主窗体.F.pictureBox四横.Image = Form语言选择.F.imageList_log.Images["海康log.jpg"];
                    break;
                case "王明国外客户指定log1":
                    Form主窗体.F.pictureBox四横.Image = Form语言选择.F.imageList_log.Images["王明国外客户指定log1.jpg"];
                    break;
                case "王明国外客户指定log2":
                    Form主窗体.F.pictureBox四横.Image = Form语言选择.F.imageList_log.Images["王明国外客户指定log2.jpg"];
                    break;
                case "王明国外客户指定log3":
                    Form主窗体.F.pictureBox四横.Image = Form语言选择.F.imageList_log.Images["王明国外客户指定log3.jpg"];
                    break;
                default:
                    break;
            }

            // The captions are copied from Form语言选择.Form主窗口_Fixed_Con_Text as they stand, so that
            // object must already hold the strings of the wanted language. Calling this method
            // again after they change refreshes the menus.
            Form主窗体.F.menu参数下载操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.参数下载操作;
            Form主窗体.F.menu下载用户基础参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.下载Hxx_组基础应用参数;
            Form主窗体.F.menu下载CIA_301参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.下载CanOpen_CIA301参数;
            Form主窗体.F.menu下载CIA_402参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.下载CanOpen_CIA402参数;

            Form主窗体.F.menu参数保存操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.参数保存操作;
            Form主窗体.F.menu保存用户基础参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.保存Hxx_组基础应用参数;
            Form主窗体.F.menu保存CIA_301参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.保存CanOpen_CIA301参数;
            Form主窗体.F.menu保存CIA_402参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.保存CanOpen_CIA402参数;

            Form主窗体.F.menu参数恢复操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.参数恢复操作;
            Form主窗体.F.menu恢复用户基础参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复Hxx_组基础应用参数出厂值;
            Form主窗体.F.menu恢复CIA301参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复CanOpen_CIA301参数出厂值;
            Form主窗体.F.menu恢复CIA402参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复CanOpen_CIA402参数出厂值;

            Form主窗体.F.menu参数导出操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.参数导出操作;
            Form主窗体.F.menuH_用户基础参数表导出.Text = Form语言选择.Form主窗口_Fixed_Con_Text.H_用户基础参数表导出;
            Form主窗体.F.menu将上位机H_用户基础参数表全盘导出生成CSV文件备份.Text = Form语言选择.Form主窗口_Fixed_Con_Text.将上位机H_用户基础参数表全盘导出生成CSV文件备份;
            Form主窗体.F.menuCanOpen_CIA301表导出.Text = Form语言选择.Form主窗口_Fixed_Con_Text.CanOpen_CIA301表导出;
            Form主窗体.F.menu将上位机CanOpen_CIA301表全盘导出生成CSV文件备份.Text = Form语言选择.Form主窗口_Fixed_Con_Text.将上位机CanOpen_CIA301表全盘导出生成CSV文件备份;
            Form主窗体.F.menuCanOpen_CIA402表导出.Text = Form语言选择.Form主窗口_Fixed_Con_Text.CanOpen_CIA402表导出;
            Form主窗体.F.menu将上位机CanOpen_CIA402表全盘导出生成CSV文件备份.Text = Form语言选择.Form主窗口_Fixed_Con_Text.将上位机CanOpen_CIA402表全盘导出生成CSV文件备份;

            Form主窗体.F.menu参数导入操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.参数导入操作;
            Form主窗体.F.menuH_用户基础参数表导入.Text = Form语言选择.Form主窗口_Fixed_Con_Text.H_用户基础参数表导入;
            Form主窗体.F.menu将CSV文件里设置值列导进H_用户基础参数表设置值列.Text = Form语言选择.Form主窗口_Fixed_Con_Text.将CSV文件里设置值列导进H_用户基础参数表设置值列;
            Form主窗体.F.menu将CSV文件里当前值列导进H_用户基础参数表设置值列.Text = Form语言选择.Form主窗口_Fixed_Con_Text.将CSV文件里当前值列导进H_用户基础参数表设置值列;
            Form主窗体.F.menuCanOpen_CIA301表导入.Text = Form语言选择.Form主窗口_Fixed_Con_Text.CanOpen_CIA301表导入;
            Form主窗体.F.menu将CSV文件里设置值列导进CanOpen_CIA301表设置值列.Text = Form语言选择.Form主窗口_Fixed_Con_Text.将CSV文件里设置值列导进CanOpen_CIA301表设置值列;
            Form主窗体.F.menu将CSV文件里当前值列导进CanOpen_CIA301表设置值列.Text = Form语言选择.Form主窗口_Fixed_Con_Text.将CSV文件里当前值列导进CanOpen_CIA301表设置值列;
            Form主窗体.F.menuCanOpen_CIA402表导入.Text = Form语言选择.Form主窗口_Fixed_Con_Text.CanOpen_CIA402表导入;
            Form主窗体.F.menu将CSV文件里设置值列导进CanOpen_CIA402表设置值列.Text = Form语言选择.Form主窗口_Fixed_Con_Text.将CSV文件里设置值列导进CanOpen_CIA402表设置值列;
            Form主窗体.F.menu将CSV文件里当前值列导进CanOpen_CIA402表设置值列.Text = Form语言选择.Form主窗口_Fixed_Con_Text.将CSV文件里当前值列导进CanOpen_CIA402表设置值列;

            Form主窗体.F.menu内部使能控制.Text = Form语言选择.Form主窗口_Fixed_Con_Text.内部使能控制;
            Form主窗体.F.menu生效内部使能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.生效内部使能;
            Form主窗体.F.menu解除内部使能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.解除内部使能;

            Form主窗体.F.menu快捷功能操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.快捷功能操作;
            Form主窗体.F.menu故障报警复位.Text = Form语言选择.Form主窗口_Fixed_Con_Text.故障报警复位;
            Form主窗体.F.menu软件重启复位.Text = Form语言选择.Form主窗口_Fixed_Con_Text.软件重启复位;
            Form主窗体.F.menu历史故障记录清除.Text = Form语言选择.Form主窗口_Fixed_Con_Text.历史故障记录清除;
            Form主窗体.F.menu普通模式位置标零.Text = Form语言选择.Form主窗口_Fixed_Con_Text.普通模式位置标零;

            // Of the factory items, the state methods switch 电机码盘调零, 厂家一键恢复, 厂家一键导入 and 更改注册参数 on
            // and off. 固件密文生成 is never disabled by them.
            Form主窗体.F.menu厂家特殊操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.厂家特殊操作;
            Form主窗体.F.menu电机码盘调零.Text = Form语言选择.Form主窗口_Fixed_Con_Text.电机码盘调零;
            Form主窗体.F.menu厂家一键恢复.Text = Form语言选择.Form主窗口_Fixed_Con_Text.厂家一键恢复;
            Form主窗体.F.menu厂家一键导入.Text = Form语言选择.Form主窗口_Fixed_Con_Text.厂家一键导入;
            Form主窗体.F.menu固件密文生成.Text = Form语言选择.Form主窗口_Fixed_Con_Text.固件密文生成;
            Form主窗体.F.menu更改注册参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.更改注册参数;

            // Of the help items, only 驱动固件更新下载 is switched by the state methods. The other three
            // stay enabled in every state.
            Form主窗体.F.menu帮助.Text = Form语言选择.Form主窗口_Fixed_Con_Text.帮助;
            Form主窗体.F.menu调试软件版本记录.Text = Form语言选择.Form主窗口_Fixed_Con_Text.调试软件版本记录; 
            Form主窗体.F.menu驱动产品使用说明.Text = Form语言选择.Form主窗口_Fixed_Con_Text.驱动产品使用说明;
            Form主窗体.F.menu驱动固件更新下载.Text = Form语言选择.Form主窗口_Fixed_Con_Text.驱动固件更新下载;
            Form主窗体.F.menu通讯报文格式组建.Text = Form语言选择.Form主窗口_Fixed_Con_Text.通讯报文格式组建;
            

            // Chained assignment: all three context-menu items receive the same text, evaluated
            // once from the right.
            Form主窗体.F.cmenu下载用户基础参数.Text = Form主窗体.F.cmenu下载CIA_301参数.Text = Form主窗体.F.cmenu下载CIA_402参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.下载勾选参数;
            Form主窗体.F.cmenu保存用户基础参数.Text = Form主窗体.F.cmenu保存CIA_301参数.Text = Form主窗体.F.cmenu保存CIA_402参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.永久保存参数;
            Form主窗体.F.cmenu恢复用户基础参数.Text = Form主窗体.F.cmenu恢复CIA_301参数.Text = Form主窗体.F.cmenu恢复CIA_402参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复出厂参数;

            Form主窗体.F.cmenu清空参数设置值列.Text = Form主窗体.F.cmenu清空301C设置值列.Text = Form主窗体.F.cmenu清空402C设置值列.Text = Form语言选择.Form主窗口_Fixed_Con_Text.清空设置值列;
           
            Form主窗体.F.cmenu导出param表格本地保存CSV文件.Text = Form主窗体.F.cmenu导出301C表格本地保存CSV文件.Text = Form主窗体.F.cmenu导出402C表格本地保存CSV文件.Text = Form语言选择.Form主窗口_Fixed_Con_Text.导出表格本地保存CSV文件;
            Form主窗体.F.cmenu导入paramCSV文件表格设置值列.Text = Form主窗体.F.cmenu导入301CCSV文件表格设置值列.Text = Form主窗体.F.cmenu导入402CCSV文件表格设置值列.Text = Form语言选择.Form主窗口_Fixed_Con_Text.导入CSV文件表格设置值列;

            Form主窗体.F.cmenu导入paramCSV文件表格当前值列.Text = Form主窗体.F.cmenu导入301CCSV文件表格当前值列.Text = Form主窗体.F.cmenu导入402CCSV文件表格当前值列.Text = Form语言选择.Form主窗口_Fixed_Con_Text.导入CSV文件表格当前值列;
            Form主窗体.F.cmenuParam添加至示波器页监控通道1.Text = Form主窗体.F.cmenu301C添加至示波器页监控通道1.Text = Form主窗体.F.cmenu402C添加至示波器页监控通道1.Text = Form语言选择.Form主窗口_Fixed_Con_Text.添加至示波器页监控通道1;
            Form主窗体.F.cmenuParam添加至示波器页监控通道2.Text = Form主窗体.F.cmenu301C添加至示波器页监控通道2.Text = Form主窗体.F.cmenu402C添加至示波器页监控通道2.Text = Form语言选择.Form主窗口_Fixed_Con_Text.添加至示波器页监控通道2;


            // Only captions are set here. The matching readouts, such as label_使能状态, are reset to
            // "???" by the offline and broadcast methods.
            Form主窗体.F.label电机状态监控.Text = Form语言选择.Form主窗口_Fixed_Con_Text.电机状态监控;
            Form主窗体.F.label使能状态.Text = Form语言选择.Form主窗口_Fixed_Con_Text.使能状态;
            Form主窗体.F.label当前位置P.Text = Form语言选择.Form主窗口_Fixed_Con_Text.当前位置P;
            Form主窗体.F.label当前速度R.Text = Form语言选择.Form主窗口_Fixed_Con_Text.当前速度R;
            Form主窗体.F.label当前电流A.Text = Form语言选择.Form主窗口_Fixed_Con_Text.当前电流A;
            Form主窗体.F.label平均负载.Text = Form语言选择.Form主窗口_Fixed_Con_Text.平均负载;
            Form主窗体.F.label母线电压V.Text = Form语言选择.Form主窗口_Fixed_Con_Text.母线电压V;
            Form主窗体.F.label脉冲计数P.Text = Form语言选择.Form主窗口_Fixed_Con_Text.脉冲计数P;

            Form主窗体.F.label输入端子监控操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.输入端子监控操作;
            Form主窗体.F.labelDI1端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DI1端子已关联功能;
            Form主窗体.F.labelDI2端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DI2端子已关联功能;
            Form主窗体.F.labelDI3端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DI3端子已关联功能;
            Form主窗体.F.labelDI4端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DI4端子已关联功能;
            Form主窗体.F.labelDI5端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DI5端子已关联功能;
            Form主窗体.F.label输出端子监控操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.输出端子监控操作;
            // One chained assignment gives all five DI invert buttons the same caption, and the
            // next line does the same for the five restore buttons.
            Form主窗体.F.buttonDI1取反按钮.Text = Form主窗体.F.buttonDI2取反按钮.Text = Form主窗体.F.buttonDI3取反按钮.Text = Form主窗体.F.buttonDI4取反按钮.Text = Form主窗体.F.buttonDI5取反按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.逻辑取反;
            Form主窗体.F.buttonDI1恢复按钮.Text = Form主窗体.F.buttonDI2恢复按钮.Text = Form主窗体.F.buttonDI3恢复按钮.Text = Form主窗体.F.buttonDI4恢复按钮.Text = Form主窗体.F.buttonDI5恢复按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复默认;

            Form主窗体.F.label输出端子监控操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.输出端子监控操作;
            Form主窗体.F.labelDO1端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DO1端子已关联功能;
            Form主窗体.F.labelDO2端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DO2端子已关联功能;
            Form主窗体.F.labelDO3端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DO3端子已关联功能;
            Form主窗体.F.labelDO4端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DO4端子已关联功能;
            Form主窗体.F.labelDO5端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DO5端子已关联功能;
            Form主窗体.F.buttonDO1取反按钮.Text = Form主窗体.F.buttonDO2取反按钮.Text = Form主窗体.F.buttonDO3取反按钮.Text = Form主窗体.F.buttonDO4取反按钮.Text = Form主窗体.F.buttonDO5取反按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.逻辑取反;
            Form主窗体.F.buttonDO1恢复按钮.Text = Form主窗体.F.buttonDO2恢复按钮.Text = Form主窗体.F.buttonDO3恢复按钮.Text = Form主窗体.F.buttonDO4恢复按钮.Text = Form主窗体.F.buttonDO5恢复按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复默认;

            Form主窗体.F.label报警状态.Text = Form语言选择.Form主窗口_Fixed_Con_Text.报警状态;
            Form主窗体.F.label宣传文本.Text = Form语言选择.Form主窗口_Fixed_Con_Text.宣传文本;

            //报警ID表
            Form主窗体.F.Dgv_报警表.Rows.Add();
            // ClearSelection leaves no cell selected, so the new row does not start out
            // highlighted.
            Form主窗体.F.Dgv_报警表.ClearSelection();
            // The alarm grid is for display only. Disabling it keeps the user from selecting or
            // editing the row.
            Form主窗体.F.Dgv_报警表.Enabled = false;

            // Name is set to the localized text as well as HeaderText. Code that looks these
            // columns up by name has to use the same Alm_DGV_Hd_Name strings. The grid needs at
            // least four columns.
            Form主窗体.F.Dgv_报警表.Columns[0].Name = Form语言选择.Alm_DGV_Hd_Name.报警码;
            Form主窗体.F.Dgv_报警表.Columns[0].HeaderText = Form语言选择.Alm_DGV_Hd_Name.报警码;
            Form主窗体.F.Dgv_报警表.Columns[1].Name = Form语言选择.Alm_DGV_Hd_Name.类型;
            Form主窗体.F.Dgv_报警表.Columns[1].HeaderText = Form语言选择.Alm_DGV_Hd_Name.类型;
            Form主窗体.F.Dgv_报警表.Columns[2].Name = Form语言选择.Alm_DGV_Hd_Name.故障名称;
            Form主窗体.F.Dgv_报警表.Columns[2].HeaderText = Form语言选择.Alm_DGV_Hd_Name.故障名称;
            Form主窗体.F.Dgv_报警表.Columns[3].Name = Form语言选择.Alm_DGV_Hd_Name.能否复位;
            Form主窗体.F.Dgv_报警表.Columns[3].HeaderText = Form语言选择.Alm_DGV_Hd_Name.能否复位;

            // The form starts in the offline state. That blanks the current values, locks the set
            // values and stores the offline mode name.
            com_off_line_state_control_show_Init("离线模式", Form语言选择.Modbus_Stu_Text.通讯离线中_请先连接);
        }


        public static void f1_tab1_control_show_Init()
        {
            Form主窗体.F.tab参数设置窗口.Text = Form语言选择.Form主窗口_参数组名_Con_Text.参数设置窗口;

            // ExpandAll runs before the item height is set. all_dgv_table_internal_show_size later
            // copies Dgv_Hxx_表's height into the tree and recomputes ItemHeight, which replaces
            // the value set here.
            Form主窗体.F.treeView参数选择.ExpandAll();
            // ExpandAll runs first, but Nodes.Count counts only root nodes, so the height share
            // does not account for the child nodes the expansion shows.
            Form主窗体.F.treeView参数选择.ItemHeight = Form主窗体.F.treeView参数选择.Height / Form主窗体.F.treeView参数选择.Nodes.Count;
        }


        public static void f1_tab2_control_show_Init()
        {
            // Only captions are set. The default values of this page come from
            // M_通讯子页.control_def_val_Init, which control_show_Init runs first.
            Form主窗体.F.tab通讯设置窗口.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯设置窗口;

            // The caption of the product-site button is set here, while its Enabled flag was
            // already fixed by version type in f1_publ_control_show_Init.
            Form主窗体.F.button进入官网产品浏览.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.进入官网浏览产品;

            Form主窗体.F.groupBox产品解决方案.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.产品解决方案;
            Form主窗体.F.label低压伺服.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.直流低压系列伺服电机及驱动;
            Form主窗体.F.label高压伺服.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.交流高压系列伺服电机及驱动;
            Form主窗体.F.label开环闭环步进.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.开环闭环步进系列电机及驱动;
            Form主窗体.F.label集成分体无刷.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.集成分体无刷系列电机及驱动;
            Form主窗体.F.label定制解决方案.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.基于电机控制的定制解决方案;

            Form主窗体.F.button通讯连接.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯连接;
            Form主窗体.F.button通讯断开.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯断开;

            Form主窗体.F.groupBox通讯连接设置.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯设置参数;
            Form主窗体.F.buttonCom扫描.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.扫描串口;
            Form主窗体.F.label通讯波特率.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯波特率;
            Form主窗体.F.label通讯奇偶校验.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯奇偶校验;
            Form主窗体.F.label数据帧停止位.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.数据帧停止位;
            Form主窗体.F.label连接站号地址.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.连接站号地址;

            Form主窗体.F.button开始扫描.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.开始扫描;
            Form主窗体.F.button停止扫描.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.停止扫描;

            Form主窗体.F.groupBox通讯扫描设置.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.扫描通讯参数;
            Form主窗体.F.label波特率扫描范围从.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.波特率扫描范围从;
            Form主窗体.F.label波特率扫描范围到.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.波特率扫描范围到;
            Form主窗体.F.label站号ID扫描范围从.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.站号ID扫描范围从;
            Form主窗体.F.label站号ID扫描范围到.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.站号ID扫描范围到;
            Form主窗体.F.label超时等待时间.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯超时等待时间;

            Form主窗体.F.button报文打印.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.报文打印;
            Form主窗体.F.button报文暂停.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.报文暂停;

            Form主窗体.F.groupBox报文显示区.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.报文显示区;
            Form主窗体.F.checkBox打印写报文.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.打印写报文;
            Form主窗体.F.checkBox打印读报文.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.打印读报文;

            Form主窗体.F.label通讯连接提示.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯连接提示;
        }


        public static void f1_tab3_control_show_Init()
        {
            Form主窗体.F.tab示波设置窗口.Text = Form语言选择.Form主窗口_示波子页_Con_Text.示波器设置窗口;

            Form主窗体.F.checkBox通道1使能.Text = Form语言选择.Form主窗口_示波子页_Con_Text.通道1使能EN;
            Form主窗体.F.checkBox通道2使能.Text = Form语言选择.Form主窗口_示波子页_Con_Text.通道2使能EN;


            Form主窗体.F.groupBox通道关联.Text = Form语言选择.Form主窗口_示波子页_Con_Text.通道关联;
            Form主窗体.F.label通道1监控选择.Text = Form语言选择.Form主窗口_示波子页_Con_Text.通道1监控选择;
            Form主窗体.F.label通道2监控选择.Text = Form语言选择.Form主窗口_示波子页_Con_Text.通道2监控选择;

            // Items.Clear drops any earlier selection, so the index is set again after the list is
            // refilled. SelectedIndex 0 needs at least one item, which the lines above supply.
            Form主窗体.F.combox_通道1关联选择.Items.Clear();
            // The seven entries are added in a fixed order, so indexes 0 to 6 stand for the same
            // texts on every call.
            Form主窗体.F.combox_通道1关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_00电机实际转速);
            Form主窗体.F.combox_通道1关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_07绝对位置计数器);
            Form主窗体.F.combox_通道1关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_12电机转矩实际输出);
            Form主窗体.F.combox_通道1关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_15位置偏差数);
            Form主窗体.F.combox_通道1关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_24相电流有效值);
            Form主窗体.F.combox_通道1关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_26直流母线电压值);
            Form主窗体.F.combox_通道1关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_27驱动模块温度值);
            // Index 0 selects the first entry added, the H0B_00电机实际转速 text.
            Form主窗体.F.combox_通道1关联选择.SelectedIndex = 0;

            // Channel 2 gets the same entries in the same order, so an index names the same entry
            // in both lists.
            Form主窗体.F.combox_通道2关联选择.Items.Clear();
            Form主窗体.F.combox_通道2关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_00电机实际转速);
            Form主窗体.F.combox_通道2关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_07绝对位置计数器);
            Form主窗体.F.combox_通道2关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_12电机转矩实际输出);
            Form主窗体.F.combox_通道2关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_15位置偏差数);
            Form主窗体.F.combox_通道2关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_24相电流有效值);
            Form主窗体.F.combox_通道2关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_26直流母线电压值);
            // Channel 2 gets no SelectedIndex here, so after Clear it shows no selection until
            // something else sets one.
            Form主窗体.F.combox_通道2关联选择.Items.Add(Form语言选择.Form主窗口_示波子页_Con_Text.H0B_27驱动模块温度值);

            Form主窗体.F.groupBox手动XY坐标范围.Text = Form语言选择.Form主窗口_示波子页_Con_Text.手动XY坐标范围;
            Form主窗体.F.labelX轴横坐标.Text = Form语言选择.Form主窗口_示波子页_Con_Text.X轴_横坐标;
            Form主窗体.F.labelY轴纵坐标.Text = Form语言选择.Form主窗口_示波子页_Con_Text.Y轴_纵坐标;
            Form主窗体.F.radioButtonXY坐标显示选择手动设置.Text = Form语言选择.Form主窗口_示波子页_Con_Text.XY坐标手动设置;
            Form主窗体.F.radioButtonXY坐标显示选择自动适应.Text = Form语言选择.Form主窗口_示波子页_Con_Text.XY坐标自动适应;


            Form主窗体.F.groupBox操作按钮.Text = Form语言选择.Form主窗口_示波子页_Con_Text.操作按钮;
            Form主窗体.F.button示波器启动.Text = Form语言选择.Form主窗口_示波子页_Con_Text.示波器启动;
            Form主窗体.F.button示波器停止.Text = Form语言选择.Form主窗口_示波子页_Con_Text.示波器停止;
            Form主窗体.F.button示波器刷新.Text = Form语言选择.Form主窗口_示波子页_Con_Text.示波器刷新;
        }


        public static void f1_tab4_control_show_Init()
        {
            Form主窗体.F.tab观道专用窗口.Text = Form语言选择.Form主窗口_观道子页_Con_Text.观道定制窗口;


            Form主窗体.F.label_观道快速运行操作.Text = Form语言选择.Form主窗口_观道子页_Con_Text.快捷操作;
            Form主窗体.F.button电机使能ON.Text = Form语言选择.Form主窗口_观道子页_Con_Text.电机使能ON;
            Form主窗体.F.button电机使能OFF.Text = Form语言选择.Form主窗口_观道子页_Con_Text.电机使能OFF;
            Form主窗体.F.button电机标零.Text = Form语言选择.Form主窗口_观道子页_Con_Text.电机标零;
            Form主窗体.F.button电机回零.Text = Form语言选择.Form主窗口_观道子页_Con_Text.电机回零;

            Form主窗体.F.label_观道快速参数设置.Text = Form语言选择.Form主窗口_观道子页_Con_Text.导入与下载;
            Form主窗体.F.buttonCSV文件参数导入.Text = Form语言选择.Form主窗口_观道子页_Con_Text.CSV文件参数导入;
            Form主窗体.F.button下载导入的参数.Text = Form语言选择.Form主窗口_观道子页_Con_Text.下载导入的参数;
            Form主窗体.F.button永久保存参数.Text = Form语言选择.Form主窗口_观道子页_Con_Text.永久保存参数;
            Form主窗体.F.button恢复用户参数.Text = Form语言选择.Form主窗口_观道子页_Con_Text.用户参数一键恢复出厂值;
        }

        public static void f1_tab6_control_show_Init()
        {
            // Captions only. The CANopen readouts with the C suffix, such as label_RPDO总长度C, are
            // reset by the offline and broadcast methods.
            Form主窗体.F.tabCan操作窗口.Text = Form语言选择.Form主窗口_CanOpen子页_Con_Text.CanOpen操作窗口;

            Form主窗体.F.radioButton_16进制视图C.Text = Form语言选择.Form主窗口_CanOpen子页_Con_Text.TEXT_16进制;
            Form主窗体.F.radioButton_10进制视图C.Text = Form语言选择.Form主窗口_CanOpen子页_Con_Text.TEXT_10进制;

            Form主窗体.F.label_RPDO通道有效数据总长度.Text = Form语言选择.Form主窗口_CanOpen子页_Con_Text.RPDO通道有效数据总长度;
            Form主窗体.F.label_TPDO通道有效数据总长度.Text = Form语言选择.Form主窗口_CanOpen子页_Con_Text.TPDO通道有效数据总长度;

            Form主窗体.F.label_NMT网络管理状态.Text = Form语言选择.Form主窗口_CanOpen子页_Con_Text.NMT_网络管理状态机;

            Form主窗体.F.label_CIA402当前控制模式.Text = Form语言选择.Form主窗口_CanOpen子页_Con_Text.CIA402当前控制模式;
            Form主窗体.F.label_CIA402当前反馈状态.Text = Form语言选择.Form主窗口_CanOpen子页_Con_Text.CIA402当前反馈状态;
            Form主窗体.F.label_CIA402最近一次命令.Text = Form语言选择.Form主窗口_CanOpen子页_Con_Text.CIA402当前控制命令;

            Form主窗体.F.label_对象字典显示修改方式.Text = Form语言选择.Form主窗口_CanOpen子页_Con_Text.对象字典显示修改方式;
        }

        public static void f1_tab7_control_show_Init()
        {
            // Captions only. The B-suffixed readouts are reset together with the C ones by the
            // offline and broadcast methods.
            Form主窗体.F.tab总线监视窗口.Text = Form语言选择.Form主窗口_总线子页_Con_Text.总线监视窗口;

            Form主窗体.F.radioButton_16进制显示B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.TEXT_16进制;
            Form主窗体.F.radioButton_10进制显示B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.TEXT_10进制;

            Form主窗体.F.label_RPDO通道有效数据量B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.RPDO通道有效数据量;
            Form主窗体.F.label_TPDO通道有效数据量B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.TPDO通道有效数据量;

            Form主窗体.F.label_NMT网络管理状态B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.NMT_网络管理状态机;

            Form主窗体.F.label_CIA402当前控制模式B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.CIA402当前控制模式; ;
            Form主窗体.F.label_CIA402当前反馈状态B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.CIA402当前反馈状态;
            Form主窗体.F.label_CIA402最近一次命令B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.CIA402当前控制命令;
        }

        public static void f1_tab8_control_show_Init()
        {
            Form主窗体.F.tabPN_监视窗口.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.Profinet监视窗口;

           
            Form主窗体.F.radioButton_16进制显示F.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.TEXT_16进制;
            Form主窗体.F.radioButton_10进制显示F.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.TEXT_10进制;

            // Only the captions of the address fields are set. No method in this class writes the
            // address values.
            Form主窗体.F.label_设备名称.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.设备名称;
            Form主窗体.F.label_IP__地址.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.IP__地址;
            Form主窗体.F.label_子网掩码.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.子网掩码;
            Form主窗体.F.label_默认网关.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.默认网关;

            Form主窗体.F.label_电机轴控制命令.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.电机轴控制命令;
            Form主窗体.F.label_传感器控制命令.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.传感器控制命令;
            Form主窗体.F.label_当前报文编号.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.当前报文编号;

            Form主窗体.F.label_同步周期时间.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.同步周期时间;
            Form主窗体.F.label_通讯周期缩减因子.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.通讯周期缩减因子;

            Form主窗体.F.label_IRT_OB91周期倍数.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.IRT_OB91周期倍数;

            Form主窗体.F.label_IRT模式激活状态.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.IRT模式激活状态;
            Form主窗体.F.label_IRT模式需求标志.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.IRT模式需求标志;
            Form主窗体.F.label_接收首个I_O数据标志.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.接收首个I_O数据标志;
            Form主窗体.F.label_周期I_O传输激活标志.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.周期I_O传输激活标志;

            Form主窗体.F.label_报文类解析.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.报文类解析;
            Form主窗体.F.label_控制位解析.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.控制位解析;
            Form主窗体.F.label_状态位解析.Text = Form语言选择.Form主窗口_Profinet子页_Con_Text.状态位解析;
        }

        public static void f3_all_par_down_dgv_show_Init()
        {
            // Columns are reached by position 0 to 3 and renamed to localized text. Later lookups
            // by name must use the same Down_DGV_Hd_Name strings.
            Form参数下载.F.Dgv_down表.Columns[0].Name = Form语言选择.Down_DGV_Hd_Name.功能编号;
            // The grid needs at least four columns. A smaller one makes Columns[3] throw
            // ArgumentOutOfRangeException.
            Form参数下载.F.Dgv_down表.Columns[1].Name = Form语言选择.Down_DGV_Hd_Name.描述;
            Form参数下载.F.Dgv_down表.Columns[2].Name = Form语言选择.Down_DGV_Hd_Name.下载值;
            Form参数下载.F.Dgv_down表.Columns[3].Name = Form语言选择.Down_DGV_Hd_Name.单位;

            // HeaderText receives the same strings as Name, so the visible caption and the lookup
            // key agree.
            Form参数下载.F.Dgv_down表.Columns[0].HeaderText = Form语言选择.Down_DGV_Hd_Name.功能编号;
            Form参数下载.F.Dgv_down表.Columns[1].HeaderText = Form语言选择.Down_DGV_Hd_Name.描述;
            Form参数下载.F.Dgv_down表.Columns[2].HeaderText = Form语言选择.Down_DGV_Hd_Name.下载值;
            Form参数下载.F.Dgv_down表.Columns[3].HeaderText = Form语言选择.Down_DGV_Hd_Name.单位;
        }

        public static void com_on__line_state_control_show_Init(string mode_Name, string str)
        {
            // The caller supplies the status text. This method adds the green background that
            // marks the online state.
            Form主窗体.F.label_通讯状态.Text = str;
            // The label is green here, red when offline and yellow in broadcast, so its colour
            // alone tells the three states apart.
            Form主窗体.F.label_通讯状态.BackColor = System.Drawing.Color.MediumSpringGreen;

            // The loop runs over the Hxx rows. The CANopen tables are walked with the same index,
            // and the guards skip them once their own rows run out.
            for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.Rows.Count; i++)
            {
                // Value.ToString() needs a value in every 设置值 cell, so a cell with a null Value
                // throws NullReferenceException. Cells holding "---" stay locked, and any other
                // value becomes editable.
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() == "---") ? true : false;

                if (i < Form主窗体.F.Dgv_301C表.Rows.Count)
                {
                    // The same rule as for the Hxx row applies: a 设置值 of "---" stays locked, and
                    // any other text, such as "12", unlocks the cell.
                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = (Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() == "---") ? true : false;
                }
                if (i < Form主窗体.F.Dgv_402C表.Rows.Count)
                {
                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = (Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() == "---") ? true : false;
                }
            }

            // These eleven menus are the same ones the offline method disables.
            Form主窗体.F.menu参数下载操作.Enabled = true;
            Form主窗体.F.menu参数保存操作.Enabled = true;
            Form主窗体.F.menu参数恢复操作.Enabled = true;
            Form主窗体.F.menu参数导出操作.Enabled = true;
            Form主窗体.F.menu参数导入操作.Enabled = true;
            Form主窗体.F.menu内部使能控制.Enabled = true;
            Form主窗体.F.menu快捷功能操作.Enabled = true;
            Form主窗体.F.menu电机码盘调零.Enabled = true;
            Form主窗体.F.menu厂家一键恢复.Enabled = true;
            Form主窗体.F.menu厂家一键导入.Enabled = true;
            Form主窗体.F.menu更改注册参数.Enabled = true;
            // Firmware download is the one menu item enabled only while offline. The online and
            // broadcast states both disable it.
            Form主窗体.F.menu驱动固件更新下载.Enabled = false;

            // These panels are enabled whatever G_全局变量.version_info.type holds.
            Form主窗体.F.panel观道快速调试区.Enabled = true;
            Form主窗体.F.panel观道快速设置区.Enabled = true;//观道定制

            Form主窗体.F.panel海康快速调试.Enabled = true;
            Form主窗体.F.panel海康快速设置.Enabled = true;
            Form主窗体.F.panel海康复位功能.Enabled = true;
            Form主窗体.F.panel速度波动测试.Enabled = true;

            // Online is the only state in which the DI and DO invert and restore buttons are
            // enabled.
            Form主窗体.F.buttonDI1取反按钮.Enabled = true;
            Form主窗体.F.buttonDI1恢复按钮.Enabled = true;
            Form主窗体.F.buttonDI2取反按钮.Enabled = true;
            Form主窗体.F.buttonDI2恢复按钮.Enabled = true;
            Form主窗体.F.buttonDI3取反按钮.Enabled = true;
            Form主窗体.F.buttonDI3恢复按钮.Enabled = true;
            Form主窗体.F.buttonDI4取反按钮.Enabled = true;
            Form主窗体.F.buttonDI4恢复按钮.Enabled = true;
            Form主窗体.F.buttonDI5取反按钮.Enabled = true;
            Form主窗体.F.buttonDI5恢复按钮.Enabled = true;


            Form主窗体.F.buttonDO1取反按钮.Enabled = true;
            Form主窗体.F.buttonDO1恢复按钮.Enabled = true;
            Form主窗体.F.buttonDO2取反按钮.Enabled = true;
            Form主窗体.F.buttonDO2恢复按钮.Enabled = true;
            Form主窗体.F.buttonDO3取反按钮.Enabled = true;
            Form主窗体.F.buttonDO3恢复按钮.Enabled = true;
            Form主窗体.F.buttonDO4取反按钮.Enabled = true;
            Form主窗体.F.buttonDO4恢复按钮.Enabled = true;
            Form主窗体.F.buttonDO5取反按钮.Enabled = true;
            Form主窗体.F.buttonDO5恢复按钮.Enabled = true;

            // Only this method touches pictureBox_canopen's Enabled flag. The offline and
            // broadcast methods leave it as it is.
            Form主窗体.F.pictureBox_canopen.Enabled = true;

            // The mode name is stored only after all controls have been switched. Each of the
            // three state methods ends the same way.
            G_全局变量.modeName = mode_Name;
        }

        public static void com_off_line_state_control_show_Init(string mode_Name, string str)
        {
            // The start-up call passes the 离线模式 mode name, with Modbus_Stu_Text.通讯离线中_请先连接 as the
            // status text.
            Form主窗体.F.label_通讯状态.Text = str;
            Form主窗体.F.label_通讯状态.BackColor = System.Drawing.Color.Red;

            // Clears the first-read tracking, so the next connection starts its read count from
            // zero.
            G_全局变量.is_link_open_first_com_read_done = false;
            // Only the offline method resets these two. The online and broadcast methods leave
            // them as they are.
            G_全局变量.link_open_com_read_done_count = 0;

            // This loop reads no cell values, so unlike the online and broadcast loops it cannot
            // throw on a null 设置值.
            for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.Rows.Count; i++)
            {
                // Current values are blanked so no reading from the closed link stays on screen.
                // Set values are kept but locked until a connection unlocks them again.
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value = "";
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;

                if (i < Form主窗体.F.Dgv_301C表.Rows.Count)
                {
                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = "";
                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = true;
                }
                if (i < Form主窗体.F.Dgv_402C表.Rows.Count)
                {
                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = "";
                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = true;
                }
            }

            Form主窗体.F.menu参数下载操作.Enabled = false;
            Form主窗体.F.menu参数保存操作.Enabled = false;
            Form主窗体.F.menu参数恢复操作.Enabled = false;
            Form主窗体.F.menu参数导出操作.Enabled = false;
            Form主窗体.F.menu参数导入操作.Enabled = false;
            Form主窗体.F.menu内部使能控制.Enabled = false;
            Form主窗体.F.menu快捷功能操作.Enabled = false;
            Form主窗体.F.menu电机码盘调零.Enabled = false;
            Form主窗体.F.menu厂家一键恢复.Enabled = false;
            Form主窗体.F.menu厂家一键导入.Enabled = false;
            Form主窗体.F.menu更改注册参数.Enabled = false;
            Form主窗体.F.menu驱动固件更新下载.Enabled = true;

            Form主窗体.F.panel观道快速调试区.Enabled = false;
            Form主窗体.F.panel观道快速设置区.Enabled = false;//观道定制
            // "???" marks every live reading as unknown while no link is open. The broadcast state
            // uses the same mark.
            Form主窗体.F.label电机使能状态.Text = "???";
            Form主窗体.F.label电机当前位置.Text = "???";

            // These four panels are disabled only while offline. The online and broadcast states
            // both enable them.
            Form主窗体.F.panel海康快速调试.Enabled = false;
            Form主窗体.F.panel海康快速设置.Enabled = false;
            Form主窗体.F.panel海康复位功能.Enabled = false;
            Form主窗体.F.panel速度波动测试.Enabled = false;
            Form主窗体.F.label_海康当前控制模式.Text = "???";
            Form主窗体.F.label_海康当前速度反馈.Text = "???";
            Form主窗体.F.label_海康运行时间.Text = "???";
            Form主窗体.F.label_速度波动结果.Text = "???";
            Form主窗体.F.label速度采样最大值.Text = "???";
            Form主窗体.F.label速度采样最小值.Text = "???";


            // Each DI and DO block below resets three things: its two buttons are disabled, the
            // associated-function text becomes "???", and the state light shows "???" on
            // WhiteSmoke.
            Form主窗体.F.buttonDI1取反按钮.Enabled = false;
            Form主窗体.F.buttonDI1恢复按钮.Enabled = false;
            Form主窗体.F.DI1关联功能文本框.Text = "???";
            Form主窗体.F.DI1输入状态灯.Text = "???";
            Form主窗体.F.DI1输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDI2取反按钮.Enabled = false;
            Form主窗体.F.buttonDI2恢复按钮.Enabled = false;
            Form主窗体.F.DI2关联功能文本框.Text = "???";
            Form主窗体.F.DI2输入状态灯.Text = "???";
            Form主窗体.F.DI2输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDI3取反按钮.Enabled = false;
            Form主窗体.F.buttonDI3恢复按钮.Enabled = false;
            Form主窗体.F.DI3关联功能文本框.Text = "???";
            Form主窗体.F.DI3输入状态灯.Text = "???";
            Form主窗体.F.DI3输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDI4取反按钮.Enabled = false;
            Form主窗体.F.buttonDI4恢复按钮.Enabled = false;
            Form主窗体.F.DI4关联功能文本框.Text = "???";
            Form主窗体.F.DI4输入状态灯.Text = "???";
            Form主窗体.F.DI4输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDI5取反按钮.Enabled = false;
            Form主窗体.F.buttonDI5恢复按钮.Enabled = false;
            Form主窗体.F.DI5关联功能文本框.Text = "???";
            Form主窗体.F.DI5输入状态灯.Text = "???";
            Form主窗体.F.DI5输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


            Form主窗体.F.buttonDO1取反按钮.Enabled = false;
            Form主窗体.F.buttonDO1恢复按钮.Enabled = false;
            Form主窗体.F.DO1关联功能文本框.Text = "???";
            Form主窗体.F.DO1输出状态灯.Text = "???";
            Form主窗体.F.DO1输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDO2取反按钮.Enabled = false;
            Form主窗体.F.buttonDO2恢复按钮.Enabled = false;
            Form主窗体.F.DO2关联功能文本框.Text = "???";
            Form主窗体.F.DO2输出状态灯.Text = "???";
            Form主窗体.F.DO2输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDO3取反按钮.Enabled = false;
            Form主窗体.F.buttonDO3恢复按钮.Enabled = false;
            Form主窗体.F.DO3关联功能文本框.Text = "???";
            Form主窗体.F.DO3输出状态灯.Text = "???";
            Form主窗体.F.DO3输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDO4取反按钮.Enabled = false;
            Form主窗体.F.buttonDO4恢复按钮.Enabled = false;
            Form主窗体.F.DO4关联功能文本框.Text = "???";
            Form主窗体.F.DO4输出状态灯.Text = "???";
            Form主窗体.F.DO4输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDO5取反按钮.Enabled = false;
            Form主窗体.F.buttonDO5恢复按钮.Enabled = false;
            Form主窗体.F.DO5关联功能文本框.Text = "???";
            Form主窗体.F.DO5输出状态灯.Text = "???";
            Form主窗体.F.DO5输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


            // The main-page readouts are reset. Their captions, such as label使能状态, were set once
            // in f1_publ_control_show_Init.
            Form主窗体.F.label_使能状态.Text = "???";
            Form主窗体.F.label_当前位置.Text = "???";
            Form主窗体.F.label_当前速度.Text = "???";
            Form主窗体.F.label_当前电流.Text = "???";
            Form主窗体.F.label_当前转矩.Text = "???";
            Form主窗体.F.label_当前电压.Text = "???";
            Form主窗体.F.label_脉冲个数.Text = "???";

            // The six C readouts and the six B readouts below are reset as two parallel sets.
            Form主窗体.F.label_RPDO总长度C.Text = "???";
            Form主窗体.F.label_TPDO总长度C.Text = "???";
            Form主窗体.F.label_NMT网络状态C.Text = "???";
            Form主窗体.F.label_CIA402当前模式C.Text = "???";
            Form主窗体.F.label_CIA402当前状态C.Text = "???";
            Form主窗体.F.label_CIA402最近1次命令C.Text = "???";

            Form主窗体.F.label_RPDO总长度B.Text = "???";
            Form主窗体.F.label_TPDO总长度B.Text = "???";
            Form主窗体.F.label_NMT网络状态B.Text = "???";
            Form主窗体.F.label_CIA402当前模式B.Text = "???";
            Form主窗体.F.label_CIA402当前状态B.Text = "???";
            Form主窗体.F.label_CIA402最近1次命令B.Text = "???";

            // The state lights go back to the neutral colour, so none of them keeps showing a
            // state from the last link.
            Form主窗体.F.label_初始化C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_伺服无故障C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_伺服准备好C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_等待打开使能C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_伺服运行C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_快速停机C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_故障停机C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_故障C.BackColor = Color.WhiteSmoke;

            G_全局变量.modeName = mode_Name;
        }

        public static void com_broadcast_state_control_show_Init(string mode_Name, string str)
        {
            Form主窗体.F.label_通讯状态.Text = str;
            Form主窗体.F.label_通讯状态.BackColor = System.Drawing.Color.Yellow;

            for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.Rows.Count; i++)
            {
                // In this state current values show "-", where the offline state leaves them
                // empty.
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value = "-";
                // The same "---" rule applies as in the online method, with the same need for a
                // non-null 设置值 in every row of all three tables.
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = (Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() == "---") ? true : false;

                if (i < Form主窗体.F.Dgv_301C表.Rows.Count)
                {
                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = "-";
                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = (Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() == "---") ? true : false;
                }
                if (i < Form主窗体.F.Dgv_402C表.Rows.Count)
                {
                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = "-";
                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = (Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() == "---") ? true : false;
                }
            }

            // The seven everyday menus are enabled exactly as in the online state.
            Form主窗体.F.menu参数下载操作.Enabled = true;
            Form主窗体.F.menu参数保存操作.Enabled = true;
            Form主窗体.F.menu参数恢复操作.Enabled = true;
            Form主窗体.F.menu参数导出操作.Enabled = true;
            Form主窗体.F.menu参数导入操作.Enabled = true;
            Form主窗体.F.menu内部使能控制.Enabled = true;
            Form主窗体.F.menu快捷功能操作.Enabled = true;
            // In broadcast state the parameter menus stay usable. Encoder zeroing, factory restore
            // and import, registration change and firmware download are disabled.
            Form主窗体.F.menu电机码盘调零.Enabled = false;
            Form主窗体.F.menu厂家一键恢复.Enabled = false;
            Form主窗体.F.menu厂家一键导入.Enabled = false;
            Form主窗体.F.menu更改注册参数.Enabled = false;
            Form主窗体.F.menu驱动固件更新下载.Enabled = false;

            // The panels stay enabled as when online, while their readouts below are reset as when
            // offline.
            Form主窗体.F.panel观道快速调试区.Enabled = true;
            Form主窗体.F.panel观道快速设置区.Enabled = true;//观道定制

            Form主窗体.F.label电机使能状态.Text = "???";
            Form主窗体.F.label电机当前位置.Text = "???";

            Form主窗体.F.panel海康快速调试.Enabled = true;
            Form主窗体.F.panel海康快速设置.Enabled = true;
            Form主窗体.F.panel海康复位功能.Enabled = true;
            Form主窗体.F.panel速度波动测试.Enabled = true;
            Form主窗体.F.label_海康当前控制模式.Text = "???";
            Form主窗体.F.label_海康当前速度反馈.Text = "???";
            Form主窗体.F.label_海康运行时间.Text = "???";
            Form主窗体.F.label_速度波动结果.Text = "???";
            Form主窗体.F.label速度采样最大值.Text = "???";
            Form主窗体.F.label速度采样最小值.Text = "???";

            // The DI and DO buttons are disabled here exactly as when offline, and their readings
            // are reset to "???".
            Form主窗体.F.buttonDI1取反按钮.Enabled = false;
            Form主窗体.F.buttonDI1恢复按钮.Enabled = false;
            Form主窗体.F.DI1关联功能文本框.Text = "???";
            Form主窗体.F.DI1输入状态灯.Text = "???";
            Form主窗体.F.DI1输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDI2取反按钮.Enabled = false;
            Form主窗体.F.buttonDI2恢复按钮.Enabled = false;
            Form主窗体.F.DI2关联功能文本框.Text = "???";
            Form主窗体.F.DI2输入状态灯.Text = "???";
            Form主窗体.F.DI2输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDI3取反按钮.Enabled = false;
            Form主窗体.F.buttonDI3恢复按钮.Enabled = false;
            Form主窗体.F.DI3关联功能文本框.Text = "???";
            Form主窗体.F.DI3输入状态灯.Text = "???";
            Form主窗体.F.DI3输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDI4取反按钮.Enabled = false;
            Form主窗体.F.buttonDI4恢复按钮.Enabled = false;
            Form主窗体.F.DI4关联功能文本框.Text = "???";
            Form主窗体.F.DI4输入状态灯.Text = "???";
            Form主窗体.F.DI4输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDI5取反按钮.Enabled = false;
            Form主窗体.F.buttonDI5恢复按钮.Enabled = false;
            Form主窗体.F.DI5关联功能文本框.Text = "???";
            Form主窗体.F.DI5输入状态灯.Text = "???";
            Form主窗体.F.DI5输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


            Form主窗体.F.buttonDO1取反按钮.Enabled = false;
            Form主窗体.F.buttonDO1恢复按钮.Enabled = false;
            Form主窗体.F.DO1关联功能文本框.Text = "???";
            Form主窗体.F.DO1输出状态灯.Text = "???";
            Form主窗体.F.DO1输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDO2取反按钮.Enabled = false;
            Form主窗体.F.buttonDO2恢复按钮.Enabled = false;
            Form主窗体.F.DO2关联功能文本框.Text = "???";
            Form主窗体.F.DO2输出状态灯.Text = "???";
            Form主窗体.F.DO2输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDO3取反按钮.Enabled = false;
            Form主窗体.F.buttonDO3恢复按钮.Enabled = false;
            Form主窗体.F.DO3关联功能文本框.Text = "???";
            Form主窗体.F.DO3输出状态灯.Text = "???";
            Form主窗体.F.DO3输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDO4取反按钮.Enabled = false;
            Form主窗体.F.buttonDO4恢复按钮.Enabled = false;
            Form主窗体.F.DO4关联功能文本框.Text = "???";
            Form主窗体.F.DO4输出状态灯.Text = "???";
            Form主窗体.F.DO4输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            Form主窗体.F.buttonDO5取反按钮.Enabled = false;
            Form主窗体.F.buttonDO5恢复按钮.Enabled = false;
            Form主窗体.F.DO5关联功能文本框.Text = "???";
            Form主窗体.F.DO5输出状态灯.Text = "???";
            Form主窗体.F.DO5输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


            Form主窗体.F.label_使能状态.Text = "???";
            Form主窗体.F.label_当前位置.Text = "???";
            Form主窗体.F.label_当前速度.Text = "???";
            Form主窗体.F.label_当前电流.Text = "???";
            Form主窗体.F.label_当前转矩.Text = "???";
            Form主窗体.F.label_当前电压.Text = "???";
            Form主窗体.F.label_脉冲个数.Text = "???";

            Form主窗体.F.label_RPDO总长度C.Text = "???";
            Form主窗体.F.label_TPDO总长度C.Text = "???";
            Form主窗体.F.label_NMT网络状态C.Text = "???";
            Form主窗体.F.label_CIA402当前模式C.Text = "???";
            Form主窗体.F.label_CIA402当前状态C.Text = "???";
            Form主窗体.F.label_CIA402最近1次命令C.Text = "???";

            Form主窗体.F.label_RPDO总长度B.Text = "???";
            Form主窗体.F.label_TPDO总长度B.Text = "???";
            Form主窗体.F.label_NMT网络状态B.Text = "???";
            Form主窗体.F.label_CIA402当前模式B.Text = "???";
            Form主窗体.F.label_CIA402当前状态B.Text = "???";
            Form主窗体.F.label_CIA402最近1次命令B.Text = "???";

            Form主窗体.F.label_初始化C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_伺服无故障C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_伺服准备好C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_等待打开使能C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_伺服运行C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_快速停机C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_故障停机C.BackColor = Color.WhiteSmoke;
            Form主窗体.F.label_故障C.BackColor = Color.WhiteSmoke;

            G_全局变量.modeName = mode_Name;
        }


        /// <summary>
        /// Overwrites the 单位 text of the rows for H00_12, H00_13 and H00_16 in Dgv_Hxx_表 and leaves
        /// every other row as it is.
        /// </summary>
        public static void hv380Vdrive_param_unit_show_Init()//单位显示的临时更改
        {
            // Holds the row index returned by O_Fun.get_xxx_id for each code in turn.
            int temp_id;

            // Plain strings go into the 单位 cells. No other cell of these rows changes.
            temp_id = O_Fun.get_xxx_id("H00_12");
            // A result of 0 from get_xxx_id is taken as "not found", so row 0 is never written by
            // this method.
            if (temp_id != 0) { Form主窗体.F.Dgv_Hxx_表.Rows[temp_id].Cells[Form语言选择.Param_TB_Column_Name.单位].Value = "0.01Nm"; };
            // Each code is looked up on its own, so a missing H00_12 does not stop H00_13 or
            // H00_16 from being updated.
            temp_id = O_Fun.get_xxx_id("H00_13");
            if (temp_id != 0) { Form主窗体.F.Dgv_Hxx_表.Rows[temp_id].Cells[Form语言选择.Param_TB_Column_Name.单位].Value = "0.01Nm"; };
            temp_id = O_Fun.get_xxx_id("H00_16");
            if (temp_id != 0) { Form主窗体.F.Dgv_Hxx_表.Rows[temp_id].Cells[Form语言选择.Param_TB_Column_Name.单位].Value = "0.01kg·cm²"; };

        }




        /// <summary>
        /// Shows either the Chinese or the non-Chinese columns of each grid, decided by
        /// O_Fun.IsChineseReg on the column Name. Any language string other than "cn" gets the
        /// non-Chinese set.
        /// </summary>
        public static void dgv_ch_en_show_select(string language)
        {
            // Visibility follows each column's Name, not its HeaderText, so renaming a column's
            // Name moves it between the Chinese and non-Chinese sets.
            bool isCheck;

            for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.ColumnCount; i++)
            {
                isCheck = O_Fun.IsChineseReg(Form主窗体.F.Dgv_Hxx_表.Columns[i].Name);
                // A column is visible exactly when IsChineseReg agrees with language == "cn". A
                // column for which it returns true shows only under "cn", and one for which it
                // returns false shows only under any other language.
                Form主窗体.F.Dgv_Hxx_表.Columns[i].Visible = (language == "cn") ? (isCheck == true ? true : false) : (isCheck == true ? false : true);
            }
            // The ID column is hidden after the loop, because the loop may have just made it
            // visible.
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.ID].Visible = false;

            for (int i = 0; i < Form主窗体.F.Dgv_301C表.ColumnCount; i++)
            {
                isCheck = O_Fun.IsChineseReg(Form主窗体.F.Dgv_301C表.Columns[i].Name);
                Form主窗体.F.Dgv_301C表.Columns[i].Visible = (language == "cn") ? (isCheck == true ? true : false) : (isCheck == true ? false : true);
            }
            // The CANopen tables hide ID with CanOpen_Obj_TB_Column_Name.ID, while the Hxx table
            // above uses Param_TB_Column_Name.ID.
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.ID].Visible = false;

            for (int i = 0; i < Form主窗体.F.Dgv_402C表.ColumnCount; i++)
            {
                isCheck = O_Fun.IsChineseReg(Form主窗体.F.Dgv_402C表.Columns[i].Name);
                Form主窗体.F.Dgv_402C表.Columns[i].Visible = (language == "cn") ? (isCheck == true ? true : false) : (isCheck == true ? false : true);
            }
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.ID].Visible = false;


            // Both description columns are hidden first and then one is shown, so repeated
            // switching never leaves both visible.
            Form主窗体.F.Dgv_301B表.Columns["描述"].Visible = false;
            Form主窗体.F.Dgv_301B表.Columns["Description"].Visible = false;

            // Only the exact string "cn" counts. "CN", "zh" or null all show Description.
            if (language == "cn")
            {
                Form主窗体.F.Dgv_301B表.Columns["描述"].Visible = true;
            }
            else
            {
                Form主窗体.F.Dgv_301B表.Columns["Description"].Visible = true;
            }

            // Dgv_402B表 gets the same hide-both-then-show-one switch.
            Form主窗体.F.Dgv_402B表.Columns["描述"].Visible = false;
            Form主窗体.F.Dgv_402B表.Columns["Description"].Visible = false;

            if (language == "cn")
            {
                Form主窗体.F.Dgv_402B表.Columns["描述"].Visible = true;
            }
            else
            {
                Form主窗体.F.Dgv_402B表.Columns["Description"].Visible = true;
            }


            //Dgv_SetPzd表
            for (int i = 0; i < Form主窗体.F.Dgv_SetPzd表.ColumnCount; i++)
            {
                isCheck = O_Fun.IsChineseReg(Form主窗体.F.Dgv_SetPzd表.Columns[i].Name);
                Form主窗体.F.Dgv_SetPzd表.Columns[i].Visible = (language == "cn") ? (isCheck == true ? true : false) : (isCheck == true ? false : true);
            }
            Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.序号].Visible = false;
            Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.参数标识].Visible = false;
            // PZD is forced visible whatever the loop decided for its name. 序号 and 参数标识 are forced
            // hidden.
            Form主窗体.F.Dgv_SetPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.PZD].Visible = true;


            //Dgv_ActPzd表
            for (int i = 0; i < Form主窗体.F.Dgv_ActPzd表.ColumnCount; i++)
            {
                isCheck = O_Fun.IsChineseReg(Form主窗体.F.Dgv_ActPzd表.Columns[i].Name);
                Form主窗体.F.Dgv_ActPzd表.Columns[i].Visible = (language == "cn") ? (isCheck == true ? true : false) : (isCheck == true ? false : true);
            }
            Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.序号].Visible = false;
            Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.参数标识].Visible = false;
            Form主窗体.F.Dgv_ActPzd表.Columns[Form语言选择.Profinet_PZD_TB_Column_Name.PZD].Visible = true;

            //Dgv_StwBit表
            for (int i = 0; i < Form主窗体.F.Dgv_StwBit表.ColumnCount; i++)
            {
                isCheck = O_Fun.IsChineseReg(Form主窗体.F.Dgv_StwBit表.Columns[i].Name);
                Form主窗体.F.Dgv_StwBit表.Columns[i].Visible = (language == "cn") ? (isCheck == true ? true : false) : (isCheck == true ? false : true);
            }
            Form主窗体.F.Dgv_StwBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.序号].Visible = false;
            // The bit tables hide 序号 and 参数标识 through Profinet_BIT_TB_Column_Name keys, separate
            // from the PZD keys used above.
            Form主窗体.F.Dgv_StwBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.参数标识].Visible = false;
            // BIT stays visible in both languages, the same as PZD in the tables above.
            Form主窗体.F.Dgv_StwBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.BIT].Visible = true;

            //Dgv_ZswBit表
            for (int i = 0; i < Form主窗体.F.Dgv_ZswBit表.ColumnCount; i++)
            {
                isCheck = O_Fun.IsChineseReg(Form主窗体.F.Dgv_ZswBit表.Columns[i].Name);
                Form主窗体.F.Dgv_ZswBit表.Columns[i].Visible = (language == "cn") ? (isCheck == true ? true : false) : (isCheck == true ? false : true);
            }
            Form主窗体.F.Dgv_ZswBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.序号].Visible = false;
            Form主窗体.F.Dgv_ZswBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.参数标识].Visible = false;
            Form主窗体.F.Dgv_ZswBit表.Columns[Form语言选择.Profinet_BIT_TB_Column_Name.BIT].Visible = true;
        }


        /// <summary>
        /// 递归存储原始窗口、控件的高宽和坐标
        /// </summary>
        /// <param name="cons"></param>
        public static void setTag(Control cons)
        {
            // Recurses into every container, so the whole tree below cons is recorded. cons itself
            // gets no Tag.
            foreach (Control con in cons.Controls)
            {
                //记录控件的宽、高、左位置、顶部位置、字体大小
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                // Only containers with children are descended into. Leaf controls get their Tag
                // and nothing more.
                if (con.Controls.Count > 0)
                    setTag(con);
            }
        }

        /// <summary>
        /// 窗口、控件随窗体变化调整
        /// </summary>
        /// <param name="newx"></param>
        /// <param name="newy"></param>
        /// <param name="cons"></param>
        public static void setControls(float newx, float newy, Control cons)
        {
            // cons itself is never moved or resized, only the controls inside it. Passing the form
            // scales everything on it while the form keeps its own size.
            foreach (Control con in cons.Controls)
            {
                // A control without a Tag is skipped together with all of its children, because
                // the recursion sits inside this branch. setTag has to run on the same tree first.
                // Any Tag that is not the five-part text written by setTag makes the parsing below
                // throw.
                if (con.Tag != null)
                {
                    //获取控件的Tag属性值，并分割後存储字符串数组
                    string[] mytag = con.Tag.ToString().Split(new char[] { ':' });
                    //根据窗体缩放的比例确定控件的值
                    float a = Convert.ToSingle(mytag[0]) * newx;
                    // The cast truncates rather than rounds: width 101 at ratio 0.5 becomes 50,
                    // not 51.
                    con.Width = (int)a;//宽度
                    // Width and Left use newx, and Height and Top use newy. A tag of 200:50:10:20
                    // with newx 1.5 and newy 2 gives width 300, height 100, left 15 and top 40.
                    a = Convert.ToSingle(mytag[1]) * newy;
                    con.Height = (int)(a);//高度
                    // Each part is parsed with Convert.ToSingle in the current culture, the same
                    // culture in which setTag's string concatenation wrote it. A culture change
                    // between the two calls can make a size such as 9.75 be misread.
                    a = Convert.ToSingle(mytag[2]) * newx;
                    con.Left = (int)a;//左边距离
                    a = Convert.ToSingle(mytag[3]) * newy;
                    con.Top = (int)(a);//上边缘距离
                    // The font follows the vertical ratio only, so a form stretched just sideways
                    // keeps its text size. A newy of 0 gives size 0, which the Font constructor
                    // rejects with an ArgumentException.
                    float currentSize = Convert.ToSingle(mytag[4]) * newy;
                    // Name, style and unit come from the current font, and only the size changes.
                    // A saved size of 9 with newy 1.5 gives 13.5.
                    con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                    // The parent's own bounds are set before its children are visited, so one call
                    // scales the whole subtree in a single pass.
                    if (con.Controls.Count > 0)
                    {
                        // Children are scaled with the same two ratios, not relative to their
                        // parent, because their saved Left and Top are already relative to that
                        // parent.
                        setControls(newx, newy, con);
                    }
                }
            }
        }

     }
}
