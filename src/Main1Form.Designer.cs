using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tenderFileEdit.Properties;

namespace tenderFileEdit
{
    public partial class Main1Form
    {
        /// <summary>
        ///     Windows窗体设计器生成的代码
        /// </summary>
        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///     设计器支持所需的方法 - 不要修改
        ///     使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            menuStrip1 = new MenuStrip();
            toolStripMenuItem1 = new ToolStripMenuItem();
            新建ToolStripMenuItem = new ToolStripMenuItem();
            打开ToolStripMenuItem = new ToolStripMenuItem();
            保存文件ToolStripMenuItem = new ToolStripMenuItem();
            关闭文件ToolStripMenuItem = new ToolStripMenuItem();
            退出ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripMenuItem();
            检查ToolStripMenuItem = new ToolStripMenuItem();
            生成ToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripMenuItem();
            操作指引ToolStripMenuItem = new ToolStripMenuItem();
            uiPanel_menu = new Sunny.UI.UIPanel();
            uiSymbolButton_exit = new Sunny.UI.UISymbolButton();
            uiSymbolButton_sc = new Sunny.UI.UISymbolButton();
            uiSymbolButton_check = new Sunny.UI.UISymbolButton();
            uiSymbolButton_close_file = new Sunny.UI.UISymbolButton();
            uiSymbolButton_save_file = new Sunny.UI.UISymbolButton();
            uiSymbolButton_open_file = new Sunny.UI.UISymbolButton();
            uiSymbolButton_new_file = new Sunny.UI.UISymbolButton();
            uiTabControl_main = new Sunny.UI.UITabControl();
            tabPage8 = new TabPage();
            splitContainer1 = new SplitContainer();
            uiTreeView_zbwj = new Sunny.UI.UITreeView();
            webBrowser_zbwj = new WebBrowser();
            zbwjOtherFileNamepanel = new Panel();
            zbwjOtherFileSaveas = new Sunny.UI.UIButton();
            uiButton_next1 = new Sunny.UI.UIButton();
            label2 = new Label();
            zbwjOtherFilenameLable = new Label();
            label3 = new Label();
            tabPage9 = new TabPage();
            splitContainer7 = new SplitContainer();
            uiTreeView_tbwj = new Sunny.UI.UITreeView();
            panel_zbxmxx = new Panel();
            uiTitlePanel2 = new Sunny.UI.UITitlePanel();
            uiButton_prev_psnr = new Sunny.UI.UIButton();
            uiButton_next_psnr = new Sunny.UI.UIButton();
            splitContainer5 = new SplitContainer();
            uiLabel_zblxr = new Sunny.UI.UILabel();
            uiLabel_zbr = new Sunny.UI.UILabel();
            label15 = new Label();
            label16 = new Label();
            uiLabel_zblxdh = new Sunny.UI.UILabel();
            uiLabel_zbrfrdb = new Sunny.UI.UILabel();
            label18 = new Label();
            label19 = new Label();
            uiTitlePanel1 = new Sunny.UI.UITitlePanel();
            uiLabel_zblx = new Sunny.UI.UILabel();
            label10 = new Label();
            splitContainer4 = new SplitContainer();
            uiLabel_bdmc = new Sunny.UI.UILabel();
            uiLabel_zbxmmc = new Sunny.UI.UILabel();
            uiLabel_xmmc = new Sunny.UI.UILabel();
            label9 = new Label();
            label8 = new Label();
            label6 = new Label();
            uiLabel_bdbh = new Sunny.UI.UILabel();
            uiLabel_zbxmbh = new Sunny.UI.UILabel();
            uiLabel_xmbh = new Sunny.UI.UILabel();
            label11 = new Label();
            label12 = new Label();
            label13 = new Label();
            uiTitlePanel3 = new Sunny.UI.UITitlePanel();
            uiLabel_gcgm = new Sunny.UI.UILabel();
            uiLabel6 = new Sunny.UI.UILabel();
            uiLabel_zlyq = new Sunny.UI.UILabel();
            uiLabel1 = new Sunny.UI.UILabel();
            splitContainer6 = new SplitContainer();
            uiLabel_ysbj = new Sunny.UI.UILabel();
            label1 = new Label();
            uiLabel_gcdz = new Sunny.UI.UILabel();
            uiLabel_jsdw = new Sunny.UI.UILabel();
            label20 = new Label();
            label21 = new Label();
            uiLabel_bjsx = new Sunny.UI.UILabel();
            label4 = new Label();
            uiLabel_jdbm = new Sunny.UI.UILabel();
            label24 = new Label();
            uiPanel_psnr = new Sunny.UI.UIPanel();
            groupBox1 = new GroupBox();
            uiDataGridView_psnr = new Sunny.UI.UIDataGridView();
            uiTabControl_psnr = new Sunny.UI.UITabControl();
            cgqd_dataGridView = new Sunny.UI.UIDataGridView();
            panel_tbh = new Panel();
            uiButton_next_tbh = new Sunny.UI.UIButton();
            uiButton_prev_tbh = new Sunny.UI.UIButton();
            webBrowser_tbh = new WebBrowser();
            panel_tb_imp_file = new Panel();
            btn_imp_file = new Sunny.UI.UIButton();
            btn_imp_file1 = new Sunny.UI.UIButton();
            uiLabel_imp_file1 = new Sunny.UI.UILabel();
            uiLabel_imp_file = new Sunny.UI.UILabel();
            webBrowser_tbwj = new WebBrowser();
            pnl_gclqd_xml = new Panel();
            groupBox2 = new GroupBox();
            uiPanel1 = new Sunny.UI.UIPanel();
            gclqd_datagride_splitContainer = new SplitContainer();
            gclqd_sub_datagride_splitContainer = new SplitContainer();
            uiTabControl_gclqd_sub = new Sunny.UI.UITabControl();
            tabPage3 = new TabPage();
            tabPage2 = new TabPage();
            tabPage4 = new TabPage();
            tabPage5 = new TabPage();
            gclqd_dataGridView = new Sunny.UI.UIDataGridView();
            gclqd_sub_dataGridView = new Sunny.UI.UIDataGridView();
            richTextBox_gclqd = new RichTextBox();
            btn_dr_gclqd_xml = new Sunny.UI.UIButton();
            btn_dcgclqd_xml = new Sunny.UI.UIButton();
            uiTabControl_gclqd = new Sunny.UI.UITabControl();
            tabPage1 = new TabPage();
            tabPage10 = new TabPage();
            splitContainer2 = new SplitContainer();
            uiProcessBar_sc = new Sunny.UI.UIProcessBar();
            uiProcessBar_tb = new Sunny.UI.UIProcessBar();
            uiButton_scpdf = new Sunny.UI.UIButton();
            uiTreeView_scpdf = new Sunny.UI.UITreeView();
            webBrowser_scpdf = new WebBrowser();
            webBrowser_check = new WebBrowser();
            uiPanel_select_file = new Sunny.UI.UIPanel();
            uiSymbolButton_file_del = new Sunny.UI.UISymbolButton();
            uiSymbolButton_file_open = new Sunny.UI.UISymbolButton();
            listView_select_file = new ListView();
            uiLabel2 = new Sunny.UI.UILabel();
            uiLabel_select_file = new Sunny.UI.UILabel();
            uiButton_prev_kbylb = new Sunny.UI.UIButton();
            uiButton_next_kbylb = new Sunny.UI.UIButton();
            label_psnr_ts = new Label();
            panel_kbylb = new Panel();
            uiButton_prev_impfile1 = new Sunny.UI.UIButton();
            uiButton_next_impfile1 = new Sunny.UI.UIButton();
            uiButton_prev_impfile = new Sunny.UI.UIButton();
            uiButton_next_impfile = new Sunny.UI.UIButton();
            uiButton_prev_gclqd = new Sunny.UI.UIButton();
            uiButton_next_gclqd = new Sunny.UI.UIButton();
            linkLabel_open_file_path = new LinkLabel();
            linkLabel_scpdf = new LinkLabel();
            lblStatus = new Label();
            menuStrip1.SuspendLayout();
            uiPanel_menu.SuspendLayout();
            uiTabControl_main.SuspendLayout();
            tabPage8.SuspendLayout();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            zbwjOtherFileNamepanel.SuspendLayout();
            tabPage9.SuspendLayout();
            ((ISupportInitialize)splitContainer7).BeginInit();
            splitContainer7.Panel1.SuspendLayout();
            splitContainer7.Panel2.SuspendLayout();
            splitContainer7.SuspendLayout();
            panel_tbh.SuspendLayout();
            panel_zbxmxx.SuspendLayout();
            uiTitlePanel2.SuspendLayout();
            ((ISupportInitialize)splitContainer5).BeginInit();
            splitContainer5.Panel1.SuspendLayout();
            splitContainer5.Panel2.SuspendLayout();
            splitContainer5.SuspendLayout();
            uiTitlePanel1.SuspendLayout();
            ((ISupportInitialize)splitContainer4).BeginInit();
            splitContainer4.Panel1.SuspendLayout();
            splitContainer4.Panel2.SuspendLayout();
            splitContainer4.SuspendLayout();
            uiTitlePanel3.SuspendLayout();
            ((ISupportInitialize)splitContainer6).BeginInit();
            splitContainer6.Panel1.SuspendLayout();
            splitContainer6.Panel2.SuspendLayout();
            splitContainer6.SuspendLayout();
            uiPanel_psnr.SuspendLayout();
            ((ISupportInitialize)uiDataGridView_psnr).BeginInit();
            ((ISupportInitialize)cgqd_dataGridView).BeginInit();
            panel_tb_imp_file.SuspendLayout();
            pnl_gclqd_xml.SuspendLayout();
            uiPanel1.SuspendLayout();
            ((ISupportInitialize)gclqd_datagride_splitContainer).BeginInit();
            gclqd_datagride_splitContainer.Panel1.SuspendLayout();
            gclqd_datagride_splitContainer.Panel2.SuspendLayout();
            gclqd_datagride_splitContainer.SuspendLayout();
            ((ISupportInitialize)gclqd_sub_datagride_splitContainer).BeginInit();
            gclqd_sub_datagride_splitContainer.Panel1.SuspendLayout();
            gclqd_sub_datagride_splitContainer.Panel2.SuspendLayout();
            gclqd_sub_datagride_splitContainer.SuspendLayout();
            uiTabControl_gclqd_sub.SuspendLayout();
            ((ISupportInitialize)gclqd_dataGridView).BeginInit();
            ((ISupportInitialize)gclqd_sub_dataGridView).BeginInit();
            uiTabControl_gclqd.SuspendLayout();
            tabPage10.SuspendLayout();
            ((ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            uiPanel_select_file.SuspendLayout();
            panel_kbylb.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.FromArgb(223, 223, 223);
            menuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1, toolStripMenuItem2, toolStripMenuItem3, 操作指引ToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(1299, 25);
            menuStrip1.TabIndex = 4;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { 新建ToolStripMenuItem, 打开ToolStripMenuItem, 保存文件ToolStripMenuItem, 关闭文件ToolStripMenuItem, 退出ToolStripMenuItem });
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(58, 21);
            toolStripMenuItem1.Text = "文件(&F)";
            // 
            // 新建ToolStripMenuItem
            // 
            新建ToolStripMenuItem.Name = "新建ToolStripMenuItem";
            新建ToolStripMenuItem.Size = new Size(140, 22);
            新建ToolStripMenuItem.Text = "新建(&N)";
            新建ToolStripMenuItem.Click += 新建ToolStripMenuItem_Click;
            // 
            // 打开ToolStripMenuItem
            // 
            打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            打开ToolStripMenuItem.Size = new Size(140, 22);
            打开ToolStripMenuItem.Text = "打开(&O)";
            打开ToolStripMenuItem.Click += 打开ToolStripMenuItem_Click;
            // 
            // 保存文件ToolStripMenuItem
            // 
            保存文件ToolStripMenuItem.Enabled = false;
            保存文件ToolStripMenuItem.Name = "保存文件ToolStripMenuItem";
            保存文件ToolStripMenuItem.Size = new Size(140, 22);
            保存文件ToolStripMenuItem.Text = "保存文件(&S)";
            保存文件ToolStripMenuItem.Click += 保存文件ToolStripMenuItem_Click;
            // 
            // 关闭文件ToolStripMenuItem
            // 
            关闭文件ToolStripMenuItem.Enabled = false;
            关闭文件ToolStripMenuItem.Name = "关闭文件ToolStripMenuItem";
            关闭文件ToolStripMenuItem.Size = new Size(140, 22);
            关闭文件ToolStripMenuItem.Text = "关闭文件(&C)";
            关闭文件ToolStripMenuItem.Click += 关闭文件ToolStripMenuItem_Click;
            // 
            // 退出ToolStripMenuItem
            // 
            退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            退出ToolStripMenuItem.Size = new Size(140, 22);
            退出ToolStripMenuItem.Text = "退出(&E)";
            退出ToolStripMenuItem.Click += 退出ToolStripMenuItem_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.DropDownItems.AddRange(new ToolStripItem[] { 检查ToolStripMenuItem, 生成ToolStripMenuItem });
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(59, 21);
            toolStripMenuItem2.Text = "项目(&P)";
            // 
            // 检查ToolStripMenuItem
            // 
            检查ToolStripMenuItem.Enabled = false;
            检查ToolStripMenuItem.Name = "检查ToolStripMenuItem";
            检查ToolStripMenuItem.Size = new Size(116, 22);
            检查ToolStripMenuItem.Text = "检查(C)";
            检查ToolStripMenuItem.Click += 检查ToolStripMenuItem_Click;
            // 
            // 生成ToolStripMenuItem
            // 
            生成ToolStripMenuItem.Enabled = false;
            生成ToolStripMenuItem.Name = "生成ToolStripMenuItem";
            生成ToolStripMenuItem.Size = new Size(116, 22);
            生成ToolStripMenuItem.Text = "加密(S)";
            生成ToolStripMenuItem.Click += 生成ToolStripMenuItem_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(61, 21);
            toolStripMenuItem3.Text = "帮助(&H)";
            toolStripMenuItem3.Click += toolStripMenuItem3_Click;
            // 
            // 操作指引ToolStripMenuItem
            // 
            操作指引ToolStripMenuItem.Name = "操作指引ToolStripMenuItem";
            操作指引ToolStripMenuItem.Size = new Size(68, 21);
            操作指引ToolStripMenuItem.Text = "操作指引";
            操作指引ToolStripMenuItem.Click += 操作指引ToolStripMenuItem_Click;
            // 
            // uiPanel_menu
            // 
            uiPanel_menu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            uiPanel_menu.BackColor = Color.FromArgb(223, 223, 223);
            uiPanel_menu.Controls.Add(uiSymbolButton_exit);
            uiPanel_menu.Controls.Add(uiSymbolButton_sc);
            uiPanel_menu.Controls.Add(uiSymbolButton_check);
            uiPanel_menu.Controls.Add(uiSymbolButton_close_file);
            uiPanel_menu.Controls.Add(uiSymbolButton_save_file);
            uiPanel_menu.Controls.Add(uiSymbolButton_open_file);
            uiPanel_menu.Controls.Add(uiSymbolButton_new_file);
            uiPanel_menu.FillColor = Color.FromArgb(235, 235, 235);
            uiPanel_menu.Font = new Font("微软雅黑", 12F);
            uiPanel_menu.Location = new Point(0, 25);
            uiPanel_menu.Margin = new Padding(4, 5, 4, 5);
            uiPanel_menu.MinimumSize = new Size(1, 1);
            uiPanel_menu.Name = "uiPanel_menu";
            uiPanel_menu.RectColor = Color.Transparent;
            uiPanel_menu.Size = new Size(70, 696);
            uiPanel_menu.Style = Sunny.UI.UIStyle.Custom;
            uiPanel_menu.TabIndex = 5;
            uiPanel_menu.Text = null;
            uiPanel_menu.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiSymbolButton_exit
            // 
            uiSymbolButton_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            uiSymbolButton_exit.Cursor = Cursors.Hand;
            uiSymbolButton_exit.FillColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_exit.FillDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_exit.FillHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_exit.FillPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_exit.FillSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_exit.Font = new Font("微软雅黑", 9F);
            uiSymbolButton_exit.ForeColor = Color.FromArgb(64, 64, 64);
            uiSymbolButton_exit.ForeDisableColor = Color.Silver;
            uiSymbolButton_exit.ImageAlign = ContentAlignment.TopCenter;
            uiSymbolButton_exit.Location = new Point(8, 600);
            uiSymbolButton_exit.MinimumSize = new Size(1, 1);
            uiSymbolButton_exit.Name = "uiSymbolButton_exit";
            uiSymbolButton_exit.Padding = new Padding(0, 7, 0, 6);
            uiSymbolButton_exit.Radius = 10;
            uiSymbolButton_exit.RectColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_exit.RectDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_exit.RectHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_exit.RectPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_exit.RectSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_exit.Size = new Size(54, 56);
            uiSymbolButton_exit.Style = Sunny.UI.UIStyle.Custom;
            uiSymbolButton_exit.Symbol = 61579;
            uiSymbolButton_exit.TabIndex = 11;
            uiSymbolButton_exit.Text = "退出";
            uiSymbolButton_exit.TextAlign = ContentAlignment.BottomCenter;
            uiSymbolButton_exit.Click += uiSymbolButton_exit_Click;
            // 
            // uiSymbolButton_sc
            // 
            uiSymbolButton_sc.Cursor = Cursors.Hand;
            uiSymbolButton_sc.Enabled = false;
            uiSymbolButton_sc.FillColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_sc.FillDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_sc.FillHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_sc.FillPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_sc.FillSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_sc.Font = new Font("微软雅黑", 9F);
            uiSymbolButton_sc.ForeColor = Color.FromArgb(64, 64, 64);
            uiSymbolButton_sc.ForeDisableColor = Color.Silver;
            uiSymbolButton_sc.ImageAlign = ContentAlignment.TopCenter;
            uiSymbolButton_sc.Location = new Point(8, 359);
            uiSymbolButton_sc.MinimumSize = new Size(1, 1);
            uiSymbolButton_sc.Name = "uiSymbolButton_sc";
            uiSymbolButton_sc.Padding = new Padding(0, 7, 0, 6);
            uiSymbolButton_sc.Radius = 10;
            uiSymbolButton_sc.RectColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_sc.RectDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_sc.RectHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_sc.RectPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_sc.RectSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_sc.Size = new Size(54, 56);
            uiSymbolButton_sc.Style = Sunny.UI.UIStyle.Custom;
            uiSymbolButton_sc.Symbol = 57594;
            uiSymbolButton_sc.TabIndex = 10;
            uiSymbolButton_sc.Text = "加密";
            uiSymbolButton_sc.TextAlign = ContentAlignment.BottomCenter;
            uiSymbolButton_sc.Click += uiSymbolButton_sc_Click;
            // 
            // uiSymbolButton_check
            // 
            uiSymbolButton_check.Cursor = Cursors.Hand;
            uiSymbolButton_check.Enabled = false;
            uiSymbolButton_check.FillColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_check.FillDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_check.FillHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_check.FillPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_check.FillSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_check.Font = new Font("微软雅黑", 9F);
            uiSymbolButton_check.ForeColor = Color.FromArgb(64, 64, 64);
            uiSymbolButton_check.ForeDisableColor = Color.Silver;
            uiSymbolButton_check.ImageAlign = ContentAlignment.TopCenter;
            uiSymbolButton_check.Location = new Point(8, 289);
            uiSymbolButton_check.MinimumSize = new Size(1, 1);
            uiSymbolButton_check.Name = "uiSymbolButton_check";
            uiSymbolButton_check.Padding = new Padding(0, 7, 0, 6);
            uiSymbolButton_check.Radius = 10;
            uiSymbolButton_check.RectColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_check.RectDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_check.RectHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_check.RectPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_check.RectSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_check.Size = new Size(54, 56);
            uiSymbolButton_check.Style = Sunny.UI.UIStyle.Custom;
            uiSymbolButton_check.Symbol = 57601;
            uiSymbolButton_check.TabIndex = 9;
            uiSymbolButton_check.Text = "检查";
            uiSymbolButton_check.TextAlign = ContentAlignment.BottomCenter;
            uiSymbolButton_check.Click += uiSymbolButton_check_Click;
            // 
            // uiSymbolButton_close_file
            // 
            uiSymbolButton_close_file.Cursor = Cursors.Hand;
            uiSymbolButton_close_file.Enabled = false;
            uiSymbolButton_close_file.FillColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_close_file.FillDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_close_file.FillHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_close_file.FillPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_close_file.FillSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_close_file.Font = new Font("微软雅黑", 9F);
            uiSymbolButton_close_file.ForeColor = Color.FromArgb(64, 64, 64);
            uiSymbolButton_close_file.ForeDisableColor = Color.Silver;
            uiSymbolButton_close_file.ImageAlign = ContentAlignment.TopCenter;
            uiSymbolButton_close_file.Location = new Point(8, 219);
            uiSymbolButton_close_file.MinimumSize = new Size(1, 1);
            uiSymbolButton_close_file.Name = "uiSymbolButton_close_file";
            uiSymbolButton_close_file.Padding = new Padding(0, 7, 0, 6);
            uiSymbolButton_close_file.Radius = 10;
            uiSymbolButton_close_file.RectColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_close_file.RectDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_close_file.RectHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_close_file.RectPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_close_file.RectSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_close_file.Size = new Size(54, 56);
            uiSymbolButton_close_file.Style = Sunny.UI.UIStyle.Custom;
            uiSymbolButton_close_file.Symbol = 62164;
            uiSymbolButton_close_file.TabIndex = 8;
            uiSymbolButton_close_file.Text = "关闭文件";
            uiSymbolButton_close_file.TextAlign = ContentAlignment.BottomCenter;
            uiSymbolButton_close_file.Click += uiSymbolButton_close_file_Click;
            // 
            // uiSymbolButton_save_file
            // 
            uiSymbolButton_save_file.Cursor = Cursors.Hand;
            uiSymbolButton_save_file.Enabled = false;
            uiSymbolButton_save_file.FillColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_save_file.FillDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_save_file.FillHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_save_file.FillPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_save_file.FillSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_save_file.Font = new Font("微软雅黑", 9F);
            uiSymbolButton_save_file.ForeColor = Color.FromArgb(64, 64, 64);
            uiSymbolButton_save_file.ForeDisableColor = Color.Silver;
            uiSymbolButton_save_file.ImageAlign = ContentAlignment.TopCenter;
            uiSymbolButton_save_file.Location = new Point(8, 149);
            uiSymbolButton_save_file.MinimumSize = new Size(1, 1);
            uiSymbolButton_save_file.Name = "uiSymbolButton_save_file";
            uiSymbolButton_save_file.Padding = new Padding(0, 7, 0, 6);
            uiSymbolButton_save_file.Radius = 10;
            uiSymbolButton_save_file.RectColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_save_file.RectDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_save_file.RectHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_save_file.RectPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_save_file.RectSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_save_file.Size = new Size(54, 56);
            uiSymbolButton_save_file.Style = Sunny.UI.UIStyle.Custom;
            uiSymbolButton_save_file.Symbol = 61639;
            uiSymbolButton_save_file.TabIndex = 7;
            uiSymbolButton_save_file.Text = "保存文件";
            uiSymbolButton_save_file.TextAlign = ContentAlignment.BottomCenter;
            uiSymbolButton_save_file.Click += uiSymbolButton_save_file_Click;
            // 
            // uiSymbolButton_open_file
            // 
            uiSymbolButton_open_file.Cursor = Cursors.Hand;
            uiSymbolButton_open_file.FillColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_open_file.FillDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_open_file.FillHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_open_file.FillPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_open_file.FillSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_open_file.Font = new Font("微软雅黑", 9F);
            uiSymbolButton_open_file.ForeColor = Color.FromArgb(64, 64, 64);
            uiSymbolButton_open_file.ForeDisableColor = Color.Silver;
            uiSymbolButton_open_file.ImageAlign = ContentAlignment.TopCenter;
            uiSymbolButton_open_file.Location = new Point(8, 79);
            uiSymbolButton_open_file.MinimumSize = new Size(1, 1);
            uiSymbolButton_open_file.Name = "uiSymbolButton_open_file";
            uiSymbolButton_open_file.Padding = new Padding(0, 7, 0, 6);
            uiSymbolButton_open_file.Radius = 10;
            uiSymbolButton_open_file.RectColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_open_file.RectDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_open_file.RectHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_open_file.RectPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_open_file.RectSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_open_file.Size = new Size(54, 56);
            uiSymbolButton_open_file.Style = Sunny.UI.UIStyle.Custom;
            uiSymbolButton_open_file.Symbol = 61717;
            uiSymbolButton_open_file.TabIndex = 6;
            uiSymbolButton_open_file.Text = "打开";
            uiSymbolButton_open_file.TextAlign = ContentAlignment.BottomCenter;
            uiSymbolButton_open_file.Click += uiSymbolButton_open_file_Click;
            // 
            // uiSymbolButton_new_file
            // 
            uiSymbolButton_new_file.Cursor = Cursors.Hand;
            uiSymbolButton_new_file.FillColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_new_file.FillDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_new_file.FillHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_new_file.FillPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_new_file.FillSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_new_file.Font = new Font("微软雅黑", 9F);
            uiSymbolButton_new_file.ForeColor = Color.FromArgb(64, 64, 64);
            uiSymbolButton_new_file.ForeDisableColor = Color.Silver;
            uiSymbolButton_new_file.ImageAlign = ContentAlignment.TopCenter;
            uiSymbolButton_new_file.Location = new Point(8, 9);
            uiSymbolButton_new_file.MinimumSize = new Size(1, 1);
            uiSymbolButton_new_file.Name = "uiSymbolButton_new_file";
            uiSymbolButton_new_file.Padding = new Padding(0, 7, 0, 6);
            uiSymbolButton_new_file.Radius = 10;
            uiSymbolButton_new_file.RectColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_new_file.RectDisableColor = Color.FromArgb(235, 235, 235);
            uiSymbolButton_new_file.RectHoverColor = Color.FromArgb(208, 17, 27);
            uiSymbolButton_new_file.RectPressColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_new_file.RectSelectedColor = Color.FromArgb(255, 128, 128);
            uiSymbolButton_new_file.Size = new Size(54, 56);
            uiSymbolButton_new_file.Style = Sunny.UI.UIStyle.Custom;
            uiSymbolButton_new_file.Symbol = 61846;
            uiSymbolButton_new_file.TabIndex = 5;
            uiSymbolButton_new_file.Text = "新建";
            uiSymbolButton_new_file.TextAlign = ContentAlignment.BottomCenter;
            uiSymbolButton_new_file.Click += uiSymbolButton_new_file_Click;
            // 
            // uiTabControl_main
            // 
            uiTabControl_main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiTabControl_main.Controls.Add(tabPage8);
            uiTabControl_main.Controls.Add(tabPage9);
            uiTabControl_main.Controls.Add(tabPage10);
            uiTabControl_main.DrawMode = TabDrawMode.OwnerDrawFixed;
            uiTabControl_main.FillColor = Color.FromArgb(251, 238, 238);
            uiTabControl_main.Font = new Font("微软雅黑", 9F);
            uiTabControl_main.ItemSize = new Size(150, 40);
            uiTabControl_main.Location = new Point(68, 25);
            uiTabControl_main.MainPage = "";
            uiTabControl_main.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            uiTabControl_main.Name = "uiTabControl_main";
            uiTabControl_main.SelectedIndex = 0;
            uiTabControl_main.Size = new Size(1231, 696);
            uiTabControl_main.SizeMode = TabSizeMode.Fixed;
            uiTabControl_main.Style = Sunny.UI.UIStyle.Custom;
            uiTabControl_main.TabBackColor = Color.FromArgb(235, 235, 235);
            uiTabControl_main.TabIndex = 6;
            uiTabControl_main.TabSelectedColor = Color.White;
            uiTabControl_main.TabSelectedForeColor = Color.FromArgb(230, 80, 80);
            uiTabControl_main.TabSelectedHighColor = Color.FromArgb(230, 80, 80);
            uiTabControl_main.TabSelectedHighColorSize = 2;
            uiTabControl_main.TabUnSelectedForeColor = Color.FromArgb(102, 102, 102);
            uiTabControl_main.SelectedIndexChanged += uiTabControl_main_SelectedIndexChanged;
            // 
            // tabPage8
            // 
            tabPage8.BackColor = Color.FromArgb(251, 238, 238);
            tabPage8.Controls.Add(splitContainer1);
            tabPage8.Location = new Point(0, 40);
            tabPage8.Name = "tabPage8";
            tabPage8.Size = new Size(1231, 656);
            tabPage8.TabIndex = 0;
            tabPage8.Text = "招标文件";
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = Color.White;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.BackColor = Color.FromArgb(248, 248, 248);
            splitContainer1.Panel1.Controls.Add(uiTreeView_zbwj);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(webBrowser_zbwj);
            splitContainer1.Panel2.Controls.Add(zbwjOtherFileNamepanel);
            splitContainer1.Size = new Size(1231, 656);
            splitContainer1.SplitterDistance = 300;
            splitContainer1.SplitterWidth = 3;
            splitContainer1.TabIndex = 3;
            // 
            // uiTreeView_zbwj
            // 
            uiTreeView_zbwj.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiTreeView_zbwj.BackColor = Color.FromArgb(248, 248, 248);
            uiTreeView_zbwj.FillColor = Color.White;
            uiTreeView_zbwj.Font = new Font("Microsoft YaHei UI", 9F);
            uiTreeView_zbwj.LabelEdit = true;
            uiTreeView_zbwj.Location = new Point(0, 0);
            uiTreeView_zbwj.Margin = new Padding(4, 5, 4, 5);
            uiTreeView_zbwj.MinimumSize = new Size(1, 1);
            uiTreeView_zbwj.Name = "uiTreeView_zbwj";
            uiTreeView_zbwj.RectColor = Color.FromArgb(230, 80, 80);
            uiTreeView_zbwj.RectSides = ToolStripStatusLabelBorderSides.None;
            uiTreeView_zbwj.SelectedNode = null;
            uiTreeView_zbwj.ShowLines = true;
            uiTreeView_zbwj.Size = new Size(297, 652);
            uiTreeView_zbwj.Style = Sunny.UI.UIStyle.Red;
            uiTreeView_zbwj.TabIndex = 0;
            uiTreeView_zbwj.Text = null;
            uiTreeView_zbwj.TextAlignment = ContentAlignment.MiddleCenter;
            uiTreeView_zbwj.NodeMouseClick += uiTreeView_zbwj_NodeMouseClick;
            // 
            // webBrowser_zbwj
            // 
            webBrowser_zbwj.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            webBrowser_zbwj.Location = new Point(0, 0);
            webBrowser_zbwj.MinimumSize = new Size(20, 20);
            webBrowser_zbwj.Name = "webBrowser_zbwj";
            webBrowser_zbwj.Size = new Size(928, 653);
            webBrowser_zbwj.TabIndex = 5;
            // 
            // zbwjOtherFileNamepanel
            // 
            zbwjOtherFileNamepanel.BackColor = Color.White;
            zbwjOtherFileNamepanel.Controls.Add(zbwjOtherFileSaveas);
            zbwjOtherFileNamepanel.Controls.Add(label2);
            zbwjOtherFileNamepanel.Controls.Add(zbwjOtherFilenameLable);
            zbwjOtherFileNamepanel.Controls.Add(label3);
            zbwjOtherFileNamepanel.Dock = DockStyle.Fill;
            zbwjOtherFileNamepanel.Location = new Point(0, 0);
            zbwjOtherFileNamepanel.Name = "zbwjOtherFileNamepanel";
            zbwjOtherFileNamepanel.Size = new Size(928, 656);
            zbwjOtherFileNamepanel.TabIndex = 4;
            // 
            // zbwjOtherFileSaveas
            // 
            zbwjOtherFileSaveas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            zbwjOtherFileSaveas.BackColor = Color.White;
            zbwjOtherFileSaveas.Cursor = Cursors.Hand;
            zbwjOtherFileSaveas.FillColor = Color.White;
            zbwjOtherFileSaveas.FillDisableColor = Color.FromArgb(208, 17, 27);
            zbwjOtherFileSaveas.FillHoverColor = Color.FromArgb(208, 17, 27);
            zbwjOtherFileSaveas.FillPressColor = Color.FromArgb(208, 17, 27);
            zbwjOtherFileSaveas.FillSelectedColor = Color.FromArgb(208, 17, 27);
            zbwjOtherFileSaveas.Font = new Font("Microsoft YaHei UI", 9F);
            zbwjOtherFileSaveas.ForeColor = Color.FromArgb(208, 17, 27);
            zbwjOtherFileSaveas.Location = new Point(625, 108);
            zbwjOtherFileSaveas.MinimumSize = new Size(1, 1);
            zbwjOtherFileSaveas.Name = "zbwjOtherFileSaveas";
            zbwjOtherFileSaveas.RectColor = Color.FromArgb(208, 17, 27);
            zbwjOtherFileSaveas.Size = new Size(291, 35);
            zbwjOtherFileSaveas.Style = Sunny.UI.UIStyle.Custom;
            zbwjOtherFileSaveas.TabIndex = 4;
            zbwjOtherFileSaveas.Text = "保存到本地";
            zbwjOtherFileSaveas.Click += zbwjOtherFileSaveas_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(15, 17);
            label2.Name = "label2";
            label2.Size = new Size(68, 17);
            label2.TabIndex = 0;
            label2.Text = "附件下载：";
            // 
            // zbwjOtherFilenameLable
            // 
            zbwjOtherFilenameLable.AutoSize = true;
            zbwjOtherFilenameLable.Location = new Point(75, 64);
            zbwjOtherFilenameLable.Name = "zbwjOtherFilenameLable";
            zbwjOtherFilenameLable.Size = new Size(56, 17);
            zbwjOtherFilenameLable.TabIndex = 2;
            zbwjOtherFilenameLable.Text = "文件全程";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(15, 64);
            label3.Name = "label3";
            label3.Size = new Size(56, 17);
            label3.TabIndex = 1;
            label3.Text = "文件名：";
            // 
            // tabPage9
            // 
            tabPage9.BackColor = Color.FromArgb(251, 238, 238);
            tabPage9.Controls.Add(splitContainer7);
            tabPage9.Location = new Point(0, 40);
            tabPage9.Name = "tabPage9";
            tabPage9.Size = new Size(1231, 656);
            tabPage9.TabIndex = 1;
            tabPage9.Text = "投标文件制作";
            // 
            // splitContainer7
            // 
            splitContainer7.BackColor = Color.White;
            splitContainer7.Dock = DockStyle.Fill;
            splitContainer7.FixedPanel = FixedPanel.Panel1;
            splitContainer7.Location = new Point(0, 0);
            splitContainer7.Name = "splitContainer7";
            // 
            // splitContainer7.Panel1
            // 
            splitContainer7.Panel1.BackColor = Color.FromArgb(248, 248, 248);
            splitContainer7.Panel1.Controls.Add(uiTreeView_tbwj);
            splitContainer7.Panel1.Controls.Add(uiProcessBar_tb);
            // 
            // splitContainer7.Panel2
            // 
            splitContainer7.Panel2.Controls.Add(panel_tbh);
            splitContainer7.Panel2.Controls.Add(panel_zbxmxx);
            splitContainer7.Panel2.Controls.Add(uiPanel_psnr);
            splitContainer7.Panel2.Controls.Add(cgqd_dataGridView);
            splitContainer7.Panel2.Controls.Add(panel_tb_imp_file);
            splitContainer7.Panel2.Controls.Add(pnl_gclqd_xml);
            splitContainer7.Panel2.Controls.Add(panel_kbylb);
            splitContainer7.Size = new Size(1231, 656);
            splitContainer7.SplitterDistance = 300;
            splitContainer7.SplitterWidth = 3;
            splitContainer7.TabIndex = 5;
            // 
            // uiProcessBar_tb
            // 
            uiProcessBar_tb.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiProcessBar_tb.FillColor = Color.FromArgb(251, 238, 238);
            uiProcessBar_tb.Font = new Font("微软雅黑", 12F);
            uiProcessBar_tb.ForeColor = Color.FromArgb(230, 80, 80);
            uiProcessBar_tb.Location = new Point(3, 622);
            uiProcessBar_tb.MinimumSize = new Size(70, 5);
            uiProcessBar_tb.Name = "uiProcessBar_tb";
            uiProcessBar_tb.RectColor = Color.FromArgb(230, 80, 80);
            uiProcessBar_tb.Size = new Size(297, 31);
            uiProcessBar_tb.Style = Sunny.UI.UIStyle.Red;
            uiProcessBar_tb.TabIndex = 3;
            uiProcessBar_tb.Text = "uiProcessBar1";
            // 
            // panel_tbh
            // 
            panel_tbh.BackColor = Color.White;
            panel_tbh.Controls.Add(uiButton_next_tbh);
            panel_tbh.Controls.Add(uiButton_prev_tbh);
            panel_tbh.Controls.Add(webBrowser_tbh);
            panel_tbh.Dock = DockStyle.Fill;
            panel_tbh.Location = new Point(0, 0);
            panel_tbh.Name = "panel_tbh";
            panel_tbh.Size = new Size(928, 656);
            panel_tbh.TabIndex = 4;
            // 
            // uiButton_next_tbh
            // 
            uiButton_next_tbh.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            uiButton_next_tbh.Cursor = Cursors.Hand;
            uiButton_next_tbh.FillColor = Color.White;
            uiButton_next_tbh.FillHoverColor = Color.FromArgb(235, 243, 255);
            uiButton_next_tbh.FillPressColor = Color.FromArgb(235, 243, 255);
            uiButton_next_tbh.FillSelectedColor = Color.FromArgb(235, 243, 255);
            uiButton_next_tbh.Font = new Font("微软雅黑", 12F);
            uiButton_next_tbh.ForeColor = Color.FromArgb(96, 98, 102);
            uiButton_next_tbh.ForeHoverColor = Color.FromArgb(80, 160, 255);
            uiButton_next_tbh.ForePressColor = Color.FromArgb(74, 131, 229);
            uiButton_next_tbh.ForeSelectedColor = Color.FromArgb(74, 131, 229);
            uiButton_next_tbh.Location = new Point(549, 618);
            uiButton_next_tbh.MinimumSize = new Size(1, 1);
            uiButton_next_tbh.Name = "uiButton_next_tbh";
            uiButton_next_tbh.RectColor = Color.FromArgb(216, 219, 227);
            uiButton_next_tbh.RectHoverColor = Color.FromArgb(197, 222, 255);
            uiButton_next_tbh.Size = new Size(149, 35);
            uiButton_next_tbh.Style = Sunny.UI.UIStyle.Blue;
            uiButton_next_tbh.TabIndex = 2;
            uiButton_next_tbh.Text = "下一步";
            uiButton_next_tbh.Click += uiButton_next_tbh_Click;
            // 
            // uiButton_prev_tbh
            // 
            uiButton_prev_tbh.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            uiButton_prev_tbh.Cursor = Cursors.Hand;
            uiButton_prev_tbh.FillColor = Color.White;
            uiButton_prev_tbh.FillHoverColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_tbh.FillPressColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_tbh.FillSelectedColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_tbh.Font = new Font("微软雅黑", 12F);
            uiButton_prev_tbh.ForeColor = Color.FromArgb(96, 98, 102);
            uiButton_prev_tbh.ForeHoverColor = Color.FromArgb(80, 160, 255);
            uiButton_prev_tbh.ForePressColor = Color.FromArgb(74, 131, 229);
            uiButton_prev_tbh.ForeSelectedColor = Color.FromArgb(74, 131, 229);
            uiButton_prev_tbh.Location = new Point(294, 618);
            uiButton_prev_tbh.MinimumSize = new Size(1, 1);
            uiButton_prev_tbh.Name = "uiButton_prev_tbh";
            uiButton_prev_tbh.RectColor = Color.FromArgb(216, 219, 227);
            uiButton_prev_tbh.RectHoverColor = Color.FromArgb(197, 222, 255);
            uiButton_prev_tbh.Size = new Size(149, 35);
            uiButton_prev_tbh.Style = Sunny.UI.UIStyle.Blue;
            uiButton_prev_tbh.TabIndex = 1;
            uiButton_prev_tbh.Text = "上一步";
            uiButton_prev_tbh.Click += uiButton_prev_tbh_Click;
            // 
            // uiTreeView_tbwj
            // 
            uiTreeView_tbwj.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiTreeView_tbwj.BackColor = Color.FromArgb(248, 248, 248);
            uiTreeView_tbwj.FillColor = Color.White;
            uiTreeView_tbwj.Font = new Font("Microsoft YaHei UI", 9F);
            uiTreeView_tbwj.Location = new Point(0, 0);
            uiTreeView_tbwj.Margin = new Padding(4, 5, 4, 5);
            uiTreeView_tbwj.MinimumSize = new Size(1, 1);
            uiTreeView_tbwj.Name = "uiTreeView_tbwj";
            uiTreeView_tbwj.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            uiTreeView_tbwj.RectColor = Color.FromArgb(230, 80, 80);
            uiTreeView_tbwj.RectSides = ToolStripStatusLabelBorderSides.None;
            uiTreeView_tbwj.SelectedNode = null;
            uiTreeView_tbwj.Size = new Size(300, 616);
            uiTreeView_tbwj.Style = Sunny.UI.UIStyle.Red;
            uiTreeView_tbwj.TabIndex = 7;
            uiTreeView_tbwj.Text = null;
            uiTreeView_tbwj.TextAlignment = ContentAlignment.MiddleCenter;
            uiTreeView_tbwj.NodeMouseClick += uiTreeView_tbwj_NodeMouseClick;
            // 
            // panel_zbxmxx
            // 
            panel_zbxmxx.BackColor = Color.Transparent;
            panel_zbxmxx.Controls.Add(uiButton_next1);
            panel_zbxmxx.Controls.Add(uiTitlePanel2);
            panel_zbxmxx.Controls.Add(uiTitlePanel1);
            panel_zbxmxx.Controls.Add(uiTitlePanel3);
            panel_zbxmxx.Dock = DockStyle.Fill;
            panel_zbxmxx.Location = new Point(0, 0);
            panel_zbxmxx.Name = "panel_zbxmxx";
            panel_zbxmxx.Size = new Size(928, 656);
            panel_zbxmxx.TabIndex = 5;
            // 
            // uiButton_next1
            // 
            uiButton_next1.Cursor = Cursors.Hand;
            uiButton_next1.FillColor = Color.White;
            uiButton_next1.FillHoverColor = Color.FromArgb(235, 243, 255);
            uiButton_next1.FillPressColor = Color.FromArgb(235, 243, 255);
            uiButton_next1.FillSelectedColor = Color.FromArgb(235, 243, 255);
            uiButton_next1.Font = new Font("微软雅黑", 12F);
            uiButton_next1.ForeColor = Color.FromArgb(96, 98, 102);
            uiButton_next1.ForeHoverColor = Color.FromArgb(80, 160, 255);
            uiButton_next1.ForePressColor = Color.FromArgb(74, 131, 229);
            uiButton_next1.ForeSelectedColor = Color.FromArgb(74, 131, 229);
            uiButton_next1.Location = new Point(528, 437);
            uiButton_next1.MinimumSize = new Size(1, 1);
            uiButton_next1.Name = "uiButton_next1";
            uiButton_next1.RectColor = Color.FromArgb(216, 219, 227);
            uiButton_next1.RectHoverColor = Color.FromArgb(197, 222, 255);
            uiButton_next1.Size = new Size(149, 35);
            uiButton_next1.Style = Sunny.UI.UIStyle.Blue;
            uiButton_next1.TabIndex = 12;
            uiButton_next1.Text = "下一步";
            uiButton_next1.Click += uiButton_next1_Click;
            // 
            // uiTitlePanel2
            // 
            uiTitlePanel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiTitlePanel2.Controls.Add(splitContainer5);
            uiTitlePanel2.FillColor = Color.White;
            uiTitlePanel2.Font = new Font("Microsoft YaHei UI", 9F);
            uiTitlePanel2.Location = new Point(9, 226);
            uiTitlePanel2.Margin = new Padding(4, 5, 4, 5);
            uiTitlePanel2.MinimumSize = new Size(1, 1);
            uiTitlePanel2.Name = "uiTitlePanel2";
            uiTitlePanel2.Padding = new Padding(0, 35, 0, 0);
            uiTitlePanel2.RectColor = Color.FromArgb(208, 17, 27);
            uiTitlePanel2.Size = new Size(909, 177);
            uiTitlePanel2.Style = Sunny.UI.UIStyle.Custom;
            uiTitlePanel2.TabIndex = 10;
            uiTitlePanel2.Text = "招标人信息";
            uiTitlePanel2.TextAlign = HorizontalAlignment.Left;
            uiTitlePanel2.TextAlignment = ContentAlignment.MiddleCenter;
            uiTitlePanel2.TitleColor = Color.FromArgb(208, 17, 27);
            // 
            // splitContainer5
            // 
            splitContainer5.BackColor = Color.Transparent;
            splitContainer5.Dock = DockStyle.Fill;
            splitContainer5.IsSplitterFixed = true;
            splitContainer5.Location = new Point(0, 35);
            splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            splitContainer5.Panel1.Controls.Add(uiLabel_zblxr);
            splitContainer5.Panel1.Controls.Add(uiLabel_zbr);
            splitContainer5.Panel1.Controls.Add(label15);
            splitContainer5.Panel1.Controls.Add(label16);
            splitContainer5.Panel1.Controls.Add(label21);
            splitContainer5.Panel1.Controls.Add(uiLabel_jsdw);
            // 
            // splitContainer5.Panel2
            // 
            splitContainer5.Panel2.Controls.Add(label24);
            splitContainer5.Panel2.Controls.Add(uiLabel_jdbm);
            splitContainer5.Panel2.Controls.Add(uiLabel_zblxdh);
            splitContainer5.Panel2.Controls.Add(uiLabel_zbrfrdb);
            splitContainer5.Panel2.Controls.Add(label18);
            splitContainer5.Panel2.Controls.Add(label19);
            splitContainer5.Size = new Size(909, 100);
            splitContainer5.SplitterDistance = 453;
            splitContainer5.TabIndex = 4;
            // 
            // uiLabel_zblxr
            // 
            uiLabel_zblxr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_zblxr.BackColor = Color.Transparent;
            uiLabel_zblxr.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_zblxr.Location = new Point(115, 55);
            uiLabel_zblxr.Name = "uiLabel_zblxr";
            uiLabel_zblxr.Size = new Size(335, 23);
            uiLabel_zblxr.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_zblxr.TabIndex = 8;
            uiLabel_zblxr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel_zbr
            // 
            uiLabel_zbr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_zbr.BackColor = Color.Transparent;
            uiLabel_zbr.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_zbr.Location = new Point(115, 22);
            uiLabel_zbr.Name = "uiLabel_zbr";
            uiLabel_zbr.Size = new Size(335, 23);
            uiLabel_zbr.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_zbr.TabIndex = 7;
            uiLabel_zbr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Microsoft YaHei UI", 9F);
            label15.Location = new Point(42, 59);
            label15.Name = "label15";
            label15.Size = new Size(80, 17);
            label15.TabIndex = 2;
            label15.Text = "招标联系人：";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Microsoft YaHei UI", 9F);
            label16.Location = new Point(66, 25);
            label16.Name = "label16";
            label16.Size = new Size(56, 17);
            label16.TabIndex = 0;
            label16.Text = "招标人：";
            // 
            // uiLabel_zblxdh
            // 
            uiLabel_zblxdh.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_zblxdh.BackColor = Color.Transparent;
            uiLabel_zblxdh.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_zblxdh.Location = new Point(103, 55);
            uiLabel_zblxdh.Name = "uiLabel_zblxdh";
            uiLabel_zblxdh.Size = new Size(341, 23);
            uiLabel_zblxdh.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_zblxdh.TabIndex = 16;
            uiLabel_zblxdh.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel_zbrfrdb
            // 
            uiLabel_zbrfrdb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_zbrfrdb.BackColor = Color.Transparent;
            uiLabel_zbrfrdb.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_zbrfrdb.Location = new Point(103, 21);
            uiLabel_zbrfrdb.Name = "uiLabel_zbrfrdb";
            uiLabel_zbrfrdb.Size = new Size(341, 23);
            uiLabel_zbrfrdb.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_zbrfrdb.TabIndex = 15;
            uiLabel_zbrfrdb.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Microsoft YaHei UI", 9F);
            label18.Location = new Point(30, 59);
            label18.Name = "label18";
            label18.Size = new Size(80, 17);
            label18.TabIndex = 10;
            label18.Text = "联系人电话：";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Microsoft YaHei UI", 9F);
            label19.Location = new Point(5, 25);
            label19.Name = "label19";
            label19.Size = new Size(104, 17);
            label19.TabIndex = 8;
            label19.Text = "招标人法人代表：";
            // 
            // uiTitlePanel1
            // 
            uiTitlePanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiTitlePanel1.BackColor = Color.White;
            uiTitlePanel1.Controls.Add(uiLabel_zblx);
            uiTitlePanel1.Controls.Add(label10);
            uiTitlePanel1.Controls.Add(splitContainer4);
            uiTitlePanel1.FillColor = Color.White;
            uiTitlePanel1.Font = new Font("Microsoft YaHei UI", 9F);
            uiTitlePanel1.Location = new Point(9, 9);
            uiTitlePanel1.Margin = new Padding(4, 5, 4, 5);
            uiTitlePanel1.MinimumSize = new Size(1, 1);
            uiTitlePanel1.Name = "uiTitlePanel1";
            uiTitlePanel1.Padding = new Padding(0, 35, 0, 0);
            uiTitlePanel1.RectColor = Color.FromArgb(208, 17, 27);
            uiTitlePanel1.RightToLeft = RightToLeft.No;
            uiTitlePanel1.Size = new Size(909, 210);
            uiTitlePanel1.Style = Sunny.UI.UIStyle.Custom;
            uiTitlePanel1.TabIndex = 9;
            uiTitlePanel1.Text = "项目基本信息";
            uiTitlePanel1.TextAlign = HorizontalAlignment.Left;
            uiTitlePanel1.TextAlignment = ContentAlignment.MiddleCenter;
            uiTitlePanel1.TitleColor = Color.FromArgb(208, 17, 27);
            // 
            // uiLabel_zblx
            // 
            uiLabel_zblx.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_zblx.BackColor = Color.Transparent;
            uiLabel_zblx.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_zblx.Location = new Point(117, 177);
            uiLabel_zblx.Name = "uiLabel_zblx";
            uiLabel_zblx.Size = new Size(903, 23);
            uiLabel_zblx.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_zblx.TabIndex = 5;
            uiLabel_zblx.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Microsoft YaHei UI", 9F);
            label10.Location = new Point(51, 180);
            label10.Name = "label10";
            label10.Size = new Size(68, 17);
            label10.TabIndex = 4;
            label10.Text = "招标类型：";
            // 
            // splitContainer4
            // 
            splitContainer4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            splitContainer4.BackColor = Color.Transparent;
            splitContainer4.IsSplitterFixed = true;
            splitContainer4.Location = new Point(3, 38);
            splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            splitContainer4.Panel1.Controls.Add(uiLabel_bdmc);
            splitContainer4.Panel1.Controls.Add(uiLabel_zbxmmc);
            splitContainer4.Panel1.Controls.Add(uiLabel_xmmc);
            splitContainer4.Panel1.Controls.Add(label9);
            splitContainer4.Panel1.Controls.Add(label8);
            splitContainer4.Panel1.Controls.Add(label6);
            // 
            // splitContainer4.Panel2
            // 
            splitContainer4.Panel2.Controls.Add(uiLabel_bdbh);
            splitContainer4.Panel2.Controls.Add(uiLabel_zbxmbh);
            splitContainer4.Panel2.Controls.Add(uiLabel_xmbh);
            splitContainer4.Panel2.Controls.Add(label11);
            splitContainer4.Panel2.Controls.Add(label12);
            splitContainer4.Panel2.Controls.Add(label13);
            splitContainer4.Size = new Size(905, 136);
            splitContainer4.SplitterDistance = 450;
            splitContainer4.TabIndex = 4;
            // 
            // uiLabel_bdmc
            // 
            uiLabel_bdmc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_bdmc.BackColor = Color.Transparent;
            uiLabel_bdmc.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_bdmc.Location = new Point(112, 91);
            uiLabel_bdmc.Name = "uiLabel_bdmc";
            uiLabel_bdmc.Size = new Size(335, 40);
            uiLabel_bdmc.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_bdmc.TabIndex = 8;
            uiLabel_bdmc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel_zbxmmc
            // 
            uiLabel_zbxmmc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_zbxmmc.BackColor = Color.Transparent;
            uiLabel_zbxmmc.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_zbxmmc.Location = new Point(112, 50);
            uiLabel_zbxmmc.Name = "uiLabel_zbxmmc";
            uiLabel_zbxmmc.Size = new Size(335, 40);
            uiLabel_zbxmmc.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_zbxmmc.TabIndex = 7;
            uiLabel_zbxmmc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel_xmmc
            // 
            uiLabel_xmmc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_xmmc.AutoEllipsis = true;
            uiLabel_xmmc.BackColor = Color.Transparent;
            uiLabel_xmmc.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_xmmc.Location = new Point(112, 8);
            uiLabel_xmmc.Name = "uiLabel_xmmc";
            uiLabel_xmmc.Size = new Size(320, 40);
            uiLabel_xmmc.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_xmmc.TabIndex = 6;
            uiLabel_xmmc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft YaHei UI", 9F);
            label9.Location = new Point(51, 102);
            label9.Name = "label9";
            label9.Size = new Size(68, 17);
            label9.TabIndex = 3;
            label9.Text = "标段名称：";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft YaHei UI", 9F);
            label8.Location = new Point(27, 62);
            label8.Name = "label8";
            label8.Size = new Size(92, 17);
            label8.TabIndex = 2;
            label8.Text = "招标项目名称：";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft YaHei UI", 9F);
            label6.Location = new Point(51, 20);
            label6.Name = "label6";
            label6.Size = new Size(68, 17);
            label6.TabIndex = 0;
            label6.Text = "项目名称：";
            // 
            // uiLabel_bdbh
            // 
            uiLabel_bdbh.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_bdbh.BackColor = Color.Transparent;
            uiLabel_bdbh.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_bdbh.Location = new Point(103, 98);
            uiLabel_bdbh.Name = "uiLabel_bdbh";
            uiLabel_bdbh.Size = new Size(341, 23);
            uiLabel_bdbh.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_bdbh.TabIndex = 14;
            uiLabel_bdbh.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel_zbxmbh
            // 
            uiLabel_zbxmbh.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_zbxmbh.BackColor = Color.Transparent;
            uiLabel_zbxmbh.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_zbxmbh.Location = new Point(103, 57);
            uiLabel_zbxmbh.Name = "uiLabel_zbxmbh";
            uiLabel_zbxmbh.Size = new Size(341, 23);
            uiLabel_zbxmbh.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_zbxmbh.TabIndex = 13;
            uiLabel_zbxmbh.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel_xmbh
            // 
            uiLabel_xmbh.BackColor = Color.Transparent;
            uiLabel_xmbh.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_xmbh.Location = new Point(103, 16);
            uiLabel_xmbh.Name = "uiLabel_xmbh";
            uiLabel_xmbh.Size = new Size(315, 23);
            uiLabel_xmbh.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_xmbh.TabIndex = 12;
            uiLabel_xmbh.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft YaHei UI", 9F);
            label11.Location = new Point(40, 102);
            label11.Name = "label11";
            label11.Size = new Size(68, 17);
            label11.TabIndex = 11;
            label11.Text = "标段编号：";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Microsoft YaHei UI", 9F);
            label12.Location = new Point(15, 60);
            label12.Name = "label12";
            label12.Size = new Size(92, 17);
            label12.TabIndex = 10;
            label12.Text = "招标项目编号：";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft YaHei UI", 9F);
            label13.Location = new Point(40, 19);
            label13.Name = "label13";
            label13.Size = new Size(68, 17);
            label13.TabIndex = 8;
            label13.Text = "项目编号：";
            // 
            // uiTitlePanel3
            // 
            uiTitlePanel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiTitlePanel3.Controls.Add(uiLabel_gcgm);
            uiTitlePanel3.Controls.Add(uiLabel6);
            uiTitlePanel3.Controls.Add(uiLabel_gcdz);
            uiTitlePanel3.Controls.Add(label20);
            uiTitlePanel3.Controls.Add(uiLabel_zlyq);
            uiTitlePanel3.Controls.Add(uiLabel1);
            uiTitlePanel3.Controls.Add(splitContainer6);
            uiTitlePanel3.FillColor = Color.White;
            uiTitlePanel3.Font = new Font("Microsoft YaHei UI", 9F);
            uiTitlePanel3.Location = new Point(9, 430);
            uiTitlePanel3.Margin = new Padding(4, 5, 4, 5);
            uiTitlePanel3.MinimumSize = new Size(1, 1);
            uiTitlePanel3.Name = "uiTitlePanel3";
            uiTitlePanel3.Padding = new Padding(0, 35, 0, 0);
            uiTitlePanel3.RectColor = Color.FromArgb(208, 17, 27);
            uiTitlePanel3.Size = new Size(909, 223);
            uiTitlePanel3.Style = Sunny.UI.UIStyle.Custom;
            uiTitlePanel3.TabIndex = 11;
            uiTitlePanel3.Text = "其他项目信息";
            uiTitlePanel3.TextAlign = HorizontalAlignment.Left;
            uiTitlePanel3.TextAlignment = ContentAlignment.MiddleCenter;
            uiTitlePanel3.TitleColor = Color.FromArgb(208, 17, 27);
            // 
            // uiLabel_gcgm
            // 
            uiLabel_gcgm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_gcgm.BackColor = Color.Transparent;
            uiLabel_gcgm.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_gcgm.Location = new Point(117, 116);
            uiLabel_gcgm.Name = "uiLabel_gcgm";
            uiLabel_gcgm.Size = new Size(783, 23);
            uiLabel_gcgm.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_gcgm.TabIndex = 13;
            uiLabel_gcgm.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel6
            // 
            uiLabel6.BackColor = Color.Transparent;
            uiLabel6.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel6.Location = new Point(52, 116);
            uiLabel6.Name = "uiLabel6";
            uiLabel6.Size = new Size(68, 23);
            uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            uiLabel6.TabIndex = 14;
            uiLabel6.Text = "工程规模：";
            uiLabel6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel_zlyq
            // 
            uiLabel_zlyq.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_zlyq.BackColor = Color.Transparent;
            uiLabel_zlyq.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_zlyq.Location = new Point(115, 146);
            uiLabel_zlyq.Name = "uiLabel_zlyq";
            uiLabel_zlyq.Size = new Size(783, 23);
            uiLabel_zlyq.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_zlyq.TabIndex = 6;
            uiLabel_zlyq.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            uiLabel1.BackColor = Color.Transparent;
            uiLabel1.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel1.Location = new Point(52, 147);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new Size(68, 23);
            uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            uiLabel1.TabIndex = 12;
            uiLabel1.Text = "质量要求：";
            uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // splitContainer6
            // 
            splitContainer6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            splitContainer6.BackColor = Color.Transparent;
            splitContainer6.IsSplitterFixed = true;
            splitContainer6.Location = new Point(2, 38);
            splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer6.Panel1
            // 
            splitContainer6.Panel1.Controls.Add(uiLabel_ysbj);
            splitContainer6.Panel1.Controls.Add(label1);
            // 
            // splitContainer6.Panel2
            // 
            splitContainer6.Panel2.Controls.Add(uiLabel_bjsx);
            splitContainer6.Panel2.Controls.Add(label4);
            splitContainer6.Size = new Size(903, 45);
            splitContainer6.SplitterDistance = 452;
            splitContainer6.TabIndex = 4;
            // 
            // uiLabel_ysbj
            // 
            uiLabel_ysbj.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_ysbj.BackColor = Color.Transparent;
            uiLabel_ysbj.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_ysbj.Location = new Point(115, 11);
            uiLabel_ysbj.Name = "uiLabel_ysbj";
            uiLabel_ysbj.Size = new Size(335, 23);
            uiLabel_ysbj.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_ysbj.TabIndex = 10;
            uiLabel_ysbj.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft YaHei UI", 9F);
            label1.Location = new Point(52, 14);
            label1.Name = "label1";
            label1.Size = new Size(68, 17);
            label1.TabIndex = 9;
            label1.Text = "预算报价：";
            // 
            // uiLabel_gcdz
            // 
            uiLabel_gcdz.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_gcdz.BackColor = Color.Transparent;
            uiLabel_gcdz.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_gcdz.Location = new Point(117, 84);
            uiLabel_gcdz.Name = "uiLabel_gcdz";
            uiLabel_gcdz.Size = new Size(783, 23);
            uiLabel_gcdz.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_gcdz.TabIndex = 8;
            uiLabel_gcdz.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel_jsdw
            // 
            uiLabel_jsdw.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_jsdw.BackColor = Color.Transparent;
            uiLabel_jsdw.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_jsdw.Location = new Point(118, 91);
            uiLabel_jsdw.Name = "uiLabel_jsdw";
            uiLabel_jsdw.Size = new Size(335, 23);
            uiLabel_jsdw.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_jsdw.TabIndex = 7;
            uiLabel_jsdw.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.BackColor = Color.Transparent;
            label20.Font = new Font("Microsoft YaHei UI", 9F);
            label20.Location = new Point(52, 86);
            label20.Name = "label20";
            label20.Size = new Size(68, 17);
            label20.TabIndex = 2;
            label20.Text = "工程地址：";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.BackColor = Color.Transparent;
            label21.Font = new Font("Microsoft YaHei UI", 9F);
            label21.Location = new Point(54, 94);
            label21.Name = "label21";
            label21.Size = new Size(68, 17);
            label21.TabIndex = 0;
            label21.Text = "建设单位：";
            // 
            // uiLabel_bjsx
            // 
            uiLabel_bjsx.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_bjsx.BackColor = Color.Transparent;
            uiLabel_bjsx.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_bjsx.Location = new Point(101, 11);
            uiLabel_bjsx.Name = "uiLabel_bjsx";
            uiLabel_bjsx.Size = new Size(341, 23);
            uiLabel_bjsx.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_bjsx.TabIndex = 19;
            uiLabel_bjsx.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft YaHei UI", 9F);
            label4.Location = new Point(40, 14);
            label4.Name = "label4";
            label4.Size = new Size(68, 17);
            label4.TabIndex = 18;
            label4.Text = "报价上限：";
            // 
            // uiLabel_jdbm
            // 
            uiLabel_jdbm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_jdbm.BackColor = Color.Transparent;
            uiLabel_jdbm.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_jdbm.Location = new Point(106, 91);
            uiLabel_jdbm.Name = "uiLabel_jdbm";
            uiLabel_jdbm.Size = new Size(341, 23);
            uiLabel_jdbm.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_jdbm.TabIndex = 16;
            uiLabel_jdbm.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new Font("Microsoft YaHei UI", 9F);
            label24.Location = new Point(41, 94);
            label24.Name = "label24";
            label24.Size = new Size(68, 17);
            label24.TabIndex = 8;
            label24.Text = "监督部门：";
            // 
            // uiPanel_psnr
            // 
            uiPanel_psnr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiPanel_psnr.Controls.Add(uiButton_prev_psnr);
            uiPanel_psnr.Controls.Add(uiButton_next_psnr);
            uiPanel_psnr.Controls.Add(label_psnr_ts);
            uiPanel_psnr.Controls.Add(groupBox1);
            uiPanel_psnr.Controls.Add(uiDataGridView_psnr);
            uiPanel_psnr.Controls.Add(uiTabControl_psnr);
            uiPanel_psnr.FillColor = Color.White;
            uiPanel_psnr.Font = new Font("Microsoft YaHei UI", 9F);
            uiPanel_psnr.Location = new Point(0, 0);
            uiPanel_psnr.Margin = new Padding(4, 5, 4, 5);
            uiPanel_psnr.MinimumSize = new Size(1, 1);
            uiPanel_psnr.Name = "uiPanel_psnr";
            uiPanel_psnr.RectColor = Color.Transparent;
            uiPanel_psnr.Size = new Size(937, 656);
            uiPanel_psnr.Style = Sunny.UI.UIStyle.Custom;
            uiPanel_psnr.TabIndex = 8;
            uiPanel_psnr.Text = null;
            uiPanel_psnr.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiButton_prev_psnr
            // 
            uiButton_prev_psnr.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            uiButton_prev_psnr.Cursor = Cursors.Hand;
            uiButton_prev_psnr.FillColor = Color.White;
            uiButton_prev_psnr.FillHoverColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_psnr.FillPressColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_psnr.FillSelectedColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_psnr.Font = new Font("微软雅黑", 12F);
            uiButton_prev_psnr.ForeColor = Color.FromArgb(96, 98, 102);
            uiButton_prev_psnr.ForeHoverColor = Color.FromArgb(80, 160, 255);
            uiButton_prev_psnr.ForePressColor = Color.FromArgb(74, 131, 229);
            uiButton_prev_psnr.ForeSelectedColor = Color.FromArgb(74, 131, 229);
            uiButton_prev_psnr.Location = new Point(323, 618);
            uiButton_prev_psnr.MinimumSize = new Size(1, 1);
            uiButton_prev_psnr.Name = "uiButton_prev_psnr";
            uiButton_prev_psnr.RectColor = Color.FromArgb(216, 219, 227);
            uiButton_prev_psnr.RectHoverColor = Color.FromArgb(197, 222, 255);
            uiButton_prev_psnr.Size = new Size(120, 35);
            uiButton_prev_psnr.Style = Sunny.UI.UIStyle.Blue;
            uiButton_prev_psnr.TabIndex = 13;
            uiButton_prev_psnr.Text = "上一步";
            uiButton_prev_psnr.Click += uiButton_prev_psnr_Click;
            // 
            // uiButton_next_psnr
            // 
            uiButton_next_psnr.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            uiButton_next_psnr.Cursor = Cursors.Hand;
            uiButton_next_psnr.FillColor = Color.White;
            uiButton_next_psnr.FillHoverColor = Color.FromArgb(235, 243, 255);
            uiButton_next_psnr.FillPressColor = Color.FromArgb(235, 243, 255);
            uiButton_next_psnr.FillSelectedColor = Color.FromArgb(235, 243, 255);
            uiButton_next_psnr.Font = new Font("微软雅黑", 12F);
            uiButton_next_psnr.ForeColor = Color.FromArgb(96, 98, 102);
            uiButton_next_psnr.ForeHoverColor = Color.FromArgb(80, 160, 255);
            uiButton_next_psnr.ForePressColor = Color.FromArgb(74, 131, 229);
            uiButton_next_psnr.ForeSelectedColor = Color.FromArgb(74, 131, 229);
            uiButton_next_psnr.Location = new Point(499, 618);
            uiButton_next_psnr.MinimumSize = new Size(1, 1);
            uiButton_next_psnr.Name = "uiButton_next_psnr";
            uiButton_next_psnr.RectColor = Color.FromArgb(216, 219, 227);
            uiButton_next_psnr.RectHoverColor = Color.FromArgb(197, 222, 255);
            uiButton_next_psnr.Size = new Size(120, 35);
            uiButton_next_psnr.Style = Sunny.UI.UIStyle.Blue;
            uiButton_next_psnr.TabIndex = 12;
            uiButton_next_psnr.Text = "下一步";
            uiButton_next_psnr.Click += uiButton_next_psnr_Click;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.BackColor = Color.Black;
            groupBox1.ForeColor = Color.Transparent;
            groupBox1.Location = new Point(5, 44);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(920, 1);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            // 
            // uiDataGridView_psnr
            // 
            uiDataGridView_psnr.AllowUserToAddRows = false;
            uiDataGridView_psnr.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = Color.FromArgb(251, 238, 238);
            uiDataGridView_psnr.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            uiDataGridView_psnr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiDataGridView_psnr.BackgroundColor = Color.White;
            uiDataGridView_psnr.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = Color.Silver;
            dataGridViewCellStyle12.Font = new Font("Microsoft YaHei UI", 9F);
            dataGridViewCellStyle12.ForeColor = Color.White;
            dataGridViewCellStyle12.SelectionBackColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            uiDataGridView_psnr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            uiDataGridView_psnr.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = SystemColors.Window;
            dataGridViewCellStyle13.Font = new Font("Microsoft YaHei UI", 9F);
            dataGridViewCellStyle13.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle13.SelectionBackColor = Color.FromArgb(241, 160, 160);
            dataGridViewCellStyle13.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.False;
            uiDataGridView_psnr.DefaultCellStyle = dataGridViewCellStyle13;
            uiDataGridView_psnr.EnableHeadersVisualStyles = false;
            uiDataGridView_psnr.Font = new Font("Microsoft YaHei UI", 9F);
            uiDataGridView_psnr.GridColor = Color.FromArgb(230, 80, 80);
            uiDataGridView_psnr.Location = new Point(4, 73);
            uiDataGridView_psnr.Name = "uiDataGridView_psnr";
            uiDataGridView_psnr.RectColor = Color.Silver;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = Color.FromArgb(251, 238, 238);
            dataGridViewCellStyle14.Font = new Font("Microsoft YaHei UI", 9F);
            dataGridViewCellStyle14.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle14.SelectionBackColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle14.SelectionForeColor = Color.White;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            uiDataGridView_psnr.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            uiDataGridView_psnr.RowHeadersVisible = false;
            uiDataGridView_psnr.RowHeight = 40;
            dataGridViewCellStyle15.BackColor = Color.White;
            uiDataGridView_psnr.RowsDefaultCellStyle = dataGridViewCellStyle15;
            uiDataGridView_psnr.RowTemplate.Height = 40;
            uiDataGridView_psnr.SelectedIndex = -1;
            uiDataGridView_psnr.ShowGridLine = true;
            uiDataGridView_psnr.Size = new Size(923, 543);
            uiDataGridView_psnr.StripeOddColor = Color.FromArgb(251, 238, 238);
            uiDataGridView_psnr.Style = Sunny.UI.UIStyle.Red;
            uiDataGridView_psnr.TabIndex = 1;
            uiDataGridView_psnr.CellEndEdit += uiDataGridView_psnr_CellEndEdit;
            // 
            // uiTabControl_psnr
            // 
            uiTabControl_psnr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiTabControl_psnr.DrawMode = TabDrawMode.OwnerDrawFixed;
            uiTabControl_psnr.FillColor = Color.White;
            uiTabControl_psnr.Font = new Font("Microsoft YaHei UI", 11F);
            uiTabControl_psnr.ItemSize = new Size(150, 40);
            uiTabControl_psnr.Location = new Point(4, 4);
            uiTabControl_psnr.MainPage = "";
            uiTabControl_psnr.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            uiTabControl_psnr.Name = "uiTabControl_psnr";
            uiTabControl_psnr.SelectedIndex = 0;
            uiTabControl_psnr.Size = new Size(861, 40);
            uiTabControl_psnr.SizeMode = TabSizeMode.Fixed;
            uiTabControl_psnr.Style = Sunny.UI.UIStyle.Custom;
            uiTabControl_psnr.TabBackColor = Color.White;
            uiTabControl_psnr.TabIndex = 0;
            uiTabControl_psnr.TabSelectedColor = Color.White;
            uiTabControl_psnr.TabSelectedForeColor = Color.FromArgb(208, 17, 27);
            uiTabControl_psnr.TabSelectedHighColor = Color.FromArgb(208, 17, 27);
            uiTabControl_psnr.TabSelectedHighColorSize = 2;
            uiTabControl_psnr.TabUnSelectedForeColor = Color.FromArgb(102, 102, 102);
            uiTabControl_psnr.SelectedIndexChanged += uiTabControl_psnr_SelectedIndexChanged;
            // 
            // cgqd_dataGridView
            // 
            cgqd_dataGridView.AllowUserToAddRows = false;
            cgqd_dataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(251, 238, 238);
            cgqd_dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            cgqd_dataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            cgqd_dataGridView.BackgroundColor = Color.White;
            cgqd_dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle2.Font = new Font("Microsoft YaHei UI", 9F);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            cgqd_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            cgqd_dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft YaHei UI", 9F);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(241, 160, 160);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            cgqd_dataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            cgqd_dataGridView.EnableHeadersVisualStyles = false;
            cgqd_dataGridView.Font = new Font("Microsoft YaHei UI", 9F);
            cgqd_dataGridView.GridColor = Color.FromArgb(230, 80, 80);
            cgqd_dataGridView.Location = new Point(0, 0);
            cgqd_dataGridView.Name = "cgqd_dataGridView";
            cgqd_dataGridView.RectColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(251, 238, 238);
            dataGridViewCellStyle4.Font = new Font("Microsoft YaHei UI", 9F);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle4.SelectionForeColor = Color.White;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            cgqd_dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            cgqd_dataGridView.RowHeadersVisible = false;
            cgqd_dataGridView.RowHeight = 40;
            dataGridViewCellStyle5.BackColor = Color.White;
            cgqd_dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle5;
            cgqd_dataGridView.RowTemplate.Height = 40;
            cgqd_dataGridView.SelectedIndex = -1;
            cgqd_dataGridView.ShowGridLine = true;
            cgqd_dataGridView.Size = new Size(927, 616);
            cgqd_dataGridView.StripeOddColor = Color.FromArgb(251, 238, 238);
            cgqd_dataGridView.Style = Sunny.UI.UIStyle.Red;
            cgqd_dataGridView.TabIndex = 7;
            cgqd_dataGridView.CellEndEdit += cgqd_dataGridView_CellEndEdit;
            // 
            // webBrowser_tbh
            // 
            webBrowser_tbh.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            webBrowser_tbh.Location = new Point(0, 0);
            webBrowser_tbh.MinimumSize = new Size(20, 20);
            webBrowser_tbh.Name = "webBrowser_tbh";
            webBrowser_tbh.Size = new Size(923, 616);
            webBrowser_tbh.TabIndex = 0;
            // 
            // panel_tb_imp_file
            // 
            panel_tb_imp_file.BackColor = Color.White;
            panel_tb_imp_file.Controls.Add(linkLabel_open_file_path);
            panel_tb_imp_file.Controls.Add(uiButton_next_impfile);
            panel_tb_imp_file.Controls.Add(uiButton_prev_impfile);
            panel_tb_imp_file.Controls.Add(uiButton_next_impfile1);
            panel_tb_imp_file.Controls.Add(uiButton_prev_impfile1);
            panel_tb_imp_file.Controls.Add(btn_imp_file);
            panel_tb_imp_file.Controls.Add(btn_imp_file1);
            panel_tb_imp_file.Controls.Add(uiLabel_imp_file1);
            panel_tb_imp_file.Controls.Add(uiLabel_imp_file);
            panel_tb_imp_file.Controls.Add(webBrowser_tbwj);
            panel_tb_imp_file.Dock = DockStyle.Fill;
            panel_tb_imp_file.Location = new Point(0, 0);
            panel_tb_imp_file.Name = "panel_tb_imp_file";
            panel_tb_imp_file.Size = new Size(928, 656);
            panel_tb_imp_file.TabIndex = 4;
            panel_tb_imp_file.Resize += panel_tb_imp_file_Resize;
            // 
            // btn_imp_file
            // 
            btn_imp_file.BackColor = Color.White;
            btn_imp_file.Cursor = Cursors.Hand;
            btn_imp_file.FillColor = Color.White;
            btn_imp_file.FillDisableColor = Color.FromArgb(208, 17, 27);
            btn_imp_file.FillHoverColor = Color.FromArgb(208, 17, 27);
            btn_imp_file.FillPressColor = Color.FromArgb(208, 17, 27);
            btn_imp_file.FillSelectedColor = Color.FromArgb(208, 17, 27);
            btn_imp_file.Font = new Font("Microsoft YaHei UI", 9F);
            btn_imp_file.ForeColor = Color.FromArgb(208, 17, 27);
            btn_imp_file.Location = new Point(0, 0);
            btn_imp_file.MinimumSize = new Size(1, 1);
            btn_imp_file.Name = "btn_imp_file";
            btn_imp_file.RectColor = Color.FromArgb(208, 17, 27);
            btn_imp_file.Size = new Size(177, 38);
            btn_imp_file.Style = Sunny.UI.UIStyle.Custom;
            btn_imp_file.TabIndex = 9;
            btn_imp_file.Text = "导入文件";
            btn_imp_file.Click += btn_imp_file_Click;
            // 
            // btn_imp_file1
            // 
            btn_imp_file1.Anchor = AnchorStyles.Left;
            btn_imp_file1.BackColor = Color.White;
            btn_imp_file1.Cursor = Cursors.Hand;
            btn_imp_file1.FillColor = Color.White;
            btn_imp_file1.FillDisableColor = Color.FromArgb(208, 17, 27);
            btn_imp_file1.FillHoverColor = Color.FromArgb(208, 17, 27);
            btn_imp_file1.FillPressColor = Color.FromArgb(208, 17, 27);
            btn_imp_file1.FillSelectedColor = Color.FromArgb(208, 17, 27);
            btn_imp_file1.Font = new Font("Microsoft YaHei UI", 9F);
            btn_imp_file1.ForeColor = Color.FromArgb(208, 17, 27);
            btn_imp_file1.Location = new Point(336, 264);
            btn_imp_file1.MinimumSize = new Size(1, 1);
            btn_imp_file1.Name = "btn_imp_file1";
            btn_imp_file1.RectColor = Color.FromArgb(208, 17, 27);
            btn_imp_file1.Size = new Size(177, 38);
            btn_imp_file1.Style = Sunny.UI.UIStyle.Custom;
            btn_imp_file1.TabIndex = 8;
            btn_imp_file1.Text = "导入文件";
            btn_imp_file1.Click += btn_imp_file1_Click;
            // 
            // uiLabel_imp_file1
            // 
            uiLabel_imp_file1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_imp_file1.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_imp_file1.Location = new Point(0, 304);
            uiLabel_imp_file1.Name = "uiLabel_imp_file1";
            uiLabel_imp_file1.Size = new Size(925, 23);
            uiLabel_imp_file1.TabIndex = 7;
            uiLabel_imp_file1.Text = "支持pdf、doc文件导入";
            uiLabel_imp_file1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // uiLabel_imp_file
            // 
            uiLabel_imp_file.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel_imp_file.Location = new Point(183, 9);
            uiLabel_imp_file.Name = "uiLabel_imp_file";
            uiLabel_imp_file.Size = new Size(276, 23);
            uiLabel_imp_file.TabIndex = 5;
            uiLabel_imp_file.Text = "支持pdf、doc文件导入";
            uiLabel_imp_file.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // webBrowser_tbwj
            // 
            webBrowser_tbwj.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            webBrowser_tbwj.Location = new Point(0, 37);
            webBrowser_tbwj.MinimumSize = new Size(20, 20);
            webBrowser_tbwj.Name = "webBrowser_tbwj";
            webBrowser_tbwj.Size = new Size(924, 619);
            webBrowser_tbwj.TabIndex = 4;
            // 
            // pnl_gclqd_xml
            // 
            pnl_gclqd_xml.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnl_gclqd_xml.BackColor = Color.White;
            pnl_gclqd_xml.Controls.Add(uiButton_next_gclqd);
            pnl_gclqd_xml.Controls.Add(uiButton_prev_gclqd);
            pnl_gclqd_xml.Controls.Add(groupBox2);
            pnl_gclqd_xml.Controls.Add(uiPanel1);
            pnl_gclqd_xml.Controls.Add(btn_dr_gclqd_xml);
            pnl_gclqd_xml.Controls.Add(btn_dcgclqd_xml);
            pnl_gclqd_xml.Controls.Add(uiTabControl_gclqd);
            pnl_gclqd_xml.Location = new Point(0, 0);
            pnl_gclqd_xml.Name = "pnl_gclqd_xml";
            pnl_gclqd_xml.Size = new Size(928, 656);
            pnl_gclqd_xml.TabIndex = 6;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.BackColor = Color.DimGray;
            groupBox2.Location = new Point(3, 78);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(920, 1);
            groupBox2.TabIndex = 11;
            groupBox2.TabStop = false;
            groupBox2.Text = "groupBox2";
            // 
            // uiPanel1
            // 
            uiPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiPanel1.Controls.Add(gclqd_datagride_splitContainer);
            uiPanel1.Controls.Add(richTextBox_gclqd);
            uiPanel1.Font = new Font("微软雅黑", 12F);
            uiPanel1.Location = new Point(3, 85);
            uiPanel1.Margin = new Padding(4, 5, 4, 5);
            uiPanel1.MinimumSize = new Size(1, 1);
            uiPanel1.Name = "uiPanel1";
            uiPanel1.Size = new Size(923, 597);
            uiPanel1.TabIndex = 10;
            uiPanel1.Text = "uiPanel1";
            uiPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // gclqd_datagride_splitContainer
            // 
            gclqd_datagride_splitContainer.Dock = DockStyle.Fill;
            gclqd_datagride_splitContainer.FixedPanel = FixedPanel.Panel2;
            gclqd_datagride_splitContainer.Location = new Point(0, 0);
            gclqd_datagride_splitContainer.Name = "gclqd_datagride_splitContainer";
            gclqd_datagride_splitContainer.Orientation = Orientation.Horizontal;
            // 
            // gclqd_datagride_splitContainer.Panel1
            // 
            gclqd_datagride_splitContainer.Panel1.Controls.Add(gclqd_sub_datagride_splitContainer);
            // 
            // gclqd_datagride_splitContainer.Panel2
            // 
            gclqd_datagride_splitContainer.Panel2.Controls.Add(gclqd_sub_dataGridView);
            gclqd_datagride_splitContainer.Size = new Size(923, 597);
            gclqd_datagride_splitContainer.SplitterDistance = 360;
            gclqd_datagride_splitContainer.TabIndex = 0;
            // 
            // gclqd_sub_datagride_splitContainer
            // 
            gclqd_sub_datagride_splitContainer.Dock = DockStyle.Fill;
            gclqd_sub_datagride_splitContainer.FixedPanel = FixedPanel.Panel1;
            gclqd_sub_datagride_splitContainer.IsSplitterFixed = true;
            gclqd_sub_datagride_splitContainer.Location = new Point(0, 0);
            gclqd_sub_datagride_splitContainer.Name = "gclqd_sub_datagride_splitContainer";
            gclqd_sub_datagride_splitContainer.Orientation = Orientation.Horizontal;
            // 
            // gclqd_sub_datagride_splitContainer.Panel1
            // 
            gclqd_sub_datagride_splitContainer.Panel1.Controls.Add(uiTabControl_gclqd_sub);
            gclqd_sub_datagride_splitContainer.Panel1Collapsed = true;
            // 
            // gclqd_sub_datagride_splitContainer.Panel2
            // 
            gclqd_sub_datagride_splitContainer.Panel2.Controls.Add(gclqd_dataGridView);
            gclqd_sub_datagride_splitContainer.Size = new Size(923, 360);
            gclqd_sub_datagride_splitContainer.SplitterDistance = 40;
            gclqd_sub_datagride_splitContainer.TabIndex = 2;
            // 
            // uiTabControl_gclqd_sub
            // 
            uiTabControl_gclqd_sub.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiTabControl_gclqd_sub.Controls.Add(tabPage3);
            uiTabControl_gclqd_sub.Controls.Add(tabPage2);
            uiTabControl_gclqd_sub.Controls.Add(tabPage4);
            uiTabControl_gclqd_sub.Controls.Add(tabPage5);
            uiTabControl_gclqd_sub.DrawMode = TabDrawMode.OwnerDrawFixed;
            uiTabControl_gclqd_sub.FillColor = Color.FromArgb(251, 238, 238);
            uiTabControl_gclqd_sub.Font = new Font("Microsoft YaHei UI", 9F);
            uiTabControl_gclqd_sub.ItemSize = new Size(210, 40);
            uiTabControl_gclqd_sub.Location = new Point(1, 2);
            uiTabControl_gclqd_sub.MainPage = "";
            uiTabControl_gclqd_sub.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            uiTabControl_gclqd_sub.Name = "uiTabControl_gclqd_sub";
            uiTabControl_gclqd_sub.SelectedIndex = 0;
            uiTabControl_gclqd_sub.Size = new Size(864, 40);
            uiTabControl_gclqd_sub.SizeMode = TabSizeMode.Fixed;
            uiTabControl_gclqd_sub.Style = Sunny.UI.UIStyle.Custom;
            uiTabControl_gclqd_sub.TabBackColor = Color.FromArgb(235, 235, 235);
            uiTabControl_gclqd_sub.TabIndex = 7;
            uiTabControl_gclqd_sub.TabSelectedColor = Color.White;
            uiTabControl_gclqd_sub.TabSelectedForeColor = Color.FromArgb(230, 80, 80);
            uiTabControl_gclqd_sub.TabSelectedHighColor = Color.FromArgb(230, 80, 80);
            uiTabControl_gclqd_sub.TabSelectedHighColorSize = 2;
            uiTabControl_gclqd_sub.TabUnSelectedForeColor = Color.FromArgb(102, 102, 102);
            uiTabControl_gclqd_sub.Click += uiTabControl_gclqd_sub_Click;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = Color.FromArgb(251, 238, 238);
            tabPage3.Location = new Point(0, 40);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(864, 0);
            tabPage3.TabIndex = 1;
            tabPage3.Text = "主要工日";
            // 
            // tabPage2
            // 
            tabPage2.BackColor = Color.FromArgb(251, 238, 238);
            tabPage2.Location = new Point(0, 40);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new Size(864, 0);
            tabPage2.TabIndex = 2;
            tabPage2.Text = "主要材料";
            // 
            // tabPage4
            // 
            tabPage4.BackColor = Color.FromArgb(251, 238, 238);
            tabPage4.Location = new Point(0, 40);
            tabPage4.Name = "tabPage4";
            tabPage4.Size = new Size(864, 0);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "主要机械";
            // 
            // tabPage5
            // 
            tabPage5.BackColor = Color.FromArgb(251, 238, 238);
            tabPage5.Location = new Point(0, 40);
            tabPage5.Name = "tabPage5";
            tabPage5.Size = new Size(864, 0);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "发包人提供材料和工程设备";
            // 
            // gclqd_dataGridView
            // 
            gclqd_dataGridView.AllowUserToAddRows = false;
            gclqd_dataGridView.AllowUserToDeleteRows = false;
            gclqd_dataGridView.AllowUserToResizeColumns = false;
            gclqd_dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(251, 238, 238);
            gclqd_dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            gclqd_dataGridView.BackgroundColor = Color.White;
            gclqd_dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle7.Font = new Font("Microsoft YaHei UI", 9F);
            dataGridViewCellStyle7.ForeColor = Color.White;
            dataGridViewCellStyle7.SelectionBackColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            gclqd_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            gclqd_dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Microsoft YaHei UI", 9F);
            dataGridViewCellStyle8.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle8.SelectionBackColor = Color.FromArgb(241, 160, 160);
            dataGridViewCellStyle8.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            gclqd_dataGridView.DefaultCellStyle = dataGridViewCellStyle8;
            gclqd_dataGridView.Dock = DockStyle.Fill;
            gclqd_dataGridView.EnableHeadersVisualStyles = false;
            gclqd_dataGridView.Font = new Font("微软雅黑", 12F);
            gclqd_dataGridView.GridColor = Color.FromArgb(230, 80, 80);
            gclqd_dataGridView.Location = new Point(0, 0);
            gclqd_dataGridView.MultiSelect = false;
            gclqd_dataGridView.Name = "gclqd_dataGridView";
            gclqd_dataGridView.ReadOnly = true;
            gclqd_dataGridView.RectColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(251, 238, 238);
            dataGridViewCellStyle9.Font = new Font("微软雅黑", 12F);
            dataGridViewCellStyle9.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle9.SelectionBackColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle9.SelectionForeColor = Color.White;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            gclqd_dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            gclqd_dataGridView.RowHeadersVisible = false;
            gclqd_dataGridView.RowHeight = 30;
            dataGridViewCellStyle10.BackColor = Color.White;
            gclqd_dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle10;
            gclqd_dataGridView.RowTemplate.Height = 30;
            gclqd_dataGridView.SelectedIndex = -1;
            gclqd_dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gclqd_dataGridView.ShowGridLine = true;
            gclqd_dataGridView.Size = new Size(923, 360);
            gclqd_dataGridView.StripeOddColor = Color.FromArgb(251, 238, 238);
            gclqd_dataGridView.Style = Sunny.UI.UIStyle.Red;
            gclqd_dataGridView.TabIndex = 1;
            gclqd_dataGridView.CellClick += gclqd_dataGridView_CellClick;
            // 
            // gclqd_sub_dataGridView
            // 
            gclqd_sub_dataGridView.AllowUserToAddRows = false;
            gclqd_sub_dataGridView.AllowUserToDeleteRows = false;
            gclqd_sub_dataGridView.AllowUserToResizeColumns = false;
            gclqd_sub_dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle16.BackColor = Color.FromArgb(251, 238, 238);
            gclqd_sub_dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            gclqd_sub_dataGridView.BackgroundColor = Color.White;
            gclqd_sub_dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle17.Font = new Font("Microsoft YaHei UI", 9F);
            dataGridViewCellStyle17.ForeColor = Color.White;
            dataGridViewCellStyle17.SelectionBackColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            gclqd_sub_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            gclqd_sub_dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = SystemColors.Window;
            dataGridViewCellStyle18.Font = new Font("Microsoft YaHei UI", 9F);
            dataGridViewCellStyle18.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle18.SelectionBackColor = Color.FromArgb(241, 160, 160);
            dataGridViewCellStyle18.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            gclqd_sub_dataGridView.DefaultCellStyle = dataGridViewCellStyle18;
            gclqd_sub_dataGridView.Dock = DockStyle.Fill;
            gclqd_sub_dataGridView.EnableHeadersVisualStyles = false;
            gclqd_sub_dataGridView.Font = new Font("微软雅黑", 12F);
            gclqd_sub_dataGridView.GridColor = Color.FromArgb(230, 80, 80);
            gclqd_sub_dataGridView.Location = new Point(0, 0);
            gclqd_sub_dataGridView.MultiSelect = false;
            gclqd_sub_dataGridView.Name = "gclqd_sub_dataGridView";
            gclqd_sub_dataGridView.ReadOnly = true;
            gclqd_sub_dataGridView.RectColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = Color.FromArgb(251, 238, 238);
            dataGridViewCellStyle19.Font = new Font("微软雅黑", 12F);
            dataGridViewCellStyle19.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle19.SelectionBackColor = Color.FromArgb(230, 80, 80);
            dataGridViewCellStyle19.SelectionForeColor = Color.White;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
            gclqd_sub_dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            gclqd_sub_dataGridView.RowHeadersVisible = false;
            gclqd_sub_dataGridView.RowHeight = 30;
            dataGridViewCellStyle20.BackColor = Color.White;
            gclqd_sub_dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle20;
            gclqd_sub_dataGridView.RowTemplate.Height = 30;
            gclqd_sub_dataGridView.SelectedIndex = -1;
            gclqd_sub_dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gclqd_sub_dataGridView.ShowGridLine = true;
            gclqd_sub_dataGridView.Size = new Size(923, 233);
            gclqd_sub_dataGridView.StripeOddColor = Color.FromArgb(251, 238, 238);
            gclqd_sub_dataGridView.Style = Sunny.UI.UIStyle.Red;
            gclqd_sub_dataGridView.TabIndex = 2;
            // 
            // richTextBox_gclqd
            // 
            richTextBox_gclqd.BackColor = SystemColors.ControlLightLight;
            richTextBox_gclqd.Dock = DockStyle.Fill;
            richTextBox_gclqd.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            richTextBox_gclqd.Location = new Point(0, 0);
            richTextBox_gclqd.Name = "richTextBox_gclqd";
            richTextBox_gclqd.ReadOnly = true;
            richTextBox_gclqd.Size = new Size(923, 597);
            richTextBox_gclqd.TabIndex = 7;
            richTextBox_gclqd.Text = "总说明";
            richTextBox_gclqd.Visible = false;
            // 
            // btn_dr_gclqd_xml
            // 
            btn_dr_gclqd_xml.BackColor = Color.White;
            btn_dr_gclqd_xml.Cursor = Cursors.Hand;
            btn_dr_gclqd_xml.FillColor = Color.White;
            btn_dr_gclqd_xml.FillDisableColor = Color.FromArgb(208, 17, 27);
            btn_dr_gclqd_xml.FillHoverColor = Color.FromArgb(208, 17, 27);
            btn_dr_gclqd_xml.FillPressColor = Color.FromArgb(208, 17, 27);
            btn_dr_gclqd_xml.FillSelectedColor = Color.FromArgb(208, 17, 27);
            btn_dr_gclqd_xml.Font = new Font("Microsoft YaHei UI", 9F);
            btn_dr_gclqd_xml.ForeColor = Color.FromArgb(208, 17, 27);
            btn_dr_gclqd_xml.Location = new Point(4, 5);
            btn_dr_gclqd_xml.MinimumSize = new Size(1, 1);
            btn_dr_gclqd_xml.Name = "btn_dr_gclqd_xml";
            btn_dr_gclqd_xml.RectColor = Color.FromArgb(208, 17, 27);
            btn_dr_gclqd_xml.Size = new Size(202, 29);
            btn_dr_gclqd_xml.Style = Sunny.UI.UIStyle.Custom;
            btn_dr_gclqd_xml.TabIndex = 9;
            btn_dr_gclqd_xml.Text = "导入已标价工程量清单XML文件";
            btn_dr_gclqd_xml.Click += btn_dr_gclqd_xml_Click;
            // 
            // btn_dcgclqd_xml
            // 
            btn_dcgclqd_xml.BackColor = Color.White;
            btn_dcgclqd_xml.Cursor = Cursors.Hand;
            btn_dcgclqd_xml.FillColor = Color.White;
            btn_dcgclqd_xml.FillDisableColor = Color.FromArgb(208, 17, 27);
            btn_dcgclqd_xml.FillHoverColor = Color.FromArgb(208, 17, 27);
            btn_dcgclqd_xml.FillPressColor = Color.FromArgb(208, 17, 27);
            btn_dcgclqd_xml.FillSelectedColor = Color.FromArgb(208, 17, 27);
            btn_dcgclqd_xml.Font = new Font("Microsoft YaHei UI", 9F);
            btn_dcgclqd_xml.ForeColor = Color.FromArgb(208, 17, 27);
            btn_dcgclqd_xml.Location = new Point(217, 5);
            btn_dcgclqd_xml.MinimumSize = new Size(1, 1);
            btn_dcgclqd_xml.Name = "btn_dcgclqd_xml";
            btn_dcgclqd_xml.RectColor = Color.FromArgb(208, 17, 27);
            btn_dcgclqd_xml.Size = new Size(177, 28);
            btn_dcgclqd_xml.Style = Sunny.UI.UIStyle.Custom;
            btn_dcgclqd_xml.TabIndex = 2;
            btn_dcgclqd_xml.Text = "导出招标工程量单XML文件";
            btn_dcgclqd_xml.Click += btn_dcgclqd_xml_Click;
            // 
            // uiTabControl_gclqd
            // 
            uiTabControl_gclqd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiTabControl_gclqd.Controls.Add(tabPage1);
            uiTabControl_gclqd.DrawMode = TabDrawMode.OwnerDrawFixed;
            uiTabControl_gclqd.FillColor = Color.FromArgb(251, 238, 238);
            uiTabControl_gclqd.Font = new Font("Microsoft YaHei UI", 9F);
            uiTabControl_gclqd.ItemSize = new Size(150, 40);
            uiTabControl_gclqd.Location = new Point(2, 38);
            uiTabControl_gclqd.MainPage = "";
            uiTabControl_gclqd.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            uiTabControl_gclqd.Name = "uiTabControl_gclqd";
            uiTabControl_gclqd.SelectedIndex = 0;
            uiTabControl_gclqd.Size = new Size(925, 40);
            uiTabControl_gclqd.SizeMode = TabSizeMode.Fixed;
            uiTabControl_gclqd.Style = Sunny.UI.UIStyle.Custom;
            uiTabControl_gclqd.TabBackColor = Color.White;
            uiTabControl_gclqd.TabIndex = 8;
            uiTabControl_gclqd.TabSelectedColor = Color.White;
            uiTabControl_gclqd.TabSelectedForeColor = Color.FromArgb(230, 80, 80);
            uiTabControl_gclqd.TabSelectedHighColor = Color.FromArgb(230, 80, 80);
            uiTabControl_gclqd.TabSelectedHighColorSize = 2;
            uiTabControl_gclqd.TabUnSelectedForeColor = Color.FromArgb(102, 102, 102);
            uiTabControl_gclqd.Click += uiTabControl_gclqd_Click_1;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = Color.FromArgb(251, 238, 238);
            tabPage1.Location = new Point(0, 40);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new Size(925, 0);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "tabPage1";
            // 
            // tabPage10
            // 
            tabPage10.BackColor = Color.FromArgb(251, 238, 238);
            tabPage10.Controls.Add(splitContainer2);
            tabPage10.Location = new Point(0, 40);
            tabPage10.Name = "tabPage10";
            tabPage10.Size = new Size(1170, 619);
            tabPage10.TabIndex = 2;
            tabPage10.Text = "签章";
            // 
            // splitContainer2
            // 
            splitContainer2.BackColor = Color.White;
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.FixedPanel = FixedPanel.Panel1;
            splitContainer2.Location = new Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.BackColor = Color.FromArgb(248, 248, 248);
            splitContainer2.Panel1.Controls.Add(uiProcessBar_sc);
            splitContainer2.Panel1.Controls.Add(uiButton_scpdf);
            splitContainer2.Panel1.Controls.Add(uiTreeView_scpdf);
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.BackColor = Color.White;
            splitContainer2.Panel2.Controls.Add(webBrowser_scpdf);
            splitContainer2.Panel2.Controls.Add(linkLabel_scpdf);
            splitContainer2.Panel2.Resize += splitContainer2_Panel2_Resize;
            splitContainer2.Size = new Size(1170, 619);
            splitContainer2.SplitterDistance = 300;
            splitContainer2.SplitterWidth = 3;
            splitContainer2.TabIndex = 4;
            // 
            // uiProcessBar_sc
            // 
            uiProcessBar_sc.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiProcessBar_sc.FillColor = Color.FromArgb(251, 238, 238);
            uiProcessBar_sc.Font = new Font("微软雅黑", 12F);
            uiProcessBar_sc.ForeColor = Color.FromArgb(230, 80, 80);
            uiProcessBar_sc.Location = new Point(3, 587);
            uiProcessBar_sc.MinimumSize = new Size(70, 5);
            uiProcessBar_sc.Name = "uiProcessBar_sc";
            uiProcessBar_sc.RectColor = Color.FromArgb(230, 80, 80);
            uiProcessBar_sc.Size = new Size(297, 31);
            uiProcessBar_sc.Style = Sunny.UI.UIStyle.Red;
            uiProcessBar_sc.TabIndex = 3;
            uiProcessBar_sc.Text = "uiProcessBar1";
            // 
            // uiButton_scpdf
            // 
            uiButton_scpdf.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiButton_scpdf.BackColor = Color.White;
            uiButton_scpdf.Cursor = Cursors.Hand;
            uiButton_scpdf.FillColor = Color.White;
            uiButton_scpdf.FillDisableColor = Color.FromArgb(208, 17, 27);
            uiButton_scpdf.FillHoverColor = Color.FromArgb(208, 17, 27);
            uiButton_scpdf.FillPressColor = Color.FromArgb(208, 17, 27);
            uiButton_scpdf.FillSelectedColor = Color.FromArgb(208, 17, 27);
            uiButton_scpdf.Font = new Font("Microsoft YaHei UI", 9F);
            uiButton_scpdf.ForeColor = Color.FromArgb(208, 17, 27);
            uiButton_scpdf.ForeDisableColor = Color.White;
            uiButton_scpdf.Location = new Point(9, 5);
            uiButton_scpdf.MinimumSize = new Size(1, 1);
            uiButton_scpdf.Name = "uiButton_scpdf";
            uiButton_scpdf.RectColor = Color.FromArgb(208, 17, 27);
            uiButton_scpdf.Size = new Size(279, 28);
            uiButton_scpdf.Style = Sunny.UI.UIStyle.Custom;
            uiButton_scpdf.TabIndex = 1;
            uiButton_scpdf.Text = "生成pdf";
            uiButton_scpdf.Click += uiButton_scpdf_Click;
            // 
            // uiTreeView_scpdf
            // 
            uiTreeView_scpdf.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiTreeView_scpdf.FillColor = Color.White;
            uiTreeView_scpdf.Font = new Font("Microsoft YaHei UI", 9F);
            uiTreeView_scpdf.Location = new Point(1, 40);
            uiTreeView_scpdf.Margin = new Padding(4, 5, 4, 5);
            uiTreeView_scpdf.MinimumSize = new Size(1, 1);
            uiTreeView_scpdf.Name = "uiTreeView_scpdf";
            uiTreeView_scpdf.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            uiTreeView_scpdf.RectColor = Color.FromArgb(230, 80, 80);
            uiTreeView_scpdf.RectSides = ToolStripStatusLabelBorderSides.None;
            uiTreeView_scpdf.SelectedNode = null;
            uiTreeView_scpdf.Size = new Size(297, 560);
            uiTreeView_scpdf.Style = Sunny.UI.UIStyle.Red;
            uiTreeView_scpdf.TabIndex = 0;
            uiTreeView_scpdf.Text = "uiTreeView_scpdf";
            uiTreeView_scpdf.TextAlignment = ContentAlignment.MiddleCenter;
            uiTreeView_scpdf.NodeMouseClick += uiTreeView_scpdf_NodeMouseClick;
            // 
            // webBrowser_scpdf
            // 
            webBrowser_scpdf.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            webBrowser_scpdf.Location = new Point(0, 0);
            webBrowser_scpdf.MinimumSize = new Size(20, 20);
            webBrowser_scpdf.Name = "webBrowser_scpdf";
            webBrowser_scpdf.Size = new Size(867, 616);
            webBrowser_scpdf.TabIndex = 3;
            webBrowser_scpdf.Visible = false;
            webBrowser_scpdf.Url = new Uri("", UriKind.Relative);
            webBrowser_scpdf.Resize += webBrowser_scpdf_Resize;
            // 
            // linkLabel_scpdf
            // 
            linkLabel_scpdf.Anchor = AnchorStyles.Left;
            linkLabel_scpdf.AutoSize = true;
            linkLabel_scpdf.Location = new Point(424, 320);
            linkLabel_scpdf.Name = "linkLabel_scpdf";
            linkLabel_scpdf.Size = new Size(80, 17);
            linkLabel_scpdf.TabIndex = 15;
            linkLabel_scpdf.TabStop = true;
            linkLabel_scpdf.Text = "打开文件位置";
            linkLabel_scpdf.Visible = false;
            linkLabel_scpdf.LinkClicked += linkLabel_scpdf_LinkClicked;
            // 
            // uiPanel_select_file
            // 
            uiPanel_select_file.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uiPanel_select_file.Controls.Add(uiSymbolButton_file_del);
            uiPanel_select_file.Controls.Add(uiSymbolButton_file_open);
            uiPanel_select_file.Controls.Add(listView_select_file);
            uiPanel_select_file.Controls.Add(uiLabel2);
            uiPanel_select_file.Controls.Add(uiLabel_select_file);
            uiPanel_select_file.FillColor = SystemColors.AppWorkspace;
            uiPanel_select_file.Font = new Font("Microsoft YaHei UI", 9F);
            uiPanel_select_file.ForeDisableColor = SystemColors.ActiveCaption;
            uiPanel_select_file.Location = new Point(147, 89);
            uiPanel_select_file.Margin = new Padding(4, 5, 4, 5);
            uiPanel_select_file.MinimumSize = new Size(1, 1);
            uiPanel_select_file.Name = "uiPanel_select_file";
            uiPanel_select_file.Radius = 20;
            uiPanel_select_file.RectColor = Color.Black;
            uiPanel_select_file.Size = new Size(1006, 541);
            uiPanel_select_file.Style = Sunny.UI.UIStyle.Custom;
            uiPanel_select_file.TabIndex = 8;
            uiPanel_select_file.Text = "uiPanel1";
            uiPanel_select_file.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiSymbolButton_file_del
            // 
            uiSymbolButton_file_del.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uiSymbolButton_file_del.BackColor = Color.DarkGray;
            uiSymbolButton_file_del.Cursor = Cursors.Hand;
            uiSymbolButton_file_del.Enabled = false;
            uiSymbolButton_file_del.FillColor = Color.FromArgb(251, 238, 238);
            uiSymbolButton_file_del.FillHoverColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton_file_del.FillPressColor = Color.FromArgb(202, 87, 89);
            uiSymbolButton_file_del.FillSelectedColor = Color.FromArgb(202, 87, 89);
            uiSymbolButton_file_del.Font = new Font("微软雅黑", 9F);
            uiSymbolButton_file_del.ForeColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton_file_del.ImageAlign = ContentAlignment.TopCenter;
            uiSymbolButton_file_del.Location = new Point(938, 135);
            uiSymbolButton_file_del.MinimumSize = new Size(1, 1);
            uiSymbolButton_file_del.Name = "uiSymbolButton_file_del";
            uiSymbolButton_file_del.Padding = new Padding(0, 7, 0, 6);
            uiSymbolButton_file_del.Radius = 20;
            uiSymbolButton_file_del.RectColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton_file_del.RectHoverColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton_file_del.RectPressColor = Color.FromArgb(202, 87, 89);
            uiSymbolButton_file_del.RectSelectedColor = Color.FromArgb(202, 87, 89);
            uiSymbolButton_file_del.Size = new Size(54, 56);
            uiSymbolButton_file_del.Style = Sunny.UI.UIStyle.Red;
            uiSymbolButton_file_del.Symbol = 61460;
            uiSymbolButton_file_del.TabIndex = 13;
            uiSymbolButton_file_del.Text = "删除";
            uiSymbolButton_file_del.TextAlign = ContentAlignment.BottomCenter;
            uiSymbolButton_file_del.Click += uiSymbolButton_file_del_Click;
            // 
            // uiSymbolButton_file_open
            // 
            uiSymbolButton_file_open.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uiSymbolButton_file_open.BackColor = Color.DarkGray;
            uiSymbolButton_file_open.Cursor = Cursors.Hand;
            uiSymbolButton_file_open.Enabled = false;
            uiSymbolButton_file_open.FillColor = Color.FromArgb(251, 238, 238);
            uiSymbolButton_file_open.FillHoverColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton_file_open.FillPressColor = Color.FromArgb(202, 87, 89);
            uiSymbolButton_file_open.FillSelectedColor = Color.FromArgb(202, 87, 89);
            uiSymbolButton_file_open.Font = new Font("微软雅黑", 9F);
            uiSymbolButton_file_open.ForeColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton_file_open.ImageAlign = ContentAlignment.TopCenter;
            uiSymbolButton_file_open.Location = new Point(938, 73);
            uiSymbolButton_file_open.MinimumSize = new Size(1, 1);
            uiSymbolButton_file_open.Name = "uiSymbolButton_file_open";
            uiSymbolButton_file_open.Padding = new Padding(0, 7, 0, 6);
            uiSymbolButton_file_open.Radius = 20;
            uiSymbolButton_file_open.RectColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton_file_open.RectHoverColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton_file_open.RectPressColor = Color.FromArgb(202, 87, 89);
            uiSymbolButton_file_open.RectSelectedColor = Color.FromArgb(202, 87, 89);
            uiSymbolButton_file_open.Size = new Size(54, 56);
            uiSymbolButton_file_open.Style = Sunny.UI.UIStyle.Red;
            uiSymbolButton_file_open.Symbol = 61714;
            uiSymbolButton_file_open.TabIndex = 12;
            uiSymbolButton_file_open.Text = "打开";
            uiSymbolButton_file_open.TextAlign = ContentAlignment.BottomCenter;
            uiSymbolButton_file_open.Click += uiSymbolButton_file_open_Click;
            // 
            // listView_select_file
            // 
            listView_select_file.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listView_select_file.Font = new Font("Microsoft YaHei UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            listView_select_file.FullRowSelect = true;
            listView_select_file.GridLines = true;
            listView_select_file.HideSelection = false;
            listView_select_file.Location = new Point(11, 49);
            listView_select_file.Name = "listView_select_file";
            listView_select_file.Size = new Size(921, 480);
            listView_select_file.TabIndex = 3;
            listView_select_file.TileSize = new Size(2024, 66);
            listView_select_file.UseCompatibleStateImageBehavior = false;
            listView_select_file.View = View.Tile;
            listView_select_file.Click += listView_select_file_Click;
            listView_select_file.DoubleClick += listView_select_file_DoubleClick;
            // 
            // uiLabel2
            // 
            uiLabel2.BackColor = Color.FromArgb(208, 17, 27);
            uiLabel2.Font = new Font("Microsoft YaHei UI", 9F);
            uiLabel2.Location = new Point(10, 18);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new Size(1, 20);
            uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            uiLabel2.TabIndex = 2;
            uiLabel2.Text = "uiLabel2";
            uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel_select_file
            // 
            uiLabel_select_file.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiLabel_select_file.BackColor = Color.FromArgb(208, 17, 27);
            uiLabel_select_file.Font = new Font("Microsoft YaHei UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            uiLabel_select_file.Location = new Point(10, 10);
            uiLabel_select_file.Name = "uiLabel_select_file";
            uiLabel_select_file.Size = new Size(922, 36);
            uiLabel_select_file.Style = Sunny.UI.UIStyle.Custom;
            uiLabel_select_file.TabIndex = 1;
            uiLabel_select_file.Text = "编 辑 文 件 选 择";
            uiLabel_select_file.ForeColor = Color.FromArgb(248, 248, 248);
            uiLabel_select_file.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // uiButton_prev_gclqd
            // 
            uiButton_prev_gclqd.Cursor = Cursors.Hand;
            uiButton_prev_gclqd.FillColor = Color.White;
            uiButton_prev_gclqd.FillHoverColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_gclqd.FillPressColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_gclqd.FillSelectedColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_gclqd.Font = new Font("微软雅黑", 12F);
            uiButton_prev_gclqd.ForeColor = Color.FromArgb(96, 98, 102);
            uiButton_prev_gclqd.ForeHoverColor = Color.FromArgb(80, 160, 255);
            uiButton_prev_gclqd.ForePressColor = Color.FromArgb(74, 131, 229);
            uiButton_prev_gclqd.ForeSelectedColor = Color.FromArgb(74, 131, 229);
            uiButton_prev_gclqd.Location = new Point(427, 5);
            uiButton_prev_gclqd.MinimumSize = new Size(1, 1);
            uiButton_prev_gclqd.Name = "uiButton_prev_gclqd";
            uiButton_prev_gclqd.RectColor = Color.FromArgb(216, 219, 227);
            uiButton_prev_gclqd.RectHoverColor = Color.FromArgb(197, 222, 255);
            uiButton_prev_gclqd.Size = new Size(149, 35);
            uiButton_prev_gclqd.Style = Sunny.UI.UIStyle.Blue;
            uiButton_prev_gclqd.TabIndex = 13;
            uiButton_prev_gclqd.Text = "上一步";
            uiButton_prev_gclqd.Click += uiButton_prev_gclqd_Click;
            // 
            // uiButton_next_gclqd
            // 
            uiButton_next_gclqd.Cursor = Cursors.Hand;
            uiButton_next_gclqd.FillColor = Color.White;
            uiButton_next_gclqd.FillHoverColor = Color.FromArgb(235, 243, 255);
            uiButton_next_gclqd.FillPressColor = Color.FromArgb(235, 243, 255);
            uiButton_next_gclqd.FillSelectedColor = Color.FromArgb(235, 243, 255);
            uiButton_next_gclqd.Font = new Font("微软雅黑", 12F);
            uiButton_next_gclqd.ForeColor = Color.FromArgb(96, 98, 102);
            uiButton_next_gclqd.ForeHoverColor = Color.FromArgb(80, 160, 255);
            uiButton_next_gclqd.ForePressColor = Color.FromArgb(74, 131, 229);
            uiButton_next_gclqd.ForeSelectedColor = Color.FromArgb(74, 131, 229);
            uiButton_next_gclqd.Location = new Point(591, 5);
            uiButton_next_gclqd.MinimumSize = new Size(1, 1);
            uiButton_next_gclqd.Name = "uiButton_next_gclqd";
            uiButton_next_gclqd.RectColor = Color.FromArgb(216, 219, 227);
            uiButton_next_gclqd.RectHoverColor = Color.FromArgb(197, 222, 255);
            uiButton_next_gclqd.Size = new Size(149, 35);
            uiButton_next_gclqd.Style = Sunny.UI.UIStyle.Blue;
            uiButton_next_gclqd.TabIndex = 14;
            uiButton_next_gclqd.Text = "下一步";
            uiButton_next_gclqd.Click += uiButton_next_gclqd_Click;
            // 
            // uiButton_prev_impfile1
            // 
            uiButton_prev_impfile1.Cursor = Cursors.Hand;
            uiButton_prev_impfile1.FillColor = Color.White;
            uiButton_prev_impfile1.FillHoverColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_impfile1.FillPressColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_impfile1.FillSelectedColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_impfile1.Font = new Font("微软雅黑", 12F);
            uiButton_prev_impfile1.ForeColor = Color.FromArgb(96, 98, 102);
            uiButton_prev_impfile1.ForeHoverColor = Color.FromArgb(80, 160, 255);
            uiButton_prev_impfile1.ForePressColor = Color.FromArgb(74, 131, 229);
            uiButton_prev_impfile1.ForeSelectedColor = Color.FromArgb(74, 131, 229);
            uiButton_prev_impfile1.Location = new Point(381, 2);
            uiButton_prev_impfile1.MinimumSize = new Size(1, 1);
            uiButton_prev_impfile1.Name = "uiButton_prev_impfile1";
            uiButton_prev_impfile1.RectColor = Color.FromArgb(216, 219, 227);
            uiButton_prev_impfile1.RectHoverColor = Color.FromArgb(197, 222, 255);
            uiButton_prev_impfile1.Size = new Size(120, 35);
            uiButton_prev_impfile1.Style = Sunny.UI.UIStyle.Blue;
            uiButton_prev_impfile1.TabIndex = 10;
            uiButton_prev_impfile1.Text = "上一步";
            uiButton_prev_impfile1.Click += uiButton_prev_impfile1_Click;
            // 
            // uiButton_next_impfile1
            // 
            uiButton_next_impfile1.Cursor = Cursors.Hand;
            uiButton_next_impfile1.FillColor = Color.White;
            uiButton_next_impfile1.FillHoverColor = Color.FromArgb(235, 243, 255);
            uiButton_next_impfile1.FillPressColor = Color.FromArgb(235, 243, 255);
            uiButton_next_impfile1.FillSelectedColor = Color.FromArgb(235, 243, 255);
            uiButton_next_impfile1.Font = new Font("微软雅黑", 12F);
            uiButton_next_impfile1.ForeColor = Color.FromArgb(96, 98, 102);
            uiButton_next_impfile1.ForeHoverColor = Color.FromArgb(80, 160, 255);
            uiButton_next_impfile1.ForePressColor = Color.FromArgb(74, 131, 229);
            uiButton_next_impfile1.ForeSelectedColor = Color.FromArgb(74, 131, 229);
            uiButton_next_impfile1.Location = new Point(528, 2);
            uiButton_next_impfile1.MinimumSize = new Size(1, 1);
            uiButton_next_impfile1.Name = "uiButton_next_impfile1";
            uiButton_next_impfile1.RectColor = Color.FromArgb(216, 219, 227);
            uiButton_next_impfile1.RectHoverColor = Color.FromArgb(197, 222, 255);
            uiButton_next_impfile1.Size = new Size(120, 35);
            uiButton_next_impfile1.Style = Sunny.UI.UIStyle.Blue;
            uiButton_next_impfile1.TabIndex = 11;
            uiButton_next_impfile1.Text = "下一步";
            uiButton_next_impfile1.Click += uiButton_next_impfile1_Click;
            // 
            // uiButton_prev_impfile
            // 
            uiButton_prev_impfile.Anchor = AnchorStyles.Left;
            uiButton_prev_impfile.Cursor = Cursors.Hand;
            uiButton_prev_impfile.FillColor = Color.White;
            uiButton_prev_impfile.FillHoverColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_impfile.FillPressColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_impfile.FillSelectedColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_impfile.Font = new Font("微软雅黑", 12F);
            uiButton_prev_impfile.ForeColor = Color.FromArgb(96, 98, 102);
            uiButton_prev_impfile.ForeHoverColor = Color.FromArgb(80, 160, 255);
            uiButton_prev_impfile.ForePressColor = Color.FromArgb(74, 131, 229);
            uiButton_prev_impfile.ForeSelectedColor = Color.FromArgb(74, 131, 229);
            uiButton_prev_impfile.Location = new Point(253, 355);
            uiButton_prev_impfile.MinimumSize = new Size(1, 1);
            uiButton_prev_impfile.Name = "uiButton_prev_impfile";
            uiButton_prev_impfile.RectColor = Color.FromArgb(216, 219, 227);
            uiButton_prev_impfile.RectHoverColor = Color.FromArgb(197, 222, 255);
            uiButton_prev_impfile.Size = new Size(120, 35);
            uiButton_prev_impfile.Style = Sunny.UI.UIStyle.Blue;
            uiButton_prev_impfile.TabIndex = 12;
            uiButton_prev_impfile.Text = "上一步";
            uiButton_prev_impfile.Click += uiButton_prev_impfile_Click;
            // 
            // uiButton_next_impfile
            // 
            uiButton_next_impfile.Anchor = AnchorStyles.Left;
            uiButton_next_impfile.Cursor = Cursors.Hand;
            uiButton_next_impfile.FillColor = Color.White;
            uiButton_next_impfile.FillHoverColor = Color.FromArgb(235, 243, 255);
            uiButton_next_impfile.FillPressColor = Color.FromArgb(235, 243, 255);
            uiButton_next_impfile.FillSelectedColor = Color.FromArgb(235, 243, 255);
            uiButton_next_impfile.Font = new Font("微软雅黑", 12F);
            uiButton_next_impfile.ForeColor = Color.FromArgb(96, 98, 102);
            uiButton_next_impfile.ForeHoverColor = Color.FromArgb(80, 160, 255);
            uiButton_next_impfile.ForePressColor = Color.FromArgb(74, 131, 229);
            uiButton_next_impfile.ForeSelectedColor = Color.FromArgb(74, 131, 229);
            uiButton_next_impfile.Location = new Point(453, 355);
            uiButton_next_impfile.MinimumSize = new Size(1, 1);
            uiButton_next_impfile.Name = "uiButton_next_impfile";
            uiButton_next_impfile.RectColor = Color.FromArgb(216, 219, 227);
            uiButton_next_impfile.RectHoverColor = Color.FromArgb(197, 222, 255);
            uiButton_next_impfile.Size = new Size(120, 35);
            uiButton_next_impfile.Style = Sunny.UI.UIStyle.Blue;
            uiButton_next_impfile.TabIndex = 13;
            uiButton_next_impfile.Text = "下一步";
            uiButton_next_impfile.Click += uiButton_next_impfile_Click;
            // 
            // panel_kbylb
            // 
            panel_kbylb.Controls.Add(uiButton_next_kbylb);
            panel_kbylb.Controls.Add(uiButton_prev_kbylb);
            panel_kbylb.Controls.Add(cgqd_dataGridView);
            panel_kbylb.Dock = DockStyle.Fill;
            panel_kbylb.Location = new Point(0, 0);
            panel_kbylb.Name = "panel_kbylb";
            panel_kbylb.Size = new Size(928, 656);
            panel_kbylb.TabIndex = 10;
            // 
            // uiButton_prev_kbylb
            // 
            uiButton_prev_kbylb.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            uiButton_prev_kbylb.Cursor = Cursors.Hand;
            uiButton_prev_kbylb.FillColor = Color.White;
            uiButton_prev_kbylb.FillHoverColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_kbylb.FillPressColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_kbylb.FillSelectedColor = Color.FromArgb(235, 243, 255);
            uiButton_prev_kbylb.Font = new Font("微软雅黑", 12F);
            uiButton_prev_kbylb.ForeColor = Color.FromArgb(96, 98, 102);
            uiButton_prev_kbylb.ForeHoverColor = Color.FromArgb(80, 160, 255);
            uiButton_prev_kbylb.ForePressColor = Color.FromArgb(74, 131, 229);
            uiButton_prev_kbylb.ForeSelectedColor = Color.FromArgb(74, 131, 229);
            uiButton_prev_kbylb.Location = new Point(304, 618);
            uiButton_prev_kbylb.MinimumSize = new Size(1, 1);
            uiButton_prev_kbylb.Name = "uiButton_prev_kbylb";
            uiButton_prev_kbylb.RectColor = Color.FromArgb(216, 219, 227);
            uiButton_prev_kbylb.RectHoverColor = Color.FromArgb(197, 222, 255);
            uiButton_prev_kbylb.Size = new Size(120, 35);
            uiButton_prev_kbylb.Style = Sunny.UI.UIStyle.Blue;
            uiButton_prev_kbylb.TabIndex = 8;
            uiButton_prev_kbylb.Text = "上一步";
            uiButton_prev_kbylb.Click += uiButton_prev_kbylb_Click;
            // 
            // uiButton_next_kbylb
            // 
            uiButton_next_kbylb.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiButton_next_kbylb.Cursor = Cursors.Hand;
            uiButton_next_kbylb.FillColor = Color.White;
            uiButton_next_kbylb.FillHoverColor = Color.FromArgb(235, 243, 255);
            uiButton_next_kbylb.FillPressColor = Color.FromArgb(235, 243, 255);
            uiButton_next_kbylb.FillSelectedColor = Color.FromArgb(235, 243, 255);
            uiButton_next_kbylb.Font = new Font("微软雅黑", 12F);
            uiButton_next_kbylb.ForeColor = Color.FromArgb(96, 98, 102);
            uiButton_next_kbylb.ForeHoverColor = Color.FromArgb(80, 160, 255);
            uiButton_next_kbylb.ForePressColor = Color.FromArgb(74, 131, 229);
            uiButton_next_kbylb.ForeSelectedColor = Color.FromArgb(74, 131, 229);
            uiButton_next_kbylb.Location = new Point(499, 618);
            uiButton_next_kbylb.MinimumSize = new Size(1, 1);
            uiButton_next_kbylb.Name = "uiButton_next_kbylb";
            uiButton_next_kbylb.RectColor = Color.FromArgb(216, 219, 227);
            uiButton_next_kbylb.RectHoverColor = Color.FromArgb(197, 222, 255);
            uiButton_next_kbylb.Size = new Size(120, 35);
            uiButton_next_kbylb.Style = Sunny.UI.UIStyle.Blue;
            uiButton_next_kbylb.TabIndex = 9;
            uiButton_next_kbylb.Text = "下一步";
            uiButton_next_kbylb.Click += uiButton_next_kbylb_Click;
            // 
            // label_psnr_ts
            // 
            label_psnr_ts.AutoSize = true;
            label_psnr_ts.BackColor = Color.DimGray;
            label_psnr_ts.ForeColor = Color.White;
            label_psnr_ts.Location = new Point(6, 50);
            label_psnr_ts.Name = "label_psnr_ts";
            label_psnr_ts.Size = new Size(426, 17);
            label_psnr_ts.TabIndex = 3;
            label_psnr_ts.Text = "温馨提示：请正确填写评审内容对应的PDF文件页面数，只要输入起始页即可。";
            // 
            // linkLabel_open_file_path
            // 
            linkLabel_open_file_path.Anchor = AnchorStyles.Left;
            linkLabel_open_file_path.AutoSize = true;
            linkLabel_open_file_path.Location = new Point(481, 334);
            linkLabel_open_file_path.Name = "linkLabel_open_file_path";
            linkLabel_open_file_path.Size = new Size(80, 17);
            linkLabel_open_file_path.TabIndex = 14;
            linkLabel_open_file_path.TabStop = true;
            linkLabel_open_file_path.Text = "打开文件位置";
            linkLabel_open_file_path.LinkClicked += linkLabel_open_file_path_LinkClicked;
            // 
            // lblStatus
            // 
            lblStatus.BackColor = Color.Maroon;
            lblStatus.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lblStatus.ForeColor = Color.White;
            lblStatus.Location = new Point(12, 9);
            lblStatus.Name = "lblStatus";
            lblStatus.Text = "";
            lblStatus.Size = new Size(500, 60);
            lblStatus.TabIndex = 0;
            lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            lblStatus.Visible = false;
            // 
            // Main1Form
            // 
            BackColor = Color.FromArgb(158, 158, 158);
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1299, 720);
            AutoSize = true;
            Controls.Add(uiPanel_menu);
            Controls.Add(menuStrip1);
            Controls.Add(uiTabControl_main);
            Controls.Add(uiPanel_select_file);
            Controls.Add(lblStatus);
            Icon = Resources.favicon1;
            Name = "Main1Form";
            Text = "Main1Form";
            WindowState = FormWindowState.Maximized;
            Load += Main1Form_Load;
            Resize += Main1Form_Resize;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            uiPanel_menu.ResumeLayout(false);
            uiTabControl_main.ResumeLayout(false);
            tabPage8.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            zbwjOtherFileNamepanel.ResumeLayout(false);
            zbwjOtherFileNamepanel.PerformLayout();
            tabPage9.ResumeLayout(false);
            splitContainer7.Panel1.ResumeLayout(false);
            splitContainer7.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer7).EndInit();
            splitContainer7.ResumeLayout(false);
            panel_tbh.ResumeLayout(false);
            panel_kbylb.ResumeLayout(false);
            ((ISupportInitialize)cgqd_dataGridView).EndInit();
            panel_zbxmxx.ResumeLayout(false);
            uiTitlePanel2.ResumeLayout(false);
            splitContainer5.Panel1.ResumeLayout(false);
            splitContainer5.Panel1.PerformLayout();
            splitContainer5.Panel2.ResumeLayout(false);
            splitContainer5.Panel2.PerformLayout();
            ((ISupportInitialize)splitContainer5).EndInit();
            splitContainer5.ResumeLayout(false);
            uiTitlePanel1.ResumeLayout(false);
            uiTitlePanel1.PerformLayout();
            splitContainer4.Panel1.ResumeLayout(false);
            splitContainer4.Panel1.PerformLayout();
            splitContainer4.Panel2.ResumeLayout(false);
            splitContainer4.Panel2.PerformLayout();
            ((ISupportInitialize)splitContainer4).EndInit();
            splitContainer4.ResumeLayout(false);
            uiTitlePanel3.ResumeLayout(false);
            uiTitlePanel3.PerformLayout();
            splitContainer6.Panel1.ResumeLayout(false);
            splitContainer6.Panel1.PerformLayout();
            splitContainer6.Panel2.ResumeLayout(false);
            splitContainer6.Panel2.PerformLayout();
            ((ISupportInitialize)splitContainer6).EndInit();
            splitContainer6.ResumeLayout(false);
            uiPanel_psnr.ResumeLayout(false);
            ((ISupportInitialize)uiDataGridView_psnr).EndInit();
            ((ISupportInitialize)cgqd_dataGridView).EndInit();
            panel_tb_imp_file.ResumeLayout(false);
            pnl_gclqd_xml.ResumeLayout(false);
            uiPanel1.ResumeLayout(false);
            gclqd_datagride_splitContainer.Panel1.ResumeLayout(false);
            gclqd_datagride_splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)gclqd_datagride_splitContainer).EndInit();
            gclqd_datagride_splitContainer.ResumeLayout(false);
            gclqd_sub_datagride_splitContainer.Panel1.ResumeLayout(false);
            gclqd_sub_datagride_splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)gclqd_sub_datagride_splitContainer).EndInit();
            gclqd_sub_datagride_splitContainer.ResumeLayout(false);
            uiTabControl_gclqd_sub.ResumeLayout(false);
            ((ISupportInitialize)gclqd_dataGridView).EndInit();
            ((ISupportInitialize)gclqd_sub_dataGridView).EndInit();
            uiTabControl_gclqd.ResumeLayout(false);
            tabPage10.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            uiPanel_select_file.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

            FormClosing += Main1Form_FormClosing;
        }


        #endregion
    }
}
