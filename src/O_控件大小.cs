/*
 * Initializes, relabels and rescales the controls of the main window and of the parameter download
 * window, working directly on the shared `Form主窗体.F` and `Form参数下载.F` instances.
 * `control_show_Init` is the startup entry point. It runs the per-page initializers in a fixed
 * order, and the fixed-control step ends by putting the UI into the offline state. The online,
 * offline and broadcast methods each move the whole UI into one connection state. They decide
 * which parameter cells can be edited, which menus and panels are enabled and which monitor labels
 * show placeholders, and each records the mode name in `G_全局变量.modeName`. `form1_Resize` rescales
 * the grids and the tree from the base constants in this class. `setTag` stores each control's
 * base geometry in its `Tag`, and `setControls` later scales from those stored values, so `setTag`
 * must run first at the design size.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace evvator
{
    /// <summary>
    /// Stateless holder of static UI setup routines plus the base sizes they scale from. Every
    /// method reaches the controls through the forms' static `F` instances, so those forms must
    /// already be constructed before any of these methods are called.
    /// </summary>
    public class O_控件大小
    {

        /// <summary>
        /// Shared horizontal scale factor of the main window; the resize methods in this class take
        /// their ratios as parameters instead of reading it.
        /// </summary>
        public static float mainFormX;  // 输入主窗口X轴变化比例，实时更新全局变量
        /// <summary>
        /// Shared vertical scale factor, the counterpart of `mainFormX`; `form1_Resize` and
        /// `setControls` receive the vertical ratio as `newy` rather than reading this field.
        /// </summary>
        public static float mainFormY;  // 输入主窗口Y轴变化比例，实时更新全局变量

        // Hxx_Param_TabePage_DataGridView -- dgvType
        private const int dgv1ColumnHeadersHeight = 38;

        // Cxx_Param_TabePage_DataGridView -- dgvType
        private const int dgv1Columns状态Width = 53;
        /// <summary>
        /// Base column widths in pixels for the Hxx parameter grid at scale 1.
        /// `f1_param_tabel_dgv_show_Init` applies them as they are, and `form1_Resize` multiplies
        /// each one by the horizontal ratio and truncates, for example 220 * 1.25 = 275.
        /// </summary>
        private const int dgv1Columns功能编号Width = 95;
        private const int dgv1Columns描述Width = 200;
        private const int dgv1Columns设置值Width = 220;
        private const int dgv1Columns当前值Width = 110;
        private const int dgv1Columns出厂值Width = 110;
        private const int dgv1Columns最小值Width = 110;
        private const int dgv1Columns最大值Width = 110;
        private const int dgv1Columns单位Width = 100;
        private const int dgv1Columns修改方式Width = 100;
        private const int dgv1Columns生效方式Width = 100;
        private const int dgv1Columns数据类型Width = 100;
        private const int dgv1Columns适用模式Width = 100;

        /// <summary>
        /// Base font size in points for every grid this class styles. `form1_Resize` multiplies it
        /// by the vertical ratio, so a ratio of 1.2 gives 10.8-point text.
        /// </summary>
        private const int fontSize = 9;

        // 参数选择树
        private const int trv参数选择ItemHeight = 36;   // --->  选项按钮的高度

        // CiA301_Param_TabePage_DataGridView  --  dgvType
        private const int dgv301CColumnHeadersHeight = 38;    // --------------- 表头单元格的高度

        /// <summary>
        /// Base widths for the CiA301 object grid, scaled in the same way as the Hxx widths. Its
        /// value columns are narrower (102) than the Hxx set-value column (220) because this grid
        /// has no min, max, modify or effect columns.
        /// </summary>
        private const int dgv301CColumns状态Width = 53;
        private const int dgv301CColumns功能编号Width = 95;
        private const int dgv301CColumns描述Width = 200;
        private const int dgv301CColumns设置值Width = 102;
        private const int dgv301CColumns当前值Width = 102;
        private const int dgv301CColumns出厂值Width = 102;
        private const int dgv301CColumns单位Width = 80;
        private const int dgv301CColumns数据类型Width = 100;
        private const int dgv301CColumns访问类型Width = 100;

        // dgv_CiA402_tabPage
        private const int dgv402CColumnHeadersHeight = 38;   // -------------- 表头单元格的高度

        /// <summary>
        /// Base widths for the CiA402 object grid; they match the CiA301 grid column for column, so
        /// changing one set without the other makes the two pages look different.
        /// </summary>
        private const int dgv402CColumns状态Width = 53;
        private const int dgv402CColumns功能编号Width = 95;
        private const int dgv402CColumns描述Width = 200;
        private const int dgv402CColumns设置值Width = 102;
        private const int dgv402CColumns当前值Width = 102;
        private const int dgv402CColumns出厂值Width = 102;
        private const int dgv402CColumns单位Width = 80;
        private const int dgv402CColumns数据类型Width = 100;
        private const int dgv402CColumns访问类型Width = 100;

        // dgv301_Tabable_B
        private const int dgv301BColumnHeadersHeight = 38;   // -------------- 表头单元格的高度

        /// <summary>
        /// Base widths for the read-only CiA301 bus-monitor grid. It has no status, set-value or
        /// access columns, and the freed space goes to the current and factory value columns at 122
        /// each.
        /// </summary>
        private const int dgv301BColumns功能编号Width = 95;
        private const int dgv301BColumns描述Width = 200;
        private const int dgv301BColumns当前值Width = 122;
        private const int dgv301BColumns出厂值Width = 122;
        private const int dgv301BColumns单位Width = 80;
        private const int dgv301BColumns数据类型Width = 100;

        // dgv402_Tabable_B
        private const int dgv402BColumnHeadersHeight = 38;   // -------------- 表头单元格的高度

        /// <summary>
        /// Base widths for the read-only CiA402 bus-monitor grid, identical to the CiA301 monitor
        /// grid's widths.
        /// </summary>
        private const int dgv402BColumns功能编号Width = 95;
        private const int dgv402BColumns描述Width = 200;
        private const int dgv402BColumns当前值Width = 122;
        private const int dgv402BColumns出厂值Width = 122;
        private const int dgv402BColumns单位Width = 80;
        private const int dgv402BColumns数据类型Width = 100;

        // 主界面显示初始化
        public static void control_show_Init()
        {
            // Formats the grids first, because the fixed-control step ends in the offline
            // initializer, which walks the grid rows and marks cells read-only; the remaining
            // pages only set text and sizes, so their order among themselves does not matter.
            f1_param_tabel_dgv_show_Init();   // 参数设置主页--控件参数初始化
            f1_fixed_control_show_Init();  //  参数设置主页----固定控件的参数设置
            f1_tab1_control_show_Init();   //  参数设置主页--子页1---控件参数初始化
            f1_tab2_control_show_Init();   //  参数设置主页--子页2---控件参数初始化
            f1_tab3_control_show_Init();   //  参数设置主页--子页3---控件参数初始化
            f1_tab4_control_show_Init();   //  参数设置主页--子页4---控件参数初始化
            f1_tab6_control_show_Init();   //  参数设置主页--子页6---控件参数初始化
            f1_tab7_control_show_Init();   //  参数设置主页--子页7---控件参数初始化
            // Runs last and touches only the download window's grid, so that form's `F` instance
            // must exist by the time startup reaches this point.
            f3_down_tabel_dgv_show_Init();     // 参数下载主页--控件参数初始化
        }

        //  参数设置主页--表格控件---控件参数初始化

        public static void f1_param_tabel_dgv_show_Init()      // param visible config
        {
            // 参数设置显示表  Hxx  初始参数设置
            Form主窗体.F.Dgv_Hxx_表.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize);
            // Header and row fonts are set separately because the column-header style does not
            // inherit from the row style; both use the base size here and are later replaced by
            // scaled fonts in `form1_Resize`.
            Form主窗体.F.Dgv_Hxx_表.RowsDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize);

            // The ID column is hidden here, and it is hidden again after every language switch,
            // because `dgv_ch_en_show_select` otherwise sets each column's visibility from its
            // name.
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.ID].Visible = false;
            // Fixed header height in pixels; unlike the column widths, `form1_Resize` does not
            // rescale it.
            Form主窗体.F.Dgv_Hxx_表.ColumnHeadersHeight = dgv1ColumnHeadersHeight;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.状态].Width = dgv1Columns状态Width;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.功能编号].Width = dgv1Columns功能编号Width;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.描述].Width = dgv1Columns描述Width;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.设置值].Width = dgv1Columns设置值Width;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.当前值].Width = dgv1Columns当前值Width;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.出厂值].Width = dgv1Columns出厂值Width;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.最小值].Width = dgv1Columns最小值Width;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.最大值].Width = dgv1Columns最大值Width;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.单位].Width = dgv1Columns单位Width;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.修改方式].Width = dgv1Columns修改方式Width;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.生效方式].Width = dgv1Columns生效方式Width;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.数据类型].Width = dgv1Columns数据类型Width;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.适用模式].Width = dgv1Columns适用模式Width;

            // Only the status column is locked against user resizing, so its 53-pixel width stays
            // as set; the other columns can still be dragged wider or narrower.
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.状态].Resizable = System.Windows.Forms.DataGridViewTriState.False;    // 禁用调整列宽
            // Centers the short categorical columns (unit, modify method, effect method, data
            // type, applicable mode); the number and text columns keep the grid's default
            // alignment.
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.单位].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.修改方式].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.生效方式].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.数据类型].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.适用模式].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            // dgv_301_Cia_tabPage  CiA301参数设置初始化 
            Form主窗体.F.Dgv_301C表.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize);
            // Same styling for the CiA301 grid, which is indexed by the CanOpen column-name keys
            // rather than the Hxx parameter keys.
            Form主窗体.F.Dgv_301C表.RowsDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize);

            // Hides the CiA301 grid's ID column at startup; the language switch hides it again
            // using the CanOpen key.
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.Param_TB_Column_Name.ID].Visible = false;
            Form主窗体.F.Dgv_301C表.ColumnHeadersHeight = dgv301CColumnHeadersHeight;
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.状态].Width = dgv301CColumns状态Width;
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Width = dgv301CColumns功能编号Width;
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.描述].Width = dgv301CColumns描述Width;
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Width = dgv301CColumns设置值Width;
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Width = dgv301CColumns当前值Width;
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Width = dgv301CColumns出厂值Width;
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.单位].Width = dgv301CColumns单位Width;
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Width = dgv301CColumns数据类型Width;
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Width = dgv301CColumns访问类型Width;

            // Locks the CiA301 status column against resizing and centers its unit, data type and
            // access columns, matching the treatment of the Hxx grid.
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.Param_TB_Column_Name.状态].Resizable = System.Windows.Forms.DataGridViewTriState.False;    // 禁用调整列宽
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.单位].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            // 402CanOpen 初始化
            Form主窗体.F.Dgv_402C表.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize);
            // The CiA402 grid receives exactly the same font, width, lock and alignment settings
            // as the CiA301 grid.
            Form主窗体.F.Dgv_402C表.RowsDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize);

            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.Param_TB_Column_Name.ID].Visible = false;
            Form主窗体.F.Dgv_402C表.ColumnHeadersHeight = dgv402CColumnHeadersHeight;
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.状态].Width = dgv402CColumns状态Width;
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Width = dgv402CColumns功能编号Width;
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.描述].Width = dgv402CColumns描述Width;
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Width = dgv402CColumns设置值Width;
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Width = dgv402CColumns当前值Width;
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Width = dgv402CColumns出厂值Width;
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.单位].Width = dgv402CColumns单位Width;
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Width = dgv402CColumns数据类型Width;
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Width = dgv402CColumns访问类型Width;

            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.Param_TB_Column_Name.状态].Resizable = System.Windows.Forms.DataGridViewTriState.False;    // 禁用调整列宽
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.单位].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            // Cxx_Param_TabePage_DataGridView ->show
            //--------------------------- 表单选择操作  limit --------------------------
            for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.Columns.Count; i++)
            {
                // Every column starts read-only and unsortable; editing is granted later per cell
                // by the connection-state methods, and disabling header sorting keeps the rows in
                // the order they were loaded.
                Form主窗体.F.Dgv_Hxx_表.Columns[i].ReadOnly = true;    // 只读

                // NotSortable also removes the sort glyph from the header, so clicking a header
                // has no effect on the row order.
                Form主窗体.F.Dgv_Hxx_表.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

                // The Hxx grid's column count drives this loop, so each CanOpen grid is guarded
                // and touched only for column indexes it actually has.
                if (i < Form主窗体.F.Dgv_301C表.ColumnCount)   // CiA301
                {
                    Form主窗体.F.Dgv_301C表.Columns[i].ReadOnly = true;    // 只读

                    Form主窗体.F.Dgv_301C表.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                }
                if (i < Form主窗体.F.Dgv_301C表.ColumnCount)   // CiA402
                {
                    Form主窗体.F.Dgv_402C表.Columns[i].ReadOnly = true;    // 只读

                    Form主窗体.F.Dgv_402C表.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                }
            }

            // Reasserts column-level read-only on the three set-value columns after the loop; the
            // online and broadcast methods then set the `ReadOnly` flag on each set-value cell
            // individually.
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = true;
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = true;
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = true;
        }


        // 第一次进入窗口，针对部分控件进行参数设定初始化

        public static void f1_fixed_control_show_Init()
        {
            // Disabled first, then reassigned from the version type further down, so the button
            // ends up enabled only for the one type that comparison accepts.
            Form主窗体.F.button进入官网产品浏览.Enabled = false;

            // Removes a custom tab page unless the running version's type matches the one it
            // belongs to; if a page is removed, its controls still exist and later text
            // assignments to them still run.
            if (G_全局变量.version_info.type != "talrenix")
            {
                Form主窗体.F.tab页选项卡.TabPages.Remove(Form主窗体.F.tab观道专用窗口);
            }

            // Second custom tab page, removed under the same rule for a different version type;
            // for any other type, both pages are removed.
            if (G_全局变量.version_info.type != "prinevio")
            {
                Form主窗体.F.tab页选项卡.TabPages.Remove(Form主窗体.F.tab海康专用窗口);
            }

            // The ternary reduces to the equality test itself: the button is enabled for one
            // specific version type and disabled for all others.
            Form主窗体.F.button进入官网产品浏览.Enabled = G_全局变量.version_info.type == "alnelix" ? true : false;

            // Chooses the logo picture from the language form's image list by key. A type that
            // matches no case, and the one case with an empty body, both leave the picture box
            // with whatever image it already has.
            switch (G_全局变量.version_info.type)
            {
                case "alnelix":
                    Form主窗体.F.pictureBox四横.Image = Form语言选择.F.imageList_log.Images["四横log.jpg"];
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
                case "销售甲国外客户指定log1":
                    Form主窗体.F.pictureBox四横.Image = Form语言选择.F.imageList_log.Images["销售甲国外客户指定log1.jpg"];
                    break;
                case "销售甲国外客户指定log2":
                    Form主窗体.F.pictureBox四横.Image = Form语言选择.F.imageList_log.Images["销售甲国外客户指定log2.jpg"];
                    break;
                case "销售甲国外客户指定log3":
                    Form主窗体.F.pictureBox四横.Image = Form语言选择.F.imageList_log.Images["销售甲国外客户指定log3.jpg"];
                    break;
                case "四横生产":
                    break;
            }

            #region 文字显示

            //******************功能显示*******************

            Form主窗体.F.menu参数下载操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.参数下载操作;
            // Menu captions come from static fields of `Form语言选择`, so they reflect whichever
            // language those fields hold at the moment this method runs.
            Form主窗体.F.menu下载用户基础参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.下载Hxx_组基础应用参数;
            Form主窗体.F.menu下载CIA_301参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.下载CanOpen_CIA301参数;
            Form主窗体.F.menu下载CIA_402参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.下载CanOpen_CIA402参数;

            // Save, restore, export, import, enable, shortcut, factory and help menus follow the
            // same pattern: one parent caption, then the captions of its child items.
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

            // Captions for the internal-enable menu and its two children; whether these menus are
            // enabled is decided later by the connection-state methods.
            Form主窗体.F.menu内部使能控制.Text = Form语言选择.Form主窗口_Fixed_Con_Text.内部使能控制;
            Form主窗体.F.menu生效内部使能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.生效内部使能;
            Form主窗体.F.menu解除内部使能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.解除内部使能;

            Form主窗体.F.menu快捷功能操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.快捷功能操作;
            Form主窗体.F.menu故障报警复位.Text = Form语言选择.Form主窗口_Fixed_Con_Text.故障报警复位;
            Form主窗体.F.menu软件重启复位.Text = Form语言选择.Form主窗口_Fixed_Con_Text.软件重启复位;
            Form主窗体.F.menu历史故障记录清除.Text = Form语言选择.Form主窗口_Fixed_Con_Text.历史故障记录清除;
            Form主窗体.F.menu普通模式位置标零.Text = Form语言选择.Form主窗口_Fixed_Con_Text.普通模式位置标零;

            // Factory-operation captions; the connection-state methods enable only some of these
            // items when online and disable them in the broadcast state.
            Form主窗体.F.menu厂家特殊操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.厂家特殊操作;
            Form主窗体.F.menu电机码盘调零.Text = Form语言选择.Form主窗口_Fixed_Con_Text.电机码盘调零;
            Form主窗体.F.menu厂家一键恢复.Text = Form语言选择.Form主窗口_Fixed_Con_Text.厂家一键恢复;
            Form主窗体.F.menu厂家一键导入.Text = Form语言选择.Form主窗口_Fixed_Con_Text.厂家一键导入;
            Form主窗体.F.menu固件密文生成.Text = Form语言选择.Form主窗口_Fixed_Con_Text.固件密文生成;
            Form主窗体.F.menu更改注册参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.更改注册参数;

            // Help-menu captions; the firmware update item is enabled only in the offline state
            // and disabled both online and in broadcast.
            Form主窗体.F.menu帮助.Text = Form语言选择.Form主窗口_Fixed_Con_Text.帮助;
            Form主窗体.F.menu调试软件版本记录.Text = Form语言选择.Form主窗口_Fixed_Con_Text.调试软件版本记录;
            Form主窗体.F.menu驱动产品使用说明.Text = Form语言选择.Form主窗口_Fixed_Con_Text.驱动产品使用说明;
            Form主窗体.F.menu驱动固件更新下载.Text = Form语言选择.Form主窗口_Fixed_Con_Text.驱动固件更新下载;
            Form主窗体.F.menu通讯报文格式组建.Text = Form语言选择.Form主窗口_Fixed_Con_Text.通讯报文格式组建;

            // Chained assignment: the same localized text goes to the matching context-menu item
            // of all three grids (Hxx, CiA301, CiA402) in one statement.
            Form主窗体.F.cmenu下载CIA_402参数.Text = Form主窗体.F.cmenu下载CIA_301参数.Text = Form主窗体.F.cmenu下载用户基础参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.下载勾选参数;
            Form主窗体.F.cmenu保存CIA_402参数.Text = Form主窗体.F.cmenu保存CIA_301参数.Text = Form主窗体.F.cmenu保存用户基础参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.永久保存参数;
            Form主窗体.F.cmenu恢复CIA_402参数.Text = Form主窗体.F.cmenu恢复CIA_301参数.Text = Form主窗体.F.cmenu恢复用户基础参数.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复出厂参数;
            Form主窗体.F.cmenu清空402C设置值列.Text = Form主窗体.F.cmenu清空301C设置值列.Text = Form主窗体.F.cmenu清空参数设置值列.Text = Form语言选择.Form主窗口_Fixed_Con_Text.清空设置值列;
            Form主窗体.F.cmenu导出402C表格本地保存CSV文件.Text = Form主窗体.F.cmenu导出301C表格本地保存CSV文件.Text = Form主窗体.F.cmenu导出param表格本地保存CSV文件.Text = Form语言选择.Form主窗口_Fixed_Con_Text.导出表格本地保存CSV文件;
            Form主窗体.F.cmenu导入402CCSV文件表格设置值列.Text = Form主窗体.F.cmenu导入301CCSV文件表格设置值列.Text = Form主窗体.F.cmenu导入paramCSV文件表格设置值列.Text = Form语言选择.Form主窗口_Fixed_Con_Text.导入CSV文件表格设置值列;
            Form主窗体.F.cmenu导入402CCSV文件表格当前值列.Text = Form主窗体.F.cmenu导入301CCSV文件表格当前值列.Text = Form主窗体.F.cmenu导入paramCSV文件表格当前值列.Text = Form语言选择.Form主窗口_Fixed_Con_Text.导入CSV文件表格当前值列;

            // Each grid's context menu has two items for sending a parameter to oscilloscope
            // channel 1 or 2; these lines give all three grids the same two labels.
            Form主窗体.F.cmenu402C添加至示波器页监控通道1.Text = Form主窗体.F.cmenu301C添加至示波器页监控通道1.Text = Form主窗体.F.cmenuParam添加至示波器页监控通道1.Text = Form语言选择.Form主窗口_Fixed_Con_Text.添加至示波器页监控通道1;
            Form主窗体.F.cmenu402C添加至示波器页监控通道2.Text = Form主窗体.F.cmenu301C添加至示波器页监控通道2.Text = Form主窗体.F.cmenuParam添加至示波器页监控通道2.Text = Form语言选择.Form主窗口_Fixed_Con_Text.添加至示波器页监控通道2;


            // Captions for the motor-status monitor area; the value labels next to them are filled
            // with placeholder text by the offline and broadcast methods.
            Form主窗体.F.label电机状态监控.Text = Form语言选择.Form主窗口_Fixed_Con_Text.电机状态监控;
            Form主窗体.F.label使能状态.Text = Form语言选择.Form主窗口_Fixed_Con_Text.使能状态;
            Form主窗体.F.label当前位置P.Text = Form语言选择.Form主窗口_Fixed_Con_Text.当前位置P;
            Form主窗体.F.label当前速度R.Text = Form语言选择.Form主窗口_Fixed_Con_Text.当前速度R;
            Form主窗体.F.label当前电流A.Text = Form语言选择.Form主窗口_Fixed_Con_Text.当前电流A;
            Form主窗体.F.label平均负载.Text = Form语言选择.Form主窗口_Fixed_Con_Text.平均负载;
            Form主窗体.F.label母线电压V.Text = Form语言选择.Form主窗口_Fixed_Con_Text.母线电压V;
            Form主窗体.F.label脉冲计数P.Text = Form语言选择.Form主窗口_Fixed_Con_Text.脉冲计数P;

            // Five DI and five DO groups, each with a caption label, an invert button and a
            // restore-default button; all five buttons of a kind share a single localized string.
            Form主窗体.F.label输入端子监控操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.输入端子监控操作;
            Form主窗体.F.labelDI1端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DI1端子已关联功能;
            Form主窗体.F.labelDI2端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DI2端子已关联功能;
            Form主窗体.F.labelDI3端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DI3端子已关联功能;
            Form主窗体.F.labelDI4端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DI4端子已关联功能;
            Form主窗体.F.labelDI5端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DI5端子已关联功能;

            Form主窗体.F.label输出端子监控操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.输出端子监控操作;
            // Each DI invert button receives the same logic-invert caption.
            Form主窗体.F.buttonDI1取反按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.逻辑取反;
            Form主窗体.F.buttonDI2取反按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.逻辑取反;
            Form主窗体.F.buttonDI3取反按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.逻辑取反;
            Form主窗体.F.buttonDI4取反按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.逻辑取反;
            Form主窗体.F.buttonDI5取反按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.逻辑取反;

            // Each DI restore button receives the same restore-default caption.
            Form主窗体.F.buttonDI1恢复按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复默认;
            Form主窗体.F.buttonDI2恢复按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复默认;
            Form主窗体.F.buttonDI3恢复按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复默认;
            Form主窗体.F.buttonDI4恢复按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复默认;
            Form主窗体.F.buttonDI5恢复按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复默认;

            // This output-monitor caption was already assigned a few lines earlier, so the label
            // ends up with the same text either way.
            Form主窗体.F.label输出端子监控操作.Text = Form语言选择.Form主窗口_Fixed_Con_Text.输出端子监控操作;
            Form主窗体.F.labelDO1端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DO1端子已关联功能;
            Form主窗体.F.labelDO2端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DO2端子已关联功能;
            Form主窗体.F.labelDO3端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DO3端子已关联功能;
            Form主窗体.F.labelDO4端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DO4端子已关联功能;
            Form主窗体.F.labelDO5端子已关联功能.Text = Form语言选择.Form主窗口_Fixed_Con_Text.DO5端子已关联功能;

            Form主窗体.F.buttonDO1取反按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.逻辑取反;
            Form主窗体.F.buttonDO2取反按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.逻辑取反;
            Form主窗体.F.buttonDO3取反按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.逻辑取反;
            Form主窗体.F.buttonDO4取反按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.逻辑取反;
            Form主窗体.F.buttonDO5取反按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.逻辑取反;

            Form主窗体.F.buttonDO1恢复按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复默认;
            Form主窗体.F.buttonDO2恢复按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复默认;
            Form主窗体.F.buttonDO3恢复按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复默认;
            Form主窗体.F.buttonDO4恢复按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复默认;
            Form主窗体.F.buttonDO5恢复按钮.Text = Form语言选择.Form主窗口_Fixed_Con_Text.恢复默认;

            // Alarm-status caption and banner text finish the fixed captions.
            Form主窗体.F.label报警状态.Text = Form语言选择.Form主窗口_Fixed_Con_Text.报警状态;
            Form主窗体.F.label宣传文本.Text = Form语言选择.Form主窗口_Fixed_Con_Text.宣传文本;
            #endregion

            #region  报警表显示

            // Adds the single display row of the alarm grid; `form1_Resize` sets `Rows[0].Height`,
            // so this row must exist before any resize runs, and each extra call to this method
            // adds another row.
            Form主窗体.F.Dgv_报警表.Rows.Add();
            // Clears the selection that the new row would otherwise show, and disabling the grid
            // keeps it from being selected or edited, so it works as a display only.
            Form主窗体.F.Dgv_报警表.ClearSelection();
            Form主窗体.F.Dgv_报警表.Enabled = false;

            // Name and HeaderText both take the localized text, so the alarm columns' names change
            // with the language, and any lookup by name has to use the current language's strings.
            Form主窗体.F.Dgv_报警表.Columns[0].Name = Form语言选择.Alm_DGV_Hd_Name.报警码;
            Form主窗体.F.Dgv_报警表.Columns[0].HeaderText = Form语言选择.Alm_DGV_Hd_Name.报警码;
            Form主窗体.F.Dgv_报警表.Columns[1].Name = Form语言选择.Alm_DGV_Hd_Name.类型;
            Form主窗体.F.Dgv_报警表.Columns[1].HeaderText = Form语言选择.Alm_DGV_Hd_Name.类型;
            Form主窗体.F.Dgv_报警表.Columns[2].Name = Form语言选择.Alm_DGV_Hd_Name.故障名称;
            Form主窗体.F.Dgv_报警表.Columns[2].HeaderText = Form语言选择.Alm_DGV_Hd_Name.故障名称;
            Form主窗体.F.Dgv_报警表.Columns[3].Name = Form语言选择.Alm_DGV_Hd_Name.能否复位;
            Form主窗体.F.Dgv_报警表.Columns[3].HeaderText = Form语言选择.Alm_DGV_Hd_Name.能否复位;
            #endregion

            // Startup always ends in the offline state, with a mode-name literal and the localized
            // "not connected" prompt. This clears all current values and makes every set-value
            // cell read-only until a connection succeeds.
            com_off_line_state_control_show_Init("离线模式", Form语言选择.Modbus_Stu_Text.通讯离线中_请先连接);  // 对部分参数显示进行离线初始化
        }

        //  参数设置主页--子页1---参数设置窗口
        public static void f1_tab1_control_show_Init()
        {
            // Tab caption, then the parameter tree is fully expanded and given its base row height
            // of 36; `form1_Resize` later multiplies that height by the vertical ratio.
            Form主窗体.F.tab参数设置窗口.Text = Form语言选择.Form主窗口_参数组名_Con_Text.参数设置窗口;
            // ExpandAll opens every level of the tree, not only the root nodes, so the whole
            // parameter tree is visible at startup.
            Form主窗体.F.treeView参数选择.ExpandAll();
            // Sets the tree's item height at scale 1; `form1_Resize` overwrites it with the scaled
            // value.
            Form主窗体.F.treeView参数选择.ItemHeight = trv参数选择ItemHeight;
        }

        //  参数设置主页--子页2---通讯设置窗口
        public static void f1_tab2_control_show_Init()
        {
            // Communication tab: assigns only captions, grouped as product area, connection
            // settings, scan settings and message display area.
            Form主窗体.F.tab通讯设置窗口.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯设置窗口;

            // 产品解决方案
            Form主窗体.F.button进入官网产品浏览.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.进入官网浏览产品;
            // Product-area captions; the enabled state of the related button was already decided
            // in `f1_fixed_control_show_Init`.
            Form主窗体.F.groupBox产品解决方案.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.产品解决方案;
            Form主窗体.F.label低压伺服.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.直流低压系列伺服电机及驱动;
            Form主窗体.F.label高压伺服.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.交流高压系列伺服电机及驱动;
            Form主窗体.F.label开环闭环步进.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.开环闭环步进系列电机及驱动;
            Form主窗体.F.label集成分体无刷.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.集成分体无刷系列电机及驱动;
            Form主窗体.F.label定制解决方案.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.基于电机控制的定制解决方案;

            // 通讯连接设置
            Form主窗体.F.button通讯连接.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯连接;
            // Connect and disconnect button captions, followed by the serial-port settings: baud
            // rate, parity, stop bits and station address.
            Form主窗体.F.button通讯断开.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯断开;
            Form主窗体.F.groupBox通讯连接设置.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯设置参数;
            Form主窗体.F.buttonCom扫描.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.扫描串口;
            Form主窗体.F.label通讯波特率.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯波特率;
            Form主窗体.F.label通讯奇偶校验.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯奇偶校验;
            Form主窗体.F.label数据帧停止位.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.数据帧停止位;
            Form主窗体.F.label连接站号地址.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.连接站号地址;

            // 通讯扫描设置
            Form主窗体.F.button开始扫描.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.开始扫描;
            Form主窗体.F.button停止扫描.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.停止扫描;
            Form主窗体.F.groupBox通讯扫描设置.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.扫描通讯参数;
            Form主窗体.F.label波特率扫描范围从.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.波特率扫描范围从;
            Form主窗体.F.label波特率扫描范围到.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.波特率扫描范围到;
            Form主窗体.F.label站号ID扫描范围从.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.站号ID扫描范围从;
            Form主窗体.F.label站号ID扫描范围到.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.站号ID扫描范围到;
            Form主窗体.F.label超时等待时间.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯超时等待时间;

            // 报文显示区
            Form主窗体.F.button报文打印.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.报文打印;
            Form主窗体.F.button报文暂停.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.报文暂停;
            Form主窗体.F.groupBox报文显示区.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.报文显示区;
            Form主窗体.F.checkBox打印写报文.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.打印写报文;
            Form主窗体.F.checkBox打印读报文.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.打印读报文;
            Form主窗体.F.label通讯连接提示.Text = Form语言选择.Form主窗体_通讯子页_Con_Text.通讯连接提示;
        }

        //  参数设置主页--子页3---示波器设置窗口
        public static void f1_tab3_control_show_Init()
        {
            // Oscilloscope tab captions, followed by the list of quantities each channel can
            // monitor.
            Form主窗体.F.tab示波设置窗口.Text = Form语言选择.Form主窗口_示波子页_Con_Text.示波器设置窗口;
            Form主窗体.F.checkBox通道1使能.Text = Form语言选择.Form主窗口_示波子页_Con_Text.通道1使能EN;
            Form主窗体.F.checkBox通道2使能.Text = Form语言选择.Form主窗口_示波子页_Con_Text.通道2使能EN;
            Form主窗体.F.groupBox通道关联.Text = Form语言选择.Form主窗口_示波子页_Con_Text.通道关联;
            Form主窗体.F.label通道1监控选择.Text = Form语言选择.Form主窗口_示波子页_Con_Text.通道1监控选择;
            Form主窗体.F.label通道2监控选择.Text = Form语言选择.Form主窗口_示波子页_Con_Text.通道2监控选择;

            // 通道可关联的监控量
            string[] monitorItems = new string[]
            {
                Form语言选择.Form主窗口_示波子页_Con_Text.H0B_00电机实际转速,
                Form语言选择.Form主窗口_示波子页_Con_Text.H0B_07绝对位置计数器,
                Form语言选择.Form主窗口_示波子页_Con_Text.H0B_12电机转矩实际输出,
                Form语言选择.Form主窗口_示波子页_Con_Text.H0B_15位置偏差数,
                Form语言选择.Form主窗口_示波子页_Con_Text.H0B_24相电流有效值,
                Form语言选择.Form主窗口_示波子页_Con_Text.H0B_26直流母线电压值,
                Form语言选择.Form主窗口_示波子页_Con_Text.H0B_27驱动模块温度值
            };

            // Clearing before AddRange keeps a repeated call, for example after a language change,
            // from appending a second copy of the seven items.
            Form主窗体.F.combox_通道1关联选择.Items.Clear();
            Form主窗体.F.combox_通道1关联选择.Items.AddRange(monitorItems);
            // Channel 1 starts on the first monitored quantity (motor speed); setting the index
            // may raise the combo box's selection-changed event.
            Form主窗体.F.combox_通道1关联选择.SelectedIndex = 0;

            // Channel 2 gets the same seven items, but its selection is left unset here, so it
            // shows no choice until code elsewhere or the user picks one.
            Form主窗体.F.combox_通道2关联选择.Items.Clear();
            // The same array instance is passed to both combo boxes, which store the strings as
            // their items.
            Form主窗体.F.combox_通道2关联选择.Items.AddRange(monitorItems);

            // Captions for manual axis ranges, the choice between manual and automatic axis
            // fitting, and the start, stop and refresh buttons.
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

        //  参数设置主页--子页4---定制窗口
        public static void f1_tab4_control_show_Init()
        {
            // Captions for a custom tab page; the text is set even when
            // `f1_fixed_control_show_Init` has already removed the page from the tab control.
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

        //  参数设置主页--子页6---CanOpen操作窗口
        public static void f1_tab6_control_show_Init()
        {
            // CanOpen tab captions: hex and decimal view toggles, PDO length labels, NMT state and
            // the CiA402 mode, status and last-command labels.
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

        //  参数设置主页--子页7---总线监视窗口
        public static void f1_tab7_control_show_Init()
        {
            // Bus-monitor tab captions; the label values these captions describe are reset to
            // placeholders in the offline and broadcast states.
            Form主窗体.F.tab总线监视窗口.Text = Form语言选择.Form主窗口_总线子页_Con_Text.总线监视窗口;
            Form主窗体.F.radioButton_16进制显示B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.TEXT_16进制;
            Form主窗体.F.radioButton_10进制显示B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.TEXT_10进制;
            Form主窗体.F.label_RPDO通道有效数据量B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.RPDO通道有效数据量;
            Form主窗体.F.label_TPDO通道有效数据量B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.TPDO通道有效数据量;
            Form主窗体.F.label_NMT网络管理状态B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.NMT_网络管理状态机;
            Form主窗体.F.label_CIA402当前控制模式B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.CIA402当前控制模式;
            Form主窗体.F.label_CIA402当前反馈状态B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.CIA402当前反馈状态;
            Form主窗体.F.label_CIA402最近一次命令B.Text = Form语言选择.Form主窗口_总线子页_Con_Text.CIA402当前控制命令;

            // pure301_Tabable_B
            Form主窗体.F.Dgv_301B表.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize);
            // Bus-monitor grids are indexed by literal column names rather than language keys, so
            // these names must match the designer's column names exactly.
            Form主窗体.F.Dgv_301B表.RowsDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize);
            // Header height is fixed at 38 for both bus-monitor grids and is not rescaled later.
            Form主窗体.F.Dgv_301B表.ColumnHeadersHeight = dgv301BColumnHeadersHeight;
            // Sets each named column of the CiA301 monitor grid to its base width.
            Form主窗体.F.Dgv_301B表.Columns["功能编号"].Width = dgv301BColumns功能编号Width;
            Form主窗体.F.Dgv_301B表.Columns["描述"].Width = dgv301BColumns描述Width;
            // The Chinese and English description columns both get the description width, because
            // only one of them is visible at a time, depending on the language.
            Form主窗体.F.Dgv_301B表.Columns["Description"].Width = dgv301BColumns描述Width;
            Form主窗体.F.Dgv_301B表.Columns["当前值"].Width = dgv301BColumns当前值Width;
            Form主窗体.F.Dgv_301B表.Columns["出厂值"].Width = dgv301BColumns出厂值Width;
            Form主窗体.F.Dgv_301B表.Columns["单位"].Width = dgv301BColumns单位Width;
            Form主窗体.F.Dgv_301B表.Columns["数据类型"].Width = dgv301BColumns数据类型Width;

            // Makes every column of the monitor grid read-only and unsortable, with no later
            // per-cell exceptions, so the grid only displays values.
            for (int i = 0; i < Form主窗体.F.Dgv_301B表.ColumnCount; i++)
            {
                Form主窗体.F.Dgv_301B表.Columns[i].ReadOnly = true;    // 只读
                Form主窗体.F.Dgv_301B表.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }

            // pure402_Tabable_B
            Form主窗体.F.Dgv_402B表.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize);
            // The CiA402 monitor grid receives the same font, header, width and lock settings as
            // the CiA301 monitor grid.
            Form主窗体.F.Dgv_402B表.RowsDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize);
            Form主窗体.F.Dgv_402B表.ColumnHeadersHeight = dgv402BColumnHeadersHeight;
            Form主窗体.F.Dgv_402B表.Columns["功能编号"].Width = dgv402BColumns功能编号Width;
            Form主窗体.F.Dgv_402B表.Columns["描述"].Width = dgv402BColumns描述Width;
            Form主窗体.F.Dgv_402B表.Columns["Description"].Width = dgv402BColumns描述Width;
            Form主窗体.F.Dgv_402B表.Columns["当前值"].Width = dgv402BColumns当前值Width;
            Form主窗体.F.Dgv_402B表.Columns["出厂值"].Width = dgv402BColumns出厂值Width;
            Form主窗体.F.Dgv_402B表.Columns["单位"].Width = dgv402BColumns单位Width;
            Form主窗体.F.Dgv_402B表.Columns["数据类型"].Width = dgv402BColumns数据类型Width;

            // Makes every column of the CiA402 monitor grid read-only and unsortable, the same as
            // the CiA301 monitor grid.
            for (int i = 0; i < Form主窗体.F.Dgv_402B表.ColumnCount; i++)
            {
                Form主窗体.F.Dgv_402B表.Columns[i].ReadOnly = true;    // 只读
                Form主窗体.F.Dgv_402B表.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
        }

        //  参数下载主页--表格控件---表头名称初始化
        public static void f3_down_tabel_dgv_show_Init()
        {
            // Names the download grid's four columns by position with localized text; any code
            // that looks these columns up by name has to use the same localized strings.
            Form参数下载.F.Dgv_down表.Columns[0].Name = Form语言选择.Down_DGV_Hd_Name.功能编号;
            Form参数下载.F.Dgv_down表.Columns[1].Name = Form语言选择.Down_DGV_Hd_Name.描述;
            Form参数下载.F.Dgv_down表.Columns[2].Name = Form语言选择.Down_DGV_Hd_Name.下载值;
            Form参数下载.F.Dgv_down表.Columns[3].Name = Form语言选择.Down_DGV_Hd_Name.单位;

            // HeaderText is set separately from Name and receives the same text, so the visible
            // header matches the name.
            Form参数下载.F.Dgv_down表.Columns[0].HeaderText = Form语言选择.Down_DGV_Hd_Name.功能编号;
            Form参数下载.F.Dgv_down表.Columns[1].HeaderText = Form语言选择.Down_DGV_Hd_Name.描述;
            Form参数下载.F.Dgv_down表.Columns[2].HeaderText = Form语言选择.Down_DGV_Hd_Name.下载值;
            Form参数下载.F.Dgv_down表.Columns[3].HeaderText = Form语言选择.Down_DGV_Hd_Name.单位;
        }

        //  通讯设置参数
        public static void com_on__line_state_control_show_Init(string mode_Name, string str)
        {
            // Online state: the status label shows the caller's text on green. Offline uses red
            // and broadcast uses yellow.
            Form主窗体.F.label_通讯状态.Text = str;
            Form主窗体.F.label_通讯状态.BackColor = System.Drawing.Color.MediumSpringGreen;

            // The Hxx row count drives the loop. The CanOpen grids are guarded by their own row
            // counts and are updated only up to the Hxx count.
            for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.Rows.Count; i++)
            {
                // A set-value cell becomes editable unless its text is "---". The cell's value
                // must be non-null, because ToString is called on it directly. The comparison is
                // exact, so "--" or " ---" leave the cell editable.
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() == "---" ? true : false;

                // The same "---" rule applies to the CiA301 set-value cells, limited to rows that
                // grid actually has.
                if (i < Form主窗体.F.Dgv_301C表.Rows.Count)
                {
                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() == "---" ? true : false;
                }

                if (i < Form主窗体.F.Dgv_402C表.Rows.Count)
                {
                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() == "---" ? true : false;
                }
            }

            // Enables all parameter file and transfer menus, internal enable, shortcut functions
            // and the factory items while connected.
            Form主窗体.F.menu参数下载操作.Enabled = true;
            Form主窗体.F.menu参数保存操作.Enabled = true;
            Form主窗体.F.menu参数恢复操作.Enabled = true;
            Form主窗体.F.menu参数导出操作.Enabled = true;
            Form主窗体.F.menu参数导入操作.Enabled = true;

            Form主窗体.F.menu内部使能控制.Enabled = true;
            Form主窗体.F.menu快捷功能操作.Enabled = true;

            // Factory items are enabled only in this online state; the broadcast state disables
            // them even though it enables the other menus.
            Form主窗体.F.menu电机码盘调零.Enabled = true;
            Form主窗体.F.menu厂家一键恢复.Enabled = true;
            Form主窗体.F.menu厂家一键导入.Enabled = true;
            Form主窗体.F.menu更改注册参数.Enabled = true;

            // The firmware update item is the inverse of the others: disabled while connected and
            // in broadcast, and enabled only offline.
            Form主窗体.F.menu驱动固件更新下载.Enabled = false;

            // Enables the custom-page panels; their status labels are reset to "???" only by the
            // offline and broadcast methods.
            Form主窗体.F.panel观道快速调试区.Enabled = true;
            Form主窗体.F.panel观道快速设置区.Enabled = true;

            // Enables the second group of custom panels, including the speed fluctuation test
            // panel.
            Form主窗体.F.panel海康快速调试.Enabled = true;
            Form主窗体.F.panel海康快速设置.Enabled = true;
            Form主窗体.F.panel海康复位功能.Enabled = true;
            Form主窗体.F.panel速度波动测试.Enabled = true;

            // H01_25-31
            Form主窗体.F.buttonDI1取反按钮.Enabled = true;
            // Each DI/DO invert and restore pair is enabled; the comment above each pair names the
            // parameter range that pair belongs to.
            Form主窗体.F.buttonDI1恢复按钮.Enabled = true;
            // H01_32-38
            Form主窗体.F.buttonDI2取反按钮.Enabled = true;
            Form主窗体.F.buttonDI2恢复按钮.Enabled = true;
            // H01_39-45
            Form主窗体.F.buttonDI3取反按钮.Enabled = true;
            Form主窗体.F.buttonDI3恢复按钮.Enabled = true;
            // H01_46-52
            Form主窗体.F.buttonDI4取反按钮.Enabled = true;
            Form主窗体.F.buttonDI4恢复按钮.Enabled = true;
            // H01_53-59
            Form主窗体.F.buttonDI5取反按钮.Enabled = true;
            Form主窗体.F.buttonDI5恢复按钮.Enabled = true;

            // H01_73-78
            Form主窗体.F.buttonDO1取反按钮.Enabled = true;
            Form主窗体.F.buttonDO1恢复按钮.Enabled = true;
            // H01_79-84
            Form主窗体.F.buttonDO2取反按钮.Enabled = true;
            Form主窗体.F.buttonDO2恢复按钮.Enabled = true;
            // H01_85-90
            Form主窗体.F.buttonDO3取反按钮.Enabled = true;
            Form主窗体.F.buttonDO3恢复按钮.Enabled = true;
            // H01_91-96
            Form主窗体.F.buttonDO4取反按钮.Enabled = true;
            Form主窗体.F.buttonDO4恢复按钮.Enabled = true;
            // H01_97-102
            Form主窗体.F.buttonDO5取反按钮.Enabled = true;
            Form主窗体.F.buttonDO5恢复按钮.Enabled = true;

            // Re-enables the CanOpen picture box.
            Form主窗体.F.pictureBox_canopen.Enabled = true;   //  CanOpen按钮线圈图绿

            // Records the mode name supplied by the caller, which the offline and broadcast
            // methods also overwrite.
            G_全局变量.modeName = mode_Name;
            // Only the online transition sets this first-connection flag; neither of the other two
            // state methods changes it.
            G_全局变量.is_first_link = true;   // 上电后第一次建立连接
        }

        //  初始化控件
        public static void com_off_line_state_control_show_Init(string mode_Name, string str)
        {
            // Offline state: the status label shows the caller's text on red. This runs once at
            // startup and again each time the connection drops.
            Form主窗体.F.label_通讯状态.Text = str;
            Form主窗体.F.label_通讯状态.BackColor = System.Drawing.Color.Red;

            // Walks the rows in the same bounded way as the online method, using the Hxx row count
            // for all three grids.
            for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.Rows.Count; i++)
            {
                // Blanks the current-value cells. Unlike the online method, this loop never reads
                // cell values, so null values in the grids do no harm here.
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value = "";
                // Forces every set-value cell read-only whatever its text, so no parameter can be
                // edited while offline.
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

            // Disables every parameter menu. These top-level items enclose their children, so the
            // child commands are unreachable as well.
            Form主窗体.F.menu参数下载操作.Enabled = false;
            Form主窗体.F.menu参数保存操作.Enabled = false;
            Form主窗体.F.menu参数恢复操作.Enabled = false;
            Form主窗体.F.menu参数导出操作.Enabled = false;
            Form主窗体.F.menu参数导入操作.Enabled = false;


            Form主窗体.F.menu内部使能控制.Enabled = false;
            Form主窗体.F.menu快捷功能操作.Enabled = false;

            // Factory items are disabled both here and in broadcast; only the online state enables
            // them.
            Form主窗体.F.menu电机码盘调零.Enabled = false;
            Form主窗体.F.menu厂家一键恢复.Enabled = false;
            Form主窗体.F.menu厂家一键导入.Enabled = false;
            Form主窗体.F.menu更改注册参数.Enabled = false;

            // The firmware update item is enabled only here, the one state in which it is
            // available.
            Form主窗体.F.menu驱动固件更新下载.Enabled = true;

            // Disables both custom panels; the next lines reset their status labels to "???".
            Form主窗体.F.panel观道快速调试区.Enabled = false;
            Form主窗体.F.panel观道快速设置区.Enabled = false;
            // 海康专用
            Form主窗体.F.label电机使能状态.Text = "???";
            // Uses a literal "???" placeholder, not a localized string, so the placeholder looks
            // the same in every language.
            Form主窗体.F.label电机当前位置.Text = "???";

            // Disables the second group of custom panels and resets its mode, speed, run time and
            // sample labels to "???".
            Form主窗体.F.panel海康快速调试.Enabled = false;
            Form主窗体.F.panel海康快速设置.Enabled = false;
            Form主窗体.F.panel海康复位功能.Enabled = false;
            Form主窗体.F.panel速度波动测试.Enabled = false;

            // Placeholders for the second custom page's monitor readings, which are meaningless
            // without a connection.
            Form主窗体.F.label_海康当前控制模式.Text = "???";
            Form主窗体.F.label_海康当前速度反馈.Text = "???";
            Form主窗体.F.label_海康运行时间.Text = "???";
            Form主窗体.F.label_速度波动结果.Text = "???";
            Form主窗体.F.label速度采样最大值.Text = "???";
            Form主窗体.F.label速度采样最小值.Text = "???";

            #region 离线状态——输入端口清零

            // H01_25-31
            Form主窗体.F.buttonDI1取反按钮.Enabled = false;
            // Each DI/DO group gets the same four steps: disable both buttons, set the function
            // text to "???", set the lamp text to "???" and set the lamp color to the neutral
            // WhiteSmoke.
            Form主窗体.F.buttonDI1恢复按钮.Enabled = false;
            // The function text box shows "???" because the function linked to the terminal cannot
            // be read while offline.
            Form主窗体.F.DI1关联功能文本框.Text = "???";
            Form主窗体.F.DI1输入状态灯.Text = "???";
            // WhiteSmoke is the neutral lamp color, so the lamp shows neither on nor off.
            Form主窗体.F.DI1输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_32-38
            Form主窗体.F.buttonDI2取反按钮.Enabled = false;
            Form主窗体.F.buttonDI2恢复按钮.Enabled = false;
            Form主窗体.F.DI2关联功能文本框.Text = "???";
            Form主窗体.F.DI2输入状态灯.Text = "???";
            Form主窗体.F.DI2输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_39-45
            Form主窗体.F.buttonDI3取反按钮.Enabled = false;
            Form主窗体.F.buttonDI3恢复按钮.Enabled = false;
            Form主窗体.F.DI3关联功能文本框.Text = "???";
            Form主窗体.F.DI3输入状态灯.Text = "???";
            Form主窗体.F.DI3输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


            // H01_46-52
            Form主窗体.F.buttonDI4取反按钮.Enabled = false;
            Form主窗体.F.buttonDI4恢复按钮.Enabled = false;
            Form主窗体.F.DI4关联功能文本框.Text = "???";
            Form主窗体.F.DI4输入状态灯.Text = "???";
            Form主窗体.F.DI4输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


            // H01_53-59
            Form主窗体.F.buttonDI5取反按钮.Enabled = false;
            Form主窗体.F.buttonDI5恢复按钮.Enabled = false;
            Form主窗体.F.DI5关联功能文本框.Text = "???";
            Form主窗体.F.DI5输入状态灯.Text = "???";
            Form主窗体.F.DI5输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


            // H01_73-78
            Form主窗体.F.buttonDO1取反按钮.Enabled = false;
            Form主窗体.F.buttonDO1恢复按钮.Enabled = false;
            Form主窗体.F.DO1关联功能文本框.Text = "???";
            Form主窗体.F.DO1输出状态灯.Text = "???";
            Form主窗体.F.DO1输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_79-84
            Form主窗体.F.buttonDO2取反按钮.Enabled = false;
            Form主窗体.F.buttonDO2恢复按钮.Enabled = false;
            Form主窗体.F.DO2关联功能文本框.Text = "???";
            Form主窗体.F.DO2输出状态灯.Text = "???";
            Form主窗体.F.DO2输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_85-90
            Form主窗体.F.buttonDO3取反按钮.Enabled = false;
            Form主窗体.F.buttonDO3恢复按钮.Enabled = false;
            Form主窗体.F.DO3关联功能文本框.Text = "???";
            Form主窗体.F.DO3输出状态灯.Text = "???";
            Form主窗体.F.DO3输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_91-96
            Form主窗体.F.buttonDO4取反按钮.Enabled = false;
            Form主窗体.F.buttonDO4恢复按钮.Enabled = false;
            Form主窗体.F.DO4关联功能文本框.Text = "???";
            Form主窗体.F.DO4输出状态灯.Text = "???";
            Form主窗体.F.DO4输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_97-102
            Form主窗体.F.buttonDO5取反按钮.Enabled = false;
            Form主窗体.F.buttonDO5恢复按钮.Enabled = false;
            Form主窗体.F.DO5关联功能文本框.Text = "???";
            Form主窗体.F.DO5输出状态灯.Text = "???";
            Form主窗体.F.DO5输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            #endregion

            #region 离线状态——伺服状态监控输入初始化

            // Motor-status readings are reset to "???".
            Form主窗体.F.label_使能状态.Text = "???";
            Form主窗体.F.label_当前位置.Text = "???";
            Form主窗体.F.label_当前速度.Text = "???";
            Form主窗体.F.label_当前电流.Text = "???";
            Form主窗体.F.label_当前转矩.Text = "???";
            Form主窗体.F.label_当前电压.Text = "???";
            Form主窗体.F.label_脉冲个数.Text = "???";

            // Resets the CanOpen tab ("C") and bus-monitor tab ("B") status labels to the same
            // placeholder.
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

            // Clears the CiA402 state lamps on the CanOpen tab to the neutral color, so none of
            // them reads as on.
            Form主窗体.F.label_初始化C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_伺服无故障C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_伺服准备好C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_等待打开使能C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_伺服运行C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_快速停机C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_故障停机C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_故障C.BackColor = System.Drawing.Color.WhiteSmoke;
            #endregion

            // Stores the mode name. Unlike the online method, `is_first_link` is left unchanged.
            G_全局变量.modeName = mode_Name;
        }

        // 低使能状态下进行参数后台广播控制
        public static void com_broadcast_state_control_show_Init(string mode_Name, string str)
        {
            // Broadcast state is a hybrid. Menus and editing follow the online state, while the
            // monitor area, terminals and factory items follow the offline state.
            Form主窗体.F.label_通讯状态.Text = str;
            // A yellow background distinguishes broadcast from online (green) and offline (red).
            Form主窗体.F.label_通讯状态.BackColor = System.Drawing.Color.Yellow;

            // Walks the rows with the same Hxx-count bounds as the other two state methods.
            for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.Rows.Count; i++)
            {
                // Current values show "-" rather than the offline state's empty string, which
                // marks them as unavailable in this mode.
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.当前值].Value = "-";
                // Editability follows the set-value text exactly as in the online state.
                Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].ReadOnly = Form主窗体.F.Dgv_Hxx_表.Rows[i].Cells[Form语言选择.Param_TB_Column_Name.设置值].Value.ToString() == "---" ? true : false;

                if (i < Form主窗体.F.Dgv_301C表.Rows.Count)
                {
                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = "-";
                    Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = Form主窗体.F.Dgv_301C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() == "---" ? true : false;
                }
                if (i < Form主窗体.F.Dgv_402C表.Rows.Count)
                {
                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Value = "-";
                    Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].ReadOnly = Form主窗体.F.Dgv_402C表.Rows[i].Cells[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Value.ToString() == "---" ? true : false;
                }
            }


            // Parameter menus are enabled as in the online state, so downloads, saves and restores
            // remain available in broadcast.
            Form主窗体.F.menu参数下载操作.Enabled = true;
            Form主窗体.F.menu参数保存操作.Enabled = true;
            Form主窗体.F.menu参数恢复操作.Enabled = true;
            Form主窗体.F.menu参数导出操作.Enabled = true;
            Form主窗体.F.menu参数导入操作.Enabled = true;

            Form主窗体.F.menu内部使能控制.Enabled = true;
            Form主窗体.F.menu快捷功能操作.Enabled = true;

            // Factory items are disabled here, unlike the online state, and so is the firmware
            // update item.
            Form主窗体.F.menu电机码盘调零.Enabled = false;
            Form主窗体.F.menu厂家一键恢复.Enabled = false;
            Form主窗体.F.menu厂家一键导入.Enabled = false;
            Form主窗体.F.menu更改注册参数.Enabled = false;

            // Firmware update stays disabled, as it is while online.
            Form主窗体.F.menu驱动固件更新下载.Enabled = false;

            // The custom panels stay enabled while their status labels show placeholders, because
            // no live readings arrive in this state.
            Form主窗体.F.panel观道快速调试区.Enabled = true;
            Form主窗体.F.panel观道快速设置区.Enabled = true;
            // 海康专用
            Form主窗体.F.label电机使能状态.Text = "???";
            Form主窗体.F.label电机当前位置.Text = "???";

            // Enables the second group of custom panels, while their readings are reset to "???"
            // just below.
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


            #region 离线状态——输入端口清零
            // H01_25-31
            Form主窗体.F.buttonDI1取反按钮.Enabled = false;
            // Terminal buttons and lamps are reset exactly as in the offline state, even though
            // the region name still says offline.
            Form主窗体.F.buttonDI1恢复按钮.Enabled = false;
            Form主窗体.F.DI1关联功能文本框.Text = "???";
            Form主窗体.F.DI1输入状态灯.Text = "???";
            Form主窗体.F.DI1输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_32-38
            Form主窗体.F.buttonDI2取反按钮.Enabled = false;
            Form主窗体.F.buttonDI2恢复按钮.Enabled = false;
            Form主窗体.F.DI2关联功能文本框.Text = "???";
            Form主窗体.F.DI2输入状态灯.Text = "???";
            Form主窗体.F.DI2输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_39-45
            Form主窗体.F.buttonDI3取反按钮.Enabled = false;
            Form主窗体.F.buttonDI3恢复按钮.Enabled = false;
            Form主窗体.F.DI3关联功能文本框.Text = "???";
            Form主窗体.F.DI3输入状态灯.Text = "???";
            Form主窗体.F.DI3输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_46-52
            Form主窗体.F.buttonDI4取反按钮.Enabled = false;
            Form主窗体.F.buttonDI4恢复按钮.Enabled = false;
            Form主窗体.F.DI4关联功能文本框.Text = "???";
            Form主窗体.F.DI4输入状态灯.Text = "???";
            Form主窗体.F.DI4输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_53-59
            Form主窗体.F.buttonDI5取反按钮.Enabled = false;
            Form主窗体.F.buttonDI5恢复按钮.Enabled = false;
            Form主窗体.F.DI5关联功能文本框.Text = "???";
            Form主窗体.F.DI5输入状态灯.Text = "???";
            Form主窗体.F.DI5输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;


            // H01_73-78
            Form主窗体.F.buttonDO1取反按钮.Enabled = false;
            Form主窗体.F.buttonDO1恢复按钮.Enabled = false;
            Form主窗体.F.DO1关联功能文本框.Text = "???";
            Form主窗体.F.DO1输出状态灯.Text = "???";
            Form主窗体.F.DO1输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_79-84
            Form主窗体.F.buttonDO2取反按钮.Enabled = false;
            Form主窗体.F.buttonDO2恢复按钮.Enabled = false;
            Form主窗体.F.DO2关联功能文本框.Text = "???";
            Form主窗体.F.DO2输出状态灯.Text = "???";
            Form主窗体.F.DO2输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_85-90
            Form主窗体.F.buttonDO3取反按钮.Enabled = false;
            Form主窗体.F.buttonDO3恢复按钮.Enabled = false;
            Form主窗体.F.DO3关联功能文本框.Text = "???";
            Form主窗体.F.DO3输出状态灯.Text = "???";
            Form主窗体.F.DO3输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_91-96
            Form主窗体.F.buttonDO4取反按钮.Enabled = false;
            Form主窗体.F.buttonDO4恢复按钮.Enabled = false;
            Form主窗体.F.DO4关联功能文本框.Text = "???";
            Form主窗体.F.DO4输出状态灯.Text = "???";
            Form主窗体.F.DO4输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            // H01_97-102
            Form主窗体.F.buttonDO5取反按钮.Enabled = false;
            Form主窗体.F.buttonDO5恢复按钮.Enabled = false;
            Form主窗体.F.DO5关联功能文本框.Text = "???";
            Form主窗体.F.DO5输出状态灯.Text = "???";
            Form主窗体.F.DO5输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;

            #endregion

            #region 离线状态——伺服状态监控输入初始化

            // Monitor labels and CiA402 state lamps are blanked exactly as in the offline state.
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

            Form主窗体.F.label_初始化C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_伺服无故障C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_伺服准备好C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_等待打开使能C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_伺服运行C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_快速停机C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_故障停机C.BackColor = System.Drawing.Color.WhiteSmoke;
            Form主窗体.F.label_故障C.BackColor = System.Drawing.Color.WhiteSmoke;
            #endregion

            // Records the broadcast mode name; the first-connection flag is left unchanged.
            G_全局变量.modeName = mode_Name;
        }


        // 根据不同伺服的配置情况，参数应用选择时需要进行单位对其选择。

        public static void hv380Vdrive_param_unit_show_Init()
        {
            // Rewrites the unit text of three Hxx parameters for a particular drive variant.
            // `O_Fun.get_xxx_id` maps a function code to a row index, and a result of 0 is treated
            // as no match.
            int hxx_id = O_Fun.get_xxx_id("H00_12");

            // When the lookup returns 0, the table is left untouched; any other result is used
            // directly as a row index into the Hxx grid.
            if (hxx_id != 0)
            {
                Form主窗体.F.Dgv_Hxx_表.Rows[hxx_id].Cells[Form语言选择.Param_TB_Column_Name.单位].Value = "0.01Nm";
            }

            // The second parameter gets the same torque unit as the first.
            hxx_id = O_Fun.get_xxx_id("H00_13");

            if (hxx_id != 0)
            {
                Form主窗体.F.Dgv_Hxx_表.Rows[hxx_id].Cells[Form语言选择.Param_TB_Column_Name.单位].Value = "0.01Nm";
            }

            // The third parameter gets an inertia unit instead of a torque unit.
            hxx_id = O_Fun.get_xxx_id("H00_16");

            if (hxx_id != 0)
            {
                Form主窗体.F.Dgv_Hxx_表.Rows[hxx_id].Cells[Form语言选择.Param_TB_Column_Name.单位].Value = "0.01kg·cm²";
            }
        }

        //切换语言环境后        文本显示框宽度发生变化
        public static void form1_Resize(float newx, float newy)
        {
            // Records whether the tree's first node is expanded before its item height changes.
            // The array's first element is a constant false.
            bool[] expand_flag = new bool[2] { false, Form主窗体.F.treeView参数选择.Nodes[0].IsExpanded };

            //参数选择区窗口
            Form主窗体.F.treeView参数选择.ItemHeight = (int)(trv参数选择ItemHeight * newy); //

            if (expand_flag[0])
            {
                Form主窗体.F.treeView参数选择.Nodes[0].Expand();   //展开
            }

            // 表格文字字体样式
            Form主窗体.F.Dgv_Hxx_表.RowsDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize * newy);
            // Scales grid text by the vertical ratio only; for example, the 9-point base at newy =
            // 1.5 becomes 13.5 points, while the widths below follow newx.
            Form主窗体.F.Dgv_Hxx_表.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize * newy);

            //       Cxx_Param_TabePage_DataGridView -- dgvType
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.状态].Width = (int)(dgv1Columns状态Width * newx);    // 宽度  53 --> 状态 
            // Each width is the base constant times newx, truncated by the int cast; for example,
            // 53 * 1.3 = 68.9 becomes 68, so scaled columns can lose up to one pixel each.
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.功能编号].Width = (int)(dgv1Columns功能编号Width * newx);   // 宽度  95 --> 功能编号 
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.描述].Width = (int)(dgv1Columns描述Width * newx);   // 宽度  200 --> 描述 
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.设置值].Width = (int)(dgv1Columns设置值Width * newx);   // 宽度  220 --> 设定值
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.当前值].Width = (int)(dgv1Columns当前值Width * newx);   // 宽度  110 --> 当前值
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.出厂值].Width = (int)(dgv1Columns出厂值Width * newx);   // 宽度  110 --> 出厂值
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.最小值].Width = (int)(dgv1Columns最小值Width * newx);   // 宽度  110 --> 最小值
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.最大值].Width = (int)(dgv1Columns最大值Width * newx);   // 宽度  110 --> 最大值
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.单位].Width = (int)(dgv1Columns单位Width * newx);   // 宽度   100 --> 单位
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.修改方式].Width = (int)(dgv1Columns修改方式Width * newx);   // 宽度  100  --> 修改方式
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.生效方式].Width = (int)(dgv1Columns生效方式Width * newx);   // 宽度  100  --> 生效方式
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.数据类型].Width = (int)(dgv1Columns数据类型Width * newx);   // 宽度  100  --> 数据类型
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.适用模式].Width = (int)(dgv1Columns适用模式Width * newx);   // 宽度  100  --> 适用模式

            // 【报警显示区域】

            Form主窗体.F.Dgv_报警表.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", 9f * newy);
            // The alarm grid uses the literal 9f rather than `fontSize`, so changing `fontSize`
            // does not affect the alarm grid's text.
            Form主窗体.F.Dgv_报警表.RowsDefaultCellStyle.Font = new System.Drawing.Font("宋体", 9f * newy);
            // Ties the alarm header and row height to the DO1 text box's current height, so that
            // box should already be resized when this runs.
            Form主窗体.F.Dgv_报警表.ColumnHeadersHeight = Form主窗体.F.DO1关联功能文本框.Height;
            // Requires the single row added by `f1_fixed_control_show_Init`; without it, Rows[0]
            // would throw.
            Form主窗体.F.Dgv_报警表.Rows[0].Height = Form主窗体.F.DO1关联功能文本框.Height;



            // CiA301 grid fonts are scaled by the vertical ratio.
            Form主窗体.F.Dgv_301C表.RowsDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize * newy);
            Form主窗体.F.Dgv_301C表.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize * newy);

            // CiA301 column widths are scaled from their own constants, by the same
            // multiply-and-truncate rule as the Hxx grid.
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.状态].Width = (int)(dgv301CColumns状态Width * newx);    // 宽度  53 --> 状态 
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Width = (int)(dgv301CColumns功能编号Width * newx);   // 宽度  95 --> 功能编号 
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.描述].Width = (int)(dgv301CColumns描述Width * newx);   // 宽度  200 --> 描述 
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Width = (int)(dgv301CColumns设置值Width * newx);   // 宽度  102 --> 设定值
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Width = (int)(dgv301CColumns当前值Width * newx);   // 宽度  102 --> 当前值
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Width = (int)(dgv301CColumns出厂值Width * newx);   // 宽度  102 --> 出厂值
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.单位].Width = (int)(dgv301CColumns单位Width * newx);   // 宽度  80 --> 单位
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Width = (int)(dgv301CColumns数据类型Width * newx);   // 宽度  100  --> 数据类型
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Width = (int)(dgv301CColumns访问类型Width * newx);   // 宽度  100  --> 访问类型

            // The CiA402 grid is scaled by the same rule and the same base widths as the CiA301
            // grid.
            Form主窗体.F.Dgv_402C表.RowsDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize * newy);
            Form主窗体.F.Dgv_402C表.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize * newy);

            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.状态].Width = (int)(dgv402CColumns状态Width * newx);    // 宽度  53 --> 状态 
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.功能编号].Width = (int)(dgv402CColumns功能编号Width * newx);   // 宽度  95 --> 功能编号 
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.描述].Width = (int)(dgv402CColumns描述Width * newx);   // 宽度  200 --> 描述 
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.设置值].Width = (int)(dgv402CColumns设置值Width * newx);   // 宽度  102 --> 设定值
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.当前值].Width = (int)(dgv402CColumns当前值Width * newx);   // 宽度  102 --> 当前值
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.出厂值].Width = (int)(dgv402CColumns出厂值Width * newx);   // 宽度  102 --> 出厂值
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.单位].Width = (int)(dgv402CColumns单位Width * newx);   // 宽度  80 --> 单位
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.数据类型].Width = (int)(dgv402CColumns数据类型Width * newx);   // 宽度  100  --> 数据类型
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.访问类型].Width = (int)(dgv402CColumns访问类型Width * newx);   // 宽度  100  --> 访问类型

            // pure301_Tabable_B
            Form主窗体.F.Dgv_301B表.RowsDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize * newy);
            // Monitor-grid fonts are scaled too, but header heights stay at the fixed 38 set
            // during initialization.
            Form主窗体.F.Dgv_301B表.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize * newy);

            // Monitor-grid columns are looked up by literal name, so a renamed designer column
            // makes the indexer return no column.
            Form主窗体.F.Dgv_301B表.Columns["功能编号"].Width = (int)(dgv301BColumns功能编号Width * newx);    // 宽度  95 --> 功能编号 
            Form主窗体.F.Dgv_301B表.Columns["描述"].Width = (int)(dgv301BColumns描述Width * newx);   // 宽度  200 --> 描述 
            // The hidden description column of the other language is resized as well, so it
            // already has the right width when a language switch makes it visible.
            Form主窗体.F.Dgv_301B表.Columns["Description"].Width = (int)(dgv301BColumns描述Width * newx);   // 宽度  200 --> 描述 
            Form主窗体.F.Dgv_301B表.Columns["当前值"].Width = (int)(dgv301BColumns当前值Width * newx);   // 宽度  122 --> 当前值
            Form主窗体.F.Dgv_301B表.Columns["出厂值"].Width = (int)(dgv301BColumns出厂值Width * newx);   // 宽度  122 --> 出厂值
            Form主窗体.F.Dgv_301B表.Columns["单位"].Width = (int)(dgv301BColumns单位Width * newx);   // 宽度  80  --> 单位
            Form主窗体.F.Dgv_301B表.Columns["数据类型"].Width = (int)(dgv301BColumns数据类型Width * newx);   // 宽度  100 --> 数据类型

            // pure402_Tabable_B
            Form主窗体.F.Dgv_402B表.RowsDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize * newy);
            // The CiA402 monitor grid is scaled exactly like the CiA301 monitor grid.
            Form主窗体.F.Dgv_402B表.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("宋体", fontSize * newy);

            Form主窗体.F.Dgv_402B表.Columns["功能编号"].Width = (int)(dgv402BColumns功能编号Width * newx);    // 宽度  95 --> 功能编号 
            Form主窗体.F.Dgv_402B表.Columns["描述"].Width = (int)(dgv402BColumns描述Width * newx);   // 宽度  200 --> 描述 
            Form主窗体.F.Dgv_402B表.Columns["Description"].Width = (int)(dgv402BColumns描述Width * newx);   // 宽度  200 --> 描述 
            Form主窗体.F.Dgv_402B表.Columns["当前值"].Width = (int)(dgv402BColumns当前值Width * newx);   // 宽度  122 --> 当前值
            Form主窗体.F.Dgv_402B表.Columns["出厂值"].Width = (int)(dgv402BColumns出厂值Width * newx);   // 宽度  122 --> 出厂值
            Form主窗体.F.Dgv_402B表.Columns["单位"].Width = (int)(dgv402BColumns单位Width * newx);   // 宽度  80  --> 单位
            Form主窗体.F.Dgv_402B表.Columns["数据类型"].Width = (int)(dgv402BColumns数据类型Width * newx);   // 宽度  100 --> 数据类型
        }

        //  lots  --  limit  当语言环境切换的时候需要切换显示的部分
        public static void dgv_ch_en_show_select(string language)
        {
            // Shows each column whose name language matches the requested language. "cn" shows
            // names that `O_Fun.IsChineseReg` reports as Chinese, and any other value shows the
            // rest.
            for (int i = 0; i < Form主窗体.F.Dgv_Hxx_表.ColumnCount; i++)
            {
                // Classifies the column by its Name, not its HeaderText, so designer column names
                // decide which language a column belongs to.
                bool isChinese = O_Fun.IsChineseReg(Form主窗体.F.Dgv_Hxx_表.Columns[i].Name);

                // For example, with "en", a column that `IsChineseReg` reports true for is hidden,
                // and one it reports false for is shown.
                Form主窗体.F.Dgv_Hxx_表.Columns[i].Visible = (language == "cn" ? isChinese : !isChinese) ? true : false;

                // The CanOpen grids are checked against their own column counts inside the
                // Hxx-driven loop.
                if (i < Form主窗体.F.Dgv_301C表.ColumnCount)
                {
                    isChinese = O_Fun.IsChineseReg(Form主窗体.F.Dgv_301C表.Columns[i].Name);

                    Form主窗体.F.Dgv_301C表.Columns[i].Visible = (language == "cn" ? isChinese : !isChinese) ? true : false;
                }
                if (i < Form主窗体.F.Dgv_402C表.ColumnCount)
                {
                    isChinese = O_Fun.IsChineseReg(Form主窗体.F.Dgv_402C表.Columns[i].Name);

                    Form主窗体.F.Dgv_402C表.Columns[i].Visible = (language == "cn" ? isChinese : !isChinese) ? true : false;
                }
            }

            // The loop may have made the ID columns visible, so they are hidden again after it
            // finishes.
            Form主窗体.F.Dgv_Hxx_表.Columns[Form语言选择.Param_TB_Column_Name.ID].Visible = false;   // ID-列-保持隐藏
            Form主窗体.F.Dgv_301C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.ID].Visible = false;   // ID-列-保持隐藏
            Form主窗体.F.Dgv_402C表.Columns[Form语言选择.CanOpen_Obj_TB_Column_Name.ID].Visible = false;   // ID-列-保持隐藏

            // The ternary reduces to "language is not cn": the English description column of each
            // monitor grid is shown for every other language. The Chinese description column is
            // not changed here.
            Form主窗体.F.Dgv_301B表.Columns["Description"].Visible = (language == "cn" ? false : true) ? true : false;
            Form主窗体.F.Dgv_402B表.Columns["Description"].Visible = (language == "cn" ? false : true) ? true : false;
        }
        /// <summary>
        /// Records each descendant control's base size, position and font size in its Tag,
        /// overwriting any earlier Tag. This must run before `setControls`, and again whenever the
        /// base layout should change.
        /// </summary>
        public static void setTag(System.Windows.Forms.Control cons)
        {
            // Only the controls inside `cons` are tagged, not `cons` itself, so the container
            // keeps its own size and Tag.
            foreach (System.Windows.Forms.Control con in cons.Controls)
            {
                //   W:H:Left:Top:FSize
                con.Tag = con.Width.ToString() + ":" + con.Height.ToString() + ":" + con.Left.ToString() + ":" + con.Top.ToString() + ":" + con.Font.Size.ToString();

                // Recurses into every control that has children, so the whole tree below the
                // starting control gets tagged.
                if (con.Controls.Count > 0)
                    setTag(con);
            }
        }
        /// <summary>
        /// Scales every tagged descendant from its stored base values, so repeated calls with the
        /// same ratios give the same layout instead of compounding.
        /// </summary>
        public static void setControls(float newx, float newy, System.Windows.Forms.Control cons)
        {
            foreach (System.Windows.Forms.Control con in cons.Controls)
            {
                // Controls without a Tag are skipped, and so are their children, because the
                // recursion happens only inside this branch.
                if (con.Tag != null)
                {
                    //W:H:Left:Top:FSize
                    string[] mytag = con.Tag.ToString().Split(new char[] { ':' });
                    //类型 标签 按钮  ------【会自己完成自适应比例调整】
                    float a = System.Convert.ToSingle(mytag[0]) * newx;
                    // Width is scaled by newx and truncated; for a Tag of "100:30:10:20:9" with
                    // newx = 1.5 and newy = 1.2, the width becomes 150.
                    con.Width = (int)a;
                    a = System.Convert.ToSingle(mytag[1]) * newy;
                    con.Height = (int)a;
                    // Left follows the horizontal ratio, so the same example places the control at
                    // 15.
                    a = System.Convert.ToSingle(mytag[2]) * newx;
                    con.Left = (int)a;
                    // Height and Top follow the vertical ratio, giving 36 and 24 in the example.
                    a = System.Convert.ToSingle(mytag[3]) * newy;
                    con.Top = (int)a;
                    // The font size follows only the vertical ratio: 9 * 1.2 = 10.8. The value is
                    // parsed with the current culture's number format, the same format `setTag`
                    // used when it wrote the Tag.
                    Single currentSize = System.Convert.ToSingle(mytag[4]) * newy;
                    // Builds a new Font that keeps the family, style and unit, changing only the
                    // size.
                    con.Font = new System.Drawing.Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);

                    // Recurses only into tagged controls that have children, applying the same
                    // ratios at every level.
                    if (con.Controls.Count > 0)
                    {
                        setControls(newx, newy, con);
                    }
                }
            }
        }

    }
}
