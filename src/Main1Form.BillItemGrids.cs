/*
 * Builds the column layout of two DataGridViews, gclqd_dataGridView and gclqd_sub_dataGridView,
 * and fills some of them with rows from the form's in-memory lists. Each method clears the target
 * grid's columns, then turns a string array of "header:width" entries into text-box columns in
 * array order, so a column's index equals its entry's position and the row-filling code writes
 * Cells by that same index. gclqd_fbfx and gclqd_jscs list the fbfxList or jscsList entries whose
 * Pid equals the given id and open the split container's second panel. The two sub-grid methods
 * list entries whose Qdid equals the given pid and take descriptive fields from the rcjhzList
 * entry with the same Id. The remaining methods only lay out headers, center column 0 and collapse
 * the second panel, so gclqd_datagride_splitContainer.Panel2Collapsed is state that each method
 * sets for itself.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Policy;
using System.Security.Principal;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;

namespace tenderFileEdit
{
    public partial class Main1Form : Form
    {
        /// <summary>
        /// Shows in gclqd_sub_dataGridView each fbfxzhdjgljfxbList entry whose Qdid equals pid, one
        /// row per entry in list order; when nothing matches, no row is added. Columns 1 to 4 and 6
        /// come from the matching rcjhzList entry, the rest from the entry itself.
        /// </summary>
        private void gclqd_fbfxzhdjgljfxb(string pid)
        {
            // Each entry is header text and pixel width joined by a colon, and the ten entries fix
            // the order that Cells[0] to Cells[9] follow below. For example "单位:100" becomes
            // column 4 with header 单位 and width 100.
            string[] headers = { "序号:80", "编码:150", "类型:80", "名称:300", "单位:100", "消耗量:200", "单价:200", "合价:200", "暂估单价:200", "暂估合价:200" };
            // Clearing first makes each call rebuild the header set instead of appending ten more
            // columns to those a previous call made.
            gclqd_sub_dataGridView.Columns.Clear();
            gclqd_sub_dataGridView.BringToFront();
            // Set to false on every call because the header-only methods below set it to true.
            this.gclqd_datagride_splitContainer.Panel2Collapsed = false;
            //添加表头
            int i = 0;
            foreach (string header in headers)
            {
                // Split gives [text, width]. An entry with no colon makes headerSplit[1] throw
                // IndexOutOfRangeException, and a second colon inside the header text would put
                // non-numeric text into headerSplit[1].
                string[] headerSplit = header.Split(':');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                // Names run col0, col1 and so on, matching the column index i.
                column.DataPropertyName = "col" + i;
                column.HeaderText = headerSplit[0];
                // Int16.Parse accepts integers from -32768 to 32767 only, and throws
                // FormatException or OverflowException for anything else.
                column.Width = Int16.Parse(headerSplit[1]);
                gclqd_sub_dataGridView.Columns.Add(column);
                i++;
            }
            //设置各列对齐方式 --begin
            gclqd_sub_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_sub_dataGridView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_sub_dataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Column 3, the name, gets no alignment here and keeps the grid default; the centering
            // resumes at column 4.
            gclqd_sub_dataGridView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_sub_dataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 6 to 8 hold the unit price, total and provisional unit price and are
            // right-aligned; column 9 is not set and keeps the default.
            gclqd_sub_dataGridView.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_sub_dataGridView.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_sub_dataGridView.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            //设置各列对齐方式 --end
            foreach (Fbfxzhdjgljfxb model in this.fbfxzhdjgljfxbList.Where(t => t.Qdid == pid))
            {
                // Rows.Add() with no arguments appends one empty row and returns its index, which
                // every cell write below addresses.
                int index = gclqd_sub_dataGridView.Rows.Add();
                gclqd_sub_dataGridView.Rows[index].Cells[0].Value = model.Xh;
                // List.Find returns the first entry whose Id matches, or null when none does.
                // Every entry's Id must therefore exist in rcjhzList, or the Bm read on the next
                // line throws NullReferenceException. Each lookup scans the list, so filling n
                // rows costs n scans.
                Rcjhz rcjhz = rcjhzList.Find(r => r.Id == model.Id);
                gclqd_sub_dataGridView.Rows[index].Cells[1].Value = rcjhz.Bm;
                gclqd_sub_dataGridView.Rows[index].Cells[2].Value = rcjhz.Lb;
                gclqd_sub_dataGridView.Rows[index].Cells[3].Value = rcjhz.Mc;
                gclqd_sub_dataGridView.Rows[index].Cells[4].Value = rcjhz.Dw;
                // Quantity and the two totals come from the entry itself, while column 6 takes Sjj
                // from the looked-up rcjhz.
                gclqd_sub_dataGridView.Rows[index].Cells[5].Value = model.Xhl;
                gclqd_sub_dataGridView.Rows[index].Cells[6].Value = rcjhz.Sjj;
                gclqd_sub_dataGridView.Rows[index].Cells[7].Value = model.Hejia;
                gclqd_sub_dataGridView.Rows[index].Cells[8].Value = model.Zgdj;
                gclqd_sub_dataGridView.Rows[index].Cells[9].Value = model.Zgjk;
                // Adjusts this row's height to its contents once all ten cells are set.
                gclqd_sub_dataGridView.AutoResizeRow(index);
            }
            // Runs after the rows are added; with NotSortable, a header click does not reorder
            // rows, so the grid keeps the list order.
            for (int col = 0; col < gclqd_sub_dataGridView.Columns.Count; col++)
            {
                gclqd_sub_dataGridView.Columns[col].SortMode = DataGridViewColumnSortMode.NotSortable;    //不允许排序  
            }
        }
        /// <summary>
        /// Same layout and flow as gclqd_fbfxzhdjgljfxb, but it reads jscszhdjgljfxbList. The same
        /// Qdid filter and the same rcjhzList lookup by Id apply.
        /// </summary>
        private void gclqd_jscszhdjgljfxb(string pid)
        {
            // Identical to the array in gclqd_fbfxzhdjgljfxb; the Cells[0] to Cells[9] writes
            // below depend on this order.
            string[] headers = { "序号:80", "编码:150", "类型:80", "名称:300", "单位:100", "消耗量:200", "单价:200", "合价:200", "暂估单价:200", "暂估合价:200" };
            gclqd_sub_dataGridView.Columns.Clear();
            gclqd_sub_dataGridView.BringToFront();
            this.gclqd_datagride_splitContainer.Panel2Collapsed = false;
            //添加表头
            int i = 0;
            foreach (string header in headers)
            {
                string[] headerSplit = header.Split(':');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = headerSplit[0];
                column.Width = Int16.Parse(headerSplit[1]);
                gclqd_sub_dataGridView.Columns.Add(column);
                i++;
            }
            //设置各列对齐方式 --begin
            gclqd_sub_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_sub_dataGridView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_sub_dataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_sub_dataGridView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_sub_dataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_sub_dataGridView.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_sub_dataGridView.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_sub_dataGridView.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            //设置各列对齐方式 --end
            foreach (Jscszhdjgljfxb model in this.jscszhdjgljfxbList.Where(t => t.Qdid == pid))
            {
                int index = gclqd_sub_dataGridView.Rows.Add();
                gclqd_sub_dataGridView.Rows[index].Cells[0].Value = model.Xh;
                // Null when no rcjhzList entry has this Id, in which case the Bm read below
                // throws.
                Rcjhz rcjhz = rcjhzList.Find(r => r.Id == model.Id);
                gclqd_sub_dataGridView.Rows[index].Cells[1].Value = rcjhz.Bm;
                gclqd_sub_dataGridView.Rows[index].Cells[2].Value = rcjhz.Lb;
                gclqd_sub_dataGridView.Rows[index].Cells[3].Value = rcjhz.Mc;
                gclqd_sub_dataGridView.Rows[index].Cells[4].Value = rcjhz.Dw;
                gclqd_sub_dataGridView.Rows[index].Cells[5].Value = model.Xhl;
                gclqd_sub_dataGridView.Rows[index].Cells[6].Value = rcjhz.Sjj;
                gclqd_sub_dataGridView.Rows[index].Cells[7].Value = model.Hejia;
                gclqd_sub_dataGridView.Rows[index].Cells[8].Value = model.Zgdj;
                gclqd_sub_dataGridView.Rows[index].Cells[9].Value = model.Zgjk;
                gclqd_sub_dataGridView.AutoResizeRow(index);
            }
            // Makes every column unsortable, so rows stay in insertion order.
            for (int col = 0; col < gclqd_sub_dataGridView.Columns.Count; col++)
            {
                gclqd_sub_dataGridView.Columns[col].SortMode = DataGridViewColumnSortMode.NotSortable;    //不允许排序  
            }
        }

        /// <summary>
        /// Fills gclqd_dataGridView with the fbfxList entries whose Pid equals id, in list order,
        /// one row of 19 cells per entry, and opens the split container's second panel. Unlike the
        /// sub-grid methods, it sets no SortMode, so columns keep the default for text-box columns,
        /// which is Automatic, and a header click can reorder rows.
        /// </summary>
        private void gclqd_fbfx(string id)
        {
            // Entry 0 is the key column with the least width a column takes (5). The Cells[0] to
            // Cells[18] assignments below assume exactly these 19 headers in this order.
            string[] headers = { "gljid:5", "序号:80", "类型:80", "项目编码:200", "项目名称:300", "项目特征:300", "计量单位:100", "工程量:200", "综合单价:200", "合价（元）:200", "人工费:200", "机械费:200", "单价人工费:200", "单价材料费:200", "单价机械费:200", "单价管理费:200", "单价利润:200", "单价风险费:200", "备注:200" };
            // Drops whatever header set the previous call built, so the 19 new columns start at
            // index 0.
            gclqd_dataGridView.Columns.Clear();
            // Here the whole split container is brought to the front, not a single grid.
            this.gclqd_datagride_splitContainer.BringToFront();
            this.gclqd_datagride_splitContainer.Panel2Collapsed = false;
            //添加表头
            int i = 0;
            foreach (string header in headers)
            {
                // "gljid:5" splits into ["gljid", "5"], giving a header of gljid and a width of 5.
                string[] headerSplit = header.Split(':');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = headerSplit[0];
                column.Width = Int16.Parse(headerSplit[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            // Column 0 is hidden. It carries the Gljid key without showing it, and every visible
            // column index is shifted by one.
            gclqd_dataGridView.Columns[0].Visible = false;
            //设置各列对齐方式 --begin
            gclqd_dataGridView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 4 and 5 hold the long name and feature text and keep the default alignment;
            // columns 6 and 7 are centered.
            gclqd_dataGridView.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 8 to 17 hold prices and fees and are right-aligned; column 18 keeps the
            // default.
            gclqd_dataGridView.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[13].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[14].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[15].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[16].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[17].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            //设置各列对齐方式 --end
            foreach (Fbfx model in fbfxList)
            {
                // String equality, so a null id matches only entries whose Pid is null, and an id
                // with no children adds no rows.
                if (model.Pid == id)
                {
                    //添加一行，返回新行的索引  
                    int index = gclqd_dataGridView.Rows.Add();
                    gclqd_dataGridView.Rows[index].Cells[0].Value = model.Gljid;
                    gclqd_dataGridView.Rows[index].Cells[1].Value = model.Xh;
                    gclqd_dataGridView.Rows[index].Cells[2].Value = model.Lx;
                    gclqd_dataGridView.Rows[index].Cells[3].Value = model.Xmbm;
                    gclqd_dataGridView.Rows[index].Cells[4].Value = model.Xmmc;
                    gclqd_dataGridView.Rows[index].Cells[5].Value = model.Xmtz;
                    gclqd_dataGridView.Rows[index].Cells[6].Value = model.Jldw;
                    // From Cells[1] on, each index equals the header's position in the array:
                    // Cells[7] is 工程量 and Cells[9] is 合价（元）.
                    gclqd_dataGridView.Rows[index].Cells[7].Value = model.Gcl;
                    gclqd_dataGridView.Rows[index].Cells[8].Value = model.Zhdj;
                    gclqd_dataGridView.Rows[index].Cells[9].Value = model.Hejia;
                    gclqd_dataGridView.Rows[index].Cells[10].Value = model.Rgf;
                    gclqd_dataGridView.Rows[index].Cells[11].Value = model.Jxf;
                    gclqd_dataGridView.Rows[index].Cells[12].Value = model.Djrgf;
                    gclqd_dataGridView.Rows[index].Cells[13].Value = model.Djclf;
                    gclqd_dataGridView.Rows[index].Cells[14].Value = model.Djjxf;
                    gclqd_dataGridView.Rows[index].Cells[15].Value = model.Djglf;
                    gclqd_dataGridView.Rows[index].Cells[16].Value = model.Djlr;
                    gclqd_dataGridView.Rows[index].Cells[17].Value = model.Djfxf;
                    // Cells[18] is the last of the 19 columns; a header added to the array without
                    // a matching write here leaves that column empty.
                    gclqd_dataGridView.Rows[index].Cells[18].Value = model.Bz;
                    //根据记录的内容自动调整高度
                    gclqd_dataGridView.AutoResizeRow(index);
                }
            }
        }

        /// <summary>
        /// Same layout, alignment and filtering as gclqd_fbfx, but it reads jscsList, and rows
        /// appear in that list's order.
        /// </summary>
        private void gclqd_jscs(string id)
        {
            // The same 19 entries as in gclqd_fbfx, with the key column first.
            string[] headers = { "gljid:5", "序号:80", "类型:80", "项目编码:200", "项目名称:300", "项目特征:300", "计量单位:100", "工程量:200", "综合单价:200", "合价（元）:200", "人工费:200", "机械费:200", "单价人工费:200", "单价材料费:200", "单价机械费:200", "单价管理费:200", "单价利润:200", "单价风险费:200", "备注:200" };
            gclqd_dataGridView.Columns.Clear();
            this.gclqd_datagride_splitContainer.BringToFront();
            this.gclqd_datagride_splitContainer.Panel2Collapsed = false;
            //添加表头
            int i = 0;
            foreach (string header in headers)
            {
                string[] headerSplit = header.Split(':');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = headerSplit[0];
                column.Width = Int16.Parse(headerSplit[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            // Hidden for the same reason as in gclqd_fbfx: it holds the Gljid that Cells[0]
            // receives below.
            gclqd_dataGridView.Columns[0].Visible = false;
            //设置各列对齐方式 --begin
            gclqd_dataGridView.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gclqd_dataGridView.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[13].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[14].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[15].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[16].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gclqd_dataGridView.Columns[17].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            //设置各列对齐方式 --end
            foreach (Jscs model in jscsList)
            {
                // An id that no entry carries leaves the grid with its headers and no rows added.
                if (model.Pid == id)
                {
                    //添加一行，返回新行的索引  
                    int index = gclqd_dataGridView.Rows.Add();
                    gclqd_dataGridView.Rows[index].Cells[0].Value = model.Gljid;
                    gclqd_dataGridView.Rows[index].Cells[1].Value = model.Xh;
                    gclqd_dataGridView.Rows[index].Cells[2].Value = model.Lx;
                    gclqd_dataGridView.Rows[index].Cells[3].Value = model.Xmbm;
                    gclqd_dataGridView.Rows[index].Cells[4].Value = model.Xmmc;
                    gclqd_dataGridView.Rows[index].Cells[5].Value = model.Xmtz;
                    gclqd_dataGridView.Rows[index].Cells[6].Value = model.Jldw;
                    gclqd_dataGridView.Rows[index].Cells[7].Value = model.Gcl;
                    gclqd_dataGridView.Rows[index].Cells[8].Value = model.Zhdj;
                    gclqd_dataGridView.Rows[index].Cells[9].Value = model.Hejia;
                    gclqd_dataGridView.Rows[index].Cells[10].Value = model.Rgf;
                    gclqd_dataGridView.Rows[index].Cells[11].Value = model.Jxf;
                    gclqd_dataGridView.Rows[index].Cells[12].Value = model.Djrgf;
                    gclqd_dataGridView.Rows[index].Cells[13].Value = model.Djclf;
                    gclqd_dataGridView.Rows[index].Cells[14].Value = model.Djjxf;
                    gclqd_dataGridView.Rows[index].Cells[15].Value = model.Djglf;
                    gclqd_dataGridView.Rows[index].Cells[16].Value = model.Djlr;
                    gclqd_dataGridView.Rows[index].Cells[17].Value = model.Djfxf;
                    gclqd_dataGridView.Rows[index].Cells[18].Value = model.Bz;
                    //根据记录的内容自动调整高度
                    gclqd_dataGridView.AutoResizeRow(index);
                }
            }
        }

        /// <summary>
        /// Lays out nine headers in gclqd_dataGridView and collapses the second panel, so the first
        /// panel has the whole split area. Only the header set is built here.
        /// </summary>
        private void gclqd_fbrtgclhgcsb(string id)
        {
            // The headers use full-width parentheses, so each entry still splits on its single
            // ASCII colon into two parts.
            string[] headers = { "序号:80", "材料(工程设备)名称:300",  "规格、型号:300", "单位:200", "数量:200", "单价（元）:200", "交货方式:200", "送达地点:200", "备注:300" };
            gclqd_dataGridView.Columns.Clear();
            this.gclqd_datagride_splitContainer.BringToFront();
            // True hides panel 2; the bill-item methods above set it back to false.
            this.gclqd_datagride_splitContainer.Panel2Collapsed = true;
            //添加表头
            int i = 0;
            foreach (string header in headers)
            {
                string[] headerSplit = header.Split(':');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = headerSplit[0];
                column.Width = Int16.Parse(headerSplit[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            //设置各列对齐方式 --begin
            gclqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //设置各列对齐方式 --end
        }

        /// <summary>
        /// Same header-only pattern with eight headers, ending with a total column before the
        /// remarks.
        /// </summary>
        private void gclqd_zyjx(string id)
        {
            string[] headers = { "序号:80", "材料名称:300", "规格型号:300", "单位:200", "数量:200", "单价（元）:200", "合价（元）:200", "备注:300" };
            gclqd_dataGridView.Columns.Clear();
            this.gclqd_datagride_splitContainer.BringToFront();
            // Collapsed like the other header-only methods.
            this.gclqd_datagride_splitContainer.Panel2Collapsed = true;
            //添加表头
            int i = 0;
            foreach (string header in headers)
            {
                string[] headerSplit = header.Split(':');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = headerSplit[0];
                column.Width = Int16.Parse(headerSplit[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            //设置各列对齐方式 --begin
            gclqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //设置各列对齐方式 --end
        }

        /// <summary>
        /// Builds the same eight headers as gclqd_zyjx, in the same order and with the same widths.
        /// </summary>
        private void gclqd_zycl(string id)
        {
            string[] headers = { "序号:80", "材料名称:300", "规格型号:300", "单位:200", "数量:200", "单价（元）:200", "合价（元）:200", "备注:300" };
            gclqd_dataGridView.Columns.Clear();
            this.gclqd_datagride_splitContainer.BringToFront();
            this.gclqd_datagride_splitContainer.Panel2Collapsed = true;
            //添加表头
            int i = 0;
            foreach (string header in headers)
            {
                string[] headerSplit = header.Split(':');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = headerSplit[0];
                column.Width = Int16.Parse(headerSplit[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            //设置各列对齐方式 --begin
            gclqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //设置各列对齐方式 --end
        }

        /// <summary>
        /// Seven headers with no specification column, so the quantity sits at index 3 instead of 4
        /// as in gclqd_zyjx.
        /// </summary>
        private void gclqd_zygr(string id)
        {
            string[] headers = { "序号:80", "工日名称:300", "单位:200", "数量:200", "单价（元）:200", "合价（元）:200", "备注:300" };
            gclqd_dataGridView.Columns.Clear();
            this.gclqd_datagride_splitContainer.BringToFront();
            this.gclqd_datagride_splitContainer.Panel2Collapsed = true;
            //添加表头
            int i = 0;
            foreach (string header in headers)
            {
                string[] headerSplit = header.Split(':');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = headerSplit[0];
                column.Width = Int16.Parse(headerSplit[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            //设置各列对齐方式 --begin
            gclqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //设置各列对齐方式 --end
        }

        /// <summary>
        /// Five headers, the smallest set here; the provisional amount column sits at index 3.
        /// </summary>
        private void gclqd_zxjscszgj(string id)
        {
            string[] headers = { "序号:80", "工程名称:300", "工程内容:300", "暂定金额（元）:200", "备注:300" };
            gclqd_dataGridView.Columns.Clear();
            this.gclqd_datagride_splitContainer.BringToFront();
            // Collapsed so the grid fills the split container.
            this.gclqd_datagride_splitContainer.Panel2Collapsed = true;
            //添加表头
            int i = 0;
            foreach (string header in headers)
            {
                string[] headerSplit = header.Split(':');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = "col" + i;
                column.HeaderText = headerSplit[0];
                column.Width = Int16.Parse(headerSplit[1]);
                gclqd_dataGridView.Columns.Add(column);
                i++;
            }
            //设置各列对齐方式 --begin
            gclqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //设置各列对齐方式 --end
        }

    }
}
