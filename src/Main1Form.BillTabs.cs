/*
 * Builds the bill-of-quantities tables of Main1Form in the one shared grid, gclqd_dataGridView,
 * and switches them as the user clicks tabs. Most table builders clear the grid's columns and
 * rebuild them from "header:width" strings, or from explicit column objects. They then bring the
 * grid's split container to the front with its lower pane collapsed, and add one unbound row per
 * item in a form-level list whose Pid equals the given id. The first-level tab handler picks a
 * builder by the selected tab's caption, passing curTree2Id, and then turns off header sorting on
 * whatever columns now exist. Second-level tab clicks and row clicks on the 分部分项 or 技术措施 tables
 * call further loaders with curTree2Id or with the clicked row's first cell.
 */
using System;
using System.Windows.Forms;
using Sunny.UI;

namespace tenderFileEdit
{
    public partial class Main1Form : Form
    {
        #region 按钮
        //工程量清单项目计表
        private void gclqd_zygczgj(string id)
        {
            // Each entry is "header:width" and is split on ':' below, so a header may not contain
            // ':'. If one did, part of the header would land in x[1] and short.Parse would throw.
            string[] columnNameStrings = { "序号:80", "工程名称:300", "工程内容:300", "金额（元）:200", "备注:300" };
            // The columns are rebuilt from scratch on every call, so no column layout from the
            // previously shown table carries over.
            gclqd_dataGridView.Columns.Clear();
            // Brings the grid container in front of other controls in the same area, such as the
            // rich text box shown for 投标说明, and collapses Panel2 so the grid pane fills the
            // container.
            gclqd_datagride_splitContainer.BringToFront();
            gclqd_datagride_splitContainer.Panel2Collapsed = true;
            DataGridViewTextBoxColumn column;

            // i numbers the columns, so DataPropertyName becomes col0, col1, …; for example
            // "序号:80" gives header "序号", width 80 and property col0.
            int i = 0;
            foreach (string s in columnNameStrings)
            {
                string[] x = s.Split(':');
                column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = x[0];
                // short.Parse throws FormatException if the width part is not an integer. The
                // short is widened to the int Width property.
                column.Width = short.Parse(x[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            // Column 0 carries the sequence number and is centred; the other columns keep the
            // default alignment.
            gclqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Rows are added in list order, and only items whose Pid equals id are shown. An id
            // with no matches leaves just the headers.
            foreach (Zygczgj bean in zygczgjList)
            {
                if (bean.Pid == id)
                {
                    // Rows.Add() returns the index of the new empty row. Its cells are then filled
                    // by position, so the cell indexes must match the column order defined above.
                    int rowIndex = gclqd_dataGridView.Rows.Add(); //增加一行
                    gclqd_dataGridView.Rows[rowIndex].Cells[0].Value = bean.Xh;
                    gclqd_dataGridView.Rows[rowIndex].Cells[1].Value = bean.Mc;
                    gclqd_dataGridView.Rows[rowIndex].Cells[2].Value = bean.Gcnr;
                    gclqd_dataGridView.Rows[rowIndex].Cells[3].Value = bean.Je;
                    gclqd_dataGridView.Rows[rowIndex].Cells[4].Value = bean.Bz;
                }
            }
        }

        //材料暂估
        private void gclqd_clzg(string id)
        {
            // Seven columns for the material provisional-price table, laid out with the same
            // "header:width" scheme as the other builders.
            string[] columnNameStrings = { "序号:80", "材料名称、规格、型号:300", "计量单位:200", "数量:300", "单价（元）:200", "合价（元）:200", "备注:300" };
            gclqd_dataGridView.Columns.Clear();
            gclqd_datagride_splitContainer.BringToFront();
            gclqd_datagride_splitContainer.Panel2Collapsed = true;
            DataGridViewTextBoxColumn column;

            int i = 0;
            foreach (string s in columnNameStrings)
            {
                string[] x = s.Split(':');
                column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = x[0];
                column.Width = short.Parse(x[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            gclqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        //总承包服务费
        private void gclqd_zcbfwf(string id)
        {
            // Six columns for the general-contract service fee. Column 2 (project value) and
            // column 5 (amount) are money columns.
            string[] columnNameStrings = { "序号:80", "项目名称:300", "项目价值（元）:200", "服务内容:300", "费率（%）:200", "金额（元）:200" };
            gclqd_dataGridView.Columns.Clear();
            gclqd_datagride_splitContainer.BringToFront();
            gclqd_datagride_splitContainer.Panel2Collapsed = true;
            DataGridViewTextBoxColumn column;

            int i = 0;
            foreach (string s in columnNameStrings)
            {
                string[] x = s.Split(':');
                column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = x[0];
                column.Width = short.Parse(x[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            gclqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Money columns are right-aligned and the rate column is centred, so values line up by
            // their units.
            gclqd_dataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Each Zcbfwf whose Pid matches becomes one row, with value, service content, rate and
            // amount in that column order.
            foreach (Zcbfwf bean in zcbfwfList)
            {
                if (bean.Pid == id)
                {
                    int rowIndex = gclqd_dataGridView.Rows.Add(); //增加一行
                    gclqd_dataGridView.Rows[rowIndex].Cells[0].Value = bean.Xh;
                    gclqd_dataGridView.Rows[rowIndex].Cells[1].Value = bean.Mc;
                    gclqd_dataGridView.Rows[rowIndex].Cells[2].Value = bean.Xmjz;
                    gclqd_dataGridView.Rows[rowIndex].Cells[3].Value = bean.Fwnr;
                    gclqd_dataGridView.Rows[rowIndex].Cells[4].Value = bean.Fl;
                    gclqd_dataGridView.Rows[rowIndex].Cells[5].Value = bean.Je;
                }
            }
        }

        //计日工
        private void gclqd_jrg(string id)
        {
            // The first column here is headed 编号 and is filled from bean.Bh, where most other
            // tables use Xh.
            string[] columnNameStrings = { "编号:80", "项目名称:300", "单位:200", "暂定数量:200", "综合单价（元）:200", "合价（元）:200" };
            gclqd_dataGridView.Columns.Clear();
            gclqd_datagride_splitContainer.BringToFront();
            gclqd_datagride_splitContainer.Panel2Collapsed = true;
            DataGridViewTextBoxColumn column;

            int i = 0;
            foreach (string s in columnNameStrings)
            {
                string[] x = s.Split(':');
                column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = x[0];
                column.Width = short.Parse(x[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            gclqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The unit column is centred and the total-price column right-aligned. The quantity
            // and unit-price columns keep the default alignment.
            gclqd_dataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            foreach (Jrg bean in jrgList)
            {
                if (bean.Pid == id)
                {
                    // Cells 3 to 5 receive the provisional quantity, the composite unit price and
                    // the total, in that order.
                    int rowIndex = gclqd_dataGridView.Rows.Add(); //增加一行
                    gclqd_dataGridView.Rows[rowIndex].Cells[0].Value = bean.Bh;
                    gclqd_dataGridView.Rows[rowIndex].Cells[1].Value = bean.Mc;
                    gclqd_dataGridView.Rows[rowIndex].Cells[2].Value = bean.Dw;
                    gclqd_dataGridView.Rows[rowIndex].Cells[3].Value = bean.Zdsl;
                    gclqd_dataGridView.Rows[rowIndex].Cells[4].Value = bean.Zhdj;
                    gclqd_dataGridView.Rows[rowIndex].Cells[5].Value = bean.Hj;
                }
            }
        }

        //暂列金额
        private void gclqd_zlje(string id)
        {
            // Five columns for the provisional-sum table. The unit column is narrower, at 100.
            string[] columnNameStrings = { "序号:80", "项目名称:300", "计量单位:100", "暂定金额:200", "备注:300" };
            gclqd_dataGridView.Columns.Clear();
            gclqd_datagride_splitContainer.BringToFront();
            gclqd_datagride_splitContainer.Panel2Collapsed = true;
            DataGridViewTextBoxColumn column;

            int i = 0;
            foreach (string s in columnNameStrings)
            {
                string[] x = s.Split(':');
                column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = x[0];
                column.Width = short.Parse(x[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            gclqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Only the amount column is right-aligned, matching the other tables' treatment of
            // money.
            gclqd_dataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            foreach (Zlje bean in zljeList)
            {
                if (bean.Pid == id)
                {
                    int rowIndex = gclqd_dataGridView.Rows.Add(); //增加一行
                    gclqd_dataGridView.Rows[rowIndex].Cells[0].Value = bean.Xh;
                    gclqd_dataGridView.Rows[rowIndex].Cells[1].Value = bean.Mc;
                    gclqd_dataGridView.Rows[rowIndex].Cells[2].Value = bean.Dw;
                    gclqd_dataGridView.Rows[rowIndex].Cells[3].Value = bean.Je;
                    gclqd_dataGridView.Rows[rowIndex].Cells[4].Value = bean.Bz;
                }
            }
        }

        //其他项目
        private void gclqd_qtxm(string id)
        {
            // Same five-column shape as the provisional-sum table, but bound to qtxmList and
            // headed 金额 instead of 暂定金额.
            string[] columnNameStrings = { "序号:80", "项目名称:300", "计量单位:100", "金额:200", "备注:300" };
            gclqd_dataGridView.Columns.Clear();
            gclqd_datagride_splitContainer.BringToFront();
            gclqd_datagride_splitContainer.Panel2Collapsed = true;
            DataGridViewTextBoxColumn column;

            int i = 0;
            foreach (string s in columnNameStrings)
            {
                string[] x = s.Split(':');
                column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = x[0];
                column.Width = short.Parse(x[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            gclqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            foreach (Qtxm bean in qtxmList)
            {
                if (bean.Pid == id)
                {
                    int rowIndex = gclqd_dataGridView.Rows.Add(); //增加一行
                    gclqd_dataGridView.Rows[rowIndex].Cells[0].Value = bean.Xh;
                    gclqd_dataGridView.Rows[rowIndex].Cells[1].Value = bean.Mc;
                    gclqd_dataGridView.Rows[rowIndex].Cells[2].Value = bean.Dw;
                    gclqd_dataGridView.Rows[rowIndex].Cells[3].Value = bean.Je;
                    gclqd_dataGridView.Rows[rowIndex].Cells[4].Value = bean.Bz;
                    // Resizes the row just filled so its height fits the contents of all its
                    // cells. This is done per row, right after the values are set.
                    gclqd_dataGridView.AutoResizeRow(rowIndex, DataGridViewAutoSizeRowMode.AllCells); //自动适应高度
                }
            }
        }

        //组织措施
        private void gclqd_zzcs(string id)
        {
            // Six columns for the organisational-measure table. A code column (编码) sits between
            // the sequence number and the name.
            string[] columnNameStrings = { "序号:80", "编码:100", "项目名称:200", "计算基础:200", "费率（%）:200", "金额:100" };
            gclqd_dataGridView.Columns.Clear();
            gclqd_datagride_splitContainer.BringToFront();
            gclqd_datagride_splitContainer.Panel2Collapsed = true;
            DataGridViewTextBoxColumn column;

            int i = 0;
            foreach (string s in columnNameStrings)
            {
                string[] x = s.Split(':');
                column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = x[0];
                column.Width = short.Parse(x[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            gclqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The calculation-base and rate columns are centred and the amount column is
            // right-aligned.
            gclqd_dataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            foreach (Zzcs zzcs in zzcsList)
            {
                if (zzcs.Pid == id)
                {
                    int rowIndex = gclqd_dataGridView.Rows.Add(); //增加一行
                    gclqd_dataGridView.Rows[rowIndex].Cells[0].Value = zzcs.Xh;
                    gclqd_dataGridView.Rows[rowIndex].Cells[1].Value = zzcs.Bm;
                    gclqd_dataGridView.Rows[rowIndex].Cells[2].Value = zzcs.Mc;
                    // The value shown under 计算基础 comes from zzcs.Qfjs.
                    gclqd_dataGridView.Rows[rowIndex].Cells[3].Value = zzcs.Qfjs;
                    gclqd_dataGridView.Rows[rowIndex].Cells[4].Value = zzcs.Fl;
                    gclqd_dataGridView.Rows[rowIndex].Cells[5].Value = zzcs.Je;
                    gclqd_dataGridView.AutoResizeRow(rowIndex, DataGridViewAutoSizeRowMode.AllCells); //自动适应高度
                }
            }
        }

        //专业工程汇总
        private void gclqd_zygchz(string id)
        {
            // Six columns for the specialty-project summary. Column 2 holds the calculation
            // formula as text.
            string[] columnNameStrings = { "序号:80", "汇总内容:300", "计算公式:300", "费率(%):100", "金额(元):200", "备注:300" };
            gclqd_dataGridView.Columns.Clear();
            gclqd_datagride_splitContainer.BringToFront();
            gclqd_datagride_splitContainer.Panel2Collapsed = true;
            DataGridViewTextBoxColumn column;

            int i = 0;
            foreach (string s in columnNameStrings)
            {
                string[] x = s.Split(':');
                column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = x[0];
                column.Width = short.Parse(x[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            gclqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Each Zygchz whose Pid matches contributes one row. Rows are resized afterwards
            // because the content and formula columns can hold long text.
            foreach (Zygchz bean in zygchzList)
            {
                if (bean.Pid == id)
                {
                    int rowIndex = gclqd_dataGridView.Rows.Add(); //增加一行
                    gclqd_dataGridView.Rows[rowIndex].Cells[0].Value = bean.Xh;
                    gclqd_dataGridView.Rows[rowIndex].Cells[1].Value = bean.Hznr;
                    gclqd_dataGridView.Rows[rowIndex].Cells[2].Value = bean.Jsgs;
                    gclqd_dataGridView.Rows[rowIndex].Cells[3].Value = bean.Fl;
                    gclqd_dataGridView.Rows[rowIndex].Cells[4].Value = bean.Je;
                    gclqd_dataGridView.Rows[rowIndex].Cells[5].Value = bean.Bz;
                    gclqd_dataGridView.AutoResizeRow(rowIndex, DataGridViewAutoSizeRowMode.AllCells); //自动适应高度
                }
            }
        }

        //单位工程费汇总表
        private void gclqd_dwgcfhzb(string id)
        {
            // This table defines its columns one by one with Names and per-column styles instead
            // of the "header:width" loop. Here DataPropertyName starts at col1, not col0.
            gclqd_dataGridView.Columns.Clear();
            gclqd_datagride_splitContainer.BringToFront();
            gclqd_datagride_splitContainer.Panel2Collapsed = true;
            // One variable is reused for each column object. A fresh instance is created before
            // each Columns.Add, so no column object is added twice.
            DataGridViewTextBoxColumn column;

            //序号
            column = new DataGridViewTextBoxColumn
            {
                Name = "xh",
                DataPropertyName = "col1",
                HeaderText = "序号",
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleCenter },
                Width = 100
            };
            // The sequence column's centring is set through a new DefaultCellStyle in the
            // initializer, not after adding as in the other builders.
            gclqd_dataGridView.Columns.Add(column);

            //项目
            column = new DataGridViewTextBoxColumn
            {
                Name = "xmmc",
                DataPropertyName = "col2",
                HeaderText = "项目名称",
                Width = 300
            };
            gclqd_dataGridView.Columns.Add(column);

            //金额
            column = new DataGridViewTextBoxColumn
            {
                Name = "je",
                DataPropertyName = "col3",
                HeaderText = "金额(元)",
                Width = 200,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight }
            };
            // All money columns from here on (amount, provisional price, safety fee, fees, tax)
            // are right-aligned and 200 wide.
            gclqd_dataGridView.Columns.Add(column);

            //暂估价
            column = new DataGridViewTextBoxColumn
            {
                Name = "zgj",
                DataPropertyName = "col4",
                HeaderText = "暂估价(元)",
                Width = 200,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight }
            };
            gclqd_dataGridView.Columns.Add(column);

            //安全文明施工基本费
            column = new DataGridViewTextBoxColumn
            {
                Name = "aqwmsgjbf",
                DataPropertyName = "col5",
                HeaderText = "安全文明施工基本费(元)",
                Width = 200,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight }
            };
            gclqd_dataGridView.Columns.Add(column);

            //规费
            column = new DataGridViewTextBoxColumn
            {
                Name = "gf",
                DataPropertyName = "col6",
                HeaderText = "规费(元)",
                Width = 200,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight }
            };
            gclqd_dataGridView.Columns.Add(column);

            //税金
            column = new DataGridViewTextBoxColumn
            {
                Name = "sj",
                DataPropertyName = "col7",
                HeaderText = "税金(元)",
                Width = 200,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight }
            };
            gclqd_dataGridView.Columns.Add(column);

            // Items come from gcxmhzList and are matched on Pid. When called through gclqd_gcxmhz,
            // id is the literal "xmmc".
            foreach (Gcxmhz bean in gcxmhzList)
            {
                if (bean.Pid == id)
                {
                    int rowIndex = gclqd_dataGridView.Rows.Add(); //增加一行
                    // Cells are filled by index 0 to 6, which lines up with the seven columns
                    // added above in the same order.
                    gclqd_dataGridView.Rows[rowIndex].Cells[0].Value = bean.Xh;
                    gclqd_dataGridView.Rows[rowIndex].Cells[1].Value = bean.Dwgcmc;
                    gclqd_dataGridView.Rows[rowIndex].Cells[2].Value = bean.Je;
                    gclqd_dataGridView.Rows[rowIndex].Cells[3].Value = bean.Zgj;
                    gclqd_dataGridView.Rows[rowIndex].Cells[4].Value = bean.Aqwmsgjbf;
                    gclqd_dataGridView.Rows[rowIndex].Cells[5].Value = bean.Gf;
                    gclqd_dataGridView.Rows[rowIndex].Cells[6].Value = bean.Sj;
                    gclqd_dataGridView.AutoResizeRow(rowIndex, DataGridViewAutoSizeRowMode.AllCells); //自动适应高度
                }
            }
        }

        //工程项目汇总：各单位工程一行（Pid为项目节点xmmc）
        private void gclqd_gcxmhz()
        {
            // Reuses the unit-summary builder with the fixed id "xmmc". Only gcxmhzList items
            // whose Pid is exactly "xmmc" are listed, independent of curTree2Id.
            gclqd_dwgcfhzb("xmmc");
        }

        //投标说明
        private void gclqd_tbsm()
        {
            // Shows the Tbsm text of gclqd in the rich text box. The grid is not cleared, only
            // covered by bringing the text box to the front.
            richTextBox_gclqd.Text = gclqd.Tbsm;
            richTextBox_gclqd.BringToFront();
        }
        #endregion

        #region 一级页签

        /// <summary>
        /// Handles clicks on the first-level tab control and dispatches on the selected tab's
        /// caption text. A caption matching no branch leaves the current view unchanged apart from
        /// the sorting loop at the end.
        /// </summary>
        private void uiTabControl_gclqd_Click_1(object sender, EventArgs e)
        {
            // The second-level pane is collapsed by default on every tab click. Only the 专业工程人材机表
            // branch opens it again.
            gclqd_sub_datagride_splitContainer.Panel1Collapsed = true;
            if (uiTabControl_gclqd.SelectedTab.Text == "工程项目汇总")
            {
                // The project summary ignores curTree2Id; every other grid table is built for the
                // currently selected tree node.
                gclqd_gcxmhz();
            }
            else if (uiTabControl_gclqd.SelectedTab.Text == "投标说明")
            {
                gclqd_tbsm();
            }
            else if (uiTabControl_gclqd.SelectedTab.Text == "专业工程汇总")
            {
                gclqd_zygchz(curTree2Id);
            }
            else if (uiTabControl_gclqd.SelectedTab.Text == "分部分项")
            {
                // Passes curTree2Id so the table lists the items under the selected node.
                gclqd_fbfx(curTree2Id);
            }
            else if (uiTabControl_gclqd.SelectedTab.Text == "技术措施")
            {
                gclqd_jscs(curTree2Id);
            }
            else if (uiTabControl_gclqd.SelectedTab.Text == "组织措施")
            {
                gclqd_zzcs(curTree2Id);
            }
            else if (uiTabControl_gclqd.SelectedTab.Text == "其他项目")
            {
                gclqd_qtxm(curTree2Id);
            }
            else if (uiTabControl_gclqd.SelectedTab.Text == "暂列金额")
            {
                gclqd_zlje(curTree2Id);
            }
            else if (uiTabControl_gclqd.SelectedTab.Text == "材料暂估")
            {
                gclqd_clzg(curTree2Id);
            }
            else if (uiTabControl_gclqd.SelectedTab.Text == "专业工程暂估价")
            {
                gclqd_zygczgj(curTree2Id);
            }
            else if (uiTabControl_gclqd.SelectedTab.Text == "计日工")
            {
                gclqd_jrg(curTree2Id);
            }
            else if (uiTabControl_gclqd.SelectedTab.Text == "总承包服务费")
            {
                gclqd_zcbfwf(curTree2Id);
            }
            else if (uiTabControl_gclqd.SelectedTab.Text == "专项技术措施暂估价")
            {
                // Like the other branches, this hands the current node id to the builder named for
                // the tab.
                gclqd_zxjscszgj(curTree2Id);
            }
            else if (uiTabControl_gclqd.SelectedTab.Text == "专业工程人材机表")
            {
                // No grid table is built for this tab. Showing Panel1 exposes the second-level
                // tabs, whose clicks are handled by uiTabControl_gclqd_sub_Click.
                gclqd_sub_datagride_splitContainer.Panel1Collapsed = false;
            }

            // Runs after every branch, including 投标说明 and unmatched captions. Because the builders
            // recreate the columns on each click, sorting has to be disabled again each time,
            // after the table is built.
            for (int i = 0; i < gclqd_dataGridView.Columns.Count; i++)
            {
                gclqd_dataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        #endregion

        #region 二级页签--工程量清单表
        /// <summary>
        /// Dispatches second-level tab clicks by caption, always for curTree2Id. Unknown captions
        /// do nothing.
        /// </summary>
        private void uiTabControl_gclqd_sub_Click(object sender, EventArgs e)
        {
            if (uiTabControl_gclqd_sub.SelectedTab.Text == "主要工日")
            {
                gclqd_zygr(curTree2Id);
            }
            else if (uiTabControl_gclqd_sub.SelectedTab.Text == "主要材料")
            {
                gclqd_zycl(curTree2Id);
            }
            else if (uiTabControl_gclqd_sub.SelectedTab.Text == "主要机械")
            {
                gclqd_zyjx(curTree2Id);
            }
            else if (uiTabControl_gclqd_sub.SelectedTab.Text == "发包人提供材料和工程设备")
            {
                gclqd_fbrtgclhgcsb(curTree2Id);
            }
        }
        #endregion

        #region 二级页签--工程清单项目汇总
        private void gclqd_dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was clicked, so only clicks on data rows
            // load the analysis table.
            if (e.RowIndex > -1)
            {
                #region 分部分项--点击分部分项表的时候查询单价构成分析表
                // The first-level tab decides which analysis is loaded. Clicks on rows of any
                // other table are ignored.
                if (uiTabControl_gclqd.SelectedTab.Text == "分部分项")
                {
                    //选中行的序号
                    string pid = gclqd_dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                    // Loads the composite unit-price analysis for the clicked 分部分项 row, keyed by
                    // that row's sequence value.
                    gclqd_fbfxzhdjgljfxb(pid);
                }
                #endregion
                #region 技术措施--点击技术措施表的时候查询单价构成分析表
                else if (uiTabControl_gclqd.SelectedTab.Text == "技术措施")
                {
                    //选中行的序号
                    string pid = gclqd_dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                    // Same as for 分部分项, but loads the unit-price analysis for the clicked 技术措施
                    // row.
                    gclqd_jscszhdjgljfxb(pid);

                }
                #endregion
            }
        }


        #endregion

        #region 文件处理区

        //另存为
        private void zbwjOtherFileSaveas_Click(object sender, EventArgs e)
        {
            // Passes the form's filename and pdfpath1 to FileUtils.saveAs with null as the second
            // argument. The save itself is handled inside FileUtils.
            FileUtils.saveAs(filename, null, pdfpath1);
        }

        #endregion
    }
}
